/*
 * Keeps the loaded display default texts and finds one by its display ID and format.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayDefaultTextList : ECPersistedList<IEAMIDisplayDefaultText>, IEAMIDisplayDefaultTextList
    {
        public ECAMIDisplayDefaultTextList(IEDBConnection pDB) : base(pDB, EDAMIDisplayDefaultText.TABLE_NAME)
        {
            // The handler gives the base list a new, empty item bound to the connection whenever
            // the list asks for one.
            OnNeedNewItem += new EHNeedNewPersistedItem(ECAMIDisplayDefaultTextList_OnNeedNewItem);
        }
        /// <inheritdoc />
        public IEAMIDisplayDefaultText GetItem(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
        {
            // Returns the first item matching both values, or null when none does.
            return this.FirstOrDefault(pDefaultText =>
                pDefaultText.DisplayID == pDisplayID && pDefaultText.Format == pFormat);

        }
        private IEAMIDisplayDefaultText ECAMIDisplayDefaultTextList_OnNeedNewItem(IEDBConnection pDB)
        {
            return new ECAMIDisplayDefaultText(pDB);
        }
    }
}

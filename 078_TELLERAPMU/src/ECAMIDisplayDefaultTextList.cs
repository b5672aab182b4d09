/*
 * Keeps the loaded default display texts and finds one by display identifier and format. The
 * constructor hooks OnNeedNewItem so the base list can create ECAMIDisplayDefaultText objects when
 * it needs new items, and GetDataTable hands it the same table those items use.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayDefaultTextList : ECPersistedList<IEAMIDisplayDefaultText>, IEAMIDisplayDefaultTextList
    {
        #region ECAMIDisplayDefaultTextList Constructors

        public ECAMIDisplayDefaultTextList()
            : base()
        {
            OnNeedNewItem += new ECList<IEAMIDisplayDefaultText>.EHNeedNewItem(ECAMIDisplayDefaultTextList_OnNeedNewItem);
        }

        #endregion

        protected override IEDataTable GetDataTable()
        {
            return new EDAMIDisplayDefaultText();
        }

        #region IEAMIDisplayDefaultTextList Members

        public IEAMIDisplayDefaultText GetItem(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat)
        {
            // This is a linear scan: the first match wins, and null means there is no row for that
            // pair.
            foreach (IEAMIDisplayDefaultText lItem in this)
                if (lItem.DisplayID == pDisplayID && lItem.Format == pFormat)
                    return lItem;

            return null;
        }

        #endregion

        private IEAMIDisplayDefaultText ECAMIDisplayDefaultTextList_OnNeedNewItem()
        {
            return new ECAMIDisplayDefaultText();
        }
    }
}

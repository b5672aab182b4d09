/*
 * Defines a page group that holds a single clear command byte, created with default 0 and exposed
 * to its one set. This class adds no record reading or writing for that item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupInstrProfClear : ECPMUGroup
    {
        //Commands
        private IEPMUItem<byte> FClearInstrProf;

        private const byte DEF_CLEAR_LOAD_PROFILE = 0;

        internal ECGroupInstrProfClear(
            IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInstrProfClear.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetInstrProfClear(this));
        }

        protected override void InitialiseDataItems()
        {
            FClearInstrProf = EGScheme.Factory.NewDataItem<byte>(
                ENPMUItemType.CC_Clear, DEF_CLEAR_LOAD_PROFILE);
            DataItems.Add(FClearInstrProf);
        }

        internal IEPMUItem<byte> ClearInstrProf { get { return FClearInstrProf; } }
    }
}

/*
 * Holds a single flag for whether the CT value is shown as a ratio, read from and written to the
 * DisplayAsRatio column of EDGroupCTRatioDisplay, with ECSetCTRatioDisplayA1120 as its only
 * registered set.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public class ECGroupCTRatioDisplay : ECPMUGroup
    {
        private const bool DEF_RATIO_DISPLAY = true;

        private IEPMUItem<bool> FDisplayAsRatio;

        public ECGroupCTRatioDisplay(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "CTRatioDisplay", pPage)
        {
            Sets.Add(new ECSetCTRatioDisplayA1120(this));
        }

        protected override void InitialiseDataItems()
        {
            FDisplayAsRatio = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_CT_RATIO_DISPLAY, DEF_RATIO_DISPLAY);
            DataItems.Add(FDisplayAsRatio);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // DEF_RATIO_DISPLAY (true) is passed as the read default and also seeds the new item,
            // so new pages and defaulted reads agree.
            FDisplayAsRatio.Load(Mapping.GetValue(pRecord, EDGroupCTRatioDisplay.DISPLAY_AS_RATIO, DEF_RATIO_DISPLAY));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupCTRatioDisplay.DISPLAY_AS_RATIO, FDisplayAsRatio.Value);
        }

        public IEPMUItem<bool> DisplayAsRatio
        {
            get { return FDisplayAsRatio; }
        }
    }
}

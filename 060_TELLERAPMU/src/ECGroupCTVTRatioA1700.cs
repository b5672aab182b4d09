/*
 * Holds CT and VT primary and secondary values for one group in the CTVTRatioA1700 table, plus a
 * boolean assert item for whether CT is enabled. In memory, values are kept at one hundred times
 * the stored number: DoReadDataRecord multiplies each column by 100, and DoWriteDataRecord divides
 * by 100 before writing. The item defaults are scaled the same way, so a new item and one read
 * from a record holding the default column value agree.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public class ECGroupCTVTRatioA1700 : ECPMUGroup
    {

        #region Constructors

        public ECGroupCTVTRatioA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupCTVTRatioA1700.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetCTVTRatioA1700(this));
        }

        #endregion Constructors


        #region Fields

        /// <summary>
        /// This is the unscaled column value, so items start at 100 * 1 = 100.
        /// </summary>
        private const uint DEF_PRIMARY = 1U;

        private IEPMUItem<uint> FCTPrimary;

        private const uint DEF_SECONDARY = 1U;

        private IEPMUItem<uint> FCTSecondary;

        private IEPMUItem<uint> FVTPrimary;

        private IEPMUItem<uint> FVTSecondary;

        /// <summary>
        /// Kept in AssertItems rather than DataItems, and neither read nor written by the record
        /// methods below.
        /// </summary>
        private IEPMUAssertItem<bool> FCTEnabled;

        private const bool DEF_CT_ENABLED = false;

        #endregion Fields


        #region Protected Methods (4) 
        protected override void InitialiseAssertItems()
        {
            this.FCTEnabled = EGScheme.Factory.NewAssertDataItem<bool>(ENPMUItemType.CTVT_RATIO_A1700_CT_ENABLED, DEF_CT_ENABLED, "");
            this.AssertItems.Add(this.FCTEnabled);
        }

        protected override void InitialiseDataItems()
        {
            // Scaling the default by 100 keeps a new item on the same scale as a loaded one: both
            // hold 100 when the column holds 1.
            this.FCTPrimary = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.CTVT_RATIO_A1700_CT_PRIMARY, 100 * DEF_PRIMARY);
            this.DataItems.Add(this.FCTPrimary);
            this.FCTSecondary = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.CTVT_RATIO_A1700_CT_SECONDARY, 100 * DEF_SECONDARY);
            this.DataItems.Add(this.FCTSecondary);
            this.FVTPrimary = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.CTVT_RATIO_A1700_VT_PRIMARY, 100 * DEF_PRIMARY);
            this.DataItems.Add(this.FVTPrimary);
            this.FVTSecondary = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.CTVT_RATIO_A1700_VT_SECONDARY, 100 * DEF_SECONDARY);
            this.DataItems.Add(this.FVTSecondary);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // A stored 5 loads as 500. If the column yields DEF_PRIMARY or DEF_SECONDARY, the item
            // becomes 100.
            this.FCTPrimary.Load(100U * this.Mapping.GetValue(pRecord, EDGroupCTVTRatioA1700.CT_PRIMARY, DEF_PRIMARY));
            this.FCTSecondary.Load(100U * this.Mapping.GetValue(pRecord, EDGroupCTVTRatioA1700.CT_SECONDARY, DEF_SECONDARY));
            this.FVTPrimary.Load(100U * this.Mapping.GetValue(pRecord, EDGroupCTVTRatioA1700.VT_PRIMARY, DEF_PRIMARY));
            this.FVTSecondary.Load(100U * this.Mapping.GetValue(pRecord, EDGroupCTVTRatioA1700.VT_SECONDARY, DEF_SECONDARY));

        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Integer division drops the remainder, so an item Value of 550 writes 5 and reads
            // back as 500.
            this.Mapping.SetValue(pRecord, EDGroupCTVTRatioA1700.CT_PRIMARY, this.FCTPrimary.Value / (uint) 100);
            this.Mapping.SetValue(pRecord, EDGroupCTVTRatioA1700.CT_SECONDARY, this.FCTSecondary.Value / (uint) 100);
            this.Mapping.SetValue(pRecord, EDGroupCTVTRatioA1700.VT_PRIMARY, this.FVTPrimary.Value / (uint) 100);
            this.Mapping.SetValue(pRecord, EDGroupCTVTRatioA1700.VT_SECONDARY, this.FVTSecondary.Value / (uint) 100);
        }
        #endregion Protected Methods

        #region Properties (5) 

        public IEPMUItem<uint> CTPrimary { get { return this.FCTPrimary; } }
        public IEPMUItem<uint> CTSecondary { get { return this.FCTSecondary; } }
        public IEPMUItem<uint> VTPrimary { get { return this.FVTPrimary; } }
        public IEPMUItem<uint> VTSecondary { get { return this.FVTSecondary; } }
        public IEPMUAssertItem<bool> CTEnabled { get { return this.FCTEnabled; } }
        #endregion Properties
    }
}

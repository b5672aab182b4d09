/*
 * Keeps one daily billing data set of a page as a persisted record: eight boolean flags and a
 * billing timestamp. Each value sits in a PMU item that the scheme factory makes for the given set
 * index. The constructor builds the items with default values. ReadDataRecord fills them from a
 * row of the DailyBillingBillingDataA1140 table, and WriteDataRecord copies their current values
 * back, adding the page ID of the owning group. GetIsDirty lets the persistence base class see
 * changes made through the item objects as well as its own.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// Each value is exposed twice: as a read-only value property and as the item itself, which
    /// carries its padding, dirty state and loading.
    /// </summary>
    class ECDailyBillingDataA1140 : ECPersisted, IEDailyBillingDataA1140 {
        #region Private Fields
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly because ReadDataRecord replaces the constructor value with the set number
        /// stored in the row.
        /// </summary>
        private int FDailyBillingSetIndex;
        private readonly IEPMUItem<bool> FIsBillingDateItem;
        private readonly IEPMUItem<bool> FIsSeasonChangeItem;
        private readonly IEPMUItem<bool> FIsTariffChangeoverItem;
        private readonly IEPMUItem<bool> FIsViaSerialPortItem;
        private readonly IEPMUItem<bool> FIsViaOpticalPortItem;
        private readonly IEPMUItem<bool> FIsBillingButtonItem;
        private readonly IEPMUItem<bool> FIsCTRatioChangeItem;
        private readonly IEPMUItem<bool> FIsPowerUpItem;
        private readonly IEPMUItem<DateTime> FBillingTimestampItem;

        /// <summary>
        /// Default value for every flag item, and the fallback when a flag column gives no value on
        /// read.
        /// </summary>
        private const bool DEF_BILLING_FLAG = false;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// pDailyBillingSetIndex is passed to every item as its index and is also stored as the set
        /// number written to the row. pGroup is kept only to supply the page ID in WriteDataRecord.
        /// </summary>
        public ECDailyBillingDataA1140(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex)
            : base(pDB, EDDailyBillingDataA1140.TABLE_NAME) {
            FGroup = pGroup;
            FDailyBillingSetIndex = pDailyBillingSetIndex;
            FIsBillingDateItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_BILLING_DATE, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsSeasonChangeItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_SEASON_CHANGE, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsTariffChangeoverItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_TARIFF_CHANGEOVER, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsViaSerialPortItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_VIA_SERIAL_PORT, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsViaOpticalPortItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_VIA_OPTICAL_PORT, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsBillingButtonItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_BILLING_BUTTON, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsCTRatioChangeItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_CTRATIO_CHANGE, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            FIsPowerUpItem = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_POWER_UP, pDailyBillingSetIndex, DEF_BILLING_FLAG);
            // The timestamp uses the scheme-wide default timestamp, which ReadDataRecord also uses
            // as its fallback.
            FBillingTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.BILLING_TIMESTAMP, pDailyBillingSetIndex, EGScheme.DefaultTimestamp);
            // Only sets with a positive index get explicit padding: 'F' for the eight flags and
            // '0' for the timestamp. Set 0, or a negative index, keeps whatever padding the
            // factory gave the items.
            if (pDailyBillingSetIndex > 0) {
                FIsBillingDateItem.PaddingChar = 'F';
                FIsSeasonChangeItem.PaddingChar = 'F';
                FIsTariffChangeoverItem.PaddingChar = 'F';
                FIsViaSerialPortItem.PaddingChar = 'F';
                FIsViaOpticalPortItem.PaddingChar = 'F';
                FIsBillingButtonItem.PaddingChar = 'F';
                FIsCTRatioChangeItem.PaddingChar = 'F';
                FIsPowerUpItem.PaddingChar = 'F';
                FBillingTimestampItem.PaddingChar = '0';
            }
        }
        #endregion Constructors

        #region Public and Internal and Overridden Properties
        public bool IsBillingDate { get { return FIsBillingDateItem.Value; } }
        public bool IsSeasonChange { get { return FIsSeasonChangeItem.Value; } }
        public bool IsTariffChangeover { get { return FIsTariffChangeoverItem.Value; } }
        public bool IsViaSerialPort { get { return FIsViaSerialPortItem.Value; } }
        public bool IsViaOpticalPort { get { return FIsViaOpticalPortItem.Value; } }
        public bool IsBillingButton { get { return FIsBillingButtonItem.Value; } }
        public bool IsCTRatioChange { get { return FIsCTRatioChangeItem.Value; } }
        public bool IsPowerUp { get { return FIsPowerUpItem.Value; } }
        public DateTime BillingTimestamp { get { return FBillingTimestampItem.Value; } }
        /// <summary>
        /// Holds the constructor argument until a row is read, then the stored set number. The list
        /// compares this value to match rows to records.
        /// </summary>
        public Int32 DailyBillingSetIndex { get{ return FDailyBillingSetIndex; } }

        /// <summary>
        /// These accessors return the same item instances that the record loads, writes and checks
        /// for dirtiness.
        /// </summary>
        public IEPMUItem<bool> IsBillingDateItem { get { return FIsBillingDateItem; } }
        public IEPMUItem<bool> IsSeasonChangeItem { get { return FIsSeasonChangeItem; } }
        public IEPMUItem<bool> IsTariffChangeoverItem { get { return FIsTariffChangeoverItem; } }
        public IEPMUItem<bool> IsViaSerialPortItem { get { return FIsViaSerialPortItem; } }
        public IEPMUItem<bool> IsViaOpticalPortItem { get { return FIsViaOpticalPortItem; } }
        public IEPMUItem<bool> IsBillingButtonItem { get { return FIsBillingButtonItem; } }
        public IEPMUItem<bool> IsCTRatioChangeItem { get { return FIsCTRatioChangeItem; } }
        public IEPMUItem<bool> IsPowerUpItem { get { return FIsPowerUpItem; } }
        public IEPMUItem<DateTime> BillingTimestampItem { get { return FBillingTimestampItem; } }
        #endregion Public and Internal and Overridden Properties

        #region Protected and Internal and Overridden Methods
        /// <summary>
        /// True if the base class reports changes or any of the nine items is dirty. Evaluation
        /// stops at the first true operand. An item added to this class must also be added here, or
        /// its changes will not mark the record as needing a save.
        /// </summary>
        protected override bool GetIsDirty() {
            return base.GetIsDirty()
                 || FIsBillingDateItem.IsDirty
                 || FIsSeasonChangeItem.IsDirty
                 || FIsTariffChangeoverItem.IsDirty
                 || FIsViaSerialPortItem.IsDirty
                 || FIsViaOpticalPortItem.IsDirty
                 || FIsBillingButtonItem.IsDirty
                 || FIsCTRatioChangeItem.IsDirty
                 || FIsPowerUpItem.IsDirty
                 || FBillingTimestampItem.IsDirty;
        }

        /// <summary>
        /// The ID and set number fall back to -1 when Mapping gives no value. The PageID column is
        /// not read here; on write the page ID comes from the owning group.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord) {
            this.ID = Mapping.GetValue(pRecord, EDDailyBillingDataA1140.DAILY_BILLING_BILLING_DATA_ID, -1);
            this.FDailyBillingSetIndex = Mapping.GetValue(pRecord, EDDailyBillingDataA1140.DAILY_BILLING_SET_NUMBER, -1);
            // Values go in through each item's Load method, since the value properties of this
            // class have getters only.
            this.FIsBillingDateItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_BILLING_DATE, DEF_BILLING_FLAG));
            this.FIsSeasonChangeItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_SEASON_CHANGE, DEF_BILLING_FLAG));
            this.FIsTariffChangeoverItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_TARIFF_CHANGEOVER, DEF_BILLING_FLAG));
            this.FIsViaSerialPortItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_VIA_SERIAL_PORT, DEF_BILLING_FLAG));
            this.FIsViaOpticalPortItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_VIA_OPTICAL_PORT, DEF_BILLING_FLAG));
            this.FIsBillingButtonItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_BILLING_BUTTON, DEF_BILLING_FLAG));
            this.FIsCTRatioChangeItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_CT_RATIO_CHANGE, DEF_BILLING_FLAG));
            this.FIsPowerUpItem.Load(Mapping.GetValue<bool>(pRecord, EDDailyBillingDataA1140.IS_POWER_UP, DEF_BILLING_FLAG));
            this.FBillingTimestampItem.Load(Mapping.GetValue<DateTime>(pRecord, EDDailyBillingDataA1140.BILLING_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        /// <summary>
        /// Writes the same columns as ReadDataRecord plus PAGE_ID, so FGroup and its Page must be
        /// set before a record is written.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord) {
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.DAILY_BILLING_BILLING_DATA_ID, this.ID);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.DAILY_BILLING_SET_NUMBER, this.FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_BILLING_DATE, this.FIsBillingDateItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_SEASON_CHANGE, this.FIsSeasonChangeItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_TARIFF_CHANGEOVER, this.FIsTariffChangeoverItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_VIA_SERIAL_PORT, this.FIsViaSerialPortItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_VIA_OPTICAL_PORT, this.FIsViaOpticalPortItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_BILLING_BUTTON, this.FIsBillingButtonItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_CT_RATIO_CHANGE, this.FIsCTRatioChangeItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.IS_POWER_UP, this.FIsPowerUpItem.Value);
            Mapping.SetValue(pRecord, EDDailyBillingDataA1140.BILLING_TIMESTAMP, this.FBillingTimestampItem.Value);
        }
        #endregion Protected and Internal and Overridden Methods
    }
}

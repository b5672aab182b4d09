/*
 * Holds one historical set's event totals for a PMU group (phase failure, reverse run, power fail
 * and over-current counts, plus battery 1 time remaining) and persists them as one row of the
 * HistoricalEventSetA1700 table. The constructor builds each value as a scheme item keyed by item
 * type and set index. ReadDataRecord and WriteDataRecord move the same five values between those
 * items and named columns. Dirty tracking joins the base state with every item, so a change made
 * through any exposed item makes the set savable. The owning group must have a Page when the row
 * is written, since its ID becomes the row's PageID.
 */
namespace TELLERA.PMU
{
    internal class ECHistoricalEventSetA1700 : AppFwk.ECPersisted, IEHistoricalEventSetA1700
    {
        /// <summary>
        /// Owner group; it is read only in WriteDataRecord, to supply the PageID column.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly because ReadDataRecord replaces the constructor's value with the stored
        /// HistoricalSetNumber.
        /// </summary>
        private int FHistoricalSetIndex;
        private readonly IEPMUItem<ushort> FPhaseFailureEventCount;
        private readonly IEPMUItem<ushort> FReverseRunEventCount;
        private readonly IEPMUItem<ushort> FPowerFailEventCount;
        private readonly IEPMUItem<ushort> FOverCurrentEventCount;
        private readonly IEPMUItem<uint> FBattery1TimeRemaining;
        
        /// <summary>
        /// All defaults are zero. Each is passed both to the factory at construction and as the
        /// fallback in ReadDataRecord, so a new set and a read that falls back start from the same
        /// counts.
        /// </summary>
        private const ushort DEF_PHASE_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const ushort DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const ushort DEF_OVER_CURRENT_EVENT_COUNT = 0;
        private const uint DEF_BATTERY_1_TIME_REMAINING = 0;
        
        public ECHistoricalEventSetA1700(AppFwk.IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex)
            : base(pDB, "HistoricalEventSetA1700")
        {
            FGroup = pGroup;
            FHistoricalSetIndex = pHistSetIndex;
            // Each item is created for this set index, so two sets of the same group hold separate
            // items of the same item type.
            FPhaseFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.PHASE_FAILURE_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_EVENT_COUNT);
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.REVERSE_RUN_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_REVERSE_RUN_EVENT_COUNT);
            FPowerFailEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.POWER_FAIL_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_POWER_FAIL_EVENT_COUNT);
            FOverCurrentEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.OVER_CURRENT_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_OVER_CURRENT_EVENT_COUNT);
            FBattery1TimeRemaining = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.BATTERY1_TIME_REMAINING,
                                                                              pHistSetIndex,
                                                                              DEF_BATTERY_1_TIME_REMAINING);
            // Every set except index 0 gets 'F' as the padding character on all five items; set 0
            // keeps the padding the factory gives.
            if (pHistSetIndex > 0)
            {
                FPhaseFailureEventCount.PaddingChar = 'F';
                FReverseRunEventCount.PaddingChar = 'F';
                FPowerFailEventCount.PaddingChar = 'F';
                FOverCurrentEventCount.PaddingChar = 'F';
                FBattery1TimeRemaining.PaddingChar = 'F';
            }
        }

        /// <summary>
        /// The set counts as dirty when the base or any one of the five items is dirty. An item
        /// added to this class must also be added here, or edits made through it will not mark the
        /// set for saving.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() ||
                   FPhaseFailureEventCount.IsDirty ||
                   FReverseRunEventCount.IsDirty ||
                   FPowerFailEventCount.IsDirty ||
                   FOverCurrentEventCount.IsDirty ||
                   FBattery1TimeRemaining.IsDirty;
        }

        protected override void ReadDataRecord(AppFwk.IEDBResult pRecord)
        {
            // ID and set number are read with -1 as the fallback. Each item is then loaded from
            // the same column name that WriteDataRecord writes, so the two methods must keep
            // identical names.
            ID = Mapping.GetValue(pRecord, "HistoricalEventSetID", -1);
            FHistoricalSetIndex = Mapping.GetValue(pRecord, "HistoricalSetNumber", -1);
            FPhaseFailureEventCount.Load(Mapping.GetValue(pRecord, "PhaseFailureEventCount", DEF_PHASE_FAILURE_EVENT_COUNT));
            FReverseRunEventCount.Load(Mapping.GetValue(pRecord, "ReverseRunEventCount", DEF_REVERSE_RUN_EVENT_COUNT));
            FPowerFailEventCount.Load(Mapping.GetValue(pRecord, "PowerFailEventCount", DEF_POWER_FAIL_EVENT_COUNT));
            FOverCurrentEventCount.Load(Mapping.GetValue(pRecord, "OverCurrentEventCount", DEF_OVER_CURRENT_EVENT_COUNT));
            FBattery1TimeRemaining.Load(Mapping.GetValue(pRecord, "Battery1TimeRemaining", DEF_BATTERY_1_TIME_REMAINING));
        }

        protected override void WriteDataRecord(AppFwk.IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "HistoricalEventSetID", ID);
            // PageID is not stored on this object; it is taken from the group's page at write
            // time, so FGroup.Page must be set before saving.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "HistoricalSetNumber", FHistoricalSetIndex);
            Mapping.SetValue(pRecord, "PhaseFailureEventCount", FPhaseFailureEventCount.Value);
            Mapping.SetValue(pRecord, "ReverseRunEventCount", FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord, "PowerFailEventCount", FPowerFailEventCount.Value);
            Mapping.SetValue(pRecord, "OverCurrentEventCount", FOverCurrentEventCount.Value);
            Mapping.SetValue(pRecord, "Battery1TimeRemaining", FBattery1TimeRemaining.Value);
        }

        #region IEHistoricalEventSetA1700 Members

        /// <summary>
        /// Returns the constructor argument until a record is read, then the stored
        /// HistoricalSetNumber; the list matches rows to sets by this value.
        /// </summary>
        public int HistoricalSetIndex
        {
            get { return FHistoricalSetIndex; }
        }

        /// <summary>
        /// These properties return the live item objects, so callers change values through them and
        /// GetIsDirty sees those changes.
        /// </summary>
        public IEPMUItem<ushort> PhaseFailureEventCount
        {
            get { return FPhaseFailureEventCount; }
        }

        public IEPMUItem<ushort> ReverseRunEventCount
        {
            get { return FReverseRunEventCount; }
        }

        public IEPMUItem<ushort> PowerFailEventCount
        {
            get { return FPowerFailEventCount; }
        }

        public IEPMUItem<ushort> OverCurrentEventCount
        {
            get { return FOverCurrentEventCount; }
        }

        public IEPMUItem<uint> Battery1TimeRemaining
        {
            get { return FBattery1TimeRemaining; }
        }

        #endregion
    }
}

/*
 * Holds the PPP variant of one historical set's totals for a PMU group and persists them as one
 * row of the HistoricalEventSetA1700PPP table. Phase failure counts and times are kept separately
 * for phases A, B and C, next to the reverse run count and time, the power fail count and battery
 * 1 time remaining. The constructor builds the ten values as scheme items keyed by item type and
 * set index. ReadDataRecord and WriteDataRecord map them to columns whose names must match the
 * constants in EDHistoricalEventSetA1700PPP. Dirty tracking joins the base state with every item.
 * The group must have a Page when the row is written, because its ID supplies the PageID column.
 */
namespace TELLERA.PMU
{
    internal class ECHistoricalEventSetA1700PPP : AppFwk.ECPersisted, IEHistoricalEventSetA1700PPP
    {
        /// <summary>
        /// Owner group; it is used only in WriteDataRecord, to fill the PageID column.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Left writable because ReadDataRecord overwrites it with the stored HistoricalSetNumber.
        /// </summary>
        private int FHistoricalSetIndex;
        /// <summary>
        /// Counts are ushort and times are uint; the table declares the counts as Integer columns
        /// and the times as Long columns.
        /// </summary>
        private readonly IEPMUItem<ushort> FPhaseFailurePhaseAEventCount;
        private readonly IEPMUItem<ushort> FPhaseFailurePhaseBEventCount;
        private readonly IEPMUItem<ushort> FPhaseFailurePhaseCEventCount;
        private readonly IEPMUItem<uint> FPhaseFailurePhaseATime;
        private readonly IEPMUItem<uint> FPhaseFailurePhaseBTime; 
        private readonly IEPMUItem<uint> FPhaseFailurePhaseCTime;
        private readonly IEPMUItem<ushort> FReverseRunEventCount;
        private readonly IEPMUItem<uint> FReverseRunTime;
        private readonly IEPMUItem<ushort> FPowerFailEventCount;
        private readonly IEPMUItem<uint> FBattery1TimeRemaining;
        
        /// <summary>
        /// All defaults are zero. The shared phase X constants serve all three phases, and each
        /// default is used both when the item is created and as the fallback when its column is
        /// read.
        /// </summary>
        private const ushort DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT = 0;
        private const uint DEF_PHASE_FAILURE_PHASE_X_TIME = 0;
        private const ushort DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const uint DEF_REVERSE_RUN_TIME = 0;
        private const ushort DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const uint DEF_BATTERY_1_TIME_REMAINING = 0;
        
        public ECHistoricalEventSetA1700PPP(AppFwk.IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex)
            : base(pDB, "HistoricalEventSetA1700PPP")
        {
            FGroup = pGroup;
            FHistoricalSetIndex = pHistSetIndex;
            // Each item is tied to this set index, so separate sets of one group hold separate
            // items of the same type.
            FPhaseFailurePhaseAEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.PHASE_FAILURE_PHASE_A_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT);
            FPhaseFailurePhaseBEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.PHASE_FAILURE_PHASE_B_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT);
            FPhaseFailurePhaseCEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.PHASE_FAILURE_PHASE_C_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT);
            FPhaseFailurePhaseATime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.PHASE_FAILURE_PHASE_A_TIME,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_TIME);
            FPhaseFailurePhaseBTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.PHASE_FAILURE_PHASE_B_TIME,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_TIME);
            FPhaseFailurePhaseCTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.PHASE_FAILURE_PHASE_C_TIME,
                                                                              pHistSetIndex,
                                                                              DEF_PHASE_FAILURE_PHASE_X_TIME);
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.REVERSE_RUN_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_REVERSE_RUN_EVENT_COUNT);
            // The reverse run time uses the HIST_REVERSE_RUN_PPP_EVENT_TIME_REMAIN_FIRST item type
            // but is stored in the ReverseRunTime column. A search by item type therefore will not
            // match that column name.
            FReverseRunTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.HIST_REVERSE_RUN_PPP_EVENT_TIME_REMAIN_FIRST,
                                                                              pHistSetIndex,
                                                                              DEF_REVERSE_RUN_TIME);
            FPowerFailEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.POWER_FAIL_EVENT_COUNT,
                                                                              pHistSetIndex,
                                                                              DEF_POWER_FAIL_EVENT_COUNT);
            FBattery1TimeRemaining = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.BATTERY1_TIME_REMAINING,
                                                                              pHistSetIndex,
                                                                              DEF_BATTERY_1_TIME_REMAINING);
            // Sets other than index 0 get 'F' as the padding character on all ten items; set 0
            // keeps the factory's padding. An item added here must also be added to this block.
            if (pHistSetIndex > 0)
            {
                FPhaseFailurePhaseAEventCount.PaddingChar = 'F';
                FPhaseFailurePhaseBEventCount.PaddingChar = 'F';
                FPhaseFailurePhaseCEventCount.PaddingChar = 'F';
                FPhaseFailurePhaseATime.PaddingChar = 'F';
                FPhaseFailurePhaseBTime.PaddingChar = 'F';
                FPhaseFailurePhaseCTime.PaddingChar = 'F';
                FReverseRunEventCount.PaddingChar = 'F';
                FReverseRunTime.PaddingChar = 'F';
                FPowerFailEventCount.PaddingChar = 'F';
                FBattery1TimeRemaining.PaddingChar = 'F';
            }
        }

        /// <summary>
        /// The set is dirty if the base or any of the ten items is dirty. This chain must list
        /// every item, or edits to a missing one will not mark the set for saving.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() ||
                   FPhaseFailurePhaseAEventCount.IsDirty ||
                   FPhaseFailurePhaseBEventCount.IsDirty ||
                   FPhaseFailurePhaseCEventCount.IsDirty ||
                   FPhaseFailurePhaseATime.IsDirty ||
                   FPhaseFailurePhaseBTime.IsDirty ||
                   FPhaseFailurePhaseCTime.IsDirty ||
                   FReverseRunEventCount.IsDirty ||
                   FReverseRunTime.IsDirty ||
                   FPowerFailEventCount.IsDirty ||
                   FBattery1TimeRemaining.IsDirty;
        }

        /// <summary>
        /// ID and set number are read with -1 as the fallback. Each item is then loaded from the
        /// same column name that WriteDataRecord writes; renaming a column requires changing both
        /// methods and the table class.
        /// </summary>
        protected override void ReadDataRecord(AppFwk.IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "HistoricalEventSetID", -1);
            FHistoricalSetIndex = Mapping.GetValue(pRecord, "HistoricalSetNumber", -1);
            FPhaseFailurePhaseAEventCount.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseAEventCount", DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT));
            FPhaseFailurePhaseBEventCount.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseBEventCount", DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT));
            FPhaseFailurePhaseCEventCount.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseCEventCount", DEF_PHASE_FAILURE_PHASE_X_EVENT_COUNT));
            FPhaseFailurePhaseATime.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseATime", DEF_PHASE_FAILURE_PHASE_X_TIME));
            FPhaseFailurePhaseBTime.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseBTime", DEF_PHASE_FAILURE_PHASE_X_TIME));
            FPhaseFailurePhaseCTime.Load(Mapping.GetValue(pRecord, "PhaseFailurePhaseCTime", DEF_PHASE_FAILURE_PHASE_X_TIME));
            FReverseRunEventCount.Load(Mapping.GetValue(pRecord, "ReverseRunEventCount", DEF_REVERSE_RUN_EVENT_COUNT));
            // Loads the column named ReverseRunTime into the item created with the
            // TIME_REMAIN_FIRST type.
            FReverseRunTime.Load(Mapping.GetValue(pRecord, "ReverseRunTime", DEF_REVERSE_RUN_TIME));
            FPowerFailEventCount.Load(Mapping.GetValue(pRecord, "PowerFailEventCount", DEF_POWER_FAIL_EVENT_COUNT));
            FBattery1TimeRemaining.Load(Mapping.GetValue(pRecord, "Battery1TimeRemaining", DEF_BATTERY_1_TIME_REMAINING));
        }

        protected override void WriteDataRecord(AppFwk.IEDBResult pRecord)
        {
            // ID is written back unchanged, so a set keeps the row identity it had when it was
            // loaded.
            Mapping.SetValue(pRecord, "HistoricalEventSetID", ID);
            // PageID is not stored on this object; it is taken from the group's page on every
            // write, so FGroup.Page must be set before saving.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            // Writes the current index, which is either the constructor value or the value last
            // read from the row.
            Mapping.SetValue(pRecord, "HistoricalSetNumber", FHistoricalSetIndex);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseAEventCount", FPhaseFailurePhaseAEventCount.Value);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseBEventCount", FPhaseFailurePhaseBEventCount.Value);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseCEventCount", FPhaseFailurePhaseCEventCount.Value);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseATime", FPhaseFailurePhaseATime.Value);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseBTime", FPhaseFailurePhaseBTime.Value);
            Mapping.SetValue(pRecord, "PhaseFailurePhaseCTime", FPhaseFailurePhaseCTime.Value);
            Mapping.SetValue(pRecord, "ReverseRunEventCount", FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord, "ReverseRunTime", FReverseRunTime.Value);
            Mapping.SetValue(pRecord, "PowerFailEventCount", FPowerFailEventCount.Value);
            Mapping.SetValue(pRecord, "Battery1TimeRemaining", FBattery1TimeRemaining.Value);
        }

        #region IEHistoricalEventSetA1700PPP Members

        /// <summary>
        /// Returns the constructor argument until a record is read, then the stored
        /// HistoricalSetNumber; the list matches rows to existing sets by this value.
        /// </summary>
        public int HistoricalSetIndex
        {
            get { return FHistoricalSetIndex; }
        }

        /// <summary>
        /// These properties return the live items, so changes made through them are seen by
        /// GetIsDirty and saved by WriteDataRecord.
        /// </summary>
        public IEPMUItem<ushort> PhaseFailurePhaseAEventCount
        {
            get { return FPhaseFailurePhaseAEventCount; }
        }

        public IEPMUItem<ushort> PhaseFailurePhaseBEventCount
        {
            get { return FPhaseFailurePhaseBEventCount; }
        }

        public IEPMUItem<ushort> PhaseFailurePhaseCEventCount
        {
            get { return FPhaseFailurePhaseCEventCount; }
        }

        public IEPMUItem<uint> PhaseFailurePhaseATime
        {
            get { return FPhaseFailurePhaseATime; }
        }

        public IEPMUItem<uint> PhaseFailurePhaseBTime
        {
            get { return FPhaseFailurePhaseBTime; }
        }

        public IEPMUItem<uint> PhaseFailurePhaseCTime
        {
            get { return FPhaseFailurePhaseCTime; }
        }

        public IEPMUItem<ushort> ReverseRunEventCount
        {
            get { return FReverseRunEventCount; }
        }

        /// <summary>
        /// Exposes the item created with the TIME_REMAIN_FIRST type, which is stored as
        /// ReverseRunTime.
        /// </summary>
        public IEPMUItem<uint> ReverseRunTime
        {
            get { return FReverseRunTime; }
        }

        public IEPMUItem<ushort> PowerFailEventCount
        {
            get { return FPowerFailEventCount; }
        }

        public IEPMUItem<uint> Battery1TimeRemaining
        {
            get { return FBattery1TimeRemaining; }
        }

        #endregion
    }
}

/*
 * Holds one numbered set of historical event counters and battery and time readings for an A1140
 * page group, and moves them between in-memory items and one row of the HistoricalEventSetA1140
 * table. The constructor creates every value as an IEPMUItem through EGScheme.Factory, giving each
 * an item type, the set index and a default of zero or EGScheme.DefaultTimestamp. ReadDataRecord
 * loads a row into those items, WriteDataRecord copies their current values back out together with
 * the owning page's ID, and GetIsDirty reports whether the object or any item has changed. Callers
 * reach the values through read-only properties that return the item objects themselves, the same
 * instances this class later checks and writes.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Persisted through ECPersisted under the name HistoricalEventSetA1140, the same string
    /// EDHistoricalEventSetA1140 uses as TABLE_NAME, so every column constant used below belongs to
    /// that table.
    /// </summary>
    internal class ECHistoricalEventSetA1140 : ECPersisted, IEHistoricalEventSetA1140
    {
        #region Private Fields

        /// <summary>
        /// Owning group, set once in the constructor; WriteDataRecord takes the PageID column from
        /// FGroup.Page.ID, so the group and its page must both be in place before a write.
        /// </summary>
        private readonly ECPMUGroup FGroup;

        /// <summary>
        /// Set number of this event set: taken from the constructor, replaced by the
        /// HistoricalSetNumber column in ReadDataRecord (-1 when the row has no value) and written
        /// back in WriteDataRecord. ECHistoricalEventSetA1140List uses this value to match table
        /// rows to existing instances.
        /// </summary>
        private int FHistoricalSetIndex;

        /// <summary>
        /// Counters held as ushort, range 0 to 65535; each is stored in an Integer column of the
        /// table.
        /// </summary>
        private readonly IEPMUItem<ushort>
            FProgrammingEventCount,
            FTerminalCoverEventCount,
            FMainCoverEventCount,
            FPhaseFailureEventCount,
            FReverseRunEventCount,
            FPowerFailEventCount,
            FTransientResetEventCount,
            FInternalBatteryFailureEventCount,
            FExternalBatteryFailureEventCount,
            FBillingEventCount,
            FCTRatioProgrammingEventCount,
            FMeterErrorEventCount;

        /// <summary>
        /// Readings held as uint and stored in Long columns, unlike the ushort counters; a uint can
        /// reach 4,294,967,295, about twice the largest signed 32-bit value.
        /// </summary>
        private readonly IEPMUItem<uint>
            FBattery1Capacity,
            FBattery1TimeRemaining,
            FBattery1PowerDownTime,
            FInServiceTime,
            FPowerDownTime;

        /// <summary>
        /// Falls back to EGScheme.DefaultTimestamp both at construction and when a loaded row has
        /// no value for it.
        /// </summary>
        private readonly IEPMUItem<DateTime>
            FExternalBatteryInstallTime;

        /// <summary>
        /// Kept apart from the other uint readings but handled the same way: Long column, zero
        /// default.
        /// </summary>
        private readonly IEPMUItem<uint>
            FTimeSinceLastPowerUp;

        /// <summary>
        /// This counter and the one below are the only values that
        /// EDHistoricalEventSetA1140.ImportFromV2 takes no parameters for; that method writes 0 for
        /// both, which matches their defaults here.
        /// </summary>
        private readonly IEPMUItem<ushort>
            FInternalBatteryLifeWarningEventCount;

        private readonly IEPMUItem<ushort>
            FInvalidPasswordAttemptEventCount;

        /// <summary>
        /// Each default has two uses: it seeds the item in the constructor and is the fallback in
        /// ReadDataRecord. A new set and a row with a missing column therefore end up with the same
        /// value.
        /// </summary>
        private const ushort DEF_PROGRAMMING_EVENT_COUNT = 0;
        private const ushort DEF_TERMINAL_COVER_EVENT_COUNT = 0;
        private const ushort DEF_MAIN_COVER_EVENT_COUNT = 0;
        private const ushort DEF_PHASE_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const ushort DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const ushort DEF_TRANSIENT_RESET_EVENT_COUNT = 0;
        private const ushort DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_BILLING_EVENT_COUNT = 0;
        private const ushort DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT = 0;
        private const ushort DEF_METER_ERROR_EVENT_COUNT = 0;

        /// <summary>
        /// Defaults for the uint readings, used in the same two places as the counter defaults.
        /// </summary>
        private const uint DEF_BATTERY_1_CAPACITY = 0;
        private const uint DEF_BATTERY_1_TIME_REMAINING = 0;
        private const uint DEF_BATTERY_1_POWER_DOWN_TIME = 0;
        private const uint DEF_IN_SERVICE_TIME = 0;
        private const uint DEF_POWER_DOWN_TIME = 0;

        private const uint DEF_TIME_SINCE_LAST_POWER_UP = 0;

        private const ushort DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT = 0;

        private const ushort DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT = 0;

        #endregion // Private Fields

        #region Construction and Destruction

        /// <summary>
        /// Builds all 21 items up front, so every property returns an item even before any row is
        /// read. pHistSetIndex goes to each item and is also kept in FHistoricalSetIndex.
        /// </summary>
        public ECHistoricalEventSetA1140(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex)
            : base(pDB, "HistoricalEventSetA1140")
        {
            FGroup = pGroup;
            FHistoricalSetIndex = pHistSetIndex;

            // Each item gets its ENPMUItemType, the set index and its default; the item type is
            // what distinguishes one counter from another inside the set.
            FProgrammingEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfMeterProgrammingEvents, pHistSetIndex, DEF_PROGRAMMING_EVENT_COUNT);
            FTerminalCoverEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfTerminalCoverOpenEvents, pHistSetIndex, DEF_TERMINAL_COVER_EVENT_COUNT);
            FMainCoverEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfMainCoverOpenEvents, pHistSetIndex, DEF_MAIN_COVER_EVENT_COUNT);
            FPhaseFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfPhaseFailureEvents, pHistSetIndex, DEF_PHASE_FAILURE_EVENT_COUNT);
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfReverseRunEvents, pHistSetIndex, DEF_REVERSE_RUN_EVENT_COUNT);
            FPowerFailEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfPowerFailureEvents, pHistSetIndex, DEF_POWER_FAIL_EVENT_COUNT);
            FTransientResetEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfTransientResetEvents, pHistSetIndex, DEF_TRANSIENT_RESET_EVENT_COUNT);
            FInternalBatteryFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfInternalBatteryFailureEvents, pHistSetIndex, DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT);
            FExternalBatteryFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfExternalBatteryFailureEvents, pHistSetIndex, DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT);
            FBillingEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfBillingResetEvents, pHistSetIndex, DEF_BILLING_EVENT_COUNT);
            FCTRatioProgrammingEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfCTRatioProgrammingEvents2, pHistSetIndex, DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT);
            FMeterErrorEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfMeterErrorEvents, pHistSetIndex, DEF_METER_ERROR_EVENT_COUNT);

            FBattery1Capacity = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_Battery1InitialCapacity, pHistSetIndex, DEF_BATTERY_1_CAPACITY);
            FBattery1TimeRemaining = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_Battery1TimeRemaining, pHistSetIndex, DEF_BATTERY_1_TIME_REMAINING);
            FBattery1PowerDownTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_Battery1CumulativePowerDownTime, pHistSetIndex, DEF_BATTERY_1_POWER_DOWN_TIME);
            FInServiceTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_MetersInServiceUptime, pHistSetIndex, DEF_IN_SERVICE_TIME);
            FPowerDownTime = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_MetersTotalPowerOffTime, pHistSetIndex, DEF_POWER_DOWN_TIME);
            // The timestamp default comes from EGScheme.DefaultTimestamp rather than a const field
            // because C# allows no compile-time constant of type DateTime.
            FExternalBatteryInstallTime = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.A1140_A1140HIST_TimeOfExternalBatteryInstallation, pHistSetIndex, EGScheme.DefaultTimestamp);

            FTimeSinceLastPowerUp = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1140_A1140HIST_TimeSinceLastPowerUp, pHistSetIndex, DEF_TIME_SINCE_LAST_POWER_UP);

            FInternalBatteryLifeWarningEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfInternalBatLifeWarningEvents, pHistSetIndex, DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT);
            FInvalidPasswordAttemptEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1140_A1140HIST_NumberOfInvalidPasswordEntryEvents, pHistSetIndex, DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT);

            // Padding is changed only for sets whose index is above 0; set 0 and negative indexes
            // keep the padding the factory gave. The choice is made once, from the constructor
            // argument, and is not revisited when ReadDataRecord later replaces
            // FHistoricalSetIndex.
            if (pHistSetIndex > 0)
            {
                FProgrammingEventCount.PaddingChar = 'F';
                FTerminalCoverEventCount.PaddingChar = 'F';
                FMainCoverEventCount.PaddingChar = 'F';
                FPhaseFailureEventCount.PaddingChar = 'F';
                FReverseRunEventCount.PaddingChar = 'F';
                FPowerFailEventCount.PaddingChar = 'F';
                FTransientResetEventCount.PaddingChar = 'F';
                FInternalBatteryFailureEventCount.PaddingChar = 'F';
                FExternalBatteryFailureEventCount.PaddingChar = '0';
                FBillingEventCount.PaddingChar = 'F';
                FCTRatioProgrammingEventCount.PaddingChar = 'F';
                FMeterErrorEventCount.PaddingChar = 'F';

                FBattery1Capacity.PaddingChar = 'F';
                FBattery1TimeRemaining.PaddingChar = 'F';
                FBattery1PowerDownTime.PaddingChar = 'F';
                FInServiceTime.PaddingChar = 'F';
                FPowerDownTime.PaddingChar = 'F';
                FExternalBatteryInstallTime.PaddingChar = 'F';

                FTimeSinceLastPowerUp.PaddingChar = 'F';

                FInternalBatteryLifeWarningEventCount.PaddingChar = 'F';
                FInvalidPasswordAttemptEventCount.PaddingChar = 'F';
            }
        }

        #endregion // Construction and Destruction

        #region Public Members

        /// <summary>
        /// True when the base object or any of the 21 items is dirty; the || chain stops at the
        /// first true operand. A new item field must be added here as well, or a change to that
        /// item alone will not be reported by this method.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || 
                FProgrammingEventCount.IsDirty ||
                FTerminalCoverEventCount.IsDirty ||
                FMainCoverEventCount.IsDirty ||
                FPhaseFailureEventCount.IsDirty ||
                FReverseRunEventCount.IsDirty ||
                FPowerFailEventCount.IsDirty ||
                FTransientResetEventCount.IsDirty ||
                FInternalBatteryFailureEventCount.IsDirty ||
                FExternalBatteryFailureEventCount.IsDirty ||
                FBillingEventCount.IsDirty ||
                FCTRatioProgrammingEventCount.IsDirty ||
                FMeterErrorEventCount.IsDirty ||
                FBattery1Capacity.IsDirty ||
                FBattery1TimeRemaining.IsDirty ||
                FBattery1PowerDownTime.IsDirty ||
                FInServiceTime.IsDirty ||
                FPowerDownTime.IsDirty ||
                FExternalBatteryInstallTime.IsDirty ||
                FTimeSinceLastPowerUp.IsDirty ||
                FInternalBatteryLifeWarningEventCount.IsDirty ||
                FInvalidPasswordAttemptEventCount.IsDirty;
        }

        /// <summary>
        /// Fills the object from one table row. Every read passes a fallback: -1 for the ID and the
        /// set number, and for each item the same default the constructor used, so a row with empty
        /// columns still loads.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDHistoricalEventSetA1140.HISTORICAL_EVENT_SET_ID, -1);
            FHistoricalSetIndex = Mapping.GetValue<int>(pRecord, EDHistoricalEventSetA1140.HISTORICAL_SET_NUMBER, -1);

            // Each column is read with the same type argument the item was created with in the
            // constructor: ushort counters here, from Integer columns.
            FProgrammingEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.PROGRAMMING_EVENT_COUNT, DEF_PROGRAMMING_EVENT_COUNT));
            FTerminalCoverEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.TERMINAL_COVER_EVENT_COUNT, DEF_TERMINAL_COVER_EVENT_COUNT));
            FMainCoverEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.MAIN_COVER_EVENT_COUNT, DEF_MAIN_COVER_EVENT_COUNT));
            FPhaseFailureEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.PHASE_FAILURE_EVENT_COUNT, DEF_PHASE_FAILURE_EVENT_COUNT));
            FReverseRunEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.REVERSE_RUN_EVENT_COUNT, DEF_REVERSE_RUN_EVENT_COUNT));
            FPowerFailEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.POWER_FAIL_EVENT_COUNT, DEF_POWER_FAIL_EVENT_COUNT));
            FTransientResetEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.TRANSIENT_RESET_EVENT_COUNT, DEF_TRANSIENT_RESET_EVENT_COUNT));
            FInternalBatteryFailureEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.INTERNAL_BATTERY_FAILURE_EVENT_COUNT, DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT));
            FExternalBatteryFailureEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT));
            FBillingEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.BILLING_EVENT_COUNT, DEF_BILLING_EVENT_COUNT));
            FCTRatioProgrammingEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.CT_RATIO_PROGRAMMING_EVENT_COUNT, DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT));
            FMeterErrorEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.METER_ERROR_EVENT_COUNT, DEF_METER_ERROR_EVENT_COUNT));

            // The uint readings are read back as uint from their Long columns, then the timestamp
            // from its Date column.
            FBattery1Capacity.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.BATTERY1_CAPACITY, DEF_BATTERY_1_CAPACITY));
            FBattery1TimeRemaining.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.BATTERY1_TIME_REMAINING, DEF_BATTERY_1_TIME_REMAINING));
            FBattery1PowerDownTime.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.BATTERY1_POWER_DOWN_TIME, DEF_BATTERY_1_POWER_DOWN_TIME));
            FInServiceTime.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.IN_SERVICE_TIME, DEF_IN_SERVICE_TIME));
            FPowerDownTime.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.POWER_DOWN_TIME, DEF_POWER_DOWN_TIME));
            FExternalBatteryInstallTime.Load(Mapping.GetValue<DateTime>(pRecord, EDHistoricalEventSetA1140.EXTERNAL_BATTERY_INSTALL_TIME, EGScheme.DefaultTimestamp));

            FTimeSinceLastPowerUp.Load(Mapping.GetValue<uint>(pRecord, EDHistoricalEventSetA1140.TIME_SINCE_LAST_POWER_UP, DEF_TIME_SINCE_LAST_POWER_UP));

            FInternalBatteryLifeWarningEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT));
            FInvalidPasswordAttemptEventCount.Load(Mapping.GetValue<ushort>(pRecord, EDHistoricalEventSetA1140.INVALID_PASSWORD_ATTEMPT_EVENT_COUNT, DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT));
        }

        /// <summary>
        /// Writes the ID, the owning page's ID, the set number and all 21 current item values into
        /// the row. The columns named here, the reads in ReadDataRecord and the schema in
        /// EDHistoricalEventSetA1140 must stay in step, so adding a value means changing all three.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.HISTORICAL_EVENT_SET_ID, ID);
            // The page ID is not stored in this class; it is taken from the group on every write
            // and is the column ECHistoricalEventSetA1140List.GetForPage filters on.
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.PAGE_ID, FGroup.Page.ID);
            // The set number written here is what ECHistoricalEventSetA1140List.GetItemToLoad
            // compares on the next load, so it must stay unique among the sets of one page for
            // rows to find their matching object.
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.HISTORICAL_SET_NUMBER, FHistoricalSetIndex);

            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.PROGRAMMING_EVENT_COUNT, FProgrammingEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.TERMINAL_COVER_EVENT_COUNT, FTerminalCoverEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.MAIN_COVER_EVENT_COUNT, FMainCoverEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.PHASE_FAILURE_EVENT_COUNT, FPhaseFailureEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.REVERSE_RUN_EVENT_COUNT, FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.POWER_FAIL_EVENT_COUNT, FPowerFailEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.TRANSIENT_RESET_EVENT_COUNT, FTransientResetEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.INTERNAL_BATTERY_FAILURE_EVENT_COUNT, FInternalBatteryFailureEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.EXTERNAL_BATTERY_FAILURE_EVENT_COUNT, FExternalBatteryFailureEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.BILLING_EVENT_COUNT, FBillingEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.CT_RATIO_PROGRAMMING_EVENT_COUNT, FCTRatioProgrammingEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.METER_ERROR_EVENT_COUNT, FMeterErrorEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.BATTERY1_CAPACITY, FBattery1Capacity.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.BATTERY1_TIME_REMAINING, FBattery1TimeRemaining.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.BATTERY1_POWER_DOWN_TIME, FBattery1PowerDownTime.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.IN_SERVICE_TIME, FInServiceTime.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.POWER_DOWN_TIME, FPowerDownTime.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.EXTERNAL_BATTERY_INSTALL_TIME, FExternalBatteryInstallTime.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.TIME_SINCE_LAST_POWER_UP, FTimeSinceLastPowerUp.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT, FInternalBatteryLifeWarningEventCount.Value);
            Mapping.SetValue(pRecord, EDHistoricalEventSetA1140.INVALID_PASSWORD_ATTEMPT_EVENT_COUNT, FInvalidPasswordAttemptEventCount.Value);
        }

        #endregion // Public Members

        #region Public Properties

        /// <summary>
        /// Read-only; the index changes only in the constructor or in ReadDataRecord.
        /// </summary>
        public int HistoricalSetIndex
        {
            get
            {
                return FHistoricalSetIndex;
            }
        }

        /// <summary>
        /// Each property returns the item object held in its field rather than a copy of its value,
        /// so callers work on the same item that GetIsDirty checks and WriteDataRecord reads.
        /// </summary>
        public IEPMUItem<ushort> ProgrammingEventCount
        {
            get
            {
                return FProgrammingEventCount;
            }
        }

        public IEPMUItem<ushort> TerminalCoverEventCount
        {
            get
            {
                return FTerminalCoverEventCount;
            }
        }

        public IEPMUItem<ushort> MainCoverEventCount
        {
            get
            {
                return FMainCoverEventCount;
            }
        }

        public IEPMUItem<ushort> PhaseFailureEventCount
        {
            get
            {
                return FPhaseFailureEventCount;
            }
        }

        public IEPMUItem<ushort> ReverseRunEventCount
        {
            get
            {
                return FReverseRunEventCount;
            }
        }

        public IEPMUItem<ushort> PowerFailEventCount
        {
            get
            {
                return FPowerFailEventCount;
            }
        }

        public IEPMUItem<ushort> TransientResetEventCount
        {
            get
            {
                return FTransientResetEventCount;
            }
        }

        public IEPMUItem<ushort> InternalBatteryFailureEventCount
        {
            get
            {
                return FInternalBatteryFailureEventCount;
            }
        }

        public IEPMUItem<ushort> ExternalBatteryFailureEventCount
        {
            get
            {
                return FExternalBatteryFailureEventCount;
            }
        }

        public IEPMUItem<ushort> BillingEventCount
        {
            get
            {
                return FBillingEventCount;
            }
        }

        public IEPMUItem<ushort> CTRatioProgrammingEventCount
        {
            get
            {
                return FCTRatioProgrammingEventCount;
            }
        }

        public IEPMUItem<ushort> MeterErrorEventCount
        {
            get { return FMeterErrorEventCount; }
        }

        public IEPMUItem<uint> Battery1Capacity
        {
            get { return FBattery1Capacity; }
        }

        public IEPMUItem<uint> Battery1TimeRemaining
        {
            get { return FBattery1TimeRemaining; }
        }

        public IEPMUItem<uint> Battery1PowerDownTime
        {
            get { return FBattery1PowerDownTime; }
        }

        public IEPMUItem<uint> InServiceTime
        {
            get { return FInServiceTime; }
        }

        public IEPMUItem<uint> PowerDownTime
        {
            get { return FPowerDownTime; }
        }

        /// <summary>
        /// Holds EGScheme.DefaultTimestamp until a row with a real value is loaded or the item is
        /// changed.
        /// </summary>
        public IEPMUItem<DateTime> ExternalBatteryInstallTime
        {
            get { return FExternalBatteryInstallTime; }
        }

        public IEPMUItem<uint> TimeSinceLastPowerUp
        {
            get { return FTimeSinceLastPowerUp; }
        }

        public IEPMUItem<ushort> InternalBatteryLifeWarningEventCount
        {
            get { return FInternalBatteryLifeWarningEventCount; }
        }

        public IEPMUItem<ushort> InvalidPasswordAttemptEventCount
        {
            get { return FInvalidPasswordAttemptEventCount; }
        }

        #endregion // Public Properties
    }
}

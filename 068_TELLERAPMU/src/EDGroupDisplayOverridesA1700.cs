/*
 * Describes the DisplayOverridesA1700 table: its name and eleven boolean flag columns, all created
 * with the same two false options. ECGroupDisplayOverridesA1700 reads and writes its record
 * through these column constants. ImportFromV2 adds one row straight through the connection, with
 * a new GroupID, the page link, the inclusion flag and the eleven flag values.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupDisplayOverridesA1700 : EDGroupBase
    {
        // This class is used by the database to map to the associated record.
        // It is NOT intedned for use by normal PMU Configuration Tool code.

        #region Constant Definitions

        internal const string INST_1_EVENT          = "Inst1Event";
        /// <summary>
        /// Column names; the group class uses these same constants in both its read and write
        /// methods, so renaming one changes both sides together.
        /// </summary>
        internal const string INST_2_EVENT          = "Inst2Event";
        internal const string INST_3_EVENT          = "Inst3Event";
        internal const string INST_4_EVENT          = "Inst4Event";
        internal const string INST_5_EVENT          = "Inst5Event";
        internal const string METER_ERROR           = "MeterError";
        internal const string BATTERY_FAULT         = "BatteryFault";
        internal const string PHASE_FAILURE         = "PhaseFailure";
        internal const string OVER_CURRENT          = "OverCurrent";
        internal const string REVERSE_RUN           = "ReverseRun";
        internal const string VOLTAGE_IMBALANCE     = "VoltageImbalance";

        /// <summary>
        /// Also passed by ECGroupDisplayOverridesA1700 to its base constructor, which binds that
        /// group to this table.
        /// </summary>
        internal const string TABLE_NAME            = "DisplayOverridesA1700";
        #endregion

        /// <summary>
        /// All eleven columns are declared as Boolean, in the same order the group registers its
        /// data items.
        /// </summary>
        public EDGroupDisplayOverridesA1700()
            : base(EDGroupDisplayOverridesA1700.TABLE_NAME, 1, ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ERROR,       ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY_FAULT,     ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN,       ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE,     ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, OVER_CURRENT,      ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_IMBALANCE, ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_1_EVENT,      ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_2_EVENT,      ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_3_EVENT,      ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_4_EVENT,      ENDBDataType.Boolean,    false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_5_EVENT,      ENDBDataType.Boolean,    false, false),
                }) { }

        /// <summary>
        /// Builds the full row from its arguments instead of going through the group and its data
        /// items.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
                bool pMeterError, bool pBatteryFault, bool pReverseRun, bool pPhaseFailure, bool pOverCurrent, bool pVoltageImbalance,
                bool pInst1Event, bool pInst2Event, bool pInst3Event, bool pInst4Event, bool pInst5Event)
        {
            // The new GroupID comes from GetNextID on this table's GroupID column.
            var vGroupId = pDB.GetNextID(EDGroupDisplayOverridesA1700.TABLE_NAME, "GroupID");
            // The column name array and the value array are paired by position, so both must keep
            // the same order: GroupID, PageID, IsIncluded, then the six fault flags and the five
            // install events.
            pDB.Insert(EDGroupDisplayOverridesA1700.TABLE_NAME,
                new string[]
                {
                    "GroupID", "PageID", "IsIncluded",
                    METER_ERROR, BATTERY_FAULT, REVERSE_RUN, PHASE_FAILURE, OVER_CURRENT, VOLTAGE_IMBALANCE,
                    INST_1_EVENT, INST_2_EVENT, INST_3_EVENT, INST_4_EVENT, INST_5_EVENT
                },
                new object[]
                {
                    vGroupId, pPageID, pIsIncluded,
                    pMeterError, pBatteryFault, pReverseRun, pPhaseFailure, pOverCurrent, pVoltageImbalance,
                    pInst1Event, pInst2Event, pInst3Event, pInst4Event, pInst5Event
                }, true, "CURRENT");
        }
    }
}

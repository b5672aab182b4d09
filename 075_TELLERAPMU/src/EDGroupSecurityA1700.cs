using TELLERA.AppFwk;


namespace TELLERA.PMU {
    /// <summary>
    /// A1700 security group V2 to V3 converter table.
    /// </summary>
    internal class EDGroupSecurityA1700 : EDGroupBase {

        /// <summary>
        /// Table Name.
        /// </summary>
        internal const string TABLE_NAME = "SecurityA1700";

        /// <summary>
        /// A1700 security group programming event count.
        /// </summary>
        internal const string PROGRAMMING_EVENT_COUNT = "ProgrammingEventCount";

        /// <summary>
        /// A1700 security group phase failure event count.
        /// </summary>
        internal const string PHASE_FAILURE_EVENT_COUNT = "PhaseFailureEventCount";

        /// <summary>
        /// A1700 security group phase fail phase A event count.
        /// </summary>
        internal const string PHASE_FAIL_PHASE_A_EVENT_COUNT = "PhaseFailPhaseAEventCount";

        /// <summary>
        /// A1700 security group phase fail phase B event count.
        /// </summary>
        internal const string PHASE_FAIL_PHASE_B_EVENT_COUNT = "PhaseFailPhaseBEventCount";

        /// <summary>
        /// A1700 security group phase fail phase C event count.
        /// </summary>
        internal const string PHASE_FAIL_PHASE_C_EVENT_COUNT = "PhaseFailPhaseCEventCount";

        /// <summary>
        /// A1700 security group phase failure phase A time.
        /// </summary>
        internal const string PHASE_FAILURE_PHASE_A_TIME = "PhaseFailurePhaseATime";

        /// <summary>
        /// A1700 security group phase failure phase B time.
        /// </summary>
        internal const string PHASE_FAILURE_PHASE_B_TIME = "PhaseFailurePhaseBTime";

        /// <summary>
        /// A1700 security group phase failure phase C time.
        /// </summary>
        internal const string PHASE_FAILURE_PHASE_C_TIME = "PhaseFailurePhaseCTime";

        /// <summary>
        /// A1700 security group reverse run event count.
        /// </summary>
        internal const string REVERSE_RUN_EVENT_COUNT = "ReverseRunEventCount";

        /// <summary>
        /// A1700 security group reverse run event time.
        /// </summary>
        internal const string REVERSE_RUN_TIME = "ReverseRunTime";

        /// <summary>
        /// A1700 security group revserse run phase A event count.
        /// </summary>
        internal const string REV_RUN_PHASE_A_EVENT_COUNT = "RevRunPhaseAEventCount";

        /// <summary>
        /// A1700 security group revserse run phase B event count.
        /// </summary>
        internal const string REV_RUN_PHASE_B_EVENT_COUNT = "RevRunPhaseBEventCount";

        /// <summary>
        /// A1700 security group revserse run phase C event count.
        /// </summary>
        internal const string REV_RUN_PHASE_C_EVENT_COUNT = "RevRunPhaseCEventCount";

        /// <summary>
        /// A1700 security group revserse run phase A time.
        /// </summary>
        internal const string REV_RUN_PHASE_A_TIME = "RevRunPhaseATime";

        /// <summary>
        /// A1700 security group revserse run phase B time.
        /// </summary>
        internal const string REV_RUN_PHASE_B_TIME = "RevRunPhaseBTime";

        /// <summary>
        /// A1700 security group revserse run phase C time.
        /// </summary>
        internal const string REV_RUN_PHASE_C_TIME = "RevRunPhaseCTime";

        /// <summary>
        /// A1700 security group power fail event count.
        /// </summary>
        internal const string POWER_FAIL_EVENT_COUNT = "PowerFailEventCount";

        /// <summary>
        ///  A1700 security group power fail time.
        /// </summary>
        internal const string POWER_FAIL_TIME = "PowerFailTime";

        /// <summary>
        /// A1700 security group power down incomplete event count.
        /// </summary>
        internal const string POWER_DOWN_INCOMPLETE_EVENT_COUNT = "PowerDownIncompleteEventCount";

        /// <summary>
        /// A1700 security group over current event count.
        /// </summary>
        internal const string OVER_CURRENT_EVENT_COUNT = "OverCurrentEventCount";

        /// <summary>
        /// A1700 security group time date change event count.
        /// </summary>
        internal const string TIME_DATE_CHANGE_EVENT_COUNT = "TimeDateChangeEventCount";

        /// <summary>
        ///  A1700 security group time date change event time.
        /// </summary>
        internal const string TIME_DATE_CHANGE_EVENT_TIME = "TimeDateChangeEventTime";

        /// <summary>
        /// A1700 security group password change event count.
        /// </summary>
        internal const string PASSWORD_CHANGE_EVENT_COUNT = "PasswordChangeEventCount";

        /// <summary>
        /// A1700 security group instrumentation event1 phase A event count.
        /// </summary>
        internal const string INST_EVENT1_PHASE_A_EVENT_COUNT = "InstEvent1PhaseAEventCount";

        /// <summary>
        /// A1700 security group instrumentation event1 phase B event count.
        /// </summary>
        internal const string INST_EVENT1_PHASE_B_EVENT_COUNT = "InstEvent1PhaseBEventCount";

        /// <summary>
        /// A1700 security group instrumentation event1 phase C event count.
        /// </summary>
        internal const string INST_EVENT1_PHASE_C_EVENT_COUNT = "InstEvent1PhaseCEventCount";
     
        /// <summary>
        /// A1700 security group instrumentation event1 phase A time.
        /// </summary>
        internal const string INST_EVENT1_PHASE_A_TIME = "InstEvent1PhaseATime";

        /// <summary>
        /// A1700 security group instrumentation event1 phase B time.
        /// </summary>
        internal const string INST_EVENT1_PHASE_B_TIME = "InstEvent1PhaseBTime";

        /// <summary>
        /// A1700 security group instrumentation event1 phase C time.
        /// </summary>
        internal const string INST_EVENT1_PHASE_C_TIME = "InstEvent1PhaseCTime";

        /// <summary>
        /// A1700 security group instrumentation event2 phase A event count.
        /// </summary>
        internal const string INST_EVENT2_PHASE_A_EVENT_COUNT = "InstEvent2PhaseAEventCount";

        /// <summary>
        /// A1700 security group instrumentation event2 phase B event count.
        /// </summary>
        internal const string INST_EVENT2_PHASE_B_EVENT_COUNT = "InstEvent2PhaseBEventCount";

        /// <summary>
        /// A1700 security group instrumentation event2 phase C event count.
        /// </summary>
        internal const string INST_EVENT2_PHASE_C_EVENT_COUNT = "InstEvent2PhaseCEventCount";

        /// <summary>
        /// A1700 security group instrumentation event2 phase A time.
        /// </summary>
        internal const string INST_EVENT2_PHASE_A_TIME = "InstEvent2PhaseATime";

        /// <summary>
        /// A1700 security group instrumentation event2 phase B time.
        /// </summary>
        internal const string INST_EVENT2_PHASE_B_TIME = "InstEvent2PhaseBTime";

        /// <summary>
        /// A1700 security group instrumentation event2 phase C time.
        /// </summary>
        internal const string INST_EVENT2_PHASE_C_TIME = "InstEvent2PhaseCTime";

        /// <summary>
        /// A1700 security group instrumentation event3 phase A event count.
        /// </summary>
        internal const string INST_EVENT3_PHASE_A_EVENT_COUNT = "InstEvent3PhaseAEventCount";

        /// <summary>
        /// A1700 security group instrumentation event3 phase B event count.
        /// </summary>
        internal const string INST_EVENT3_PHASE_B_EVENT_COUNT = "InstEvent3PhaseBEventCount";

        /// <summary>
        /// A1700 security group instrumentation event3 phase C event count.
        /// </summary>
        internal const string INST_EVENT3_PHASE_C_EVENT_COUNT = "InstEvent3PhaseCEventCount";

        /// <summary>
        /// A1700 security group instrumentation event3 phase A time.
        /// </summary>
        internal const string INST_EVENT3_PHASE_A_TIME = "InstEvent3PhaseATime";

        /// <summary>
        /// A1700 security group instrumentation event3 phase B time.
        /// </summary>
        internal const string INST_EVENT3_PHASE_B_TIME = "InstEvent3PhaseBTime";

        /// <summary>
        /// A1700 security group instrumentation event3 phase C time.
        /// </summary>
        internal const string INST_EVENT3_PHASE_C_TIME = "InstEvent3PhaseCTime";

        /// <summary>
        /// A1700 security group instrumentation event4 phase A event count.
        /// </summary>
        internal const string INST_EVENT4_PHASE_A_EVENT_COUNT = "InstEvent4PhaseAEventCount";

        /// <summary>
        /// A1700 security group instrumentation event4 phase B event count.
        /// </summary>
        internal const string INST_EVENT4_PHASE_B_EVENT_COUNT = "InstEvent4PhaseBEventCount";

        /// <summary>
        /// A1700 security group instrumentation event4 phase C event count.
        /// </summary>
        internal const string INST_EVENT4_PHASE_C_EVENT_COUNT = "InstEvent4PhaseCEventCount";

        /// <summary>
        /// A1700 security group instrumentation event4 phase A time.
        /// </summary>
        internal const string INST_EVENT4_PHASE_A_TIME = "InstEvent4PhaseATime";

        /// <summary>
        /// A1700 security group instrumentation event4 phase B time.
        /// </summary>
        internal const string INST_EVENT4_PHASE_B_TIME = "InstEvent4PhaseBTime";

        /// <summary>
        /// A1700 security group instrumentation event4 phase C time.
        /// </summary>
        internal const string INST_EVENT4_PHASE_C_TIME = "InstEvent4PhaseCTime";

        /// <summary>
        /// A1700 security group instrumentation event5 phase A event count.
        /// </summary>
        internal const string INST_EVENT5_PHASE_A_EVENT_COUNT = "InstEvent5PhaseAEventCount";

        /// <summary>
        /// A1700 security group instrumentation event5 phase B event count.
        /// </summary>
        internal const string INST_EVENT5_PHASE_B_EVENT_COUNT = "InstEvent5PhaseBEventCount";

        /// <summary>
        /// A1700 security group instrumentation event5 phase C event count.
        /// </summary>
        internal const string INST_EVENT5_PHASE_C_EVENT_COUNT = "InstEvent5PhaseCEventCount";

        /// <summary>
        /// A1700 security group instrumentation event5 phase A time.
        /// </summary>
        internal const string INST_EVENT5_PHASE_A_TIME = "InstEvent5PhaseATime";

        /// <summary>
        /// A1700 security group instrumentation event5 phase B time.
        /// </summary>
        internal const string INST_EVENT5_PHASE_B_TIME = "InstEvent5PhaseBTime";

        /// <summary>
        /// A1700 security group instrumentation event5 phase C time.
        /// </summary>
        internal const string INST_EVENT5_PHASE_C_TIME = "InstEvent5PhaseCTime";

        /// <summary>
        /// A1700 security group voltage imbalance event count.
        /// </summary>
        internal const string VOLT_IMB_EVENT_COUNT = "VoltImbEventCount";

        /// <summary>
        /// A1700 security group voltage imbalance event time.
        /// </summary>
        internal const string VOLT_IMB_TIME = "VoltImbTime";

        /// <summary>
        /// A1700 security group current system status.
        /// </summary>
        internal const string CURRENT_SYSTEM_STATUS = "CurrentSystemStatus";

        /// <summary>
        /// A1700 security group current instrumentation status.
        /// </summary>
        internal const string CURRENT_INSTRUMENTATION_STATUS = "CurrentInstrumentationStatus";

        /// <summary>
        /// A1700 security group historical system status.
        /// </summary>
        internal const string HISTORICAL_SYSTEM_STATUS = "HistoricalSystemStatus";

        /// <summary>
        /// A1700 security group historical instrumentation status.
        /// </summary>
        internal const string HISTORICAL_INSTRUMENTATION_STATUS = "HistoricalInstrumentationStatus";

        /// <summary>
        /// A1700 security group optional board battery fail event count
        /// </summary>
        internal const string OPT_BOARD_BATT_FAIL_EVENT_COUNT = "OptBoardBattFailEventCount";

        /// <summary>
        /// A1700 security group transient reset event count
        /// </summary>
        internal const string TRANSIENT_RESET_EVENT_COUNT = "TransientResetEventCount";

        /// <summary>
        /// A1700 security group ASIC event count
        /// </summary>
        internal const string ASIC_EVENT_COUNT = "ASICEventCount";


        /// <summary>
        /// Initializes a new instance of the <see cref="EDGroupSecurityA1700"/> class.
        /// </summary>
        public EDGroupSecurityA1700() : base(
                        TABLE_NAME,
                        1,
                        ENDBTableState.Created,
                        new IEDBColumn[] {
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PROGRAMMING_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAIL_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAIL_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAIL_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_FAILURE_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REVERSE_RUN_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, REV_RUN_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_FAIL_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_DOWN_INCOMPLETE_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, OVER_CURRENT_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, TIME_DATE_CHANGE_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, TIME_DATE_CHANGE_EVENT_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PASSWORD_CHANGE_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT1_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT2_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT3_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT4_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_A_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_B_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_C_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_A_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_B_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_EVENT5_PHASE_C_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLT_IMB_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLT_IMB_TIME, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_SYSTEM_STATUS, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, CURRENT_INSTRUMENTATION_STATUS, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SYSTEM_STATUS, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_INSTRUMENTATION_STATUS, ENDBDataType.ULong, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, OPT_BOARD_BATT_FAIL_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, TRANSIENT_RESET_EVENT_COUNT, ENDBDataType.UShort, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, ASIC_EVENT_COUNT, ENDBDataType.UShort, false, false)
                        }
                    ) {
        }
        /// <summary>
        /// Inserts one SecurityA1700 row for the given page from values read out of the older
        /// database. Each parameter maps to the column constant of the same name, and the
        /// parameters follow the column order in the constructor. GroupID is not a parameter: it is
        /// taken from pDB.GetNextID on every call. Nothing here checks for an existing row for
        /// pPageID, so calling this twice for the same page inserts two rows with different
        /// GroupIDs. Time parameters are uint and status words are uint, so their widths differ
        /// from the column types declared in the constructor; any conversion is left to pDB.Insert.
        /// Exceptions from GetNextID or Insert are not caught and reach the caller.
        /// </summary>
        public static void ImportFromV2(
                        IEDBConnection pDB,
                        int pPageID,
                        bool pIsIncluded,
                        ushort pProgrammingEventCount,
                        ushort pPhaseFailureEventCount,
                        ushort pPhaseFailPhaseAEventCount,
                        ushort pPhaseFailPhaseBEventCount,
                        ushort pPhaseFailPhaseCEventCount,
                        uint pPhaseFailurePhaseATime,
                        uint pPhaseFailurePhaseBTime,
                        uint pPhaseFailurePhaseCTime,
                        ushort pReverseRunEventCount,
                        uint pReverseRunTime,
                        ushort pRevRunPhaseAEventCount,
                        ushort pRevRunPhaseBEventCount,
                        ushort pRevRunPhaseCEventCount,
                        uint pRevRunPhaseATime,
                        uint pRevRunPhaseBTime,
                        uint pRevRunPhaseCTime,
                        ushort pPowerFailEventCount,
                        uint pPowerFailTime,
                        ushort pPowerDownIncompleteEventCount,
                        ushort pOverCurrentEventCount,
                        ushort pTimeDateChangeEventCount,
                        uint pTimeDateChangeEventTime,
                        ushort pPasswordChangeEventCount,
                        ushort pInstEvent1PhaseAEventCount,
                        ushort pInstEvent1PhaseBEventCount,
                        ushort pInstEvent1PhaseCEventCount,
                        uint pInstEvent1PhaseATime,
                        uint pInstEvent1PhaseBTime,
                        uint pInstEvent1PhaseCTime,
                        ushort pInstEvent2PhaseAEventCount,
                        ushort pInstEvent2PhaseBEventCount,
                        ushort pInstEvent2PhaseCEventCount,
                        uint pInstEvent2PhaseATime,
                        uint pInstEvent2PhaseBTime,
                        uint pInstEvent2PhaseCTime,
                        ushort pInstEvent3PhaseAEventCount,
                        ushort pInstEvent3PhaseBEventCount,
                        ushort pInstEvent3PhaseCEventCount,
                        uint pInstEvent3PhaseATime,
                        uint pInstEvent3PhaseBTime,
                        uint pInstEvent3PhaseCTime,
                        ushort pInstEvent4PhaseAEventCount,
                        ushort pInstEvent4PhaseBEventCount,
                        ushort pInstEvent4PhaseCEventCount,
                        uint pInstEvent4PhaseATime,
                        uint pInstEvent4PhaseBTime,
                        uint pInstEvent4PhaseCTime,
                        ushort pInstEvent5PhaseAEventCount,
                        ushort pInstEvent5PhaseBEventCount,
                        ushort pInstEvent5PhaseCEventCount,
                        uint pInstEvent5PhaseATime,
                        uint pInstEvent5PhaseBTime,
                        uint pInstEvent5PhaseCTime,
                        ushort pVoltImbEventCount,
                        uint pVoltImbTime,
                        uint pCurrentSystemStatus,
                        uint pCurrentInstrumentationStatus,
                        uint pHistoricalSystemStatus,
                        uint pHistoricalInstrumentationStatus,
                        ushort pOptBoardBattFailEventCount,
                        ushort pTransientResetEventCount,
                        ushort pASICEventCount
                ) {
            // The name array and the value array pair up by position only, so entry i of one must
            // match entry i of the other. Both hold 65 entries: GroupID, PageID, IsIncluded, then
            // the 62 data columns in constructor order, five per line. A column added, removed or
            // moved in one array must be changed in the other at the same index, and in the
            // constructor and the parameter list. Otherwise values go silently into the wrong
            // column, or the two lengths no longer match. GetNextID runs while the value array is
            // built, just before Insert.
            pDB.Insert(
                            TABLE_NAME,
                            new string[] {
                                "GroupID", "PageID", "IsIncluded", PROGRAMMING_EVENT_COUNT, PHASE_FAILURE_EVENT_COUNT,
                                PHASE_FAIL_PHASE_A_EVENT_COUNT, PHASE_FAIL_PHASE_B_EVENT_COUNT, PHASE_FAIL_PHASE_C_EVENT_COUNT, PHASE_FAILURE_PHASE_A_TIME, PHASE_FAILURE_PHASE_B_TIME,
                                PHASE_FAILURE_PHASE_C_TIME, REVERSE_RUN_EVENT_COUNT, REVERSE_RUN_TIME, REV_RUN_PHASE_A_EVENT_COUNT, REV_RUN_PHASE_B_EVENT_COUNT,
                                REV_RUN_PHASE_C_EVENT_COUNT, REV_RUN_PHASE_A_TIME, REV_RUN_PHASE_B_TIME, REV_RUN_PHASE_C_TIME, POWER_FAIL_EVENT_COUNT,
                                POWER_FAIL_TIME, POWER_DOWN_INCOMPLETE_EVENT_COUNT, OVER_CURRENT_EVENT_COUNT, TIME_DATE_CHANGE_EVENT_COUNT, TIME_DATE_CHANGE_EVENT_TIME,
                                PASSWORD_CHANGE_EVENT_COUNT, INST_EVENT1_PHASE_A_EVENT_COUNT, INST_EVENT1_PHASE_B_EVENT_COUNT, INST_EVENT1_PHASE_C_EVENT_COUNT, INST_EVENT1_PHASE_A_TIME,
                                INST_EVENT1_PHASE_B_TIME, INST_EVENT1_PHASE_C_TIME, INST_EVENT2_PHASE_A_EVENT_COUNT, INST_EVENT2_PHASE_B_EVENT_COUNT, INST_EVENT2_PHASE_C_EVENT_COUNT,
                                INST_EVENT2_PHASE_A_TIME, INST_EVENT2_PHASE_B_TIME, INST_EVENT2_PHASE_C_TIME, INST_EVENT3_PHASE_A_EVENT_COUNT, INST_EVENT3_PHASE_B_EVENT_COUNT,
                                INST_EVENT3_PHASE_C_EVENT_COUNT, INST_EVENT3_PHASE_A_TIME, INST_EVENT3_PHASE_B_TIME, INST_EVENT3_PHASE_C_TIME, INST_EVENT4_PHASE_A_EVENT_COUNT,
                                INST_EVENT4_PHASE_B_EVENT_COUNT, INST_EVENT4_PHASE_C_EVENT_COUNT, INST_EVENT4_PHASE_A_TIME, INST_EVENT4_PHASE_B_TIME, INST_EVENT4_PHASE_C_TIME,
                                INST_EVENT5_PHASE_A_EVENT_COUNT, INST_EVENT5_PHASE_B_EVENT_COUNT, INST_EVENT5_PHASE_C_EVENT_COUNT, INST_EVENT5_PHASE_A_TIME, INST_EVENT5_PHASE_B_TIME,
                                INST_EVENT5_PHASE_C_TIME, VOLT_IMB_EVENT_COUNT, VOLT_IMB_TIME, CURRENT_SYSTEM_STATUS, CURRENT_INSTRUMENTATION_STATUS,
                                HISTORICAL_SYSTEM_STATUS, HISTORICAL_INSTRUMENTATION_STATUS, OPT_BOARD_BATT_FAIL_EVENT_COUNT, TRANSIENT_RESET_EVENT_COUNT, ASIC_EVENT_COUNT
                            },
                            new object[] {
                                pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pProgrammingEventCount, pPhaseFailureEventCount,
                                pPhaseFailPhaseAEventCount, pPhaseFailPhaseBEventCount, pPhaseFailPhaseCEventCount, pPhaseFailurePhaseATime, pPhaseFailurePhaseBTime,
                                pPhaseFailurePhaseCTime, pReverseRunEventCount, pReverseRunTime, pRevRunPhaseAEventCount, pRevRunPhaseBEventCount,
                                pRevRunPhaseCEventCount, pRevRunPhaseATime, pRevRunPhaseBTime, pRevRunPhaseCTime, pPowerFailEventCount,
                                pPowerFailTime, pPowerDownIncompleteEventCount, pOverCurrentEventCount, pTimeDateChangeEventCount, pTimeDateChangeEventTime,
                                pPasswordChangeEventCount, pInstEvent1PhaseAEventCount, pInstEvent1PhaseBEventCount, pInstEvent1PhaseCEventCount, pInstEvent1PhaseATime,
                                pInstEvent1PhaseBTime, pInstEvent1PhaseCTime, pInstEvent2PhaseAEventCount, pInstEvent2PhaseBEventCount, pInstEvent2PhaseCEventCount,
                                pInstEvent2PhaseATime, pInstEvent2PhaseBTime, pInstEvent2PhaseCTime, pInstEvent3PhaseAEventCount, pInstEvent3PhaseBEventCount,
                                pInstEvent3PhaseCEventCount, pInstEvent3PhaseATime, pInstEvent3PhaseBTime, pInstEvent3PhaseCTime, pInstEvent4PhaseAEventCount,
                                pInstEvent4PhaseBEventCount, pInstEvent4PhaseCEventCount, pInstEvent4PhaseATime, pInstEvent4PhaseBTime, pInstEvent4PhaseCTime,
                                pInstEvent5PhaseAEventCount, pInstEvent5PhaseBEventCount, pInstEvent5PhaseCEventCount, pInstEvent5PhaseATime, pInstEvent5PhaseBTime,
                                pInstEvent5PhaseCTime, pVoltImbEventCount, pVoltImbTime, pCurrentSystemStatus, pCurrentInstrumentationStatus,
                                pHistoricalSystemStatus, pHistoricalInstrumentationStatus, pOptBoardBattFailEventCount, pTransientResetEventCount, pASICEventCount
                            }, 
                            true,
                            "CURRENT"
                ); // throws
        }
    } // class


} // namespace

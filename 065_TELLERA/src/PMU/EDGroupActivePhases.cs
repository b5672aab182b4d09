/*
 * Describes the active phases table for the database layer: its name and its three Boolean phase
 * columns. ImportFromV2 adds one row of this table with a freshly allocated group ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class EDGroupActivePhases : EDGroupBase {
        //constants
        internal const string TABLE_NAME = "ActivePhasesA1120";

        internal const string PHASE_A_ACTIVE = "PhaseAActive";
        internal const string PHASE_B_ACTIVE = "PhaseBActive";
        internal const string PHASE_C_ACTIVE = "PhaseCActive";

        /// <summary>
        /// Only the three phase columns are declared here. The group, page and included columns
        /// written by ImportFromV2 are named by EDGroupBase constants.
        /// </summary>
        public EDGroupActivePhases() : base(EDGroupActivePhases.TABLE_NAME, 1, ENDBTableState.Created,
            new IEDBColumn[] { EGFwk.Factory.NewDBColumn(EDGroupActivePhases.TABLE_NAME, PHASE_A_ACTIVE, ENDBDataType.Boolean), 
                                EGFwk.Factory.NewDBColumn(EDGroupActivePhases.TABLE_NAME, PHASE_B_ACTIVE, ENDBDataType.Boolean),
                                EGFwk.Factory.NewDBColumn(EDGroupActivePhases.TABLE_NAME, PHASE_C_ACTIVE, ENDBDataType.Boolean)}) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pPhaseAActive, bool pPhaseBActive, bool pPhaseCActive) {
            // The name and value arrays are matched by position, so both must keep the same order.
            // The group ID comes from GetNextID on this table's GROUP_ID column.
            pDB.Insert(EDGroupActivePhases.TABLE_NAME, new string[] { EDGroupBase.GROUP_ID, EDGroupBase.PAGE_ID, EDGroupBase.IS_INCLUDED, PHASE_A_ACTIVE, PHASE_B_ACTIVE, PHASE_C_ACTIVE },
                new object[] { pDB.GetNextID(EDGroupActivePhases.TABLE_NAME, EDGroupBase.GROUP_ID), pPageID, pIsIncluded, pPhaseAActive, pPhaseBActive, pPhaseCActive });
        }
    }
}

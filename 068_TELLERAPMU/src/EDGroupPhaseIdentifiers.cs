/*
 * Describes the PhaseIdentifiers table, with an Integer column for each of phase A, B and C. It
 * also provides a static import that writes one such row for a page. The column names are the ones
 * ECGroupPhaseIdentifiers reads and writes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupPhaseIdentifiers : EDGroupBase
    {
        internal const string TABLE_NAME = "PhaseIdentifiers";
        internal const string PHASE_ID_A = "PhaseIdA";
        internal const string PHASE_ID_B = "PhaseIdB";
        internal const string PHASE_ID_C = "PhaseIdC";

        public EDGroupPhaseIdentifiers() :
            base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_ID_A, ENDBDataType.Integer, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_ID_B, ENDBDataType.Integer, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PHASE_ID_C, ENDBDataType.Integer, false)
            })
        {
        }

        /// <summary>
        /// Inserts a single row: a fresh GroupID from GetNextID on this table, the page ID, the
        /// included flag, then the A, B and C identifier bytes. The value array must keep the same
        /// order as the name array.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pPhaseIdA, byte pPhaseIdB, byte pPhaseIdC)
        {
            pDB.Insert(TABLE_NAME,
                new string[] {
                    "GroupID",
                    "PageID",
                    "IsIncluded",
                    EDGroupPhaseIdentifiers.PHASE_ID_A,
                    EDGroupPhaseIdentifiers.PHASE_ID_B,
                    EDGroupPhaseIdentifiers.PHASE_ID_C
                },
            new object[] {
                    pDB.GetNextID(TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pPhaseIdA,
                    pPhaseIdB,
                    pPhaseIdC
                }, true);
        }
    }
}

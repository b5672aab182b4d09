/*
 * Defines the CTError table with one short column per phase for ECGroupCTError, and inserts one
 * row for each call of ImportFromV2.
 */
using System;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    internal class EDGroupCTError : EDGroupBase
    {
        internal const string TABLE_NAME = "CTError";
        internal const string PHASE_A = "PhaseA";
        internal const string PHASE_B = "PhaseB";
        internal const string PHASE_C = "PhaseC";

        public EDGroupCTError() : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME,PHASE_A, ENDBDataType.Short, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,PHASE_B, ENDBDataType.Short, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,PHASE_C, ENDBDataType.Short, false, false),
            }) { }

        /// <summary>
        /// The new row's GroupID is the table's next ID from GetNextID. The column-name and value
        /// arrays pair by position, so both must keep the same order.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, short pPhaseA, short pPhaseB, short pPhaseC)
        {
            pDB.Insert(TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded", PHASE_A, PHASE_B, PHASE_C },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pPhaseA, pPhaseB, pPhaseC },
                true,
                "CURRENT"
                );
        }

    }
}

/*
 * Describes the ReverseRunPerPhase table with two integer columns, QuadrantA and QuadrantB, and
 * imports rows into it. ECGroupReverseRunPerPhase uses these column names when loading and saving
 * its quadrant bytes.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region EDGroupReverseRunPerPhase

    internal class EDGroupReverseRunPerPhase : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "ReverseRunPerPhase";
        internal const string QUADRANT_A = "QuadrantA";
        internal const string QUADRANT_B = "QuadrantB";

        #endregion

        #region Public Constructors

        public EDGroupReverseRunPerPhase()
            : base("ReverseRunPerPhase", 1, ENDBTableState.Created,
                   new[]
                       {
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, QUADRANT_A, ENDBDataType.Integer),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, QUADRANT_B, ENDBDataType.Integer),
                       })
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds one row per call, with the group ID from GetNextID and the quadrant bytes stored as
        /// given. Values are matched to column names by position, so both arrays must keep the same
        /// order.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pQuadrantA,
                                        byte pQuadrantB)
        {
            pDB.Insert(TABLE_NAME,
                       new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, QUADRANT_A, QUADRANT_B},
                       new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pQuadrantA, pQuadrantB});
        }

        #endregion
    }

    #endregion
}

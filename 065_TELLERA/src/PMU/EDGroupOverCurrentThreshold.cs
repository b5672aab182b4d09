/*
 * Describes the OverCurrentThreshold database table, declaring one integer ThresholdX10 column,
 * and writes rows into it. The column constants are the names ECGroupOverCurrentThreshold reads
 * and writes through Mapping.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region EDGroupOverCurrentThreshold

    internal class EDGroupOverCurrentThreshold : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "OverCurrentThreshold";
        internal const string THRESHOLD_X10 = "ThresholdX10";

        #endregion

        #region Public Constructors

        public EDGroupOverCurrentThreshold()
            : base("OverCurrentThreshold", 1, ENDBTableState.Created,
                   new[]
                       {
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_X10, ENDBDataType.Integer),
                       })
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts one row with a fresh group ID from GetNextID, the given page and inclusion flag,
        /// and the threshold already scaled to tenths. Nothing is read back or checked.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, ushort pThresholdX10)
        {
            pDB.Insert(TABLE_NAME,
                       new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, THRESHOLD_X10},
                       new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pThresholdX10});
        }

        #endregion
    }

    #endregion
}

/*
 * Describes the VoltageImbalanceThreshold table, declaring a single integer ThresholdX10 column,
 * and inserts rows into it. ECGroupVoltageImbalanceThreshold reads and writes this column name.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region EDGroupVoltageImbalanceThreshold

    internal class EDGroupVoltageImbalanceThreshold : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "VoltageImbalanceThreshold";
        internal const string THRESHOLD_X10 = "ThresholdX10";

        #endregion

        #region Public Constructors

        public EDGroupVoltageImbalanceThreshold()
            : base("VoltageImbalanceThreshold", 1, ENDBTableState.Created,
                   new[]
                       {
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_X10, ENDBDataType.Integer),
                       })
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each value lines up by position with a column name in the first array. The next group ID
        /// is fetched just before the insert, and the threshold is stored in tenths as passed.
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

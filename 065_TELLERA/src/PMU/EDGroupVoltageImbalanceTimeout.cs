/*
 * Describes the VoltageImbalanceTimeout table, declaring integer DetectionTime and ReleaseTime
 * columns, and inserts rows into it. ECGroupVoltageImbalanceTimeout uses these column names.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region EDGroupVoltageImbalanceTimeout

    internal class EDGroupVoltageImbalanceTimeout : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "VoltageImbalanceTimeout";
        internal const string DETECTION_TIME = "DetectionTime";
        internal const string RELEASE_TIME = "ReleaseTime";

        #endregion

        #region Public Constructors

        public EDGroupVoltageImbalanceTimeout()
            : base("VoltageImbalanceTimeout", 1, ENDBTableState.Created,
                   new[]
                       {
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, DETECTION_TIME, ENDBDataType.Integer),
                           EGFwk.Factory.NewDBColumn(TABLE_NAME, RELEASE_TIME, ENDBDataType.Integer),
                       })
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts one row with a fresh group ID, the page, the inclusion flag and both times as
        /// raw uint seconds, matched to the column names by position. For example, 30 and 60 land
        /// in DetectionTime and ReleaseTime unchanged.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, uint pDetectionTime,
                                        uint pReleaseTime)
        {
            pDB.Insert(TABLE_NAME,
                       new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, DETECTION_TIME, RELEASE_TIME},
                       new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pDetectionTime, pReleaseTime});
        }

        #endregion
    }

    #endregion
}

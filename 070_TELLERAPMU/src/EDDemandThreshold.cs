/*
 * Defines the DemandThresholds table: the column-name constants used by ECDemandThreshold and its
 * list, the four column definitions, and a single index.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Demand threshold table class
    /// </summary>
    class EDDemandThreshold : ECDBTable
    {
        /// <summary>
        /// These names are shared by the column definitions and by the mapping code in
        /// ECDemandThreshold and ECDemandThresholdList.
        /// </summary>
        public const string TABLE_NAME = "DemandThresholds";
        public const string DEMAND_THRESHOLD_ID = "DemandThresholdID";
        public const string PAGE_ID = "PageID";
        public const string RATE_NUMBER = "RateNumber";
        public const string THRESHOLD = "Threshold";

        /// <summary>
        /// Constructor
        /// </summary>
        public EDDemandThreshold()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_THRESHOLD_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false), 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD, ENDBDataType.Integer, false, false)
            )
        {
        }

      
        /// <summary>
        /// Create indices
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // This index on PageID matches the only filter ECDemandThresholdList.GetForPage
            // applies.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

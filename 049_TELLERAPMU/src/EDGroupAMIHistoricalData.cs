/*
 * Defines the AMIHistoricalData table name that the AMI historical data group is built on.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupAMIHistoricalData : EDGroupBase
    {
        internal const string TABLE_NAME = "AMIHistoricalData";

        public EDGroupAMIHistoricalData() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}

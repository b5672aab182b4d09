using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database Definition for the Main Cover AMI Event Table
    /// </summary>
    internal class EDMainCoverAMIEvent : EDLogEventTimestampEnd
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        internal const string TABLE_NAME = "MainCoverAMIEvent";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        public EDMainCoverAMIEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database Definition for the Meter Error AMI Event Table
    /// </summary>
    internal class EDMeterErrorAMIEvent : EDLogEventSource
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        internal const string TABLE_NAME = "MeterErrorAMIEvent";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        public EDMeterErrorAMIEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database Definition for the Magnetic Event Table
    /// </summary>
    internal class EDMagneticEvent : EDLogEventTimestampEnd
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        internal const string TABLE_NAME = "MagneticEvent";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        public EDMagneticEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }
}

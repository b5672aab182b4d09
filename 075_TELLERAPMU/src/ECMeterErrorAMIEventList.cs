using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of AMI meter error events.
    /// </summary>
    internal class ECMeterErrorAMIEventList : ECLogEventListBase<IEMeterErrorAMIEvent>, IEMeterErrorAMIEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECMeterErrorAMIEventList(IEDBConnection pDB) : base(pDB, EDMeterErrorAMIEvent.TABLE_NAME) { }
    }
}

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// AMI main cover event list.
    /// </summary>
    internal class ECMainCoverAMIEventList : ECLogEventListBase<IEMainCoverAMIEvent>, IEMainCoverAMIEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECMainCoverAMIEventList(IEDBConnection pDB) : base(pDB, EDMainCoverAMIEvent.TABLE_NAME) { }
    }
}

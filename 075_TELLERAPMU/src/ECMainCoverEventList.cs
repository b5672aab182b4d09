using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of main cover events.
    /// </summary>
    internal class ECMainCoverEventList : ECLogEventListBase<IELogEventBase>, IEMainCoverEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECMainCoverEventList(IEDBConnection pDB) : base(pDB, EDMainCoverEvent.TABLE_NAME) { }
    }
}

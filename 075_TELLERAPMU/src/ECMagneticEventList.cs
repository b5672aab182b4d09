using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    ///  Magnetic tamper event list.
    /// </summary>
    internal class ECMagneticEventList : ECLogEventListBase<IEMagneticEvent>, IEMagneticEventList
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        public ECMagneticEventList(IEDBConnection pDB) : base(pDB, EDMagneticEvent.TABLE_NAME) { }
    }
}

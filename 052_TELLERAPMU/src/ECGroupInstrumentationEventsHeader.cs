using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>PMU Instrumentation events header group entity class</summary>
    internal class ECGroupInstrumentationEventsHeader : ECPMUGroup
    {
        #region Constructors
        /// <summary>Constructor for PMU Instrumentation events header entity object</summary>
        /// <param name="pDB">Interface to database management system</param>
        /// <param name="pPage">Page object</param>
        internal ECGroupInstrumentationEventsHeader(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupInstrumentationEventsHeader.TABLE_NAME, pPage)
        {
            // The header group has no data items of its own; its set is its only content.
            Sets.Add(new ECSetInstrumentationEventsHeader(this));
        }
        #endregion
        /// <summary>Initialises the PMU Instrumentation events header group data items</summary>
        protected override void InitialiseDataItems() { }
    }
}

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines a summary tab for the Summary Report.
    /// </summary>
    public class ECGroupSummary : ECPMUGroup
    {
        #region Constructors
        /// <summary>
        /// Creates a new group for the summary tab.
        /// </summary>
        /// <param name="pDB">the database connection</param>
        /// <param name="pPage">the associated page</param>
        public ECGroupSummary(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            // The group holds one set, the summary set, which supplies all of the tab's content.
            Sets.Add(new ECSetSummary(this));
            // The group starts out of the report, so the summary tab is not included unless
            // something sets IsIncluded later.
            IsIncluded = false;
        }

        #endregion

        #region Method overrides
        /// <summary>
        /// Initialise the group's data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // No data items at group level
        }

        #endregion
    }
}

using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract base class to represent a list of log event objects.
    /// </summary>
    /// <typeparam name="ETItemIntf">The item interface type.</typeparam>
    internal abstract class ECLogEventListBase<ETItemIntf> : ECPersistedList<ETItemIntf>, IELogEventListBase<ETItemIntf> where ETItemIntf : IELogEventBase
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pTableName">The database table name.</param>
        protected ECLogEventListBase(IEDBConnection pDB, String pTableName) : base(pDB, pTableName) { }

        /// <summary>
        /// Returns an item to initialise using the specified data.
        /// </summary>
        /// <param name="pDataRow">The data to load the item from.</param>
        /// <returns>An item to initialse.</returns>
        protected override ETItemIntf GetItemToLoad(IEDBResult pDataRow)
        {
            // Rows are matched to existing events by index number, not by database ID, so the list
            // must already hold one event per index before loading.
            Int32 lIndex = Mapping.GetValue(pDataRow, EDLogEventBase.INDEX_NUMBER, -1);
            // A linear scan over the list; with duplicate indices the first event with that index
            // is the one reused.
            foreach (ETItemIntf lEvent in this)
            { if (lEvent.Index == lIndex) { return lEvent; } }
            // No matching index returns the default value (null for the interface types used
            // here), leaving the base list to decide what to do with the row.
            return default(ETItemIntf);
        }

        /// <summary>
        /// Loads the log events for a PMU group page.
        /// </summary>
        /// <param name="pPageID">The database ID of the page record.</param>
        public void GetForPage(Int32 pPageID)
        { LoadData(Mapping.GetDataWithFilter(DB, new[] { EDLogEventBase.PAGE_ID }, new Object[] { pPageID }), false); }

        /// <summary>
        /// Returns true if any of the list items have a valid timestamp.
        /// </summary>
        public Boolean HasTimestamp
        { get { return this.Any(pEvent => pEvent.HasTimestamp); } }
    }
}

using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A list of demand thresholds
    /// </summary>
    internal class ECDemandThresholdList : ECPersistedList<IEDemandThreshold>, IEDemandThresholdList
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ECDemandThresholdList(IEDBConnection pDB)
            : base(pDB, EDDemandThreshold.TABLE_NAME)
        {
        }

        /// <summary>
        /// Find the item to load
        /// </summary>
        protected override IEDemandThreshold GetItemToLoad(IEDBResult pDataRow)
        {
            // Rows are matched by rate number; a row whose rate has no item gives null.
            return this.FirstOrDefault(pItem => pItem.RateNumber == Mapping.GetValue<int>(pDataRow, EDDemandThreshold.RATE_NUMBER, -1));
        }

        /// <summary>
        /// Get the demand thresholds for the page
        /// </summary>
        public void GetForPage(int pPageID)
        {
            // Thresholds are loaded per page only; there is no contract split, unlike day
            // profiles.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDemandThreshold.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}

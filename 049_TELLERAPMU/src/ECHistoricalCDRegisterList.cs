using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Concrete class for CD Register List
    /// </summary>
    /// <remarks>
    /// There may be many of these attached to a single historical CD set but they are all
    /// retrieved when the user opens the page and saved when the user saves the page.
    /// </remarks>
    internal class ECHistoricalCDRegisterList : ECPersistedList<IEHistoricalCDRegister>, IEHistoricalCDRegisterList
    {
        #region Construction

        public ECHistoricalCDRegisterList(IEDBConnection pDB)
            : base(pDB, EDHistoricalCDRegister.TABLE_NAME)
        {
        }

        #endregion Construction

        #region Base Class Overrides

        /// <summary>
        /// A row is matched to an existing register by all three indices together; two registers
        /// sharing the same triple would make only the first reachable.
        /// </summary>
        protected override IEHistoricalCDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Returning null here means no register in the list matches the row's indices.
            return this.FirstOrDefault(pItem => pItem.CDSetIndex == Mapping.GetValue<int>(pDataRow, EDHistoricalCDRegister.CD_SET_NUMBER, -1) &&
                                                pItem.RecordIndex == Mapping.GetValue<int>(pDataRow, EDHistoricalCDRegister.RECORD_INDEX_NUMBER, -1) &&
                                                pItem.HistoricalSetIndex == Mapping.GetValue<int>(pDataRow, EDHistoricalCDRegister.HISTORICAL_SET_NUMBER, -1));
        }

        #endregion Base Class Overrides

        #region Public Members

        /// <summary>
        /// Loads CD register for given page ID
        /// </summary>
        /// <param name="pPageID">The page ID</param>
        public void GetForPage(int pPageID)
        {
            // Only rows for the given page are read; the index on PageID created by the table
            // definition supports this filter.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDHistoricalCDRegister.PAGE_ID }, new object[] { pPageID }), false);
        }

        #endregion Public Members
    }
}

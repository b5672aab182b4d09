/*
 * Base for lists of historical log events kept in one table. It loads the rows belonging to a page
 * and matches each row to an existing item by index and set number.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECHistLogEventListBase<ETItemIntf> : ECPersistedList<ETItemIntf>, IEHistLogEventListBase<ETItemIntf>
        where ETItemIntf : IEHistLogEventBase
    {
        protected ECHistLogEventListBase(IEDBConnection pDB, string pTableName)
            : base(pDB, pTableName) { }

        protected override ETItemIntf GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the first item whose index and set both equal the row's values, or the
            // default when none match. A row missing either column is read as -1.
            return
                (from I in this
                where
                    I.Index == Mapping.GetValue<int>(pDataRow, EDHistLogEventBase.INDEX_NUMBER, -1) &&
                    I.HistoricalSetNumber == Mapping.GetValue<int>(pDataRow, EDHistLogEventBase.HISTORICAL_SET_NUMBER, -1)
                select I).FirstOrDefault();
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(this.DB, new string[] { EDHistLogEventBase.PAGE_ID }, new object[] { pPageID }), false);
        }

        #region IEHistLogEventListBase

        /// <summary>
        /// True when any event in the given set has a non-default timestamp; false for an empty
        /// list.
        /// </summary>
        public bool HasTimestamp(byte pHistSet)
        {
            return
                this.Any(pEvt => 
                    pEvt.HistoricalSetNumber == pHistSet &&
                    pEvt.HasTimestamp
                    );
        }
        #endregion IEHistLogEventListBase
    }
}

/*
 * Holds the daily billing data records of a page and loads them from the
 * DailyBillingBillingDataA1140 table. Each row is matched by set number to a record already in the
 * list.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    class ECDailyBillingDataA1140List : ECPersistedList<IEDailyBillingDataA1140>, IEDailyBillingDataA1140List {
        #region Constructors
        public ECDailyBillingDataA1140List(IEDBConnection pDB)
            : base(pDB, EDDailyBillingDataA1140.TABLE_NAME) {
        }
        #endregion Constructors
        #region Protected Properties and Methods


        /// <summary>
        /// Returns null when no record in the list has the row's set number, and -1 is the fallback
        /// for that column. The column value is read again for each item compared.
        /// </summary>
        protected override IEDailyBillingDataA1140 GetItemToLoad(IEDBResult pDataRow) {
            return this.FirstOrDefault(pItem => pItem.DailyBillingSetIndex == Mapping.GetValue(pDataRow, EDDailyBillingDataA1140.DAILY_BILLING_SET_NUMBER, -1));
        }
        #endregion Protected Properties and Methods
        #region Public and Internal Properties and Methods

        public void GetForPage(int pPageID) {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyBillingDataA1140.PAGE_ID }, new object[] { pPageID }), false);
        }
        #endregion Public and Internal Properties and Methods
    }
}

/*
 * Declares the DailyBillingBillingDataAMI table's four columns, whose names ECDailyBillingDataAMI
 * uses to read and write its rows, and indexes PageID, the column those rows are loaded by.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDailyBillingDataAMI : ECDBTable
    {
        internal const string TABLE_NAME = "DailyBillingBillingDataAMI";
        internal const string DAILY_BILLING_BILLING_DATA_ID = "DailyBillingBillingDataID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        internal const string BILLING_TIMESTAMP = "BillingTimestamp";

        /// <summary>
        /// The columns are an integer ID, the owning page, the set number and the billing timestamp
        /// stored as a date.
        /// </summary>
        public EDDailyBillingDataAMI()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_BILLING_DATA_ID, ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.Date)
                )
        { }

        /// <summary>
        /// This index serves the page filter in ECDailyBillingDataAMIList.GetForPage.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

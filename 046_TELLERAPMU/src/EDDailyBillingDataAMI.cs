using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDailyBillingDataAMI : ECDBTable
    {
        /// <summary>
        /// One row per page and daily billing set holds that snapshot's timestamp.
        /// </summary>
        internal const string TABLE_NAME = "DailyBillingBillingDataAMI";
        internal const string DAILY_BILLING_BILLING_DATA_ID = "DailyBillingBillingDataID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        internal const string BILLING_TIMESTAMP = "BillingTimestamp";

        public EDDailyBillingDataAMI()
            : base(TABLE_NAME, true, SCHEMA_REV, ENDBTableState.dbtsUsed, 
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_BILLING_DATA_ID, ENDBDataType.ddtInteger, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.ddtInteger),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.ddtInteger),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.ddtTimestamp)
                )
        { }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Loading always filters on the page ID, which this index supports.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

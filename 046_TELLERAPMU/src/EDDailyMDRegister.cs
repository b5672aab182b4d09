/*
 * Defines the DailyBillingMDRegister table that ECDailyMDRegister reads and writes: an ID column,
 * PageID, the three key indices, and the register's value, source and timestamp, with an index on
 * PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDailyMDRegister : ECDBTable
    {
        internal const string TABLE_NAME = "DailyBillingMDRegister";
        internal const string MD_REGISTER_ID = "MDRegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        internal const string MD_SET_NUMBER = "MDSetNumber";
        internal const string RECORD_INDEX_NUMBER = "RecordIndexNumber";
        /// <summary>
        /// The register value is held as a Long column; ECDailyMDRegister reads it back as ulong
        /// and divides it by 1000 only when reporting it.
        /// </summary>
        internal const string REGISTER_VALUE = "RegisterValue";
        /// <summary>
        /// Stored as an Integer column, although ECDailyMDRegister holds the source as a byte with
        /// 255 as its default.
        /// </summary>
        internal const string REGISTER_SOURCE = "RegisterSource";
        internal const string REGISTER_TIMESTAMP = "RegisterTimestamp";

        public EDDailyMDRegister() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, MD_REGISTER_ID, ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, MD_SET_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RECORD_INDEX_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_TIMESTAMP, ENDBDataType.Date))
        { }

        /// <summary>
        /// PageID is the column that GetForPage filters on and DoDeletePage deletes by, so the
        /// index serves both.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

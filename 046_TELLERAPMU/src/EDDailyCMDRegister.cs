/*
 * Declares the DailyBillingCMDRegister table's six columns, read and written by
 * ECDailyCMDRegister, and indexes PageID so one page's rows can be loaded by filter.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDailyCMDRegister : ECDBTable
    {
        internal const string TABLE_NAME = "DailyBillingCMDRegister";
        internal const string CMD_REGISTER_ID = "CMDRegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string REGISTER_SOURCE = "RegisterSource";

        /// <summary>
        /// RegisterValue is declared Long while the item holds a ulong, and RegisterSource is an
        /// Integer column holding the source byte.
        /// </summary>
        public EDDailyCMDRegister() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CMD_REGISTER_ID, ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer))
        { }
        /// <summary>
        /// The PageID index backs ECDailyCMDRegisterList.GetForPage.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

/*
 * Defines the DailyBillingTOURegisterAMI table that ECDailyTOURegisterAMI reads and writes. It has
 * the same columns as the A1140 table except that it has no source column, and it is indexed on
 * PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDDailyTOURegisterAMI : ECDBTable
    {
        internal const string TABLE_NAME = "DailyBillingTOURegisterAMI";
        internal const string TOU_REGISTER_ID = "TOURegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        /// <summary>
        /// ECDailyTOURegisterAMI stores its register index in this column.
        /// </summary>
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string REGISTER_VALUE = "RegisterValue";

        public EDDailyTOURegisterAMI() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_REGISTER_ID, ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long))
        { }

        /// <summary>
        /// PageID is the column used by GetForPage and DoDeletePage, so the index serves both.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }
    }
}

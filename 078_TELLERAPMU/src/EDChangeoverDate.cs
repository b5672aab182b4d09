/*
 * Defines the ChangeoverDate table behind ECChangeoverDate: an integer ID key, the owning page,
 * the slot number, the date in its meter form, the billing-reset flag and the season number.
 * GetForPage fills the table with the rows of one page. ImportFromV2 inserts a single row straight
 * through the storage manager, with a fresh ID and the audit columns filled in.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class EDChangeoverDate : ECSQLDataTable
    {
        private const string TABLE_NAME = "ChangeoverDate";
        private const string KEY = "ChangeoverDateID";

        public EDChangeoverDate()
        {
            TableName = TABLE_NAME;
            CorrelationName = "c";
            KeyIsID = true;
            Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "c", ENDataType.Integer, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "c", ENDataType.Integer, false));
            // TABLE_NAME also serves as the name of the date column.
            Columns.Add(EGStorage.Factory.NewDataColumn(TABLE_NAME, "c", ENDataType.StringCode, false));
            // The billing-reset flag is stored as a string code rather than an integer, and
            // ImportFromV2 writes it with ECLib.BoolToStr.
            Columns.Add(EGStorage.Factory.NewDataColumn("BillingReset", "c", ENDataType.StringCode, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SeasonNumber", "c", ENDataType.Integer, false));
        }

        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from " + TableName + 
                            "      where ChangeoverDateID = " + GetCodeForColumn(pRecordIdx, KEY));
        }

        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }
        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        public void GetForPage(int pID)
        {
            GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
        }

        public static void ImportFromV2(int pPageID, int pIndex, IE16BitActionDate pChangeoverDate, bool pBillingReset, int pSeasonNumber)
        {
            int lID = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);
            string lUserName = ECLib.GetUserNameForStorage();
            // Single quotes are doubled so the user name fits inside the quoted SQL literal, and a
            // null name joins into the statement as empty text.
            if (lUserName != null)
                lUserName = lUserName.Replace("'", "''");
            // New rows are marked active with status CURRENT and record version 0, and DateCreated
            // is formatted with the storage manager's date format.
            EGStorage.Manager.Execute("INSERT INTO ChangeoverDate " + 
                                     "     (ChangeoverDateID,PageID,SetNumber,ChangeoverDate,BillingReset,SeasonNumber,Active,RecordStatus, " +
                                      "     DateCreated,CreatedBy,RecordVersion)" +
                                     "VALUES(" + lID + "," + pPageID + "," + pIndex + 
                                     ",'" + pChangeoverDate.AsMeterData + "', " +
                                      "     '" + ECLib.BoolToStr(pBillingReset) + "'," + pSeasonNumber + ",'Y','CURRENT', " + 
                                      "     '" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + "', " +
                                      "     '" + lUserName + "',0);");
        }
    }
}

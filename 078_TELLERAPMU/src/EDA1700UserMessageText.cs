/*
 * Maps the A1700UserMessageText SQL table under correlation name u. Its columns are the ID key,
 * the page ID, the message type and the message text. GetForPage filters rows to one page, and
 * Delete removes one row by its key. ImportFromV2 writes a new row directly with SQL and fills the
 * record status and creation columns itself.
 */
using System;

using TELLERA.Base;
using TELLERA.Base.Storage;


namespace TELLERA.PMU
{
    internal class EDA1700UserMessageText : ECSQLDataTable
    {
        private const string TABLE_NAME = "A1700UserMessageText";
        private const string KEY = "UserMessageTextID";

        public EDA1700UserMessageText()
        {
            TableName = TABLE_NAME;
            CorrelationName = "u";
            KeyIsID = true;

            this.Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "u", ENDataType.Integer, true));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "u", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("MessageType", "u", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Message", "u", ENDataType.String, false));
        }

        #region Overrides

        /// <summary>
        /// The key value is taken from the loaded record at pRecordIdx through GetCodeForColumn.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("DELETE FROM A1700UserMessageText " +
                "     WHERE UserMessageTextID = " + GetCodeForColumn(pRecordIdx, KEY));
        }

        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        #endregion

        #region Public methods

        public void GetForPage(int pPageID)
        {
            GetDataWithFilter(new string[] { "PageID" }, new object[] { pPageID });
        }

        /// <summary>
        /// Doubles single quotes in the message and user name so that they stay inside the SQL
        /// string literals. The ID comes from the storage manager's next ID for this table and key.
        /// The row is written as active, CURRENT and version 0, stamped with the current time in
        /// the storage date format.
        /// </summary>
        public static void ImportFromV2(int pPageID, byte pMessageType, string pMessage)
        {
            string vMessage = pMessage.Replace("'", "''");
            int vID = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);

            EGStorage.Manager.Execute("INSERT INTO A1700UserMessageText" +
                "(UserMessageTextID,PageID,MessageType,Message,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
                "VALUES(" + vID + "," + pPageID + "," + pMessageType + ",'" + vMessage + "'," +
                "'Y','CURRENT','" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) +
                "','" + ECLib.GetUserNameForStorage().Replace("'", "''") + "',0);");
        }

        #endregion
    }
}

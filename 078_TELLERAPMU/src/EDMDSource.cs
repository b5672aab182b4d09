/*
 * Describes the MDSource storage table, four integer columns keyed by MDSourceID. It offers a page
 * filter, delete by key, and a static method that inserts a single row built as SQL text.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Error;
using TELLERA.Base.TS;

namespace TELLERA.PMU
{
    class EDMDSource : ECSQLDataTable
    {
        #region Constants
        private const string TABLE_NAME = "MDSource";
        private const string KEY = TABLE_NAME + "ID";
        #endregion

        #region Constructors
        public EDMDSource() : base()
        {
            TableName = TABLE_NAME;
            CorrelationName = "m";
            KeyIsID = true;
            // These column names must match the ones ECMDSource reads and writes.
            Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "m", ENDataType.DtInteger, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "m", ENDataType.DtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "m", ENDataType.DtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn(TABLE_NAME, "m", ENDataType.DtInteger, false));
        }
        #endregion

        #region Methods (alphabetical)
        protected override void Delete(int pRecordIdx)
        {
            // Deletes the row whose MDSourceID equals the key value of the given record.
            EGStorage.Manager.Execute(
                "delete from " + TableName +
                "      where MDSourceID = " + GetCodeForColumn(pRecordIdx, KEY));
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
            // Loads only rows whose PageID equals pID.
            GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
        }

        public static void ImportFromV2(int pPageID, int pIndex, byte pSource)
        {
            // Takes the next free key value, then inserts a row marked 'Y' and 'CURRENT' with
            // record version 0. The creation time uses the storage date-time format, and the user
            // name has its single quotes doubled, or is empty when null.
            int lMDSourceID = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);
            EGStorage.Manager.Execute(
                "INSERT INTO MDSource " +
                "      (MDSourceID,PageID,SetNumber,MDSource,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
                "VALUES(" + lMDSourceID + "," + pPageID + "," + pIndex + "," + pSource +
                ",'Y','CURRENT'," +
                "       '" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) +
                "',       '" + (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + "',0);");
        }
        #endregion                                          
    }
}

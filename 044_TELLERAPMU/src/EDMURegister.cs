/*
 * Describes the MURegister table with its key, page, index number and register value columns, all
 * under correlation "c". Rows are deleted by key, neither a reference check nor a uniqueness check
 * is supplied, and GetForPage filters on PageID. ImportFromV2 inserts a row directly and marks it
 * active and current.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Events;

namespace TELLERA.PMU
{
    internal class EDMURegister : TELLERA.Base.ECSQLDataTable
    {

        const string TABLE_NAME = "MURegister";
        const string KEY = "MURegisterID";

        public EDMURegister()
        {

            TableName = TABLE_NAME;
            CorrelationName = "c";
            KeyIsID = true;

            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn(KEY, "c", ENDataType.Int, true));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("PageID", "c", ENDataType.Int, false));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("IndexNumber", "c", ENDataType.Int, false));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("RegisterValue", "c", ENDataType.Int, false));
        }


        protected override void Delete(int pRecordIdx)
        {

            EGStorage.Manager.Execute(@"DELETE FROM MURegister 
     WHERE MURegisterID = " + GetCodeForColumn(pRecordIdx, KEY));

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
         
        public static void ImportFromV2(int pPageID, int pIndex, ulong pValue)
        {
            // The new key is taken from the storage manager, because this insert bypasses the
            // normal save path.
            int Id = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);

            // A null user name becomes empty, and single quotes are doubled so the SQL string
            // literal stays intact.
            EGStorage.Manager.Execute(
            @"INSERT INTO MURegister 
     (MURegisterID,PageID,IndexNumber,RegisterValue,Active,RecordStatus,DateCreated,CreatedBy,
       RecordVersion)
VALUES(" +
 Id + "," +
 pPageID + "," +
 pIndex + "," +
 pValue +
@",'Y','CURRENT',
       '" + System.DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + @"',
       '" + (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + @"',0);"
            );

        }

    }
}

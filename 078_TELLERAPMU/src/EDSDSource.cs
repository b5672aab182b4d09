/*
 * Describes the SDSource storage table, four integer columns keyed by SDSourceID, with a page
 * filter and delete by key; ECSDSource and ECSDSourceList read and write its rows.
 */
using TELLERA.Base;
using TELLERA.Base.Error;
using TELLERA.Base.TS;

namespace TELLERA.PMU
{
    class EDSDSource : ECSQLDataTable
    {
        #region Constructors
        public EDSDSource() : base()
        {
            TableName = "SDSource";
            CorrelationName = "s";
            KeyIsID = true;
            // These column names must match the ones ECSDSource reads and writes.
            Columns.Add(EGStorage.Factory.NewDataColumn("SDSourceID", "s", ENDataType.DtInteger, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "s", ENDataType.DtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "s", ENDataType.DtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SDSource", "s", ENDataType.DtInteger, false));
        }
        #endregion

        #region Methods (alphabetical)
        protected override void Delete(int pRecordIdx)
        {
            // Deletes the row whose SDSourceID equals the key value of the given record.
            EGStorage.Manager.Execute(
                "delete from " + TableName +
                "      where SDSourceID = " + GetCodeForColumn(pRecordIdx, "SDSourceID"));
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
            // Loads only rows whose PageID equals pID; ECSDSourceList then applies those rows to
            // its slots.
            GetDataWithFilter(new string[] {"PageID"}, new object[] {pID});
        }
        #endregion
    }
}

/*
 * Maps the PPMChangeoverDate SQL table under correlation name c. Each row holds a changeover
 * date's ID key, page ID, set number, day, month and season number. GetForPage loads the rows of
 * one page, and Delete issues a DELETE for the row at the given index by its ChangeoverDateID.
 * Both check-SQL overrides return null.
 */
using TELLERA.Base;
using TELLERA.Base.Storage;

namespace TELLERA.PMU
{
    internal class EDPPMChangeoverDate : ECSQLDataTable
    {
        public EDPPMChangeoverDate()
        {
            TableName = "PPMChangeoverDate";
            CorrelationName = "c";
            KeyIsID = true;

            Columns.Add(EGStorage.Factory.NewDataColumn("ChangeoverDateID", "c", ENDataType.Integer, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ChangeoverDay", "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ChangeoverMonth", "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SeasonNumber", "c", ENDataType.Integer, false));
        }

        #region Overrides

        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from PPMChangeoverDate " +
                "     where ChangeoverDateID = " + GetCodeForColumn(pRecordIdx, "ChangeoverDateID"));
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

        public void GetForPage(int pID)
        {
            GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
        }

        #endregion
    }
}

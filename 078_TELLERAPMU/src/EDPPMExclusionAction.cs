using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>Data container for ECPPMExclusionAction</summary>
    internal class EDPPMExclusionAction : ECSQLDataTable
    {
        ///<summary>Default constructor</summary>
        public EDPPMExclusionAction()
            : base()
        {
            // Rows are keyed by ExclusionActionID and grouped per page by PageID.
            TableName = "PPMExclusionAction";
            CorrelationName = "e";
            KeyIsID = true;

            Columns.Add(EGStorage.Factory.NewDataColumn("ExclusionActionID", CorrelationName, ENDataType.Int, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", CorrelationName, ENDataType.Int, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", CorrelationName, ENDataType.Int, false));
            // Stored as int though the item values are bytes; values above 255 would not read back
            // into a byte.
            Columns.Add(EGStorage.Factory.NewDataColumn("NewDayNumber", CorrelationName, ENDataType.Int, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("NewSeasonNumber", CorrelationName, ENDataType.Int, false));
        }

        ///<summary>Delete the record from this table specified by ID</summary>
        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from PPMExclusionAction " +
                                     "     where ExclusionActionID = " + GetCodeForColumn(pRecordIdx, "ExclusionActionID"));
        }

        ///<summary>Return SQL to test for references made to a specific record</summary>
        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            // No reference or uniqueness check is run, so duplicate set numbers on a page are not
            // rejected here.
            return null;
        }

        ///<summary>Return SQL to test for duplicates of a specific record</summary>
        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        #region Public methods

        ///<summary>Gets all exclusion actions for a particular page</summary>
        public void GetForPage(int pID)
        {
            // Loads every action row for the page in one filtered query.
            GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
        }

        #endregion
    }
}

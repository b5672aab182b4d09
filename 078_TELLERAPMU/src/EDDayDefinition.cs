using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>Data container for ECDayDefinition</summary>
    internal class EDDayDefinition : ECSQLDataTable
    {
        ///<summary>Default constructor</summary>
        public EDDayDefinition()
            : base()
        {
            // Each day's windows are stored in SwitchingTimeTemplate with DayIndex pointing at
            // DayDefinitionID.
            TableName = "DayDefinition";
            CorrelationName = "t";
            KeyIsID = true;

            Columns.Add(EGStorage.Factory.NewDataColumn("DayDefinitionID", CorrelationName, ENDataType.Int, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("Name", CorrelationName, ENDataType.String, false));
        }

        ///<summary>Delete the record from this table specified by ID</summary>
        protected override void Delete(int pRecordIdx)
        {
            // Child windows are deleted before the day row so no template is left pointing at a
            // missing day.
            EGStorage.Manager.Execute("delete from SwitchingTimeTemplate " +
                                     "     where DayIndex = " + GetCodeForColumn(pRecordIdx, "DayDefinitionID"));

            EGStorage.Manager.Execute("delete from " + TableName
                                     + "      where DayDefinitionID = " + GetCodeForColumn(pRecordIdx, "DayDefinitionID"));
        }

        ///<summary>Return SQL to test for references made to a specific record</summary>
        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            // No reference or uniqueness SQL, so duplicate names are only avoided through
            // MakeNameUnique.
            return null;
        }

        ///<summary>Return SQL to test for duplicates of a specific record</summary>
        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        #region Exposed Methods

        ///<summary>Workout whether a day definition name is already used</summary>
        public bool DayDefinitionNameExists(string pName)
        {
            // True when at least one stored row already has exactly this name.
            return (GetDataWithFilter(new string[] { "Name" }, new object[] { pName }) > 0);
        }
        #endregion
    }
}

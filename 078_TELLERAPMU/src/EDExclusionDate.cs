/*
 * Describes the ExclusionDate table for the storage layer and adds a page filter, a delete by key
 * and a raw insert for imported data. ECExclusionDate reads and writes these columns by name.
 * ImportFromV2 fills the same columns plus record bookkeeping fields with literal values.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Legacy data table for ExclusionDate
    /// </summary>
    internal class EDExclusionDate :  ECSQLDataTable
    {
        private const string TABLE_NAME = "ExclusionDate";
        private const string KEY = "ExclusionDateID";

        public EDExclusionDate()
            : base()
        {
            TableName = TABLE_NAME;
            CorrelationName = "e";
            KeyIsID = true;
            // The key column is the only one created with the last argument true.
            Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "e", ENDataType.dtInteger, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "e", ENDataType.dtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "e", ENDataType.dtInteger, false));
            // The column name reuses TABLE_NAME, so the date column is also called ExclusionDate.
            Columns.Add(EGStorage.Factory.NewDataColumn(TABLE_NAME, "e", ENDataType.dtString, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("DayNumber", "e", ENDataType.dtInteger, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SeasonNumber", "e", ENDataType.dtInteger, false));
        }

        protected override void Delete(int pRecordIdx)
        {
            // The row is removed by its key value taken from the loaded record.
            TELLERA.Base.EGStorage.Manager.Execute("delete from ExclusionDate      where ExclusionDateID = " + GetCodeForColumn(pRecordIdx, KEY));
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
            // Loads only rows whose PageID equals the given ID, which is how the list picks up one
            // page's entries.
            GetDataWithFilter(new string[]{"PageID"},new object[]{pID});
        }

        private static string EscapeQuotes(string pValue)
        {
            return pValue == null ? null : pValue.Replace("'", "''");
        }

        /// <summary>
        /// Inserts an exclusion date row imported from version 2 data.
        /// </summary>
        public static void ImportFromV2(int pPageID, int pIndex, IE16BitActionDate pExclusionDate, byte pDay, byte pSeason)
        {
            // A new key is fetched first so the inserted row gets a fresh ExclusionDateID.
            int tID = EGStorage.Manager.GetNextID(TABLE_NAME,KEY);
            // Text values have single quotes doubled. The row is marked active and CURRENT, with
            // the current time, the storage user name and record version 0.
            EGStorage.Manager.Execute("INSERT INTO ExclusionDate      (ExclusionDateID,PageID,SetNumber,ExclusionDate,DayNumber,SeasonNumber,Active,RecordStatus,       DateCreated,CreatedBy,RecordVersion)VALUES(" + tID + "," + pPageID + "," + pIndex + ",'" + EscapeQuotes(pExclusionDate.AsMeterData) + "',       " + pDay + "," + pSeason + ",'Y','CURRENT',       '" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + "',       '" + EscapeQuotes(ECLib.GetUserNameForStorage()) + "',0);");

        }

    }
}

/*
 * Maps the SwitchingTime SQL table under correlation name s. Each row holds one switching time's
 * ID key, page ID, set number, minutes, season number, days mask, active rates and active MDs.
 * GetForPage loads the rows of one page, and Delete removes a row by SwitchingTimeID. ImportFromV2
 * inserts a complete row with plain SQL.
 */
using System;

using TELLERA.Base;
using TELLERA.Base.Storage;

namespace TELLERA.PMU
{
    internal class EDSwitchingTime : ECSQLDataTable
    {
        private const string TABLE_NAME = "SwitchingTime";
        private const string KEY = "SwitchingTimeID";

        public EDSwitchingTime()
        {
            TableName = TABLE_NAME;
            CorrelationName = "s";
            KeyIsID = true;

            Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "s", ENDataType.Integer, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SetNumber", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Minutes", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("SeasonNumber", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Days", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ActiveRates", "s", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ActiveMDs", "s", ENDataType.Integer, false));
        }

        #region Overrides

        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from SwitchingTime " +
                "     where SwitchingTimeID = " + GetCodeForColumn(pRecordIdx, KEY));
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

        /// <summary>
        /// Numeric values are concatenated straight into the statement; only the user name is
        /// quoted. A null name becomes an empty string, and single quotes in it are doubled. The
        /// new ID comes from the storage manager for this table and key. The row is marked active,
        /// CURRENT and version 0, with the current time in the storage date format.
        /// </summary>
        public static void ImportFromV2(int pPageID, int pIndex, ushort pMinutes, byte pSeason, byte pDays, uint pActiveRates, byte pActiveMDs)
        {
            int vID = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);

            EGStorage.Manager.Execute("INSERT INTO SwitchingTime " +
                "     (SwitchingTimeID,PageID,SetNumber,Minutes,SeasonNumber,Days,ActiveRates,ActiveMDs," +
                "Active,       RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
               "VALUES(" + vID + "," + pPageID + "," + pIndex + "," + pMinutes + "," + pSeason + "," + pDays + ",       " + pActiveRates + "," + pActiveMDs + "," +
               "'Y','CURRENT',       '" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + "',       '" + (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + "',0);");
        }

        #endregion
    }
}

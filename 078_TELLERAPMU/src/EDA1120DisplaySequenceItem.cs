/*
 * Maps display sequence entries to the A1120DisplaySequenceItem table, keyed by
 * DisplaySequenceItemID. It defines the columns, deletes single rows by key, filters rows by page
 * and channel, and inserts rows directly with ImportFromV2.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    class EDA1120DisplaySequenceItem : ECSQLDataTable
    {
        #region Constants

        private const string TABLE_NAME = "A1120DisplaySequenceItem";
        private const string KEY        = "DisplaySequenceItemID";
        #endregion

        /// <summary>
        /// Every column uses correlation name "i"; only the key column is created with the flag set
        /// to true, and KeyIsID marks that key as the row's ID.
        /// </summary>
        public EDA1120DisplaySequenceItem()
        {
            this.TableName = TABLE_NAME;
            this.CorrelationName = "i";
            this.KeyIsID = true;
            this.Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "i", ENDataType.Integer, true));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("IndexNumber", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Channel", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("DisplayID", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("PhaseOrMDMask", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Units", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Icon", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Format", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("Chevron", "i", ENDataType.Integer, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("EnglishText", "i", ENDataType.String, false));
            this.Columns.Add(EGStorage.Factory.NewDataColumn("OBISText", "i", ENDataType.String, false));
        }

        /// <summary>
        /// The key is taken from GetCodeForColumn for the given record index and appended to the
        /// statement.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("DELETE FROM A1120DisplaySequenceItem      WHERE DisplaySequenceItemID = " + GetCodeForColumn(pRecordIdx, KEY));
        }

        /// <summary>
        /// Neither the reference check nor the uniqueness check supplies SQL for this table.
        /// </summary>
        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }
        /// <summary>
        /// Loads only the rows whose PageID and Channel both match.
        /// </summary>
        public void GetForChannel(int pPageID, byte pChannel)
        {
            this.GetDataWithFilter(new string[] { "PageID", "Channel" }, new object[] { pPageID, pChannel });
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; null becomes
        /// an empty string.
        /// </summary>
        private static string QuoteText(string pText)
        {
            return pText == null ? "" : pText.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row directly, without going through an entry object. Enum values are written
        /// as their byte numbers, and text values are quoted with QuoteText. Active is set to 'Y',
        /// RecordStatus to 'CURRENT', and RecordVersion to 0. DateCreated is the current time in
        /// the storage manager's format, and CreatedBy is the storage user name.
        /// </summary>
        public static void ImportFromV2(int pPageID, int pIndex, byte pChannel, ENA1120DisplayDefaults pDisplayID, byte pPhaseOrMDMask, ushort pUnits, byte pIcon, ENA1120DisplayFormats pFormat, byte pChevron, string pEnglishText, string pOBISText)
        {
            // The new key is fetched from the storage manager before the insert, so each call uses
            // a separate ID.
            int      			vNextID       		= EGStorage.Manager.GetNextID(TABLE_NAME, KEY);
            EGStorage.Manager.Execute("INSERT INTO A1120DisplaySequenceItem      " +
    				"(DisplaySequenceItemID,PageID,IndexNumber,Channel,DisplayID,PhaseOrMDMask,Units,Icon,Format,Chevron,       " +
    				 "EnglishText,OBISText,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
    				"VALUES(" + vNextID + "," + pPageID + "," + pIndex + "," + pChannel + "," + (byte)pDisplayID + ",       " +
                              pPhaseOrMDMask + "," + pUnits + "," + pIcon + "," + (byte)pFormat + "," + pChevron + ",       " +
    				 		 "'" + QuoteText(pEnglishText) + "','" + QuoteText(pOBISText) + "','Y','CURRENT',       '" +	
    							DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + "',       '" + 
    							QuoteText(ECLib.GetUserNameForStorage()) + "',0);");
        }
    }
}

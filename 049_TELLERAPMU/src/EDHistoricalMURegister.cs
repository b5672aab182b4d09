/*
 * Describes the HistoricalMURegister table with its five columns under correlation name "c", keyed
 * by MURegisterID as the record ID. Deletion runs a DELETE by key, no reference or uniqueness
 * query is supplied, and loading filters rows by page. ImportFromV2 inserts a row directly,
 * filling the audit columns itself.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
   /// <summary>
   /// Represents the HistoricalMURegister table from the database.
   /// </summary>
   internal class EDHistoricalMURegister : ECSQLDataTable
   {
      private const string TABLE_NAME = "HistoricalMURegister";
      private const string KEY = "MURegisterID";

      public EDHistoricalMURegister()
		{
         TableName = TABLE_NAME;
			CorrelationName = "c";
			KeyIsID = true;

			Columns.Add(EGStorage.Factory.NewDataColumn(KEY, "c", ENDataType.Integer, true));
			Columns.Add(EGStorage.Factory.NewDataColumn("PageID", "c", ENDataType.Integer, false));
         Columns.Add(EGStorage.Factory.NewDataColumn("HistoricalSetNumber", "c", ENDataType.Integer, false));
         Columns.Add(EGStorage.Factory.NewDataColumn("RegisterNumber", "c", ENDataType.Integer, false));
         Columns.Add(EGStorage.Factory.NewDataColumn("RegisterValue", "c", ENDataType.Integer, false));
		}      

		#region ECSQLDataTable Members

		protected override void Delete(int pRecordIdx)
		{
         EGStorage.Manager.Execute("DELETE FROM " + TABLE_NAME + "      WHERE " + KEY + " = " + GetCodeForColumn(pRecordIdx, KEY));
		}

		protected override string GetCheckReferencesSQL(int pRecordIdx)
		{
			// Returns null, so no reference-check query is given for this table.
			return null;
		}

		protected override string GetCheckUniquenessSQL(int pRecordIdx)
		{
			return null;
		}

		#endregion

		#region Public Methods

      public void GetForPage(int pID)
      {
         // Filters on PageID alone, so every register of the page is loaded.
         GetDataWithFilter(new string[] {"PageID"}, new object[] {pID});
      }      

      #endregion

      /// <summary>
      /// Takes the next key from storage and writes Active 'Y', RecordStatus CURRENT, RecordVersion
      /// 0, and the current time in the storage date format.
      /// </summary>
      public static void ImportFromV2(int pPageID, int pSet, int pIndex, UInt64 pValue)
      {
         int MURegID = EGStorage.Manager.GetNextID(TABLE_NAME, KEY);

         string UserName = ECLib.GetUserNameForStorage();
         // Doubling single quotes keeps a name with an apostrophe inside its SQL literal; a null
         // name concatenates as an empty string.
         if (UserName != null)
            UserName = UserName.Replace("'", "''");

         EGStorage.Manager.Execute("INSERT INTO HistoricalMURegister      (MURegisterID,PageID,HistoricalSetNumber,RegisterNumber,RegisterValue,Active,RecordStatus,       DateCreated,CreatedBy,RecordVersion)VALUES(" + MURegID + "," + pPageID + "," + pSet + "," + pIndex + "," + pValue + ",'Y','CURRENT',       '" + DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat) + "',       '" + UserName + "',0);");
      }

   }
}

/*
 * Maps the DisplayItemA1700 table for display items and adds hand-written SQL for cascading
 * deletes and imported rows. GetForSequence loads one display sequence's rows through the base
 * filter. Delete removes an item together with its child sequences. ImportFromV2 writes a complete
 * row, including the audit columns, and returns its new key.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU {
	internal class EDA1700DisplayItem: ECSQLDataTable {
		private const string TABLE_NAME = "DisplayItemA1700";
		private const string KEY = "DisplayItemID";
		public EDA1700DisplayItem() : base() {
			TableName = TABLE_NAME;
			CorrelationName = "s";
			KeyIsID = true;
			Columns.Add(EGStorage.Factory.NewDataColumn(KEY,CorrelationName,ENDataType.Integer,true));
			Columns.Add(EGStorage.Factory.NewDataColumn("DisplaySequenceID",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("PageID",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("DisplayOrder",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("ItemType",CorrelationName,ENDataType.Integer,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("TopLine",CorrelationName,ENDataType.Text,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("BottomLine",CorrelationName,ENDataType.Text,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("HistoricalSet",CorrelationName,ENDataType.Integer,false));
		}
		/// <summary>
		/// Child sequences are found by ParentItemID with SequenceType 3. For each one, its items
		/// are deleted before the sequence row, and the item itself is deleted last.
		/// </summary>
		protected override void Delete(int pRecordIdx) {
			foreach (IEResult lRow in EGStorage.Manager.GetDataSet(
				"SELECT DisplaySequenceID " +
				" FROM DisplaySequenceA1700" +
				" WHERE ParentItemID = "+GetCodeForColumn(pRecordIdx,KEY)+
				"   AND SequenceType = "+3
			)) {
                EGStorage.Manager.Execute("DELETE FROM DisplayItemA1700 " +
                    "     WHERE DisplaySequenceID = " + lRow.GetIntByName("DisplaySequenceID", -1));
                EGStorage.Manager.Execute("DELETE FROM DisplaySequenceA1700 " +
                    "     WHERE DisplaySequenceID = " + lRow.GetIntByName("DisplaySequenceID", -1));
			}
			EGStorage.Manager.Execute(
				"DELETE FROM DisplayItemA1700 "+
				"     WHERE DisplayItemID = "+GetCodeForColumn(pRecordIdx,KEY)
			);
		}
		/// <summary>
		/// No reference-check or uniqueness-check SQL is supplied for this table.
		/// </summary>
		protected override String GetCheckReferencesSQL(int pRecordIdx) {
			return null;
		}
		protected override String GetCheckUniquenessSQL(int pRecordIdx) {
			return null;
		}
		public void GetForSequence(int pID) {
			GetDataWithFilter(new String[1] {"DisplaySequenceID"},new Object[1] {pID});
		}
		/// <summary>
		/// Takes the next key for DisplayItemA1700 and inserts the row directly. It sets Active to
		/// 'Y', RecordStatus to 'CURRENT', DateCreated to now in the storage date format, CreatedBy
		/// to the current user and RecordVersion to 0.
		/// </summary>
		public static int ImportFromV2(int pDisplaySequenceID,int pPageID,int pDisplayOrder,ushort pItemType,string pTopLine,string pBottomLine,byte pHistSet) {
			int lNextID = EGStorage.Manager.GetNextID(TABLE_NAME,KEY);
			EGStorage.Manager.Execute(
				"INSERT INTO DisplayItemA1700"+
				"(DisplayItemID"+
				",DisplaySequenceID"+
				",PageID"+
				",DisplayOrder"+
				",ItemType"+
				",TopLine"+
				",BottomLine"+
				",HistoricalSet"+
				",Active,RecordStatus,DateCreated,CreatedBy,RecordVersion"+
				")"+
				"VALUES("+
				lNextID+","+
				pDisplaySequenceID+","+
				pPageID+","+
				pDisplayOrder+","+
				pItemType+",'"+
				QuoteText(pTopLine)+"','"+
				QuoteText(pBottomLine)+"',"+
				pHistSet+
				",'Y','CURRENT','"+DateTime.Now.ToString(EGStorage.Manager.DateTimeFormat)+"','"+QuoteText(ECLib.GetUserNameForStorage())+"',0);"
			);
			// The caller receives the new DisplayItemID.
			return lNextID;
		}
		/// <summary>
		/// Null becomes empty and single quotes are doubled, so it's becomes it''s inside a SQL
		/// string literal.
		/// </summary>
		private static string QuoteText(string pText) {
			return (pText ?? "").Replace("'","''");
		}
	}
}

/*
 * Describes an SQL table of groups, each row holding a GroupID, the PageID of the page it belongs
 * to and an IsIncluded flag. Subclasses pass the table and correlation names, and the same three
 * columns are registered for every subclass. Deletion removes rows by the record's GroupID, and
 * GetForPage loads the groups of one page through a PageID filter.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	// ===========================================================
	//  EDGroupBase
	// ===========================================================

	///////////////////////////////////////////////////////////////////////////////////////

	// -------- Containing Class -------------------------------------------------------- 
	public abstract class EDGroupBase : ECSQLDataTable, IDGroupBase
	{
		// -------- Construction -----------------------------------------------
		public EDGroupBase(string pTableName, string pCorrelationName)
				: base()
		{
			TableName = pTableName;
			CorrelationName = pCorrelationName;
			KeyIsID = true;
			Columns.Add(EGStorage.Factory.NewDataColumn("GroupID", pCorrelationName, ENDataType.Bigint, true));
			Columns.Add(EGStorage.Factory.NewDataColumn("PageID", pCorrelationName, ENDataType.Bigint, false));
			Columns.Add(EGStorage.Factory.NewDataColumn("IsIncluded", pCorrelationName, ENDataType.Boolean, false));
		}

		#region protected methods ----------------------------------------------
		protected override void Delete(int pRecordIdx)
		{
			// Removes every row with the record's GroupID; GetCodeForColumn supplies the value as
			// text for the statement.
			EGStorage.Manager.Execute("delete from " + TableName +
					"      where GroupID = " + GetCodeForColumn(pRecordIdx, "GroupID"));
		}
		protected override string GetCheckReferencesSQL(int pRecordIdx) { return null; }
		protected override string GetCheckUniquenessSQL(int pRecordIdx) { return null; }
		#endregion protected methods 

		#region public methods -------------------------------------------------
		public void GetForPage(int pID)
		{
			// Loads only the rows whose PageID equals pID.
			GetDataWithFilter(new string[] { "PageID" }, new object[] { pID });
		}
		#endregion public methods 
	}
}

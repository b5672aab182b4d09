/*
 * Maps the SeasonDefinition table: one row per season of a page, with a name and seven DayIndex
 * columns that ECSeasonDefinition fills from its seven day-definition slots. GetForPage reads a
 * page's rows, and ImportFromV2 inserts a row directly with SQL, outside the data-record path.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>Data class for the SeasonDefinition table</summary>
	class EDSeasonDefinition : ECSQLDataTable
	{
		/// <summary>
		/// Shared by the constructor, Delete and ImportFromV2, so the table and key names stay in
		/// one place.
		/// </summary>
		private const string TABLE_NAME = "SeasonDefinition";
		private const string KEY = "SeasonDefinitionID";

		/// <summary>Public constructor for EDSeasonDefinition</summary>
		public EDSeasonDefinition()
		{
			TableName = TABLE_NAME;
			CorrelationName = "t";
			KeyIsID = true;

			Columns.Add( EGStorage.Factory.NewDataColumn( KEY, "t", ENDataType.dtInt, true ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "PageID", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "Season", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "Name", "t", ENDataType.dtString ) );
			// DayIndex1 to DayIndex7 follow slots 0 to 6 of the season; ECSeasonDefinition writes
			// the no-rates-set definition's ID when a slot holds no day.
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex1", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex2", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex3", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex4", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex5", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex6", "t", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayIndex7", "t", ENDataType.dtInt ) );
		}

		#region ECSQLDataTable overrides
		/// <summary>Deletes the SeasonDefinition that appears in the passed record index</summary>
		protected override void Delete( int pRecordIdx )
		{
			EGStorage.Manager.Execute(
				"delete from " + TableName +
				"      where SeasonDefinitionID = " + GetCodeForColumn( pRecordIdx, KEY ) );
		}

		/// <summary>Checks if the season can be deleted</summary>
		protected override string GetCheckReferencesSQL( int pRecordIdx )
		{
			return null;
		}

		/// <summary>As only one season is active on the commspad at any time, this returns NULL for this method</summary>
		protected override string GetCheckUniquenessSQL( int pRecordIdx )
		{
			return null;
		}

		/// <summary>Gets the season datatable for a specific page</summary>
		public void GetForPage( int pID )
		{
			// Filters on PageID only, so every season of the page is returned.
			GetDataWithFilter( new String[] { "PageID" }, pID );
		}

		/// <summary>Imports data from V2</summary>
		public static void ImportFromV2( int pPageID, int pNumber, string pName, int pDay1, int pDay2, int pDay3, int pDay4, int pDay5, int pDay6, int pDay7 )
		{
			// The new key comes from the storage manager before the INSERT, since the statement
			// supplies SeasonDefinitionID itself.
			int importSeasonDefinitionID = EGStorage.Manager.GetNextID( TABLE_NAME, KEY );
			// Doubling each single quote keeps the name inside its quoted SQL literal; a null name
			// concatenates as empty, giving ''.
			string safeName = ( pName == null ) ? null : pName.Replace( "'", "''" );
			// Numbers go in unquoted; Active, RecordStatus, DateCreated (current time in the
			// manager's date format), CreatedBy (user name, quotes doubled) and RecordVersion 0
			// are filled in here.
			EGStorage.Manager.Execute(
				"INSERT INTO SeasonDefinition " +
				"     (SeasonDefinitionID,PageID,Season,Name,DayIndex1,DayIndex2,DayIndex3,DayIndex4,DayIndex5,DayIndex6," +
				"      DayIndex7,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
				"VALUES(" +
				importSeasonDefinitionID + "," +
				pPageID + "," +
				pNumber + ",'" +
				safeName + "'," +
				pDay1 + "," +
				pDay2 + "," +
				"       " + pDay3 + "," +
				pDay4 + "," +
				pDay5 + "," +
				pDay6 + "," +
				pDay7 + ",'Y','CURRENT'," +
				"       '" + DateTime.Now.ToString( EGStorage.Manager.DateTimeFormat ) + "'," +
				"       '" + ( ECLib.GetUserNameForStorage() ?? "" ).Replace( "'", "''" ) + "',0);" );
		}
		#endregion
	}
}

/*
 * Maps the PPMExclusionDate table, with ExclusionDateID as its key, and reads the rows of one page
 * by filtering on PageID.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	class EDPPMExclusionDate : ECSQLDataTable
	{
		public EDPPMExclusionDate()
		{
			TableName = "PPMExclusionDate";
			CorrelationName = "e";
			KeyIsID = true;

			// These column names are the ones ECPPMExclusionDate reads and writes by name, so
			// renaming one means changing both.
			Columns.Add( EGStorage.Factory.NewDataColumn( "ExclusionDateID", "e", ENDataType.dtInt, true ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "PageID", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "SetNumber", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DayNumber", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "ActionIndex", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "MonthNumber", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "YearNumber", "e", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "IsVariable", "e", ENDataType.dtString ) );
		}

		#region ECSQLDataTable overrides
		/// <summary>Deletes the exclusion date that appears in the passed record index</summary>
		protected override void Delete( int pRecordIdx )
		{
			// Deletes by the key value of the given record, as GetCodeForColumn renders it into
			// the SQL text.
			EGStorage.Manager.Execute(
				"delete from PPMExclusionDate " +
				"      where ExclusionDateID = " + GetCodeForColumn( pRecordIdx, "ExclusionDateID" ) );
		}

		/// <summary>
		/// No reference or uniqueness query is given for exclusion dates.
		/// </summary>
		protected override string GetCheckReferencesSQL( int pRecordIdx )
		{
			return null;
		}

		protected override string GetCheckUniquenessSQL( int pRecordIdx )
		{
			return null;
		}
		#endregion

		/// <summary>Gets the exclusion date datatable for a specific page</summary>
		public void GetForPage( int pID )
		{
			// Used by ECPPMExclusionDateList.GetForPage before the rows are read into items.
			GetDataWithFilter( new String[] { "PageID" }, pID );
		}
	}
}

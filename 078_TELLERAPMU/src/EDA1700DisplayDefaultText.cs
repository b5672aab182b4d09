using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// This class provides connectivity to the APD Default Text information for the direct stored 
	/// text that is sent with an APD tariff.
	/// </summary>
	class EDA1700DisplayDefaultText : ECSQLDataTable
	{
		#region Constructors
		/// <summary>Constructor.</summary>
		public EDA1700DisplayDefaultText()
		{
			// Despite its name, the DisplayID column holds the ENA1700DefaultText type.
			TableName = "A1700DisplayDefaultText";
			CorrelationName = "d";
			KeyIsID = true;

			Columns.Add( EGStorage.Factory.NewDataColumn( "DisplayDefaultTextID", "d", ENDataType.dtInt, true ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DisplayID", "d", ENDataType.dtInt ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DefaultText", "d", ENDataType.dtString ) );
		}
		#endregion Constructors

		#region ECSQLDataTable overrides
		/// <summary>Implementation of Delete inherits from ECSQLDataTable base</summary>
		protected override void Delete( int pRecordIdx )
		{
			EGStorage.Manager.Execute(
				"DELETE FROM A1700DisplayDefaultText " +
				"     WHERE DisplayDefaultTextID = " + GetCodeForColumn( pRecordIdx, "DisplayDefaultTextID" ) );
		}

		/// <summary>Implementation of GetCheckReferencesSQL inherits from ECSQLDataTable base</summary>
		protected override string GetCheckReferencesSQL( int pRecordIdx )
		{
			// Returns null, so no reference check runs before delete.
			return null;
		}

		/// <summary>Implementation of GetCheckUniquenessSQL inherits from ECSQLDataTable base</summary>
		protected override string GetCheckUniquenessSQL( int pRecordIdx )
		{
			// Returns null, so duplicate text types are not checked here.
			return null;
		}
		#endregion ECSQLDataTable overrides
	}
}

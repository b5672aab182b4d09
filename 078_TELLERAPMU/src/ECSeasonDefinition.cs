using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Concrete class representing a season definition.
	/// </summary>
	class ECSeasonDefinition : ECPersisted, IESeasonDefinition
	{
		/// <summary>
		/// Used only when a loaded record has no Season value.
		/// </summary>
		private const byte DEF_SEASON_NUMBER = 0;
		/// <summary>
		/// A single space rather than an empty string, since the SeasonName setter rejects "".
		/// </summary>
		private const string DEF_SEASON_NAME = " ";

		private ECGroupTariffBase FGroup;										// Our tariff group
		private byte FSeasonNumber;											// The season number
		private string FSeasonName = DEF_SEASON_NAME;							// The season name
		/// <summary>
		/// Seven entries, one per weekday, indexed 0 to 6; they map to columns DayIndex1 to
		/// DayIndex7.
		/// </summary>
		private IEDayDefinition[] FDayDefinitions = new IEDayDefinition[7];	// The day definitions

		/// <summary>Constructor for ECSeasonDefinition</summary>
		public ECSeasonDefinition( ECGroupTariffBase pGroup, byte pSeasonNumber )
		{
			FGroup = pGroup;
			FSeasonNumber = pSeasonNumber;
			// Season numbers are zero-based and the label is one-based, so season 0 is shown as
			// label 1.
			FSeasonName = String.Format( ELTariff.SeasonXLabel, pSeasonNumber + 1 );

			// Set up the Day Definitions with a definition that indicates no rates have been set
			for( int count = 0; count < FDayDefinitions.Length; count++ )
				FDayDefinitions[ count ] = EGTariff.Manager.NoRatesSetDayDefinition;
		}

		#region ECPersisted overrides
		protected override void DoSubGet() {}
		protected override void DoSubSave() {}
		protected override void DoSubState( IEState pState ) {}
		protected override void DoValidate() {}

		/// <summary>Gets the data table for SeasonDefinitions</summary>
		protected override IEDataTable GetDataTable()
		{
			return new EDSeasonDefinition();
		}

		/// <summary>Loads the data from the passed data record</summary>
		protected override void ReadDataRecord( IEDataRecord pRecord )
		{
			ID = pRecord.GetIntByName( "SeasonDefinitionID", -1 );
			FSeasonNumber = pRecord.GetByteByName( "Season", DEF_SEASON_NUMBER );
			FSeasonName = pRecord.GetStringByName( "Name", DEF_SEASON_NAME );

			// Load the day definitions, note that if the day index is -1, the day definition
			// is set to the NoRateSetDef global object
			for( int count = 0; count < 7; count++ )
			{
				// Columns are one-based, so slot 0 reads DayIndex1.
				string dayDefNo = "DayIndex" + ( count + 1 ).ToString();
				int dayIndex = pRecord.GetIntByName( dayDefNo, -1 );
				// Reset first so a negative or missing index leaves the no-rates definition in
				// place.
				FDayDefinitions[ count ] = EGTariff.Manager.NoRatesSetDayDefinition;
				if( dayIndex >= 0 )
				{
					// Get the day definition from its index.
					// Note, if the day definition cannot be found in the static list, it means that the
					// day definition in the record does not exist
					FDayDefinitions[ count ] = EGTariff.Manager.GetDayDefinition( dayIndex );
				}
			}
		}

		/// <summary>Writes the data from the passed data record</summary>
		protected override void WriteDataRecord( IEDataRecord pRecord )
		{
			pRecord.SetValue( "SeasonDefinitionID", ID );
			pRecord.SetValue( "PageID", FGroup.Page.ID );
			pRecord.SetValue( "Season", FSeasonNumber );
			pRecord.SetValue( "Name", FSeasonName );

			// Store day definitions.
			// Remember to Store NoRatesSetDayDefinitions as -1
			for( int count = 0; count < 7; count++ )
			{
				string dayDefNo = "DayIndex" + ( count + 1 ).ToString();
				// A null slot is written the same way as the no-rates definition, using that
				// definition's ID.
				if( FDayDefinitions[ count ] == null || FDayDefinitions[ count ] == EGTariff.Manager.NoRatesSetDayDefinition )
					pRecord.SetValue( dayDefNo, EGTariff.Manager.NoRatesSetDayDefinition.ID );
				else
					pRecord.SetValue( dayDefNo, FDayDefinitions[ count ].ID );
			}
		}
		#endregion

		#region IESeasonDefinition Members
		
		/// <summary>Season number</summary>
		public byte Season
		{
			get{ return FSeasonNumber; }
			set
			{
				// SetDirty only fires on a real change, so assigning the same number leaves the
				// object clean.
				if( Season != value )
				{
					FSeasonNumber = value;
					SetDirty();
				}
			}
		}

		/// <summary>Season Name</summary>
		public string SeasonName
		{
			get{ return FSeasonName; }
			set
			{
				if( SeasonName != value )
				{
					// Only the empty string is refused; null and whitespace pass this check.
					if( value == "" )
						throw TELLERA.Base.EGGlobal.Factory.NewValidationException( String.Format( ELTariff.InvalidSeasonName, value ) );

					FSeasonName = value;
					SetDirty();
				}
			}
		}

		/// <summary>Day definitions collection indexer</summary>
		public IEDayDefinition this[ int index ]
		{
			get{ return FDayDefinitions[ index ]; }
			set
			{
				// Comparison is by reference, because the day definitions are shared objects.
				if( FDayDefinitions[ index ] != value ) 
				{
					FDayDefinitions[ index ] = value;
					// Exclusion dates hold links to day definitions, so the group refreshes them
					// before the object is marked dirty.
					FGroup.UpdateExclusionDateDayDefinitionLinks();

					SetDirty();
				}
			}
		}
		#endregion IESeasonDefinition Members
	}


}

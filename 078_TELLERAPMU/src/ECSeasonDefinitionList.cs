using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>Concrete list of season definitions</summary>
	class ECSeasonDefinitionList : ECPersistedList<IESeasonDefinition>, IESeasonDefinitionList
	{
		/// <summary>Gets the datatable for season definitions</summary>
		protected override IEDataTable GetDataTable()
		{
			return new EDSeasonDefinition();
		}

		/// <summary>
		/// Loads the season definitions of the passed page and returns how many records were read
		/// </summary>
		public int GetForPage( int pPageID )
		{
			// Stays 0 when the table is not an EDSeasonDefinition, so callers see "nothing
			// loaded".
			int recordCount = 0;
			IEDataTable dataTable = GetDataTable();
			if( dataTable != null && dataTable is EDSeasonDefinition )
			{
				(dataTable as EDSeasonDefinition).GetForPage( pPageID );
				// ReadDataTable fills existing items via GetItemToLoad, so the seasons must
				// already be in the list.
				ReadDataTable( dataTable, false );
				recordCount = dataTable.RecordCount;
			}
			return recordCount;
		}
			
		/// <summary>
		/// Get the season to load
		/// </summary>
		/// <param name="pDataRow">Data row to get season from</param>
		/// <returns>Season to load</returns>
		protected override IESeasonDefinition GetItemToLoad( IEDataRecord pDataRow )
		{
			// A row whose season number matches no existing item gets null back from
			// GetFromNumber.
			return GetFromNumber( pDataRow.GetByteByName( "Season", 0 ) );
		}

		/// <summary>Gets a specific season from its number</summary>
		public IESeasonDefinition GetFromNumber( byte pSeason )
		{
			foreach( IESeasonDefinition season in this )
				if( season.Season == pSeason )
					return season;

			return null;
		}

		/// <summary>
		/// Method to get the used day definitions from the seasons list
		/// </summary>
		/// <returns>Used day definitions</returns>
		public List<IEDayDefinition> GetUsedDays()
		{
			// Holds each used definition once, in order of first use across seasons and weekdays.
			List<IEDayDefinition> usedDays = new List<IEDayDefinition>();

			// Cycle through seasons and get their day definitions
			foreach( IESeasonDefinition season in this )
			{
				for( int i = 0; i < 7; i++ )
				{
					// Skip NoRateSet day definitions!
					if( season[ i ] != EGTariff.Manager.NoRatesSetDayDefinition )
					{
						// Add the day definition if it isn't already there
						bool found = false;
						foreach( IEDayDefinition usedDay in usedDays )
						{
							// Duplicates are detected by reference, so two distinct objects with
							// equal contents both appear.
							if( usedDay == season[ i ] )
							{
								found = true;
								break;
							}
						}

						if( !found )
							usedDays.Add( season[ i ] );
					}
				}
			}
			return usedDays;
		}

		/// <summary>Method to get the used day definitions as selections</summary>
		/// <returns>selections of the used day definitions</returns>
		public IESelectionList GetUsedDaySelections()
		{
			// Each selection carries the day definition itself as its value and its Name as the
			// display text.
			IESelectionList usedDays = EGGlobal.Factory.NewSelectionList();

			// Cycle through the used day definitions
			foreach( IEDayDefinition usedDay in GetUsedDays() )
			{
				usedDays.Add( EGGlobal.Factory.NewSelection( usedDay.Name, usedDay ) );
			}
			return usedDays;
		}
	}
}

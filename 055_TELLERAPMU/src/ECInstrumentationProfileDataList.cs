/*
 * Loads a page's stored chunk rows into an existing set of chunks and joins their data into one
 * string.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class ECInstrumentationProfileDataList : ECPersistedList<IEInstrumentationProfileData>, IEInstrumentationProfileDataList
	{
		public ECInstrumentationProfileDataList( IEDBConnection pDB ) : base( pDB, EDInstrumentationProfileData.TABLE_NAME) 
		{
		}

		protected override IEInstrumentationProfileData GetItemToLoad( IEDBResult pDataRow )
		{
			// Rows are matched to existing chunks by index number rather than creating new items.
			return this.FirstOrDefault( pItem => pItem.Index == Mapping.GetValue<int>( pDataRow, EDInstrumentationProfileData.INDEX_NUMBER, -1 ) );
		}

		public void GetForPage( int pPageID )
		{
			LoadData( Mapping.GetDataWithFilter( DB, new[] { EDInstrumentationProfileData.PAGE_ID }, new object[] { pPageID } ), false );
		}
		
		/// <summary>
		/// Concatenates chunk data in list order; an empty list gives "".
		/// </summary>
		public string InstrumentationProfileData => this.Aggregate( "", ( pCurrent, pItem ) => pCurrent + pItem.InstrumentationProfileData );
	}
}

/*
 * Holds the display items of one A1700 display sequence. GetForSequence loads rows filtered by
 * sequence ID. GetItemToLoad turns each row into an item built by the tariff manager from the
 * row's stored item type. Save renumbers display order before persisting.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
	{
	#region Class ECA1700DisplayItemList

	internal class ECA1700DisplayItemList : ECPersistedList<IEA1700DisplayItem>, IEA1700DisplayItemList
		{
		private readonly IEA1700DisplaySequence FSequence;
		
		public ECA1700DisplayItemList( IEDBConnection pDB, IEA1700DisplaySequence pSequence )
			: base( pDB, EDA1700DisplayItem.TABLE_NAME )
			{
			FSequence = pSequence;
			}
		
		public void GetForSequence( int pSequenceID )
			{
			LoadData( Mapping.GetDataWithFilter
				(
				DB,
				new[] { EDA1700DisplayItem.DISPLAY_SEQUENCE_ID },
				new object[] { pSequenceID }
				), true );

			Sort();
			}

		public override void Save()
			{
			int lOrder = 0;
			// Renumbers the non-deleted items 0, 1, 2 and so on in their current list order, so
			// gaps left by deletions close; for example, three remaining items get 0, 1 and 2.
			foreach( IEA1700DisplayItem lItem in NonDeletedItems )
				{
				lItem.DisplayOrder = lOrder++;
				}

			base.Save();
			}
		
		protected override IEA1700DisplayItem GetItemToLoad( IEDBResult pDataRow )
			{
			ENA1700DisplayItem lItemType = ( ENA1700DisplayItem )( ushort )Mapping.GetValue<int>( pDataRow, EDA1700DisplayItem.ITEM_TYPE, 0 );
			IEA1700DisplayItem lItem = EGTariff.Manager.GetA1700DisplayItem( DB, FSequence, lItemType );
			Add( lItem );
			return lItem;
			}
		}

	#endregion
	}

/*
 * Defines the DisplayItemA1700 table: its column names, column types and an index on
 * DisplaySequenceID. It also has a delete that first removes child sequences and their items, and
 * a helper that inserts one imported row. The column-name constants are shared with code that
 * filters and maps these rows, such as the item list's load by sequence ID.
 */
using System;
using TELLERA.AppFwk;



namespace TELLERA.PMU
	{
	public class EDA1700DisplayItem : ECDBTable
		{
		public const string TABLE_NAME = "DisplayItemA1700";
		public const string DISPLAY_ITEM_ID = "DisplayItemID";
		public const string DISPLAY_SEQUENCE_ID = "DisplaySequenceID";
		public const string PAGE_ID = "PageID";
		public const string DISPLAY_ORDER = "DisplayOrder";
	    public const string ITEM_TYPE = "ItemType";
		public const string TOP_LINE = "TopLine";
		public const string BOTTOM_LINE = "BottomLine";
		public const string HISTORICAL_SET = "HistoricalSet";
		
		/// <summary>
		/// TopLine and BottomLine are declared as varchar columns of length 16; every other column
		/// is an integer.
		/// </summary>
		public EDA1700DisplayItem()
			: base
			(
			TABLE_NAME,
			true,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]
				{
				TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, DISPLAY_ITEM_ID, ENDBDataType.Integer, true, false ),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, DISPLAY_SEQUENCE_ID, ENDBDataType.Integer, false, false ),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false ),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, DISPLAY_ORDER, ENDBDataType.Integer, false, false ),
				TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, ITEM_TYPE, ENDBDataType.Integer, false, false ),
				TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, TOP_LINE, ENDBDataType.Varchar, 16, false, false ),
				TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, BOTTOM_LINE, ENDBDataType.Varchar, 16, false, false ),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn( TABLE_NAME, HISTORICAL_SET, ENDBDataType.Integer, false, false ),
				}
			)
			{
			}

		protected override void CreateIndices( IEDBConnection pDB )
			{
			// Indexes DisplaySequenceID, the column that items are filtered on when a sequence's
			// items are loaded.
			pDB.CreateIndex( TABLE_NAME, new[] { DISPLAY_SEQUENCE_ID } );
			}

		protected override void Delete( IEDBConnection pDB, IEDBResult pRecord )
			{
			// Before the item row goes, finds rows in DisplaySequenceA1700 whose ParentItemID
			// equals this item's ID and whose SequenceType is 3. For each one, it deletes that
			// sequence's display items first and then the sequence row itself. A missing
			// DisplayItemID reads as -1.
			foreach( IEDBResult lDisplaySequence in pDB.GetDataSet( "SELECT DisplaySequenceID " + 
				" FROM DisplaySequenceA1700 WHERE ParentItemID = " + 
				pDB.ToSQL( pRecord.GetValue<int>( DISPLAY_ITEM_ID, -1 ) ) + "   AND " +
				"SequenceType = " + 3 ) )
				{
				pDB.Delete( TABLE_NAME, DISPLAY_SEQUENCE_ID + " = " + lDisplaySequence.GetValue<int>( DISPLAY_SEQUENCE_ID, -1 ) );
				pDB.Delete( "DisplaySequenceA1700", DISPLAY_SEQUENCE_ID + " = " + lDisplaySequence.GetValue<int>( DISPLAY_SEQUENCE_ID, -1 ) );
				}

			base.Delete( pDB, pRecord );
			}
		
		public static int ImportFromV2( IEDBConnection pDB, int pDisplaySequenceID, int pPageID, int pDisplayOrder, 
			ushort pItemType, string pTopLine, string pBottomLine, byte pHistSet )
			{
			// Takes the next DisplayItemID for the table, inserts one row filling all eight
			// columns from the arguments, and returns the new ID so the caller can link later rows
			// to it.
			int lBox = pDB.GetNextID( TABLE_NAME, DISPLAY_ITEM_ID );
			pDB.Insert( TABLE_NAME, new[] { DISPLAY_ITEM_ID, DISPLAY_SEQUENCE_ID, PAGE_ID, DISPLAY_ORDER, ITEM_TYPE, TOP_LINE, BOTTOM_LINE, HISTORICAL_SET }, 
				new object[] { lBox, pDisplaySequenceID, pPageID, pDisplayOrder, pItemType, pTopLine, pBottomLine, pHistSet }, true, "CURRENT" );
			return lBox;
			}
		}
	}

/*
 * Defines a database table of display sequence items, one row per item on a page, and a static
 * helper that writes one such row. The constructor passes the table name and twelve column
 * definitions to the ECDBTable base. CreateIndices adds an index on the page column. ImportFromV2
 * gets the next item ID from the connection and inserts all twelve values in column order. The
 * string constants are the column names used by both the schema and the insert, so changing one
 * affects both.
 */
using System;
using System.Drawing;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	#region EDA1120DisplaySequenceItem

	public class EDA1120DisplaySequenceItem : ECDBTable
	{
		
		public const string TABLE_NAME					= "A1120DisplaySequenceItem";
		public const string DISPLAY_SEQUENCE_ITEM_ID	= "DisplaySequenceItemID";
		public const string	PAGE_ID						= "PageID";
		public const string	INDEX_NUMBER				= "IndexNumber";
		public const string	CHANNEL						= "Channel";
		public const string DISPLAY_ID					= "DisplayID";
		public const string PHASE_OR_MD_MASK			= "PhaseOrMDMask";
		public const string	UNITS						= "Units";
		public const string ICON						= "Icon";
		public const string FORMAT						= "Format";
		public const string	CHEVRON						= "Chevron";
		public const string ENGLISH_TEXT				= "EnglishText";
		public const string OBIS_TEXT					= "OBISText";

		/// <summary>
		/// Every column is an integer except the two text columns, which are varchars of length 5
		/// and 9. Only the ID column passes true as the first flag to NewDBColumn.
		/// </summary>
		public EDA1120DisplaySequenceItem() : base(EDA1120DisplaySequenceItem.TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
			{
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.DISPLAY_SEQUENCE_ITEM_ID, ENDBDataType.Integer, true, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.PAGE_ID, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.INDEX_NUMBER, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.CHANNEL, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.DISPLAY_ID, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.PHASE_OR_MD_MASK, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.UNITS, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.ICON, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.FORMAT, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.CHEVRON, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.ENGLISH_TEXT, ENDBDataType.Varchar, 5, false, false),
				EGFwk.Factory.NewDBColumn(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.OBIS_TEXT, ENDBDataType.Varchar, 9, false, false)
			})
		{
		}
		
		protected override void CreateIndices(IEDBConnection pDB)
		{
			// The index covers PageID alone, so queries that pick out a page's items can use it.
			// IndexNumber is not part of the index.
			pDB.CreateIndex(EDA1120DisplaySequenceItem.TABLE_NAME, new string[] {PAGE_ID });
		}

		/// <summary>
		/// The parameters arrive in column order. Most fields are bytes, Units is a UInt16, and the
		/// two enums are stored as bytes. Nothing here checks that the page exists or that the
		/// index is unique within the page.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, byte pChannel, ENA1120DisplayDefaults pDisplayID, byte pPhaseOrMDMask, UInt16 pUnits, byte pIcon, ENA1120DisplayFormats pFormat, byte pChevron, string pEnglishText, string pOBISText)
		{
			// The new row's ID comes from the connection, not from the caller, and is fetched just
			// before the insert that uses it.
			int id = pDB.GetNextID(EDA1120DisplaySequenceItem.TABLE_NAME, EDA1120DisplaySequenceItem.DISPLAY_SEQUENCE_ITEM_ID);
			// The name array and the value array are matched by position, so a column added to one
			// must go into the other at the same place. In C#'s default unchecked context, an enum
			// value above 255 wraps when cast to byte; for example, 300 becomes 44.
			pDB.Insert(EDA1120DisplaySequenceItem.TABLE_NAME, new string[] { EDA1120DisplaySequenceItem.DISPLAY_SEQUENCE_ITEM_ID,
																			 EDA1120DisplaySequenceItem.PAGE_ID,
																			 EDA1120DisplaySequenceItem.INDEX_NUMBER,
																			 EDA1120DisplaySequenceItem.CHANNEL,
																			 EDA1120DisplaySequenceItem.DISPLAY_ID,
																			 EDA1120DisplaySequenceItem.PHASE_OR_MD_MASK,
																			 EDA1120DisplaySequenceItem.UNITS,
																			 EDA1120DisplaySequenceItem.ICON,
																			 EDA1120DisplaySequenceItem.FORMAT,
																			 EDA1120DisplaySequenceItem.CHEVRON,
																			 EDA1120DisplaySequenceItem.ENGLISH_TEXT,
																			 EDA1120DisplaySequenceItem.OBIS_TEXT},
											  new object[] { id,
														     pPageID,
														     pIndex,
														     pChannel,
														     (byte)pDisplayID,
														     pPhaseOrMDMask,
														     pUnits,
														     pIcon,
														     (byte)pFormat,
														     pChevron,
														     pEnglishText,
														     pOBISText}, true, "CURRENT");
		}	
	}

	#endregion
}

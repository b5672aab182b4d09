/*
 * Defines the SchemeSequenceItem table: its column names, the Scheme table names used by the join
 * in the item mapping, the column layout, an index, and a helper that inserts a row directly.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	//=========================================================================
	internal class EDSchemeSequenceItem : ECDBTable
	{
		internal const String TABLE_NAME = "SchemeSequenceItem";
		internal const String SCHEME_SEQUENCE_ITEM_ID = "SchemeSequenceItemID";
		internal const String SCHEME_SEQUENCE_ID = "SchemeSequenceID";
		internal const String METER_LIST_ID = "MeterListID";
		internal const String SEQUENCE_NUMBER = "SequenceNumber";
		/// <summary>
		/// Same text as SCHEME_SCHEME_ID; the two are told apart by the table each is looked up in
		/// and by their place in the join's column lists.
		/// </summary>
		internal const String SCHEME_ID = "SchemeID";

		internal const String SCHEME_TABLE_NAME = "Scheme";
		internal const String SCHEME_SCHEME_ID = "SchemeID";
		internal const String SCHEME_NAME = "Name";
		internal const String SCHEME_SCHEME_TYPE = "SchemeType";

		//=========================================================================
		public EDSchemeSequenceItem() :
			base(TABLE_NAME, true, 1, ENDBTableState.Created,
				EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_SEQUENCE_ITEM_ID, ENDBDataType.Integer, true, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_SEQUENCE_ID, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_LIST_ID, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, SEQUENCE_NUMBER, ENDBDataType.Integer, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_ID, ENDBDataType.Integer, false, false)
				)
		{ }

		//=========================================================================
		protected override void CreateIndices(IEDBConnection pDB)
		{
			// Indexes the column that GetForSequence filters on.
			pDB.CreateIndex(TABLE_NAME, new string[] { SCHEME_SEQUENCE_ID });
		}

		public static void ImportFromV2(IEDBConnection pDB, int pSchemeSequenceID, int pMeterListID, int pSequenceNumber, int pSchemeID)
		{
			// Bypasses the persisted-object layer: the new ID comes from GetNextID for this table,
			// and all five columns are written in a single insert. No scheme name or type is
			// stored here, since those live in the Scheme table.
			pDB.Insert(TABLE_NAME, 
				new string[] { SCHEME_SEQUENCE_ITEM_ID, SCHEME_SEQUENCE_ID, METER_LIST_ID, SEQUENCE_NUMBER, SCHEME_ID },
				new object[] { pDB.GetNextID(TABLE_NAME, SCHEME_SEQUENCE_ITEM_ID), pSchemeSequenceID, pMeterListID, pSequenceNumber, pSchemeID },
				true, "CURRENT");

		}
	}
}

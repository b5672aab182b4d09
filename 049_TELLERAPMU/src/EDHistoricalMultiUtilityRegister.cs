/*
 * Describes the HistoricalMURegister table, with an ID, page, set number, register number and a
 * Long register value, and indexes it by PageID. A static helper inserts single rows. The column
 * strings match the literals used by ECHistoricalMultiUtilityRegister.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// ==================================================
	// ED
	// ==================================================

	internal class EDHistoricalMultiUtilityRegister : ECDBTable
	{
		#region Meta-Constants: Names of table and its colums

		internal const String TABLE_NAME = "HistoricalMURegister";
		internal const String MULTI_UTILITY_REGISTER_ID = "MURegisterID";
		
		internal const String PAGE_ID = "PageID";
		internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
		internal const String REGISTER_NUMBER = "RegisterNumber";
		internal const String REGISTER_VALUE = "RegisterValue";

		#endregion
		
		#region Constructors

		/// <summary>
		/// Only the ID column gets the extra true argument, and RegisterValue is declared Long
		/// while the record's item holds a UInt64.
		/// </summary>
		public EDHistoricalMultiUtilityRegister()
			: base(TABLE_NAME, true, 1, ENDBTableState.Created,
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, MULTI_UTILITY_REGISTER_ID, ENDBDataType.Integer, true),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_NUMBER, ENDBDataType.Integer),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long))
		{ }

		#endregion

		#region Custom Methods

		protected override void CreateIndices(IEDBConnection pDB)
		{
			pDB.CreateIndex(TABLE_NAME, new String[] { PAGE_ID });
		}

		/// <summary>
		/// Inserts one row with a new ID from GetNextID. pSet and pIndex fill HistoricalSetNumber
		/// and RegisterNumber, paired by position with the name array.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pSet, Int32 pIndex, UInt64 pValue)
		{
			pDB.Insert(TABLE_NAME,
					new[] { MULTI_UTILITY_REGISTER_ID, PAGE_ID, HISTORICAL_SET_NUMBER, REGISTER_NUMBER, REGISTER_VALUE },
					new Object[] { pDB.GetNextID(TABLE_NAME, MULTI_UTILITY_REGISTER_ID), pPageID, pSet, pIndex, pValue }, true, "CURRENT");
		}

		#endregion
	}
}

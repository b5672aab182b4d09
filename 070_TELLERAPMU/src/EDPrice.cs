/*
 * Describes the price table: its name, its column-name constants, an all-integer schema and two
 * indices. Only PriceID is created with its first flag set.
 */
#region Using directives

using System;

using TELLERA.AppFwk;

#endregion Using directives

namespace TELLERA.PMU
{
	class EDPrice : ECDBTable
	{
		#region Constants

		public const String TABLE_NAME = "PriceMatrix";
		public const String PRICE_ID = "PriceID";
		public const String PRICE_INDEX = "PriceIndex";
		public const String PAGE_ID = "PageID";
		public const String ENERGY_TYPE = "EnergyType";
		public const String PRICE_VALUE = "PriceValue";

		#endregion Constants

		public EDPrice() : base(EDPrice.TABLE_NAME, true, 1, ENDBTableState.Created,
			EGFwk.Factory.NewDBColumn(EDPrice.TABLE_NAME, EDPrice.PRICE_ID, ENDBDataType.Integer, true, false),
			EGFwk.Factory.NewDBColumn(EDPrice.TABLE_NAME, EDPrice.PRICE_INDEX, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPrice.TABLE_NAME, EDPrice.PAGE_ID, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPrice.TABLE_NAME, EDPrice.ENERGY_TYPE, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(EDPrice.TABLE_NAME, EDPrice.PRICE_VALUE, ENDBDataType.Integer, false, false))
		{
		}

		#region ECDBTable Members

		/// <summary>
		/// Adds an index on PageID and a composite one on PageID and EnergyType; the second covers
		/// the page-and-energy-type filter the price matrix loads with.
		/// </summary>
		protected override void CreateIndices(IEDBConnection pDB)
		{
			pDB.CreateIndex(EDPrice.TABLE_NAME, EDPrice.PAGE_ID);
			pDB.CreateIndex(EDPrice.TABLE_NAME, EDPrice.PAGE_ID, EDPrice.ENERGY_TYPE);
		}

		#endregion ECDBTable Members
	}
}

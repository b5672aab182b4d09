/*
 * Defines the RateLabelSSWG table: integer ID, index, page and energy type columns, plus a label
 * column of length 12.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Defines EDRateLabelSSWG</summary>
	internal class EDRateLabelSSWG : ECDBTable
	{
		public const string TABLE_NAME = "RateLabelSSWG";
		public const string RATE_LABEL_ID = "RateLabelID";
		public const string RATE_LABEL_INDEX = "RateLabelIndex";
		public const string PAGE_ID = "PageID";
		public const string ENERGY_TYPE = "EnergyType";
		public const string RATE_LABEL = "RateLabel";

		/// <summary>
		/// Only the ID column has the first flag set.
		/// </summary>
		public EDRateLabelSSWG() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
		{
			EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL_ID, ENDBDataType.Integer, true, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL_INDEX, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.Integer, false, false),
			EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE_LABEL, ENDBDataType.Varchar, 12, false, false)
		})
		{
		}

		protected override void CreateIndices(IEDBConnection pDB)
		{
			// Page-only lookups use this index.
			pDB.CreateIndex(TABLE_NAME, PAGE_ID);
			// The composite index on page and energy type matches the two-column filter in
			// ECRateLabelSSWGList.GetForPage.
			pDB.CreateIndex(TABLE_NAME, PAGE_ID, ENERGY_TYPE);
		}
	}
}

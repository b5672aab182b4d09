/*
 * Defines the HistoricalBillingDataAMI table with four columns: a row ID, the owning page ID, the
 * historical set number and a billing date. ECHistoricalBillingDataAMI and its list read and write
 * these columns through the constants declared here.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDHistoricalBillingDataAMI : ECDBTable
	{
		internal const string TABLE_NAME = "HistoricalBillingDataAMI";
		internal const string HISTORICAL_BILLING_DATA_ID = "HistoricalBillingDataID";
		internal const string PAGE_ID = "PageID";
		internal const string HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
		internal const string BILLING_TIMESTAMP = "BillingTimestamp";

		public EDHistoricalBillingDataAMI()
			: base(TABLE_NAME, true, 1, ENDBTableState.Created,
					EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_BILLING_DATA_ID, ENDBDataType.Integer, true),
					EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false),
					EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false),
					EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.Date, false)
					)
		{
		}

		protected override void CreateIndices(IEDBConnection pDB)
		{
			// This PageID index serves the page filter that
			// ECHistoricalBillingDataAMIList.GetForPage loads with.
			pDB.CreateIndex(TABLE_NAME, PAGE_ID);
		}
	}
}

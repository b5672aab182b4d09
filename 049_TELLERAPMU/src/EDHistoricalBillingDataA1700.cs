/*
 * Describes the HistoricalBillingDataA1700 table with its fifteen column names and types and an
 * index on PageID, and offers a static helper that inserts one row directly through the
 * connection. The column constants are the same strings that ECHistoricalBillingDataA1700 and its
 * list use as literals, so a rename must be made in both places.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// ==================================================
	// ED
	// ==================================================

	internal class EDHistoricalBillingDataA1700 : ECDBTable
	{
		#region Meta-Constants: Names of table and its colums

		/// <summary>
		/// Must equal the table name passed to the base constructors of
		/// ECHistoricalBillingDataA1700 and its list.
		/// </summary>
		internal const String TABLE_NAME = "HistoricalBillingDataA1700";
		internal const String HISTORICAL_BILLING_DATA_ID = "HistoricalBillingDataID";
		internal const String PAGE_ID = "PageID";
		internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
		internal const String BILLING_COUNT = "BillingCount";
		internal const String BILLING_PERIOD_START = "BillingPeriodStart";
		internal const String BILLING_PERIOD_END = "BillingPeriodEnd";
		internal const String IS_BILLING_DATE = "IsBillingDate";
		internal const String IS_SEASON_CHANGE = "IsSeasonChange";
		internal const String IS_TARIFF_CHANGEOVER = "IsTariffChangeover";
		internal const String IS_VIA_SERIAL_PORT = "IsViaSerialPort";
		internal const String IS_VIA_OPTICAL_PORT = "IsViaOpticalPort";
		internal const String IS_BILLING_BUTTON = "IsBillingButton";
		internal const String IS_EXTERNAL_INPUT = "IsExternalInput";
		internal const String IS_POWER_UP = "IsPowerUp";
		internal const String BILLING_TIMESTAMP = "BillingTimestamp";

		#endregion

		#region Constructors

		/// <summary>
		/// Only the ID column gets the extra true argument. BillingCount is declared Integer while
		/// the record holds a UInt16, and the three date-time values use the Date type.
		/// </summary>
		public EDHistoricalBillingDataA1700()
			: base(TABLE_NAME, true, 1, ENDBTableState.Created,
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_BILLING_DATA_ID, ENDBDataType.Integer, true),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer),
				   
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_COUNT, ENDBDataType.Integer),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_PERIOD_START, ENDBDataType.Date),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_PERIOD_END, ENDBDataType.Date),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_DATE, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_SEASON_CHANGE, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_TARIFF_CHANGEOVER, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_VIA_SERIAL_PORT, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_VIA_OPTICAL_PORT, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_BUTTON, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_EXTERNAL_INPUT, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_POWER_UP, ENDBDataType.Boolean),
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.Date))
		{ }

		#endregion

		#region Custom Methods

		/// <summary>
		/// Indexes PageID, the one column that GetForPage in the record list filters on.
		/// </summary>
		protected override void CreateIndices(IEDBConnection pDB)
		{
			pDB.CreateIndex(TABLE_NAME, new String[] { PAGE_ID });
		}

		/// <summary>
		/// Goes around the record classes: it builds the row straight from its arguments and
		/// inserts it, taking a new ID from GetNextID on the ID column.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pHistSet,
										UInt16 pBillingCount, DateTime pBillingPeriodStart,
										DateTime pBillingPeriodEnd, Boolean pIsBillingDate,
										Boolean pIsSeasonChange, Boolean pIsTariffChangeover,
										Boolean pIsViaSerialPort, Boolean pIsViaOpticalPort,
										Boolean pIsBillingButton, Boolean pIsExternalInput,
										Boolean pIsPowerUp, DateTime pTimestamp)
		{
			// Names and values are paired by position, fifteen of each. A new column needs its
			// name and its value inserted at the same position in both arrays. The trailing true
			// and "CURRENT" arguments are passed as they stand.
			pDB.Insert(
				TABLE_NAME,
				new[] {
					HISTORICAL_BILLING_DATA_ID, PAGE_ID, HISTORICAL_SET_NUMBER, BILLING_COUNT,
					BILLING_PERIOD_START, BILLING_PERIOD_END, IS_BILLING_DATE, IS_SEASON_CHANGE,
					IS_TARIFF_CHANGEOVER, IS_VIA_SERIAL_PORT, IS_VIA_OPTICAL_PORT,
					IS_BILLING_BUTTON, IS_EXTERNAL_INPUT, IS_POWER_UP, BILLING_TIMESTAMP
				},
				new Object[] {
					pDB.GetNextID(TABLE_NAME, HISTORICAL_BILLING_DATA_ID), pPageID, pHistSet, pBillingCount,
					pBillingPeriodStart, pBillingPeriodEnd, pIsBillingDate, pIsSeasonChange,
					pIsTariffChangeover, pIsViaSerialPort, pIsViaOpticalPort, pIsBillingButton,
					pIsExternalInput, pIsPowerUp, pTimestamp
				},
				true, "CURRENT"
			 );
		}

		#endregion

	}
}

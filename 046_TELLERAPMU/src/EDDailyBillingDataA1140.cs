/*
 * Describes the DailyBillingBillingDataA1140 table to the framework: its name, its twelve columns
 * and an index on PageID. The record class reads and writes through these column-name constants,
 * and the list filters on them, so renaming a constant changes the column used in every one of
 * those places.
 */
using TELLERA.AppFwk;
using FwkF = TELLERA.AppFwk.EGFwk;

namespace TELLERA.PMU {
    class EDDailyBillingDataA1140 : ECDBTable {
        #region Private and Internal Fields
        /// <summary>
        /// The stored table and ID names repeat "Billing", unlike the class names, so refer to them
        /// through these constants and do not derive them from class names.
        /// </summary>
        internal const string TABLE_NAME = "DailyBillingBillingDataA1140";
        internal const string DAILY_BILLING_BILLING_DATA_ID = "DailyBillingBillingDataID";
        internal const string PAGE_ID = "PageID";
        internal const string DAILY_BILLING_SET_NUMBER = "DailyBillingSetNumber";
        internal const string IS_BILLING_DATE = "IsBillingDate";
        internal const string IS_SEASON_CHANGE = "IsSeasonChange";
        internal const string IS_TARIFF_CHANGEOVER = "IsTariffChangeover";
        internal const string IS_VIA_SERIAL_PORT = "IsViaSerialPort";
        internal const string IS_VIA_OPTICAL_PORT = "IsViaOpticalPort";
        internal const string IS_BILLING_BUTTON = "IsBillingButton";
        internal const string IS_CT_RATIO_CHANGE = "IsCTRatioChange";
        internal const string IS_POWER_UP = "IsPowerUp";
        internal const string BILLING_TIMESTAMP = "BillingTimestamp";
        #endregion Private and Internal Fields

        #region Constructors
        /// <summary>
        /// The ID is the only column defined with true as its first flag; the other eleven pass
        /// false for both flags. The eight flags are Boolean columns and the timestamp is a Date
        /// column, matching the item types in the record class.
        /// </summary>
        public EDDailyBillingDataA1140()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
               FwkF.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_BILLING_DATA_ID, ENDBDataType.Integer, true, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, DAILY_BILLING_SET_NUMBER, ENDBDataType.Integer, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_DATE, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_SEASON_CHANGE, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_TARIFF_CHANGEOVER, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_VIA_SERIAL_PORT, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_VIA_OPTICAL_PORT, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_BUTTON, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_CT_RATIO_CHANGE, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, IS_POWER_UP, ENDBDataType.Boolean, false, false),
               FwkF.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.Date, false, false)) {
        }
        #endregion Constructors
        #region Protected and Private Methods
        /// <summary>
        /// GetForPage in the list class selects rows by PageID, and this index covers that lookup.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB) {
            pDB.CreateIndex(EDDailyBillingDataA1140.TABLE_NAME, new[] { EDDailyBillingDataA1140.PAGE_ID });
        }
        #endregion Protected and Private Methods
    }
}

/*
 * Builds the column list of the ReadScheme rule table and writes one row of rules for a page
 * brought in by import. COLUMNS is computed once from BuildColumns, and the constructor turns each
 * name-and-type pair into a column of the table. ImportFromV2 gets a new GroupID from the
 * connection, collects column names and values in one dictionary, and inserts them as a single
 * row. Its keys must match names built in BuildColumns or the inherited group columns. The DLMS
 * columns are left out of that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The read rules of a read scheme page: one row per page with how much of each kind of data is
    /// read (the ReadScheme table the plug-in's old-style schema builds, plus the daily financial
    /// billing columns).
    /// </summary>
    internal class EDGroupPagesToRead : EDGroupBase
    {
        /// <summary>
        /// The same table name is used to build the columns, to allocate the GroupID and to insert
        /// the imported row.
        /// </summary>
        internal const string TABLE_NAME = "ReadScheme";

        /// <summary>
        /// Full column names. The short names from READ down to TO are suffixes that get joined to
        /// a prefix, rather than columns of their own.
        /// </summary>
        internal const string LOAD_PROFILE_READ = "LoadProfileRead";
        internal const string LOAD_PROFILE_DAYS = "LoadProfileNumberOfDays";
        internal const string LOAD_PROFILE_FROM = "LoadProfileDateFrom";
        internal const string LOAD_PROFILE_TO = "LoadProfileDateTo";
        internal const string HISTORICAL_READ = "HistoricalRead";
        internal const string HISTORICAL_BILLING_SETS = "HistoricalBillingSets";
        internal const string HISTORICAL_DAILY_SETS = "HistoricalDailySets";
        internal const string INCLUDE_HISTORICAL_EVENTS = "IncludeHistoricalEvents";
        internal const string INST_PROFILE_READ = "InstProfileRead";
        internal const string INST_PROFILE_DAYS = "InstProfileNumberOfDays";
        internal const string INST_PROFILE_FROM = "InstProfileDateFrom";
        internal const string INST_PROFILE_TO = "InstProfileDateTo";
        internal const string DLMS_LOAD_PROFILE = "DLMSLoadProfile";
        internal const string DLMS_LOAD_PROFILE_AM540_MBUS_CHANNEL = "DLMSLoadProfileAM540MBusChannel";
        internal const string DLMS_BILLING = "DLMSBilling";
        internal const string DLMS_INST_PROFILE = "DLMSInstProfile";
        internal const string HISTORICAL_FINANCIAL = "HistoricalFinancial";
        internal const string HISTORICAL_ACCOUNT = "HistoricalAccount";
        internal const string FINANCIAL_SNAPSHOTS = "FinancialSnapshots";
        internal const string DAILY_FINANCIAL_BILLING = "DailyFinancialBilling";
        /// <summary>
        /// READ, NUMBER_OF_DAYS, DATE_FROM and DATE_TO end the profile blocks, while READ, SETS,
        /// FROM and TO end the sets blocks; for example HISTORICAL_FINANCIAL + SETS gives
        /// "HistoricalFinancialSets".
        /// </summary>
        internal const string READ = "Read";
        internal const string NUMBER_OF_DAYS = "NumberOfDays";
        internal const string DATE_FROM = "DateFrom";
        internal const string DATE_TO = "DateTo";
        internal const string SETS = "Sets";
        internal const string FROM = "From";
        internal const string TO = "To";

        /// <summary>
        /// The rule columns and their types, in the order the old-style schema added them.
        /// </summary>
        internal static readonly KeyValuePair<string, ENDBDataType>[] COLUMNS = BuildColumns().ToArray();

        /// <summary>
        /// Yields 70 columns in all: 12 single columns, then blocks of 4 for DLMS load profiles 1
        /// and 2, 6 billing columns, 12 for the instantaneous profile and load profiles 3 and 4, 12
        /// for three sets blocks, 16 for four MBus channels, and 4 for daily financial billing.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, ENDBDataType>> BuildColumns()
        {
            Func<string, ENDBDataType, KeyValuePair<string, ENDBDataType>> lColumn = (pName, pType) => new KeyValuePair<string, ENDBDataType>(pName, pType);
            // A profile block is four columns; the prefix "DLMSLoadProfile1" gives
            // DLMSLoadProfile1Read, DLMSLoadProfile1NumberOfDays, DLMSLoadProfile1DateFrom and
            // DLMSLoadProfile1DateTo.
            Func<string, IEnumerable<KeyValuePair<string, ENDBDataType>>> lProfile = pPrefix => new[]
            {
                lColumn(pPrefix + READ, ENDBDataType.Integer), lColumn(pPrefix + NUMBER_OF_DAYS, ENDBDataType.Integer),
                lColumn(pPrefix + DATE_FROM, ENDBDataType.Date), lColumn(pPrefix + DATE_TO, ENDBDataType.Date)
            };
            // A sets block counts sets instead of days and uses From and To without "Date", so
            // HISTORICAL_ACCOUNT gives HistoricalAccountRead, HistoricalAccountSets,
            // HistoricalAccountFrom and HistoricalAccountTo.
            Func<string, IEnumerable<KeyValuePair<string, ENDBDataType>>> lSets = pPrefix => new[]
            {
                lColumn(pPrefix + READ, ENDBDataType.Integer), lColumn(pPrefix + SETS, ENDBDataType.Integer),
                lColumn(pPrefix + FROM, ENDBDataType.Date), lColumn(pPrefix + TO, ENDBDataType.Date)
            };
            // The order of the blocks fixes the column order; the billing blocks have no day
            // count, and adding an int to a prefix appends its digits, as in
            // DLMSLoadProfileAM540MBusChannel3.
            return new[]
                {
                    lColumn(LOAD_PROFILE_READ, ENDBDataType.Integer), lColumn(LOAD_PROFILE_DAYS, ENDBDataType.Integer),
                    lColumn(LOAD_PROFILE_FROM, ENDBDataType.Date), lColumn(LOAD_PROFILE_TO, ENDBDataType.Date),
                    lColumn(HISTORICAL_READ, ENDBDataType.Integer), lColumn(HISTORICAL_BILLING_SETS, ENDBDataType.Integer),
                    lColumn(HISTORICAL_DAILY_SETS, ENDBDataType.Integer), lColumn(INCLUDE_HISTORICAL_EVENTS, ENDBDataType.Boolean),
                    lColumn(INST_PROFILE_READ, ENDBDataType.Integer), lColumn(INST_PROFILE_DAYS, ENDBDataType.Integer),
                    lColumn(INST_PROFILE_FROM, ENDBDataType.Date), lColumn(INST_PROFILE_TO, ENDBDataType.Date)
                }
                .Concat(lProfile(DLMS_LOAD_PROFILE + 1)).Concat(lProfile(DLMS_LOAD_PROFILE + 2))
                .Concat(new[]
                {
                    lColumn(DLMS_BILLING + 1 + READ, ENDBDataType.Integer), lColumn(DLMS_BILLING + 1 + DATE_FROM, ENDBDataType.Date), lColumn(DLMS_BILLING + 1 + DATE_TO, ENDBDataType.Date),
                    lColumn(DLMS_BILLING + 2 + READ, ENDBDataType.Integer), lColumn(DLMS_BILLING + 2 + DATE_FROM, ENDBDataType.Date), lColumn(DLMS_BILLING + 2 + DATE_TO, ENDBDataType.Date)
                })
                .Concat(lProfile(DLMS_INST_PROFILE)).Concat(lProfile(DLMS_LOAD_PROFILE + 3)).Concat(lProfile(DLMS_LOAD_PROFILE + 4))
                .Concat(lSets(HISTORICAL_FINANCIAL)).Concat(lSets(HISTORICAL_ACCOUNT)).Concat(lSets(FINANCIAL_SNAPSHOTS))
                .Concat(Enumerable.Range(1, 4).SelectMany(pChannel => lProfile(DLMS_LOAD_PROFILE_AM540_MBUS_CHANNEL + pChannel)))
                .Concat(lSets(DAILY_FINANCIAL_BILLING));
        }

        /// <summary>
        /// Each COLUMNS pair becomes a column of ReadScheme with the same name and data type.
        /// </summary>
        public EDGroupPagesToRead()
            : base(TABLE_NAME, 1, ENDBTableState.Created, COLUMNS.Select(pColumn => EGFwk.Factory.NewDBColumn(TABLE_NAME, pColumn.Key, pColumn.Value, false, false)))
        {
        }

        /// <summary>
        /// Adds the read rules of an imported page under a newly allocated GroupID and returns it;
        /// the DLMS rules keep their defaults.
        /// </summary>
        public static int ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            ENHistoricalRead pHistoricalRead, ushort pHistoricalBillingSets, ushort pHistoricalDailySets, bool pIncludeHistoricalEvents,
            ENLoadProfileRead pLoadProfileRead, ushort pLoadProfileDays, DateTime pLoadProfileFrom, DateTime pLoadProfileTo,
            ENInstProfileRead pInstProfileRead, ushort pInstProfileDays, DateTime pInstProfileFrom, DateTime pInstProfileTo,
            ENHistoricalRead pHistoricalAccountRead, ushort pHistoricalAccountSets, DateTime pHistoricalAccountFrom, DateTime pHistoricalAccountTo,
            ENHistoricalRead pHistoricalFinancialRead, ushort pHistoricalFinancialSets, DateTime pHistoricalFinancialFrom, DateTime pHistoricalFinancialTo,
            ENHistoricalRead pDailyFinancialBillingRead, ushort pDailyFinancialBillingSets, DateTime pDailyFinancialBillingFrom, DateTime pDailyFinancialBillingTo,
            ENHistoricalRead pFinancialSnapshotsRead, ushort pFinancialSnapshotsSets, DateTime pFinancialSnapshotsFrom, DateTime pFinancialSnapshotsTo)
        {
            // The new GroupID is stored in the row and returned, so the caller and the table hold
            // the same value.
            int lGroupID = pDB.GetNextID(TABLE_NAME, GROUP_ID);
            // The enum and ushort values are cast to int so they match the Integer columns, while
            // the DateTime and bool values go to the Date and Boolean columns unchanged. Duplicate
            // keys here would throw.
            Dictionary<string, object> lValues = new Dictionary<string, object>
            {
                { GROUP_ID, lGroupID }, { PAGE_ID, pPageID }, { IS_INCLUDED, pIsIncluded },
                { HISTORICAL_READ, (int)pHistoricalRead }, { HISTORICAL_BILLING_SETS, (int)pHistoricalBillingSets },
                { HISTORICAL_DAILY_SETS, (int)pHistoricalDailySets }, { INCLUDE_HISTORICAL_EVENTS, pIncludeHistoricalEvents },
                { LOAD_PROFILE_READ, (int)pLoadProfileRead }, { LOAD_PROFILE_DAYS, (int)pLoadProfileDays },
                { LOAD_PROFILE_FROM, pLoadProfileFrom }, { LOAD_PROFILE_TO, pLoadProfileTo },
                { INST_PROFILE_READ, (int)pInstProfileRead }, { INST_PROFILE_DAYS, (int)pInstProfileDays },
                { INST_PROFILE_FROM, pInstProfileFrom }, { INST_PROFILE_TO, pInstProfileTo }
            };
            // Writes the four columns of a sets block under the same suffixes that BuildColumns
            // uses. The indexer overwrites a key that is already present rather than throwing.
            Action<string, ENHistoricalRead, ushort, DateTime, DateTime> lSets = (pPrefix, pRead, pSets, pFrom, pTo) =>
            {
                lValues[pPrefix + READ] = (int)pRead;
                lValues[pPrefix + SETS] = (int)pSets;
                lValues[pPrefix + FROM] = pFrom;
                lValues[pPrefix + TO] = pTo;
            };
            // Each call adds four distinct keys, so the calling order does not change which values
            // are stored.
            lSets(HISTORICAL_ACCOUNT, pHistoricalAccountRead, pHistoricalAccountSets, pHistoricalAccountFrom, pHistoricalAccountTo);
            lSets(HISTORICAL_FINANCIAL, pHistoricalFinancialRead, pHistoricalFinancialSets, pHistoricalFinancialFrom, pHistoricalFinancialTo);
            lSets(DAILY_FINANCIAL_BILLING, pDailyFinancialBillingRead, pDailyFinancialBillingSets, pDailyFinancialBillingFrom, pDailyFinancialBillingTo);
            lSets(FINANCIAL_SNAPSHOTS, pFinancialSnapshotsRead, pFinancialSnapshotsSets, pFinancialSnapshotsFrom, pFinancialSnapshotsTo);
            // Keys and Values are read from the same unchanged dictionary, so their arrays line up
            // position by position, with each name matching its value.
            pDB.Insert(TABLE_NAME, lValues.Keys.ToArray(), lValues.Values.ToArray(), true, "CURRENT");
            return lGroupID;
        }
    }
}

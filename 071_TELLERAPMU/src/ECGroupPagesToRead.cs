/*
 * Keeps a read scheme's rules in one dictionary keyed by database column, loads and saves them as
 * one record, and pushes typed rules to the scheme's other read pages. A rule set through a
 * property is stored and marks the group dirty only when it changed. It is then applied to every
 * compatible page of the matching interface. Read-mode rules also switch those pages' inclusion
 * and rebuild the stored list of pages to read. SchemeChanged must run before any rule reaches a
 * page, since without a scheme there are no compatible pages. The DLMS rules and the account,
 * financial and snapshot date ranges are only stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The read rules of a read scheme: which of the scheme's other pages are read, and how much of
    /// their profiles and historical sets. The rules are handed on to those pages, whose own data
    /// items say what the meter is asked for.
    /// </summary>
    public class ECGroupPagesToRead : ECPMUGroup
    {
        /// <summary>
        /// Default for a non-date column whose name ends in NUMBER_OF_DAYS; DEF_SETS is the default
        /// for one ending in "Sets". Both are picked in DefaultValue.
        /// </summary>
        private const int DEF_DAYS = 1;
        private const int DEF_SETS = 1;
        /// <summary>
        /// Day limit shared by load profile period 3 and the four AM540 M-Bus channels.
        /// </summary>
        private const ushort DLMS_LOAD_PROFILE_MAXIMUM_DAYS = 731;

        /// <summary>
        /// Every rule, keyed by a column name from EDGroupPagesToRead.COLUMNS. Get and Set index it
        /// directly, so a column missing from COLUMNS throws KeyNotFoundException. Days and set
        /// counts are boxed as int, not ushort.
        /// </summary>
        private readonly Dictionary<string, object> FValues = new Dictionary<string, object>();
        /// <summary>
        /// Page types to read, loaded with the group as registered sub data and kept in step with
        /// the included pages by UpdatePagesToRead.
        /// </summary>
        private ECPageToReadList FPagesToRead;
        /// <summary>
        /// Null until SchemeChanged; while it is, CompatiblePages is empty and rule changes reach
        /// no page.
        /// </summary>
        private IESchemeBase FScheme;

        public ECGroupPagesToRead(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupPagesToRead.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetPagesToRead(this));
        }

        #region Private methods

        /// <summary>
        /// Dates in monthly billing columns and in columns ending in FROM or TO start on the first
        /// of the current month; other dates start today. Booleans are false. Other columns get 1
        /// when they end in NUMBER_OF_DAYS or "Sets", and 0 otherwise, so every read rule starts at
        /// 0, which SetRead treats as not read.
        /// </summary>
        private static object DefaultValue(string pColumn, ENDBDataType pType)
        {
            switch (pType)
            {
                case ENDBDataType.Date:
                    // DLMS_BILLING + 1 is a string concatenation giving the monthly billing prefix
                    // that the MonthlyBilling properties use. Run in the middle of a month, this
                    // gives the 1st of that month.
                    return pColumn.StartsWith(EDGroupPagesToRead.DLMS_BILLING + 1) || pColumn.EndsWith(EDGroupPagesToRead.FROM) || pColumn.EndsWith(EDGroupPagesToRead.TO)
                        ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) : DateTime.Today;
                case ENDBDataType.Boolean:
                    return false;
                default:
                    // The values are int literals, so the boxed value matches the Get<int>
                    // unboxing that the ushort properties rely on.
                    return pColumn.EndsWith(EDGroupPagesToRead.NUMBER_OF_DAYS) ? DEF_DAYS : pColumn.EndsWith("Sets") ? DEF_SETS : 0;
            }
        }

        private T Get<T>(string pColumn)
        {
            // This is an unboxing cast, so T must be the exact stored type: Get<ushort> on a boxed
            // int throws InvalidCastException. This is why the ushort properties read int and cast
            // afterwards.
            return (T)FValues[pColumn];
        }

        /// <summary>
        /// Stores a rule and hands it to the scheme's pages of type ETPage.
        /// </summary>
        private void Set<ETPage>(string pColumn, object pValue, Action<ETPage> pApply = null)
        {
            // object.Equals compares boxed values by content, so setting a rule to the value it
            // already has leaves the group clean.
            if (!Equals(FValues[pColumn], pValue))
            {
                FValues[pColumn] = pValue;
                SetDirty();
            }
            // The page update runs even when the value did not change, so setting a rule again
            // still pushes it to every compatible page.
            if (pApply != null)
            {
                // Only pages implementing ETPage get the rule; a call as Set<IEPage> with no
                // action just stores the value.
                foreach (ETPage lPage in CompatiblePages.OfType<ETPage>())
                {
                    pApply(lPage);
                }
            }
        }

        /// <summary>
        /// A kind of data is read when its rule is other than none: its pages are included then.
        /// </summary>
        private void SetRead<ETPage>(string pColumn, int pValue, Action<ETPage> pApply) where ETPage : IEPage
        {
            // The page's own rule is set first, then its inclusion follows the value: 0 excludes
            // the page, and any other read mode includes it.
            Set<ETPage>(pColumn, pValue, pPage =>
            {
                pApply(pPage);
                pPage.IsIncluded = pValue != 0;
            });
            // Runs after the pages' inclusion is updated, so the list of pages to read follows it;
            // it runs even when the value did not change.
            UpdatePagesToRead();
        }

        /// <summary>
        /// Filters by interface, so a page implementing several page interfaces is returned for
        /// each of them.
        /// </summary>
        private IEnumerable<ETPage> PagesOf<ETPage>()
        {
            return CompatiblePages.OfType<ETPage>();
        }

        private string PageName(ENSelectiveAccess pAccess)
        {
            // Takes the first compatible page, in scheme order, that offers the selective access;
            // gives an empty string when none does or no scheme is set yet.
            return CompatiblePages.Where(pPage => pPage.SelectiveAccesses.ContainsKey(pAccess)).Select(pPage => pPage.PlugIn.Name).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// Pushes every stored rule that has a page counterpart, leaving inclusion and the
        /// pages-to-read list untouched. The account, financial and snapshot date ranges and all
        /// DLMS rules are not pushed.
        /// </summary>
        private void ApplyToPages()
        {
            foreach (IELoadProfilePage lPage in PagesOf<IELoadProfilePage>())
            {
                lPage.LoadProfileRead = LoadProfileRead;
                lPage.LoadProfileDays = LoadProfileDays;
                lPage.LoadProfileDateFrom = LoadProfileDateFrom;
                lPage.LoadProfileDateTo = LoadProfileDateTo;
            }
            foreach (IEInstProfilePage lPage in PagesOf<IEInstProfilePage>())
            {
                lPage.InstProfileRead = InstProfileRead;
                lPage.InstProfileDays = InstProfileDays;
                lPage.InstProfileDateFrom = InstProfileDateFrom;
                lPage.InstProfileDateTo = InstProfileDateTo;
            }
            foreach (IEHistoricalPage lPage in PagesOf<IEHistoricalPage>())
            {
                lPage.HistoricalRead = HistoricalRead;
                lPage.HistoricalBillingSets = HistoricalBillingSets;
                lPage.HistoricalDailySets = HistoricalDailySets;
                lPage.IncludeHistoricalEvents = IncludeHistoricalEvents;
            }
            foreach (IEHistoricalAccountPage lPage in PagesOf<IEHistoricalAccountPage>())
            {
                lPage.HistoricalAccountRead = HistoricalAccountRead;
                lPage.HistoricalAccountSets = HistoricalAccountSets;
            }
            foreach (IEHistoricalFinancialPage lPage in PagesOf<IEHistoricalFinancialPage>())
            {
                lPage.HistoricalFinancialRead = HistoricalFinancialRead;
                lPage.HistoricalFinancialSets = HistoricalFinancialSets;
            }
            foreach (IEDailyBillingFinancialPage lPage in PagesOf<IEDailyBillingFinancialPage>())
            {
                // The group's DailyFinancialBilling rules go to the pages' DailyBillingFinancial
                // properties.
                lPage.DailyBillingFinancialRead = DailyFinancialBillingRead;
                lPage.DailyBillingFinancialSets = DailyFinancialBillingSets;
            }
            foreach (IEFinancialSnapshotsPage lPage in PagesOf<IEFinancialSnapshotsPage>())
            {
                lPage.FinancialSnapshotsRead = FinancialSnapshotsRead;
                lPage.FinancialSnapshotsSets = FinancialSnapshotsSets;
            }
        }

        #endregion

        #region ECPMUGroup overrides

        protected override void InitFields()
        {
            // Base fields come first; then every column in COLUMNS gets its default, so Get finds
            // each key even before a record is read.
            base.InitFields();
            foreach (KeyValuePair<string, ENDBDataType> lColumn in EDGroupPagesToRead.COLUMNS)
            {
                FValues[lColumn.Key] = DefaultValue(lColumn.Key, lColumn.Value);
            }
            // The list is registered as sub data of the group, and DoSubGet fills it for this
            // group.
            FPagesToRead = new ECPageToReadList(DB);
            RegisterSubData(FPagesToRead);
        }

        protected override void InitialiseDataItems()
        {
        }

        protected override void DoSubGet()
        {
            // Loads the stored page types that belong to this group.
            FPagesToRead.GetForGroup(this);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Walks a copy of the keys because the loop writes to the same dictionary. Each value
            // is replaced by what Mapping.GetValue returns for that column, given the value held
            // so far, which on a new group is the default.
            foreach (string lColumn in FValues.Keys.ToList())
            {
                FValues[lColumn] = Mapping.GetValue(pRecord, lColumn, FValues[lColumn]);
            }
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes every column, changed or not.
            foreach (KeyValuePair<string, object> lValue in FValues)
            {
                Mapping.SetValue(pRecord, lValue.Key, lValue.Value);
            }
        }

        /// <summary>
        /// Hands the rules to the scheme's pages whenever the scheme or its meter types change.
        /// </summary>
        public override void SchemeChanged(IESchemeBase pScheme)
        {
            // Must be stored before ApplyToPages, because CompatiblePages reads it. Inclusion and
            // the pages-to-read list are not recomputed here.
            FScheme = pScheme;
            ApplyToPages();
        }

        #endregion

        #region Public methods

        public IEMeterDataItemsList GetDataItemsToRead(IEMeterTypeList pMeterTypes)
        {
            // Builds one entry per meter type in the given list, pairing that type with its data
            // items and assert items; an empty list gives an empty result.
            IEMeterDataItemsList lResult = EGScheme.Factory.NewMeterDataItemsList(true);
            foreach (IEMeterType lType in pMeterTypes)
            {
                lResult.Add(EGScheme.Factory.NewMeterDataItems(lType, GetDataItemsToRead(lType), GetAssertItemsToRead(lType)));
            }
            return lResult;
        }

        /// <summary>
        /// Makes the stored list of pages to read the scheme's included pages.
        /// </summary>
        public void UpdatePagesToRead()
        {
            // The included pages are listed once and matched to entries by PageType only. Example:
            // included pages of types A and B with stored entries B and C end with C deleted, A
            // added and B kept.
            List<IEPage> lIncluded = CompatiblePages.Where(pPage => pPage.IsIncluded).ToList();
            foreach (IEPageToRead lPageToRead in FPagesToRead.NonDeletedItems)
            {
                if (!lIncluded.Any(pPage => pPage.PageType == lPageToRead.PageType))
                {
                    // The entry is marked deleted rather than removed from the list, and the group
                    // is marked dirty so the change is saved.
                    lPageToRead.SetDeleted();
                    SetDirty();
                }
            }
            foreach (IEPage lPage in lIncluded)
            {
                if (!FPagesToRead.NonDeletedItems.Any(pPageToRead => pPageToRead.PageType == lPage.PageType))
                {
                    FPagesToRead.Add(new ECPageToRead(DB, this, lPage.PageType));
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Each GetMaximum method takes the largest limit across pages of its kind;
        /// DefaultIfEmpty(0) returns 0 where Max would throw on an empty sequence, as before
        /// SchemeChanged.
        /// </summary>
        public int GetMaximumHistoricalBillingSets() { return PagesOf<IEHistoricalPage>().Select(pPage => pPage.GetMaximumHistoricalBillingSets()).DefaultIfEmpty(0).Max(); }
        public int GetMaximumHistoricalDailySets() { return PagesOf<IEHistoricalPage>().Select(pPage => pPage.GetMaximumHistoricalDailySets()).DefaultIfEmpty(0).Max(); }
        public int GetMaximumHistoricalAccountSets() { return PagesOf<IEHistoricalAccountPage>().Select(pPage => pPage.GetMaximumHistoricalAccountSets()).DefaultIfEmpty(0).Max(); }
        public int GetMaximumHistoricalFinancialSets() { return PagesOf<IEHistoricalFinancialPage>().Select(pPage => pPage.GetMaximumHistoricalFinancialSets()).DefaultIfEmpty(0).Max(); }
        public int GetMaximumDailyBillingFinancialSets() { return PagesOf<IEDailyBillingFinancialPage>().Select(pPage => pPage.GetMaximumDailyBillingFinancialSets()).DefaultIfEmpty(0).Max(); }
        public int GetMaximumFinancialSnapshotsSets() { return PagesOf<IEFinancialSnapshotsPage>().Select(pPage => pPage.GetMaximumFinancialSnapshotsSets()).DefaultIfEmpty(0).Max(); }

        #endregion

        #region Public properties

        /// <summary>
        /// The scheme's other read pages, in scheme order.
        /// </summary>
        public IEnumerable<IEPage> CompatiblePages
        {
            get
            {
                // Evaluated again on every enumeration, so each use sees the scheme's current read
                // pages. The group's own page is left out and so never receives its own rules.
                return FScheme == null ? Enumerable.Empty<IEPage>() : FScheme.GetSetOfPages(new[] { ENPageMode.Read }).Where(pPage => pPage != Page);
            }
        }

        public ENHistoricalRead HistoricalRead
        {
            // Stored as int; the enum is cast on the way in and out.
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.HISTORICAL_READ); }
            // Goes through SetRead, so a non-zero mode includes the historical pages and 0
            // excludes them, then the pages-to-read list is rebuilt.
            set { SetRead<IEHistoricalPage>(EDGroupPagesToRead.HISTORICAL_READ, (int)value, pPage => pPage.HistoricalRead = value); }
        }

        public ushort HistoricalBillingSets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.HISTORICAL_BILLING_SETS); }
            // Set counts only update the pages; they never change inclusion or the pages-to-read
            // list.
            set { Set<IEHistoricalPage>(EDGroupPagesToRead.HISTORICAL_BILLING_SETS, (int)value, pPage => pPage.HistoricalBillingSets = value); }
        }

        public ushort HistoricalDailySets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.HISTORICAL_DAILY_SETS); }
            set { Set<IEHistoricalPage>(EDGroupPagesToRead.HISTORICAL_DAILY_SETS, (int)value, pPage => pPage.HistoricalDailySets = value); }
        }

        public bool IncludeHistoricalEvents
        {
            // Stored boxed as bool, false by default.
            get { return Get<bool>(EDGroupPagesToRead.INCLUDE_HISTORICAL_EVENTS); }
            set { Set<IEHistoricalPage>(EDGroupPagesToRead.INCLUDE_HISTORICAL_EVENTS, value, pPage => pPage.IncludeHistoricalEvents = value); }
        }

        public bool HasHistoricalEvents
        {
            // Worked out from the pages and never stored; false when there is no historical page.
            get { return PagesOf<IEHistoricalPage>().Any(pPage => pPage.HasHistoricalEvents); }
        }

        public ENLoadProfileRead LoadProfileRead
        {
            get { return (ENLoadProfileRead)Get<int>(EDGroupPagesToRead.LOAD_PROFILE_READ); }
            // Same pattern as HistoricalRead, for the load profile pages.
            set { SetRead<IELoadProfilePage>(EDGroupPagesToRead.LOAD_PROFILE_READ, (int)value, pPage => pPage.LoadProfileRead = value); }
        }

        public ushort LoadProfileDays
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.LOAD_PROFILE_DAYS); }
            set { Set<IELoadProfilePage>(EDGroupPagesToRead.LOAD_PROFILE_DAYS, (int)value, pPage => pPage.LoadProfileDays = value); }
        }

        public DateTime LoadProfileDateFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.LOAD_PROFILE_FROM); }
            // This date range is pushed to the load profile pages as well as stored, unlike the
            // account, financial and snapshot ranges.
            set { Set<IELoadProfilePage>(EDGroupPagesToRead.LOAD_PROFILE_FROM, value, pPage => pPage.LoadProfileDateFrom = value); }
        }

        public DateTime LoadProfileDateTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.LOAD_PROFILE_TO); }
            set { Set<IELoadProfilePage>(EDGroupPagesToRead.LOAD_PROFILE_TO, value, pPage => pPage.LoadProfileDateTo = value); }
        }

        public ushort LoadProfileMaximumDays
        {
            // Largest limit among the load profile pages, 0 when there are none; the (ushort) cast
            // keeps the default the same type as the sequence.
            get { return PagesOf<IELoadProfilePage>().Select(pPage => pPage.LoadProfileMaximumDays).DefaultIfEmpty((ushort)0).Max(); }
        }

        public string LoadProfileName
        {
            // Name of the first load profile page in scheme order, or an empty string.
            get { return PagesOf<IELoadProfilePage>().Select(pPage => pPage.LoadProfileName).FirstOrDefault() ?? ""; }
        }

        public bool CanReadLPByDate
        {
            // True as soon as one load profile page can read by date.
            get { return PagesOf<IELoadProfilePage>().Any(pPage => pPage.CanReadLoadProfileByDate); }
        }

        public ENInstProfileRead InstProfileRead
        {
            get { return (ENInstProfileRead)Get<int>(EDGroupPagesToRead.INST_PROFILE_READ); }
            // Same pattern as HistoricalRead, for the instantaneous profile pages.
            set { SetRead<IEInstProfilePage>(EDGroupPagesToRead.INST_PROFILE_READ, (int)value, pPage => pPage.InstProfileRead = value); }
        }

        public ushort InstProfileDays
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.INST_PROFILE_DAYS); }
            set { Set<IEInstProfilePage>(EDGroupPagesToRead.INST_PROFILE_DAYS, (int)value, pPage => pPage.InstProfileDays = value); }
        }

        public DateTime InstProfileDateFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.INST_PROFILE_FROM); }
            set { Set<IEInstProfilePage>(EDGroupPagesToRead.INST_PROFILE_FROM, value, pPage => pPage.InstProfileDateFrom = value); }
        }

        public DateTime InstProfileDateTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.INST_PROFILE_TO); }
            set { Set<IEInstProfilePage>(EDGroupPagesToRead.INST_PROFILE_TO, value, pPage => pPage.InstProfileDateTo = value); }
        }

        public ushort InstProfileMaximumDays
        {
            // Largest limit among the instantaneous profile pages, 0 when there are none.
            get { return PagesOf<IEInstProfilePage>().Select(pPage => pPage.InstProfileMaximumDays).DefaultIfEmpty((ushort)0).Max(); }
        }

        public bool CanReadInstByDate
        {
            get { return PagesOf<IEInstProfilePage>().Any(pPage => pPage.CanReadInstByDate); }
        }

        public ENHistoricalRead HistoricalAccountRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.READ); }
            set { SetRead<IEHistoricalAccountPage>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.READ, (int)value, pPage => pPage.HistoricalAccountRead = value); }
        }

        public ushort HistoricalAccountSets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.SETS); }
            set { Set<IEHistoricalAccountPage>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.SETS, (int)value, pPage => pPage.HistoricalAccountSets = value); }
        }

        public DateTime HistoricalAccountFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.FROM); }
            // Stored and saved only: Set<IEPage> without an action reaches no page, and
            // ApplyToPages does not push this value either.
            set { Set<IEPage>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.FROM, value); }
        }

        public DateTime HistoricalAccountTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.TO); }
            set { Set<IEPage>(EDGroupPagesToRead.HISTORICAL_ACCOUNT + EDGroupPagesToRead.TO, value); }
        }

        public ENHistoricalRead HistoricalFinancialRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.READ); }
            set { SetRead<IEHistoricalFinancialPage>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.READ, (int)value, pPage => pPage.HistoricalFinancialRead = value); }
        }

        public ushort HistoricalFinancialSets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.SETS); }
            set { Set<IEHistoricalFinancialPage>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.SETS, (int)value, pPage => pPage.HistoricalFinancialSets = value); }
        }

        public DateTime HistoricalFinancialFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.FROM, value); }
        }

        public DateTime HistoricalFinancialTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.TO); }
            set { Set<IEPage>(EDGroupPagesToRead.HISTORICAL_FINANCIAL + EDGroupPagesToRead.TO, value); }
        }

        public ENHistoricalRead DailyFinancialBillingRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.READ); }
            set { SetRead<IEDailyBillingFinancialPage>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.READ, (int)value, pPage => pPage.DailyBillingFinancialRead = value); }
        }

        public ushort DailyFinancialBillingSets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.SETS); }
            set { Set<IEDailyBillingFinancialPage>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.SETS, (int)value, pPage => pPage.DailyBillingFinancialSets = value); }
        }

        public DateTime DailyFinancialBillingFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.FROM, value); }
        }

        public DateTime DailyFinancialBillingTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.TO); }
            set { Set<IEPage>(EDGroupPagesToRead.DAILY_FINANCIAL_BILLING + EDGroupPagesToRead.TO, value); }
        }

        public ENHistoricalRead FinancialSnapshotsRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.READ); }
            set { SetRead<IEFinancialSnapshotsPage>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.READ, (int)value, pPage => pPage.FinancialSnapshotsRead = value); }
        }

        public ushort FinancialSnapshotsSets
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.SETS); }
            set { Set<IEFinancialSnapshotsPage>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.SETS, (int)value, pPage => pPage.FinancialSnapshotsSets = value); }
        }

        public DateTime FinancialSnapshotsFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.FROM, value); }
        }

        public DateTime FinancialSnapshotsTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.TO); }
            set { Set<IEPage>(EDGroupPagesToRead.FINANCIAL_SNAPSHOTS + EDGroupPagesToRead.TO, value); }
        }

        public ENHistoricalRead MonthlyBillingRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.READ); }
            // Monthly billing uses the column prefix DLMS_BILLING + "1" and daily billing uses
            // DLMS_BILLING + "2". Their read modes and dates reach no page and do not change
            // inclusion.
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.READ, (int)value); }
        }

        public DateTime MonthlyBillingMonthFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.DATE_FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.DATE_FROM, value); }
        }

        public DateTime MonthlyBillingMonthTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.DATE_TO); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 1 + EDGroupPagesToRead.DATE_TO, value); }
        }

        public ENHistoricalRead DailyBillingRead
        {
            get { return (ENHistoricalRead)Get<int>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.READ); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.READ, (int)value); }
        }

        public DateTime DailyBillingDateFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.DATE_FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.DATE_FROM, value); }
        }

        public DateTime DailyBillingDateTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.DATE_TO); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_BILLING + 2 + EDGroupPagesToRead.DATE_TO, value); }
        }

        public ENInstProfileRead DLMSInstProfileRead
        {
            get { return (ENInstProfileRead)Get<int>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.READ); }
            // DLMS instantaneous profile rules are stored only; the pages-to-read list is not
            // updated when they change.
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.READ, (int)value); }
        }

        public ushort DLMSInstProfileDays
        {
            get { return (ushort)Get<int>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.NUMBER_OF_DAYS); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.NUMBER_OF_DAYS, (int)value); }
        }

        public DateTime DLMSInstProfileDateFrom
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.DATE_FROM); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.DATE_FROM, value); }
        }

        public DateTime DLMSInstProfileDateTo
        {
            get { return Get<DateTime>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.DATE_TO); }
            set { Set<IEPage>(EDGroupPagesToRead.DLMS_INST_PROFILE + EDGroupPagesToRead.DATE_TO, value); }
        }

        /// <summary>
        /// As far back as the editor lets a DLMS instantaneous profile start: 100 days.
        /// </summary>
        public ushort DLMSInstProfileMaximumDays
        {
            get { return 100; }
        }

        #endregion

        #region DLMS load profiles (the daily profile, periods 1 to 3 and the AM540 M-Bus channels)

        /// <summary>
        /// Each helper builds its column as the profile prefix plus a fixed suffix, so every
        /// profile below shares one storage pattern. The setters only store the value, with no page
        /// update and no change to inclusion.
        /// </summary>
        private ENLoadProfileRead GetProfileRead(string pPrefix) { return (ENLoadProfileRead)Get<int>(pPrefix + EDGroupPagesToRead.READ); }
        private void SetProfileRead(string pPrefix, ENLoadProfileRead pValue) { Set<IEPage>(pPrefix + EDGroupPagesToRead.READ, (int)pValue); }
        private ushort GetProfileDays(string pPrefix) { return (ushort)Get<int>(pPrefix + EDGroupPagesToRead.NUMBER_OF_DAYS); }
        private void SetProfileDays(string pPrefix, ushort pValue) { Set<IEPage>(pPrefix + EDGroupPagesToRead.NUMBER_OF_DAYS, (int)pValue); }
        private DateTime GetProfileFrom(string pPrefix) { return Get<DateTime>(pPrefix + EDGroupPagesToRead.DATE_FROM); }
        private void SetProfileFrom(string pPrefix, DateTime pValue) { Set<IEPage>(pPrefix + EDGroupPagesToRead.DATE_FROM, pValue); }
        private DateTime GetProfileTo(string pPrefix) { return Get<DateTime>(pPrefix + EDGroupPagesToRead.DATE_TO); }
        private void SetProfileTo(string pPrefix, DateTime pValue) { Set<IEPage>(pPrefix + EDGroupPagesToRead.DATE_TO, pValue); }

        /// <summary>
        /// The prefixes are DLMS_LOAD_PROFILE + "1" to "4". The M-Bus channels append 1 to 4 to
        /// their own prefix, as string concatenations such as MBUS + 2.
        /// </summary>
        private const string DAILY = EDGroupPagesToRead.DLMS_LOAD_PROFILE + "1";
        private const string PERIOD1 = EDGroupPagesToRead.DLMS_LOAD_PROFILE + "2";
        private const string PERIOD2 = EDGroupPagesToRead.DLMS_LOAD_PROFILE + "3";
        private const string PERIOD3 = EDGroupPagesToRead.DLMS_LOAD_PROFILE + "4";
        private const string MBUS = EDGroupPagesToRead.DLMS_LOAD_PROFILE_AM540_MBUS_CHANNEL;

        private bool IsWhProfile
        {
            // True when the daily profile's page name equals one of the two Wh labels. That page
            // is the first one offering LoadProfileByDate, so the value is false when no page
            // offers it.
            get { return DailyLoadProfileName == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Import_Wh || DailyLoadProfileName == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Export_Wh; }
        }

        public ENLoadProfileRead DailyLoadProfileRead { get { return GetProfileRead(DAILY); } set { SetProfileRead(DAILY, value); } }
        public ushort DailyLoadProfileDays { get { return GetProfileDays(DAILY); } set { SetProfileDays(DAILY, value); } }
        public DateTime DailyLoadProfileDateFrom { get { return GetProfileFrom(DAILY); } set { SetProfileFrom(DAILY, value); } }
        public DateTime DailyLoadProfileDateTo { get { return GetProfileTo(DAILY); } set { SetProfileTo(DAILY, value); } }
        /// <summary>
        /// A Wh daily profile allows 62 days; any other allows 100.
        /// </summary>
        public ushort DailyLoadProfileMaximumDays { get { return (ushort)(IsWhProfile ? 62 : 100); } }
        public string DailyLoadProfileName { get { return PageName(ENSelectiveAccess.LoadProfileByDate); } }

        public ENLoadProfileRead LoadProfilePeriod1Read { get { return GetProfileRead(PERIOD1); } set { SetProfileRead(PERIOD1, value); } }
        public ushort LoadProfilePeriod1Days { get { return GetProfileDays(PERIOD1); } set { SetProfileDays(PERIOD1, value); } }
        public DateTime LoadProfilePeriod1DateFrom { get { return GetProfileFrom(PERIOD1); } set { SetProfileFrom(PERIOD1, value); } }
        public DateTime LoadProfilePeriod1DateTo { get { return GetProfileTo(PERIOD1); } set { SetProfileTo(PERIOD1, value); } }
        /// <summary>
        /// A fixed limit, whatever the profile.
        /// </summary>
        public ushort LoadProfilePeriod1MaximumDays { get { return 396; } }
        public string LoadProfilePeriod1Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateTime1); } }

        public ENLoadProfileRead LoadProfilePeriod2Read { get { return GetProfileRead(PERIOD2); } set { SetProfileRead(PERIOD2, value); } }
        public ushort LoadProfilePeriod2Days { get { return GetProfileDays(PERIOD2); } set { SetProfileDays(PERIOD2, value); } }
        public DateTime LoadProfilePeriod2DateFrom { get { return GetProfileFrom(PERIOD2); } set { SetProfileFrom(PERIOD2, value); } }
        public DateTime LoadProfilePeriod2DateTo { get { return GetProfileTo(PERIOD2); } set { SetProfileTo(PERIOD2, value); } }
        /// <summary>
        /// 31 days for a Wh profile and 93 otherwise; the test looks at the daily profile's name,
        /// not this period's.
        /// </summary>
        public ushort LoadProfilePeriod2MaximumDays { get { return (ushort)(IsWhProfile ? 31 : 93); } }
        public string LoadProfilePeriod2Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateTime2); } }

        public ENLoadProfileRead LoadProfilePeriod3Read { get { return GetProfileRead(PERIOD3); } set { SetProfileRead(PERIOD3, value); } }
        public ushort LoadProfilePeriod3Days { get { return GetProfileDays(PERIOD3); } set { SetProfileDays(PERIOD3, value); } }
        public DateTime LoadProfilePeriod3DateFrom { get { return GetProfileFrom(PERIOD3); } set { SetProfileFrom(PERIOD3, value); } }
        public DateTime LoadProfilePeriod3DateTo { get { return GetProfileTo(PERIOD3); } set { SetProfileTo(PERIOD3, value); } }
        /// <summary>
        /// Uses the shared 731-day limit.
        /// </summary>
        public ushort LoadProfilePeriod3MaximumDays { get { return DLMS_LOAD_PROFILE_MAXIMUM_DAYS; } }
        public string LoadProfilePeriod3Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateTime3); } }

        public ENLoadProfileRead LoadProfileAM540MBusChannel1Read { get { return GetProfileRead(MBUS + 1); } set { SetProfileRead(MBUS + 1, value); } }
        public ushort LoadProfileAM540MBusChannel1Days { get { return GetProfileDays(MBUS + 1); } set { SetProfileDays(MBUS + 1, value); } }
        public DateTime LoadProfileAM540MBusChannel1DateFrom { get { return GetProfileFrom(MBUS + 1); } set { SetProfileFrom(MBUS + 1, value); } }
        public DateTime LoadProfileAM540MBusChannel1DateTo { get { return GetProfileTo(MBUS + 1); } set { SetProfileTo(MBUS + 1, value); } }
        /// <summary>
        /// Each M-Bus channel has the same 731-day limit and its own selective access for looking
        /// up the page name.
        /// </summary>
        public ushort LoadProfileAM540MBusChannel1MaximumDays { get { return DLMS_LOAD_PROFILE_MAXIMUM_DAYS; } }
        public string LoadProfileByDateAM540MBusChannel1Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel1); } }

        public ENLoadProfileRead LoadProfileAM540MBusChannel2Read { get { return GetProfileRead(MBUS + 2); } set { SetProfileRead(MBUS + 2, value); } }
        public ushort LoadProfileAM540MBusChannel2Days { get { return GetProfileDays(MBUS + 2); } set { SetProfileDays(MBUS + 2, value); } }
        public DateTime LoadProfileAM540MBusChannel2DateFrom { get { return GetProfileFrom(MBUS + 2); } set { SetProfileFrom(MBUS + 2, value); } }
        public DateTime LoadProfileAM540MBusChannel2DateTo { get { return GetProfileTo(MBUS + 2); } set { SetProfileTo(MBUS + 2, value); } }
        public ushort LoadProfileAM540MBusChannel2MaximumDays { get { return DLMS_LOAD_PROFILE_MAXIMUM_DAYS; } }
        public string LoadProfileByDateAM540MBusChannel2Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel2); } }

        public ENLoadProfileRead LoadProfileAM540MBusChannel3Read { get { return GetProfileRead(MBUS + 3); } set { SetProfileRead(MBUS + 3, value); } }
        public ushort LoadProfileAM540MBusChannel3Days { get { return GetProfileDays(MBUS + 3); } set { SetProfileDays(MBUS + 3, value); } }
        public DateTime LoadProfileAM540MBusChannel3DateFrom { get { return GetProfileFrom(MBUS + 3); } set { SetProfileFrom(MBUS + 3, value); } }
        public DateTime LoadProfileAM540MBusChannel3DateTo { get { return GetProfileTo(MBUS + 3); } set { SetProfileTo(MBUS + 3, value); } }
        public ushort LoadProfileAM540MBusChannel3MaximumDays { get { return DLMS_LOAD_PROFILE_MAXIMUM_DAYS; } }
        public string LoadProfileByDateAM540MBusChannel3Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel3); } }

        public ENLoadProfileRead LoadProfileAM540MBusChannel4Read { get { return GetProfileRead(MBUS + 4); } set { SetProfileRead(MBUS + 4, value); } }
        public ushort LoadProfileAM540MBusChannel4Days { get { return GetProfileDays(MBUS + 4); } set { SetProfileDays(MBUS + 4, value); } }
        public DateTime LoadProfileAM540MBusChannel4DateFrom { get { return GetProfileFrom(MBUS + 4); } set { SetProfileFrom(MBUS + 4, value); } }
        public DateTime LoadProfileAM540MBusChannel4DateTo { get { return GetProfileTo(MBUS + 4); } set { SetProfileTo(MBUS + 4, value); } }
        public ushort LoadProfileAM540MBusChannel4MaximumDays { get { return DLMS_LOAD_PROFILE_MAXIMUM_DAYS; } }
        public string LoadProfileByDateAM540MBusChannel4Name { get { return PageName(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel4); } }

        #endregion
    }
}

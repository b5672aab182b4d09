using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Database table for <seealso cref="ECSeasonProfileList"/>
    /// </summary>
    internal class EDSeasonProfile : ECDBTable
    {
        /// <summary>
        /// Name of database table
        /// </summary>
        public const string TABLE_NAME = "SeasonProfiles";

        /// <summary>
        /// Constant for unique ID used in the database table
        /// </summary>
        public const string SEASON_PROFILE_ID = "SeasonProfileID";
        /// <summary>
        /// Constant for page identification used in the database table
        /// </summary>
        public const string PAGE_ID = "PageID";
        /// <summary>
        /// Constant for contract number identification used in the database table
        /// </summary>
        public const string CONTRACT_NUMBER = "ContractNumber";
        /// <summary>
        /// Constant for season number identification used in the database table
        /// </summary>
        public const string SEASON_NUMBER = "SeasonNumber";
        /// <summary>
        /// Constant for season name used in the database table
        /// </summary>
        public const string SEASON_NAME = "SeasonName";
        /// <summary>
        /// Constant for season start used in the database table
        /// </summary>
        public const string SEASON_START = "SeasonStart";
        /// <summary>
        /// Constant for season week used in the database table
        /// </summary>
        public const string WEEK_NAME = "WeekName";

        /// <summary>
        /// Constructor
        /// </summary>
        public EDSeasonProfile()
            : base(TABLE_NAME,
                   true,
                   2,
                   ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_PROFILE_ID, ENDBDataType.Integer, true, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, CONTRACT_NUMBER, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_NUMBER, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_NAME, ENDBDataType.Varchar, 16, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, SEASON_START, ENDBDataType.Varchar, 24, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, WEEK_NAME, ENDBDataType.Varchar, 16, false, false)
                )
        { }

        #region override
        /// <summary>
        /// Upgrade to version
        /// </summary>
        /// <param name="pDB">A valid db connection</param>
        /// <param name="pVersion">The version to upgrade to</param>
        protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
        {
            // Version 2 redefines the season and week name columns as 16-character strings; other
            // versions are not handled here.
            if (pVersion == 2)
            {
                pDB.AlterColumns(
                    TABLE_NAME,
                    new System.Collections.Generic.List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn(
                                TABLE_NAME,
                                SEASON_NAME,
                                ENDBDataType.Varchar,
                                16,
                                false,
                                false),
                            EGFwk.Factory.NewDBColumn(
                                TABLE_NAME,
                                WEEK_NAME,
                                ENDBDataType.Varchar,
                                16,
                                false,
                                false)
                        }
                    );
                // The base upgrade runs only after the columns have been altered, and only for
                // version 2.
                base.UpgradeTo(pDB, pVersion);
            }
        }

        /// <summary>
        /// Create indices for table
        /// </summary>
        /// <param name="pDB">A valid db connection</param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Both the page index and the page-plus-contract index are built, which cover the
            // filter used when loading a contract's seasons.
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
            pDB.CreateIndex(TABLE_NAME, PAGE_ID, CONTRACT_NUMBER);
        }

        #endregion
    }
}

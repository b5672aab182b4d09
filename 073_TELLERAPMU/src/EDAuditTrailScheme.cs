/*
 * Describes the AuditTrailScheme table: its columns, its index, a version-2 upgrade and the joined
 * mapping used to read scheme entries. The mapping pairs this table under prefix "s" with the
 * Scheme table under prefix "b". ECAuditTrailScheme uses the "b" side to tell whether the logged
 * scheme version still has a row.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    internal class EDAuditTrailScheme : ECDBTable
    {
        public const string AUDIT_TRAIL_ID = "AuditTrailID";
        public const string AUDIT_TRAIL_SCHEME_ID = "AuditTrailSchemeID";
        public const string SCHEME_ID = "SchemeID";
        /// <summary>
        /// Used by both the column definition and the version-2 upgrade. ECAuditTrailScheme trims
        /// names to the same 100 characters before writing.
        /// </summary>
        internal const int SCHEME_NAME_LENGTH = 100;
        public const string SCHEME_NAME = "SchemeName";
        public const string SCHEME_TYPE = "SchemeType";
        public const string SCHEME_VERSION = "SchemeVersion";
        public const string TABLE_NAME = "AuditTrailScheme";

        public EDAuditTrailScheme() : base(TABLE_NAME, true, 2, ENDBTableState.Created, new IEDBColumn[] { 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, "AuditTrailSchemeID", ENDBDataType.Integer, true, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "AuditTrailID", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "SchemeID", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "SchemeType", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "SchemeName", ENDBDataType.Varchar, SCHEME_NAME_LENGTH, false, false), 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, "SchemeVersion", ENDBDataType.Integer, false, false)
         })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Indexes AuditTrailID, the column the scheme list filters on when it loads one audit
            // trail's entries.
            pDB.CreateIndex(TABLE_NAME, new string[] { "AuditTrailID" });
        }

        /// <summary>
        /// Builds the read mapping on each call, and both tables must already be known to
        /// pDB.Manager. It takes all AuditTrailScheme columns and left-joins the SchemeID and
        /// RecordVersion columns of Scheme on SchemeID, and on SchemeVersion equal to
        /// RecordVersion. Entries without a matching Scheme row therefore still load.
        /// </summary>
        public static IEDBMapping GetMapping(IEDBConnection pDB)
        {
            IEDBTable lAuditTrailSchemeTable = pDB.Manager["AuditTrailScheme"];
            IEDBTable lSchemeTable = pDB.Manager["Scheme"];
            IEDBMapping lSchemeMapping = EGFwk.Factory.NewDBMapping(lSchemeTable, "b", new IEDBColumn[] { lSchemeTable["SchemeID"], lSchemeTable["RecordVersion"] }, null);
            return EGFwk.Factory.NewDBMapping(lAuditTrailSchemeTable, "s", lAuditTrailSchemeTable.Columns, new IEDBJoin[] { EGFwk.Factory.NewDBJoin(lSchemeMapping, new string[] { "SchemeID", "SchemeVersion" }, new string[] { "SchemeID", "RecordVersion" }, ENDBJoinType.Left) });
        }

        protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
        {
            switch (pVersion)
            {
                case 2:
                    // Moving to version 2 redefines SchemeName as a Varchar of SCHEME_NAME_LENGTH
                    // characters, the same definition the constructor uses.
                    pDB.AlterColumns(TABLE_NAME, new IEDBColumn[] { EGFwk.Factory.NewDBColumn(TABLE_NAME, "SchemeName", ENDBDataType.Varchar, SCHEME_NAME_LENGTH, false, false) });
                    break;
            }
        }
    }
}

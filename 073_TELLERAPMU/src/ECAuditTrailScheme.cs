/*
 * Records one scheme logged by an audit trail: its scheme ID, name, type and version, plus the
 * owning audit trail. Rows are read through a joined mapping that also looks up the matching row
 * of the Scheme table, and SchemeExists is derived from that lookup. Writes touch only this
 * table's own columns. The AuditTrail reference is set by AddScheme or by the list that loads the
 * rows, and writing needs it for the AuditTrailID column.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    internal class ECAuditTrailScheme : ECPersisted, IEAuditTrailScheme, IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Not read from the row. ReadDataRecord leaves it untouched, and the owning list or
        /// AddScheme fills it.
        /// </summary>
        private IEAuditTrail FAuditTrail;
        private ENSchemeType FSchemeType = ENSchemeType.Write;
        private int FSchemeVersion = 0;
        private int FSchemeID = -1;
        private const int DEF_SCHEME_ID = -1;
        private string FSchemeName = "";
        private const string DEF_SCHEME_NAME = "";
        /// <summary>
        /// Only ReadDataRecord sets this, so a newly created scheme reports false until it is
        /// loaded from the database.
        /// </summary>
        private bool FSchemeExists = false;
        private const ENSchemeType DEF_SCHEME_TYPE = ENSchemeType.Write;
        private const int DEF_SCHEME_VERSION = 0;
        private const bool DEF_SCHEME_EXISTS = false;

        public ECAuditTrailScheme(IEDBConnection pDB) : base(pDB, "AuditTrailScheme")
        {
            // Replaces the mapping with the joined one, whose "s" and "b" prefixes ReadDataRecord
            // relies on.
            base.Mapping = EDAuditTrailScheme.GetMapping(pDB);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ID = base.Mapping.GetValue<int>(pRecord, "AuditTrailSchemeID", "s", -1);
            this.FSchemeID = base.Mapping.GetValue<int>(pRecord, "SchemeID", "s", -1);
            this.FSchemeName = base.Mapping.GetValue<string>(pRecord, "SchemeName", "s", "");
            // A missing type reads as 0 cast to ENSchemeType, not as the field's initial value of
            // Write.
            this.FSchemeType = (ENSchemeType) base.Mapping.GetValue<int>(pRecord, "SchemeType", "s", 0);
            this.FSchemeVersion = base.Mapping.GetValue<int>(pRecord, "SchemeVersion", "s", 0);
            // The Scheme row is left-joined on SchemeID, and on SchemeVersion equal to
            // RecordVersion, with -1 as the fallback. Any other value means a matching row was
            // found. If no Scheme row has SchemeID 5 and RecordVersion 3, an entry for scheme 5 at
            // version 3 reports false.
            this.FSchemeExists = base.Mapping.GetValue<int>(pRecord, "SchemeID", "b", -1) != -1;
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, "AuditTrailSchemeID", base.ID);
            // AuditTrail must be set before saving, because its ID supplies this column. A null
            // reference here throws.
            base.Mapping.SetValue(pRecord, "AuditTrailID", this.FAuditTrail.ID);
            base.Mapping.SetValue(pRecord, "SchemeID", this.FSchemeID);
            // Trimmed to 100, the SchemeName column length declared in EDAuditTrailScheme.
            base.Mapping.SetValue(pRecord, "SchemeName", EGScheme.TrimTo(this.FSchemeName, 100));
            base.Mapping.SetValue(pRecord, "SchemeType", (int) this.FSchemeType);
            base.Mapping.SetValue(pRecord, "SchemeVersion", this.FSchemeVersion);
        }

        public IEAuditTrail AuditTrail
        {
            get
            {
                return this.FAuditTrail;
            }
            set
            {
                if (this.FAuditTrail != value)
                {
                    this.FAuditTrail = value;
                    base.SetDirty();
                }
            }
        }

        public int SchemeID
        {
            get
            {
                return this.FSchemeID;
            }
            set
            {
                if (this.FSchemeID != value)
                {
                    this.FSchemeID = value;
                    base.SetDirty();
                }
            }
        }

        public string SchemeName
        {
            get
            {
                return this.FSchemeName;
            }
            set
            {
                if (this.FSchemeName != value)
                {
                    this.FSchemeName = value;
                    base.SetDirty();
                }
            }
        }

        public bool SchemeExists
        {
            get
            {
                return this.FSchemeExists;
            }
        }

        public ENSchemeType SchemeType
        {
            get
            {
                return this.FSchemeType;
            }
            set
            {
                if (this.FSchemeType != value)
                {
                    this.FSchemeType = value;
                    base.SetDirty();
                }
            }
        }

        public int SchemeVersion
        {
            get
            {
                return this.FSchemeVersion;
            }
            set
            {
                if (this.FSchemeVersion != value)
                {
                    this.FSchemeVersion = value;
                    base.SetDirty();
                }
            }
        }
    }
}

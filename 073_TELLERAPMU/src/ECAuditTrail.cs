/*
 * Holds one row of the "AuditTrail" table as a persisted object and owns two child lists: the
 * schemes and the transactions logged under it. The ECPersisted base calls ReadDataRecord and
 * WriteDataRecord to copy the fields to and from a row through its column mapping. Every property
 * setter stores a value and calls SetDirty only when the value differs from the current one. The
 * child lists are created on first use and registered with the base through RegisterSubData. Each
 * child item is linked back to this record through its AuditTrail property, and the child needs
 * that link to write its AuditTrailID column.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System;

    internal class ECAuditTrail : ECPersisted, IEAuditTrail, IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Stays null until first use. The Schemes getter creates the list and loads it from the
        /// database, while AddScheme creates it empty.
        /// </summary>
        private IEAuditTrailSchemeList FSchemes;
        /// <summary>
        /// Follows the same lazy pattern as FSchemes, for the transaction rows.
        /// </summary>
        private IEAuditTrailTransactionList FTransactions;
        private const string DEF_EVENT_NAME = "";
        /// <summary>
        /// DateTime cannot be a const, so the two timestamp defaults are static readonly and come
        /// from EGScheme.DefaultTimestamp. They are the initial field values and the fallbacks
        /// passed to GetValue when a row is read.
        /// </summary>
        private static readonly DateTime DEF_EVENT_CREATED = EGScheme.DefaultTimestamp;
        private const string DEF_EVENT_USER_NAME = "";
        private const string DEF_EVENT_MACHINE_NAME = "";
        private const ENMeterType DEF_METER_TYPE = ENMeterType.Undefined;
        private const string DEF_SERIAL_NUMBER = "";
        private const string DEF_SCRIPT_APPLICATION_NAME = "";
        private const string DEF_SCRIPT_APPLICATION_VERSION = "";
        private const string DEF_SCRIPT_APPLICATION_COMPONENT = "";
        private static readonly DateTime DEF_SCRIPT_CREATED = EGScheme.DefaultTimestamp;
        private const string DEF_SCRIPT_USER_NAME = "";
        private const string DEF_SCRIPT_MACHINE_NAME = "";
        private const string DEF_ACHIEVEMENT_CODE = "";
        private const string DEF_IMPORT_APPLICATION_NAME = "";
        private const string DEF_IMPORT_APPLICATION_VERSION = "";
        private const string DEF_IMPORT_MACHINE_NAME = "";
        /// <summary>
        /// The backing fields start as empty strings, Undefined or the default timestamps, so a new
        /// record that is saved without changes writes these values.
        /// </summary>
        private string FEventName = "";
        private DateTime FEventCreated = DEF_EVENT_CREATED;
        private string FEventUserName = "";
        private string FEventMachineName = "";
        private ENMeterType FMeterType = ENMeterType.Undefined;
        private string FSerialNumber = "";
        private string FScriptApplicationName = "";
        private string FScriptApplicationVersion = "";
        private string FScriptApplicationComponent = "";
        private DateTime FScriptCreated = DEF_SCRIPT_CREATED;
        private string FScriptUserName = "";
        private string FScriptMachineName = "";
        private string FAchievementCode = "";
        private string FImportApplicationName = "";
        private string FImportApplicationVersion = "";
        private string FImportMachineName = "";

        /// <summary>
        /// Binds the object to the "AuditTrail" table. The fields keep their defaults until a row
        /// is read.
        /// </summary>
        public ECAuditTrail(IEDBConnection pDB) : base(pDB, "AuditTrail")
        {
        }

        /// <summary>
        /// Loads an existing record through GetByKey, with pID as the only key value.
        /// </summary>
        public ECAuditTrail(IEDBConnection pDB, int pID) : this(pDB)
        {
            base.GetByKey(new object[] { pID });
        }

        /// <summary>
        /// Attaches a scheme to this record. If the list does not exist yet, it is created and
        /// registered but not loaded from the database. In that case the Schemes property
        /// afterwards holds only the items added this way.
        /// </summary>
        public void AddScheme(IEAuditTrailScheme pScheme)
        {
            if (this.FSchemes == null)
            {
                this.FSchemes = EGScheme.Factory.NewAuditTrailSchemeList(base.DB);
                base.RegisterSubData(this.FSchemes);
            }
            this.FSchemes.Add(pScheme);
            // ECAuditTrailScheme.WriteDataRecord takes the AuditTrailID column from this
            // reference, so it must be set before the scheme is saved.
            pScheme.AuditTrail = this;
        }

        /// <summary>
        /// Works the same way as AddScheme, for transactions: the list is created empty if needed,
        /// and the item is appended and linked back.
        /// </summary>
        public void AddTransaction(IEAuditTrailTransaction pTransaction)
        {
            if (this.FTransactions == null)
            {
                this.FTransactions = EGScheme.Factory.NewAuditTrailTransactionList(base.DB);
                base.RegisterSubData(this.FTransactions);
            }
            this.FTransactions.Add(pTransaction);
            // ECAuditTrailTransaction.WriteDataRecord likewise reads AuditTrail.ID when it saves.
            pTransaction.AuditTrail = this;
        }

        /// <summary>
        /// Loads no child data. The scheme and transaction lists are filled only when their getters
        /// are first read.
        /// </summary>
        protected override void DoSubGet()
        {
        }

        /// <summary>
        /// Copies one row into the fields. Each read passes GetValue a fallback: -1 for the ID,
        /// empty strings for text, the default timestamps for dates and Undefined for the meter
        /// type.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ID = base.Mapping.GetValue<int>(pRecord, "AuditTrailID", -1);
            this.FEventName = base.Mapping.GetValue<string>(pRecord, "EventName", "");
            this.FEventCreated = base.Mapping.GetValue<DateTime>(pRecord, "EventCreated", DEF_EVENT_CREATED);
            this.FEventUserName = base.Mapping.GetValue<string>(pRecord, "EventUserName", "");
            // The column name "EventMachinenName" is spelled the same way in WriteDataRecord, so
            // the two must be changed together.
            this.FEventMachineName = base.Mapping.GetValue<string>(pRecord, "EventMachinenName", "");
            // The stored int is narrowed to ushort before the enum cast, which keeps only its low
            // 16 bits: 65537 becomes 1.
            this.FMeterType = (ENMeterType) ((ushort) base.Mapping.GetValue<int>(pRecord, "MeterType", (int) DEF_METER_TYPE));
            this.FSerialNumber = base.Mapping.GetValue<string>(pRecord, "SerialNumber", "");
            this.FScriptApplicationName = base.Mapping.GetValue<string>(pRecord, "ScriptApplicationName", "");
            this.FScriptApplicationVersion = base.Mapping.GetValue<string>(pRecord, "ScriptApplicationVersion", "");
            this.FScriptApplicationComponent = base.Mapping.GetValue<string>(pRecord, "ScriptApplicationComponent", "");
            this.FScriptCreated = base.Mapping.GetValue<DateTime>(pRecord, "ScriptCreated", DEF_SCRIPT_CREATED);
            this.FScriptUserName = base.Mapping.GetValue<string>(pRecord, "ScriptUserName", "");
            this.FScriptMachineName = base.Mapping.GetValue<string>(pRecord, "ScriptMachineName", "");
            this.FAchievementCode = base.Mapping.GetValue<string>(pRecord, "AchievementCode", "");
            this.FImportApplicationName = base.Mapping.GetValue<string>(pRecord, "ImportApplicationName", "");
            this.FImportApplicationVersion = base.Mapping.GetValue<string>(pRecord, "ImportApplicationVersion", "");
            this.FImportMachineName = base.Mapping.GetValue<string>(pRecord, "ImportMachineName", "");
        }

        /// <summary>
        /// Writes every field into the row. Strings go through EGScheme.TrimTo with a limit per
        /// column: 100 for EventName, 80 for the application names and the component, 40 for user,
        /// machine and serial fields, 20 for versions and 10 for AchievementCode.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, "AuditTrailID", base.ID);
            base.Mapping.SetValue(pRecord, "EventName", EGScheme.TrimTo(this.FEventName, 100));
            base.Mapping.SetValue(pRecord, "EventCreated", this.FEventCreated);
            base.Mapping.SetValue(pRecord, "EventUserName", EGScheme.TrimTo(this.FEventUserName, 40));
            base.Mapping.SetValue(pRecord, "EventMachinenName", EGScheme.TrimTo(this.FEventMachineName, 40));
            // Mirrors the read: the enum passes through ushort, so any value written lies between
            // 0 and 65535.
            base.Mapping.SetValue(pRecord, "MeterType", (int) (ushort) this.FMeterType);
            base.Mapping.SetValue(pRecord, "SerialNumber", EGScheme.TrimTo(this.FSerialNumber, 40));
            base.Mapping.SetValue(pRecord, "ScriptApplicationName", EGScheme.TrimTo(this.FScriptApplicationName, 80));
            base.Mapping.SetValue(pRecord, "ScriptApplicationVersion", EGScheme.TrimTo(this.FScriptApplicationVersion, 20));
            base.Mapping.SetValue(pRecord, "ScriptApplicationComponent", EGScheme.TrimTo(this.FScriptApplicationComponent, 80));
            base.Mapping.SetValue(pRecord, "ScriptCreated", this.FScriptCreated);
            base.Mapping.SetValue(pRecord, "ScriptUserName", EGScheme.TrimTo(this.FScriptUserName, 40));
            base.Mapping.SetValue(pRecord, "ScriptMachineName", EGScheme.TrimTo(this.FScriptMachineName, 40));
            base.Mapping.SetValue(pRecord, "AchievementCode", EGScheme.TrimTo(this.FAchievementCode, 10));
            base.Mapping.SetValue(pRecord, "ImportApplicationName", EGScheme.TrimTo(this.FImportApplicationName, 80));
            base.Mapping.SetValue(pRecord, "ImportApplicationVersion", EGScheme.TrimTo(this.FImportApplicationVersion, 20));
            base.Mapping.SetValue(pRecord, "ImportMachineName", EGScheme.TrimTo(this.FImportMachineName, 40));
        }

        /// <summary>
        /// As in every setter of this class, assigning an equal value neither stores it nor calls
        /// SetDirty. Only a real change marks the record dirty for saving.
        /// </summary>
        public string AchievementCode
        {
            get
            {
                return this.FAchievementCode;
            }
            set
            {
                if (this.FAchievementCode != value)
                {
                    this.FAchievementCode = value;
                    base.SetDirty();
                }
            }
        }

        public DateTime EventCreated
        {
            get
            {
                return this.FEventCreated;
            }
            set
            {
                if (this.FEventCreated != value)
                {
                    this.FEventCreated = value;
                    base.SetDirty();
                }
            }
        }

        public string EventMachineName
        {
            get
            {
                return this.FEventMachineName;
            }
            set
            {
                if (this.FEventMachineName != value)
                {
                    this.FEventMachineName = value;
                    base.SetDirty();
                }
            }
        }

        public string EventName
        {
            get
            {
                return this.FEventName;
            }
            set
            {
                if (this.FEventName != value)
                {
                    this.FEventName = value;
                    base.SetDirty();
                }
            }
        }

        public string EventUserName
        {
            get
            {
                return this.FEventUserName;
            }
            set
            {
                if (this.FEventUserName != value)
                {
                    this.FEventUserName = value;
                    base.SetDirty();
                }
            }
        }

        public string ImportApplicationName
        {
            get
            {
                return this.FImportApplicationName;
            }
            set
            {
                if (this.FImportApplicationName != value)
                {
                    this.FImportApplicationName = value;
                    base.SetDirty();
                }
            }
        }

        public string ImportApplicationVersion
        {
            get
            {
                return this.FImportApplicationVersion;
            }
            set
            {
                if (this.FImportApplicationVersion != value)
                {
                    this.FImportApplicationVersion = value;
                    base.SetDirty();
                }
            }
        }

        public string ImportMachineName
        {
            get
            {
                return this.FImportMachineName;
            }
            set
            {
                if (this.FImportMachineName != value)
                {
                    this.FImportMachineName = value;
                    base.SetDirty();
                }
            }
        }

        public ENMeterType MeterType
        {
            get
            {
                return this.FMeterType;
            }
            set
            {
                if (this.FMeterType != value)
                {
                    this.FMeterType = value;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Created on the first read and registered as sub-data, then filled with the rows whose
        /// AuditTrailID equals this record's ID. Later reads return the same list without going
        /// back to the database, so rows added elsewhere afterwards are not seen.
        /// </summary>
        public IEAuditTrailSchemeList Schemes
        {
            get
            {
                if (this.FSchemes == null)
                {
                    this.FSchemes = EGScheme.Factory.NewAuditTrailSchemeList(base.DB);
                    base.RegisterSubData(this.FSchemes);
                    this.FSchemes.GetForAuditTrail(this);
                }
                return this.FSchemes;
            }
        }

        public string ScriptApplicationComponent
        {
            get
            {
                return this.FScriptApplicationComponent;
            }
            set
            {
                if (this.FScriptApplicationComponent != value)
                {
                    this.FScriptApplicationComponent = value;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Builds display text by comparing the stored component name with enum member names.
        /// "SchemeManager" gives the single-scheme text, "MeterListManager" gives the meter-list
        /// text, and any other value gives the custom-script text.
        /// </summary>
        public string ScriptApplicationComponentDescription
        {
            get
            {
                // The == comparison is exact and case-sensitive, so "schememanager" falls through
                // to the custom-script text.
                if (this.ScriptApplicationComponent == ENPlugInType.SchemeManager.ToString())
                {
                    return ELSchemeManager.SingleSchemeScriptType;
                }
                if (this.ScriptApplicationComponent == ENPlugInType.MeterListManager.ToString())
                {
                    return ELSchemeManager.MeterListScriptType;
                }
                return ELSchemeManager.CustomScriptType;
            }
        }

        public string ScriptApplicationName
        {
            get
            {
                return this.FScriptApplicationName;
            }
            set
            {
                if (this.FScriptApplicationName != value)
                {
                    this.FScriptApplicationName = value;
                    base.SetDirty();
                }
            }
        }

        public string ScriptApplicationVersion
        {
            get
            {
                return this.FScriptApplicationVersion;
            }
            set
            {
                if (this.FScriptApplicationVersion != value)
                {
                    this.FScriptApplicationVersion = value;
                    base.SetDirty();
                }
            }
        }

        public DateTime ScriptCreated
        {
            get
            {
                return this.FScriptCreated;
            }
            set
            {
                if (this.FScriptCreated != value)
                {
                    this.FScriptCreated = value;
                    base.SetDirty();
                }
            }
        }

        public string ScriptMachineName
        {
            get
            {
                return this.FScriptMachineName;
            }
            set
            {
                if (this.FScriptMachineName != value)
                {
                    this.FScriptMachineName = value;
                    base.SetDirty();
                }
            }
        }

        public string ScriptUserName
        {
            get
            {
                return this.FScriptUserName;
            }
            set
            {
                if (this.FScriptUserName != value)
                {
                    this.FScriptUserName = value;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// This is the only setter that shortens its input. A 45-character value is stored as its
        /// first 40 characters, the same limit WriteDataRecord applies to the column.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.FSerialNumber;
            }
            set
            {
                if (this.FSerialNumber != value)
                {
                    this.FSerialNumber = value;
                    if (this.FSerialNumber.Length > 40)
                    {
                        this.FSerialNumber = this.FSerialNumber.Substring(0, 40);
                    }
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Created, registered and loaded by this record's ID on first read, in the same way as
        /// Schemes.
        /// </summary>
        public IEAuditTrailTransactionList Transactions
        {
            get
            {
                if (this.FTransactions == null)
                {
                    this.FTransactions = EGScheme.Factory.NewAuditTrailTransactionList(base.DB);
                    base.RegisterSubData(this.FTransactions);
                    this.FTransactions.GetForAuditTrail(this);
                }
                return this.FTransactions;
            }
        }
    }
}

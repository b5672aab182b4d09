/*
 * Provides the shared base for a database-specific manager: it holds the connection string, the
 * registry of table definitions and the tracked connections, and leaves SQL dialect details to
 * subclasses through the abstract members. CheckSchema compares each registered table's required
 * schema version with the versions recorded in a schema table, and may first migrate a database
 * that only has an older single-number schema. It then disconnects, takes a backup, reconnects and
 * creates, upgrades or drops tables. Tables must be added with RegisterTable before CheckSchema
 * runs, because it only inspects FTables. Connections made through CreateConnection are tracked so
 * that Shutdown can reach them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TELLERA.AppFwk
{
    public abstract class ECDBManager: ECBase, IEDBInternalManager
    {
        public const int NOT_YET_VERSIONED = -2;
        /// <summary>
        /// Fallback version used when a schema version cannot be read; GetOldSchemaVersion returns
        /// it for a missing or empty legacy table, and CheckSchema treats only values of zero or
        /// more as a real legacy schema.
        /// </summary>
        public const int RECORD_DELETED = -1;

        /// <summary>
        /// Raised by CheckSchema only when no versioned schema rows exist and the legacy
        /// SchemaNumber table holds a number of zero or more; the handler receives this manager and
        /// the open connection.
        /// </summary>
        public event EHOldStyleSchemaUpgrade OnOldStyleSchemaUpgrade;

        private readonly string FConnectionString;
        /// <summary>
        /// Registered table definitions keyed by table name; RegisterTable rejects a second table
        /// with the same name.
        /// </summary>
        private readonly Dictionary<string, IEDBTable> FTables = new Dictionary<string, IEDBTable>();
        /// <summary>
        /// Connections handed out by CreateConnection; DeleteConnection and SwitchConnections keep
        /// this list current so Shutdown reaches each live one.
        /// </summary>
        private readonly List<IEDBConnection> FConnections = new List<IEDBConnection>();
        /// <summary>
        /// Keep-alive flag used by the parameterless CreateConnection overload.
        /// </summary>
        private readonly bool FKeepAlive;
        private readonly string FName;
        /// <summary>
        /// Passed to Backup before CheckSchema migrates or upgrades anything.
        /// </summary>
        private readonly string FBackupLocation;

        /// <summary>
        /// Timeout bounds exposed through the virtual properties at the end of the class: default
        /// 30, allowed range 0 to Int32.MaxValue, each overridable by a dialect.
        /// </summary>
        private const Int32 DEFAULT_COMMAND_TIMEOUT = 30;
        private const Int32 MINIMUM_COMMAND_TIMEOUT = 0;
        private const Int32 MAXIMUM_COMMAND_TIMEOUT = Int32.MaxValue;

        protected ECDBManager(string pName, string pConnectionString, bool pKeepAlive, string pBackupLocation)
        {
            FName = pName;
            FConnectionString = pConnectionString;
            FKeepAlive = pKeepAlive;
            FBackupLocation = pBackupLocation;
        }
        /// <summary>
        /// Reads every active row of the schema table through its mapping and returns a map from
        /// object name to version number, with "" and RECORD_DELETED standing in for missing
        /// values. If the read throws for any reason, it assumes the table is absent, creates it
        /// with the dialect's SQL and returns an empty map. CheckSchema reads that as a fresh or
        /// old-style database.
        /// </summary>
        private Dictionary<string, int> GetSchemaVersions(IEDBConnection pDB)
        {
            EDMidafenDatabaseSchema lSchemaTable = new EDMidafenDatabaseSchema();
            try
            { 
                IEDBMapping lMapping = lSchemaTable.MainMapping;

                IEnumerable<IEDBResult> lData = lMapping.GetAll(pDB, true);

                return lData.ToDictionary(pRecord => (pRecord as IEDBResultInternal).GetValue<string>("ObjectName", ""), 
                                          pRecord => (pRecord as IEDBResultInternal).GetValue<int>("VersionNumber", RECORD_DELETED));
            }
            catch (Exception)
            {
                // Create the table;
                String lCmd = GetCreateTableSQL(pDB, lSchemaTable.Name, lSchemaTable.Columns);

                pDB.Execute(lCmd);
              
                return new Dictionary<string, int>();
            }
        }
        /// <summary>
        /// Reads the single number kept by the legacy SchemaNumber table. It returns RECORD_DELETED
        /// when the query fails, for example because the table is absent, or when the table has no
        /// rows. Otherwise it returns the first row's value.
        /// </summary>
        private int GetOldSchemaVersion(IEDBConnection pDB)
        {
            List<IEDBResult> lResults;
            try
            {
                lResults = pDB.GetDataSet("SELECT SchemaNumber " +
                                          " FROM SchemaNumber");
            }
            catch (Exception)
            {
                return RECORD_DELETED;
            }

            if (lResults.Count == 0)
            {
                return RECORD_DELETED;
            }

            return lResults[0].GetValue<int>("SchemaNumber", RECORD_DELETED);
        }
        protected abstract IDbConnection DoGetDBConnection(String pConnectionString);

        public abstract bool AddColumns(IEDBConnection pDB, String pTableName, IEnumerable<IEDBColumn> pColumns, String pAfterColumn);
        public abstract bool AlterColumns(IEDBConnection pDB, String pTableName, IEnumerable<IEDBColumn> pColumns);
        public abstract void Backup(String pLocation);
        public abstract void DropColumn(IEDBConnection pDB, String pTableName, String pColumnName);
        public abstract string GetCreateIndexSQL(String pTableName, String pIndexName, String[] pColumnNames);
        public abstract string GetCreateTableSQL(IEDBConnection pDB, String pName, List<IEDBColumn> pColumns);
        public abstract List<IEDBColumn> GetDBColumnDefinitions(String pTableName, List<IEDBResult> pRecords);
        public abstract string GetDropIndexSQL(String pTableName, String pIndexName);
        public abstract string GetDropTableSQL(String pName);
        public abstract string GetIndexCatalogueSQL();
        public abstract string GetRenameTableSQL(String pOldName, String pNewName);
        public abstract string GetTableCatalogueSQL();
        public abstract string GetTableDefinitionSQL(String pName);

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "ConnectionString", FConnectionString);
            AddDebugData(pNode, "Tables", FTables);
            AddDebugData(pNode, "Connections", FConnections);
            AddDebugData(pNode, "KeepAlive", FKeepAlive);
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "BackupLocation", FBackupLocation);
        }
        /// <summary>
        /// Brings the database schema in line with the registered tables in two phases on one
        /// connection object: a read-only comparison, then changes only if needed. It throws
        /// EXSchemaDowngrade when the database holds a newer version of a table than the code
        /// requires.
        /// </summary>
        public void CheckSchema(IESecurityInternalManager pSecurityManager)
        {
            // Create a database connection;
            IEDBConnection lDB = EGFwk.InternalFactory.NewDBConnection(this, FConnectionString, true);

            EGFwk.SetStatusUpdate(String.Format(ELFwk.DatabaseConnectionMessage, FName));

            Dictionary<String, int> lExistingTables;
            bool lUpgradeRequired = false;

            lDB.Connect();
            try
            {
                // Get the table schemas of all tables in the database;
                EGFwk.SetStatusUpdate(String.Format(ELFwk.ValidateSchemaVersionMessage, FName));

                lExistingTables = GetSchemaVersions(lDB);
                // An empty map means either a brand-new database or one that still uses the legacy
                // versioning, so old-style upgrades are tried before the comparison.
                if (lExistingTables.Count == 0)
                {
                    // Check for old style schemas (if there is an upgrade process available);
                    bool lSchemaFound = false;

                    if (OnOldStyleSchemaUpgrade != null && GetOldSchemaVersion(lDB) >= 0)
                    {
                        EGFwk.SetStatusUpdate(String.Format(ELFwk.BackingUpDatabase, FName));
                        Backup(FBackupLocation);

                        EGFwk.SetStatusUpdate(String.Format(ELFwk.UpgradeDatabaseMessage, FName));
                        OnOldStyleSchemaUpgrade(this, lDB);
                        lSchemaFound = true;
                    }

                    // The security manager may hold its own legacy schema. The backup is skipped
                    // here if the event branch above already took one, so at most one backup is
                    // made before the legacy upgrades.
                    if (pSecurityManager != null && pSecurityManager.HasOldStyleSchema())
                    {
                        if (!lSchemaFound)
                        {
                            EGFwk.SetStatusUpdate(String.Format(ELFwk.BackingUpDatabase, FName));
                            Backup(FBackupLocation);
                        }

                        EGFwk.SetStatusUpdate(String.Format(ELFwk.UpgradeDatabaseMessage, FName));
                        pSecurityManager.CheckOldStyleSchema();
                        lSchemaFound = true;
                    }
                    // After a legacy upgrade, each registered table that already exists is
                    // initialised and recorded at version 1, so the loop below schedules its
                    // upgrade. For example, a table requiring version 3 is later upgraded with
                    // Upgrade(lDB, 1, 3).
                    if (lSchemaFound)
                    {
                        // Going to upgrade the system, so just recreate the schema table;
                        foreach (KeyValuePair<String, IEDBTable> lTable in FTables)
                        {
                            if (lDB.TableExists(lTable.Key))
                            {
                                // Initialise the table;
                                EGFwk.SetStatusUpdate(String.Format(ELFwk.InitialiseDatabaseTable, lTable.Key));
                                lTable.Value.InitialiseOldStyleTable(lDB, lTable.Key);

                                lExistingTables.Add(lTable.Key, 1);
                            }
                        }
                    }
                }
                // Decides whether any change is needed. A recorded version of 4 against a required
                // 3 throws; 2 against 3, or a present table marked Deleted, needs an upgrade. An
                // absent table marked Created needs creating, and an absent table in any other
                // state is left alone.
                foreach (KeyValuePair<String, IEDBTable> lRequired in FTables)
                {
                    if (lExistingTables.ContainsKey(lRequired.Key))
                    {
                        if (lExistingTables[lRequired.Key] > lRequired.Value.SchemaVersion)
                        {
                            throw new EXSchemaDowngrade(String.Format(ELFwk.SchemaLaterThanRequired, lRequired.Key, lRequired.Value.SchemaVersion, lExistingTables[lRequired.Key]));
                        }
                        if (lRequired.Value.State == ENDBTableState.Deleted || lExistingTables[lRequired.Key] < lRequired.Value.SchemaVersion)
                        {
                            lUpgradeRequired = true;
                        }
                    }
                    else if (lRequired.Value.State == ENDBTableState.Created)
                    {
                        lUpgradeRequired = true;
                    }
                }
            }
            finally
            {
                // Disconnecting in finally also releases the connection when the downgrade
                // exception is thrown; the backup below then runs without this connection open.
                lDB.Disconnect();
            }

            if (lUpgradeRequired)
            {
                EGFwk.SetStatusUpdate(String.Format(ELFwk.UpgradeDatabaseMessage, FName));

                // A backup is taken only when some table versions were recorded; a fresh database
                // with nothing recorded is not backed up.
                if (lExistingTables.Count > 0)
                {
                    Backup(FBackupLocation);
                }

                lDB.Connect();
                try
                {

                    // Applies the same rules as the comparison loop, now as actions: drop present
                    // tables marked Deleted, upgrade present tables from their recorded version to
                    // the required one, and create absent tables marked Created.
                    foreach (KeyValuePair<String, IEDBTable> lRequired in FTables)
                    {
                        if (lExistingTables.ContainsKey(lRequired.Key))
                        {
                            if (lRequired.Value.State == ENDBTableState.Deleted)
                            {
                                lRequired.Value.Drop(lDB);
                            }
                            else if (lExistingTables[lRequired.Key] < lRequired.Value.SchemaVersion)
                            {
                                // Upgrade;
                                lRequired.Value.Upgrade(lDB, lExistingTables[lRequired.Key], lRequired.Value.SchemaVersion);
                            }
                        }
                        else if (lRequired.Value.State == ENDBTableState.Created)
                        {
                            lRequired.Value.Create(lDB);
                        }
                    }
                }
                finally
                {
                    lDB.Disconnect();
                }
            }
            EGFwk.SetStatusUpdate(String.Format(ELFwk.SchemaVersionValidated, FName));
        }
        /// <summary>
        /// Every connection is added to FConnections so Shutdown can reach it later;
        /// DeleteConnection is the matching removal.
        /// </summary>
        public IEDBConnection CreateConnection(bool pKeepAlive)
        {
            // Create a new connection;
            IEDBConnection lResult = EGFwk.InternalFactory.NewDBConnection(this, FConnectionString, pKeepAlive);

            FConnections.Add(lResult);

            return lResult;
        }
        public IEDBConnection CreateConnection()
        {
            return CreateConnection(FKeepAlive);
        }
        /// <summary>
        /// Shuts the connection down before it stops being tracked.
        /// </summary>
        public void DeleteConnection(IEDBConnection pDB)
        {
            (pDB as ECDBConnection).Shutdown();

            FConnections.Remove(pDB);
        }
        public IDbConnection GetDBConnection()
        {
            // An empty connection string is rejected here, before the dialect's DoGetDBConnection
            // is called.
            if (FConnectionString == "")
            {
                throw EGFwk.InternalFactory.NewDBException(ELFwk.DBConnectionError);
            }
            return DoGetDBConnection(FConnectionString);
        }

        /// <summary>
        /// The base version always throws a DB exception that carries the error text; dialects may
        /// override it to recover.
        /// </summary>
        public virtual void HandleConnectionFailure(String pError)
        {
            throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.DBConnectionFailureError, pError));
        }
        public virtual String MakeValueCompatible(String pValue)
        {
            // Double single quotes to escape them (i.e. ' -> '');
            return pValue.Replace("'", "''");
        }
        /// <summary>
        /// The name key is what the indexer and CheckSchema use, so a duplicate name throws instead
        /// of replacing the earlier table.
        /// </summary>
        public void RegisterTable(IEDBTable pTable)
        {
            if (FTables.ContainsKey(pTable.Name))
            {
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.TableAlreadyRegistered, pTable.Name));
            }

            FTables.Add(pTable.Name, pTable);
        }
        /// <summary>
        /// Shuts down each tracked connection without removing it from the list.
        /// </summary>
        internal void Shutdown()
        {
            foreach (IEDBConnection pConnection in FConnections)
            {
                (pConnection as ECDBConnection).Shutdown();
            }
        }
        /// <summary>
        /// Replaces a tracked connection with its successor, so Shutdown reaches the new one and
        /// not the old.
        /// </summary>
        public void SwitchConnections(IEDBConnection pOldDB, IEDBConnection pNewDB)
        {
            FConnections.Remove(pOldDB);
            FConnections.Add(pNewDB);
        }
        /// <summary>
        /// An unregistered name throws a DB exception instead of returning null.
        /// </summary>
        public IEDBTable this[String pName]
        {
            get
            {
                if (FTables.ContainsKey(pName))
                {
                    return FTables[pName];
                }
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.TableNotRegistered, pName));
            }
        }
        /// <summary>
        /// Default string concatenation operator for generated SQL; dialects that use another one
        /// override this.
        /// </summary>
        public virtual String ConcatenationOperator
        {
            get { return "+"; }
        }
        public abstract String DateTimeFormat { get; }
        public virtual int DefaultCommandTimeout
        {
            get { return DEFAULT_COMMAND_TIMEOUT; }
        }
        public virtual int MinimumCommandTimeout
        {
            get { return MINIMUM_COMMAND_TIMEOUT; }
        }
        public virtual int MaximumCommandTimeout
        {
            get { return MAXIMUM_COMMAND_TIMEOUT; }
        }
        public string Name
        {
            get
            {
                return FName;
            }
        }
    }
}

using System;
using System.Data.Common;
using System.Collections.Generic;

namespace TELLERA.Base
{
    /// <summary>
    /// Base abstract class for instances implementing <see cref="IEStorageManager"/>. Provides default
    /// implementation of Execute, GetDataSet and Connect, Disconnect methods (assumes an ADO.NET 
    /// data provider is used).
    /// </summary>
    public abstract class ECStorageManagerBase : IEStorageManager
    {
        #region Constants
        /// <summary>
        /// Also the value CommandTimeout falls back to after each commit or rollback, and when a
        /// value of zero or less is assigned.
        /// </summary>
        private const int DEFAULT_COMMAND_TIMEOUT = 30;
        /// <summary>
        /// Sentinel values kept alongside version and ID numbers. This class does not read them.
        /// </summary>
        public const int NOT_YET_VERSIONED = -2;
        public const int RECORD_DELETED = -1;
        #endregion

        #region Internal variables
        private string FName = "";
        private int FCommandTimeout = DEFAULT_COMMAND_TIMEOUT;
        private string FBackupLocation = "";
        /// <summary>
        /// Set by DoInitialise. When false, Backup, Commit and Rollback disconnect once they
        /// finish.
        /// </summary>
        private bool FKeepAlive = false;
        #endregion

        #region Abstract methods
        /// <summary>
        /// Connect the to datastore. Used in Initialise() to determine if a connection exists or not.
        /// </summary>
        protected abstract void Connect();

        /// <summary>
        /// Disconnect from datastore.
        /// </summary>
        protected abstract void Disconnect();

        /// <summary>
        /// Perform the actual database backup based on instance variables.
        /// </summary>
        protected abstract void DoBackup();

        /// <summary>
        /// Perform the actual database backup based on supplied parameters.
        /// </summary>
        /// <param name="pLocation">The backup folder location.</param>
        protected abstract void DoBackup(string pLocation);

        /// <summary>
        /// Commits current transaction.
        /// </summary>
        protected abstract void DoCommit();

        /// <summary>
        /// Performs implementation specific Execute operation.
        /// </summary>
        /// <param name="pCode">A datastore implemnetation specific command coding.</param>
        protected abstract void DoExecute(string pCode);

        /// <summary>
        /// Performs data set retrieval implementation for the provider
        /// </summary>
        /// <param name="pCode">A datastore implemnetation specific command coding to 
        ///                     retrieve data set.</param>
        /// <returns>The resulting data set.</returns>
        protected abstract IEResultList DoGetDataSet(string pCode);

        /// <summary>
        /// Rolls back current operation.
        /// </summary>
        protected abstract void DoRollback();

        /// <summary>
        /// Start a transaction if supported by the datastore.
        /// </summary>
        protected abstract void DoStartTransaction();

        /// <summary>
        /// Performs a single-step security upgrade to pVersionRequired. UpgradeSecurityTo wraps it
        /// in a transaction and then records the new version.
        /// </summary>
        protected abstract void DoUpgradeSecurityTo(int pVersionRequired);

        /// <summary>
        /// Returns the datastore formatted version of the .NET DateTime values this manager
        /// is responsible for filtering into.
        /// </summary>
        /// <returns>A formatted date-time string.</returns>
        protected abstract string GetDateTimeFormat();

        /// <summary>
        /// Return the current version of the database, or 0 if the database hasn't ever been
        /// versioned before.
        /// </summary>
        /// <returns>Number of datastore version.</returns>
        protected abstract int GetSchemaNumber();

        /// <summary>
        /// Return the current version of the security database, or 0 if the database hasn't ever been
        /// versioned before.
        /// </summary>
        /// <returns>Number of datastore version.</returns>
        protected abstract int GetSecuritySchemaNumber();

        /// <summary>
        /// Get a list of columns in a database table.
        /// </summary>
        /// <param name="pTableName">Name of table.</param>
        /// <returns>A list of columns in a table if it exists, or an empty list otherwise.</returns>
        protected abstract IEColumnList GetTableDefinition(string pTableName);

        /// <summary>
        /// Whether connection is open or not.
        /// </summary>
        /// <returns>True if there is an active connection.</returns>
        protected abstract bool IsConnected();

        /// <summary>
        /// Returns whether we're in a transaction or not.
        /// </summary>
        protected abstract bool IsInTransaction();

        /// <summary>
        /// Called within the same transaction as the upgrade step, so a failed step never records a
        /// version.
        /// </summary>
        protected abstract void SetSchemaVersion(int pVersion);

        protected abstract void SetSecuritySchemaNumber(int pVersion);

        /// <summary>
        /// Run the code to set up the security metadata required by this process.
        /// </summary>
        protected abstract void SetupSecurityMetaData();

        public abstract void AddColumns(string pTableName, IEColumnList pColumns, string pAfterColumn);

        public abstract void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns);

        public abstract void CreateTable(string pName, bool pIsKeyID, IEColumnList pColumns);

        public abstract void DropColumn(string pTableName, string pColumnName);

        public abstract void DropTable(string pTableName);

        public abstract int GetNextID(string pStoreName, string pIDAttribute);

        public abstract void RenameTable(string pOldName, string pNewName);

        public abstract bool TableExists(string pName);
        #endregion

        #region Constructors
        /// <summary>
        /// A null or empty backup location is passed straight on to DoBackup during upgrades.
        /// </summary>
        public ECStorageManagerBase(string pName, string pBackupLocation)
            : base()
        {
            FName = pName;
            FBackupLocation = pBackupLocation;
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Compares the version currently reported to the version required by the application in the event
        /// upgrades are required. If current version is newer than required version, will throw an exception.
        /// If the current version is older, will upgrade to newer version first, then configure
        /// indices for the datastore.
        /// </summary>
        /// <exception cref="EXSchemaDowngrade" />
        /// <param name="pCurrentVersion">Version currently reported by datastore.</param>
        protected void CheckForSchemaUpgrade(int pCurrentVersion, IEStorageUpgradeManager pUpgradeMgr)
        {
            // A datastore newer than the application is refused, since downgrades are never
            // performed.
            int VersionRequired = pUpgradeMgr.GetVersionRequired();
            if (pCurrentVersion > VersionRequired)
                throw new EXSchemaDowngrade(string.Format(ELStorage.DatastoreVersionTooHighError, pCurrentVersion, VersionRequired));

            bool NonStandardUpgradeRequired = pUpgradeMgr.GetNonStandardUpgradeRequired(this);
            // Either a version gap or a non-standard upgrade is enough to enter this block.
            if ((pCurrentVersion < VersionRequired) || NonStandardUpgradeRequired)
            {
                // Backups are taken only when pCurrentVersion is above 0, because 0 means the
                // datastore was never versioned and holds no prior schema. A non-standard upgrade
                // always backs up.
                UISplash.SetStatus(string.Format(ELStorage.UpgradeDataStoreMessage, Name));
                // Backup first, for security
                if ((pCurrentVersion > 0) || NonStandardUpgradeRequired)
                    Backup(FBackupLocation);

                // Indices are created only after every version step has succeeded. The
                // non-standard upgrade runs last, on top of the fully upgraded schema.
                if (pCurrentVersion < VersionRequired)
                {
                    DoSchemaUpgrade(pCurrentVersion, VersionRequired, pUpgradeMgr);
                    pUpgradeMgr.CreateIndices(this);
                }
                if (NonStandardUpgradeRequired)
                    pUpgradeMgr.DoNonStandardUpgrade(this);
            }
        }

        protected void CheckForSecurityUpgrade(int pCurrentVersion, int pTargetVersion)
        {
            // Unlike the data schema check, this throws a general storage exception and not
            // EXSchemaDowngrade.
            if (pCurrentVersion > pTargetVersion)
                throw EGStorage.Factory.NewException(string.Format(ELStorage.SecurityDatastoreVersionTooHighError, pCurrentVersion, pTargetVersion));

            if (pCurrentVersion < pTargetVersion)
            {
                UISplash.SetStatus(string.Format(ELStorage.UpgradeSecurityDataStoreMessage, Name));
                // Backup first, for security
                if (pCurrentVersion > 0)
                    Backup(FBackupLocation);

                DoSecurityUpgrade(pCurrentVersion, pTargetVersion);
            }
        }

        protected void DoInitialise(bool pKeepAlive, IEStorageUpgradeManager pStorageUpgMgr)
        {
            FKeepAlive = pKeepAlive;
            UISplash.SetStatus(string.Format(ELStorage.DataStoreConnectionMessage, Name));
            Connect();
            // Stays -1 when no upgrade manager is given, and is then never used.
            int SchemaNumber = -1;
            if (pStorageUpgMgr != null)
            {
                UISplash.SetStatus(string.Format(ELStorage.ValidateSchemaVersionMessage, Name));
                SchemaNumber = GetSchemaNumber();
            }
            // The schema number is read before disconnecting. CheckForSchemaUpgrade then
            // reconnects as needed through Backup or StartTransaction.
            if (!pKeepAlive)
                Disconnect();
            
            if (pStorageUpgMgr != null)
                CheckForSchemaUpgrade(SchemaNumber, pStorageUpgMgr);
        }

        /// <summary>
        /// Recursion runs from the lowest step up. For example, current 2 and target 5 runs
        /// UpgradeSchemaTo for 3, then 4, then 5. Each step commits on its own, so a failure leaves
        /// earlier steps applied. A gap of n uses n levels of stack.
        /// </summary>
        protected void DoSchemaUpgrade(int pCurrentVersion, int pTargetVersion, IEStorageUpgradeManager pUpgradeMgr)
        {
            // Recursively upgrade, since each version upgrade method only handles upgrading to one version
            // higher, not any version higher.
            if (pCurrentVersion < pTargetVersion - 1)
                DoSchemaUpgrade(pCurrentVersion, pTargetVersion - 1, pUpgradeMgr);
            UpgradeSchemaTo(pTargetVersion, pUpgradeMgr);
        }

        /// <summary>
        /// Same order as DoSchemaUpgrade. Current 0 and target 2 upgrades to 1, then to 2.
        /// </summary>
        protected void DoSecurityUpgrade(int pCurrentVersion, int pTargetVersion)
        {
            // Recursively upgrade, since each version upgrade method only handles upgrading to one version
            // higher, not any version higher.
            if (pCurrentVersion < pTargetVersion - 1)
                DoSecurityUpgrade(pCurrentVersion, pTargetVersion - 1);
            UpgradeSecurityTo(pTargetVersion);
        }

        /// <summary>
        /// Upgrades the database from its current version to the supplied version.
        /// </summary>
        /// <param name="pVersionRequired">New version to upgrade to (must be greater than current version).</param>
        protected void UpgradeSchemaTo(int pVersionRequired, IEStorageUpgradeManager pUpgradeMgr)
        {
            // The upgrade step and the new version number are committed together, or neither is.
            bool FinishTransaction = StartTransaction();
            try
            {
                pUpgradeMgr.UpgradeTo(this, pVersionRequired);
                // Set new version in database
                SetSchemaVersion(pVersionRequired);
                if (FinishTransaction)
                    Commit();
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    Rollback();
                throw EGStorage.Factory.NewException(e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    Rollback();
                throw;
            }
        }

        protected void UpgradeSecurityTo(int pVersionRequired)
        {
            bool FinishTransaction = StartTransaction();
            try
            {
                DoUpgradeSecurityTo(pVersionRequired);

                // Set new version in database
                SetSecuritySchemaNumber(pVersionRequired);
                if (FinishTransaction)
                    Commit();
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    Rollback();
                throw EGStorage.Factory.NewException(e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    Rollback();
                throw;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Backup the current environment.
        /// </summary>
        public void Backup()
        {
            // Connects on demand. The connection is only closed afterwards when keep-alive is off,
            // even if it was already open before the call.
            if (!IsConnected())
                Connect();

            // If DoBackup throws, the disconnect below is skipped.
            DoBackup();

            if (!FKeepAlive)
                Disconnect();
        }

        /// <summary>
        /// Backup the current environment to the given location
        /// <param name="pLocation">The folder in which to backup the database.</param>
        /// </summary>
        public void Backup(string pLocation)
        {
            if (!IsConnected())
                Connect();

            DoBackup(pLocation);

            if (!FKeepAlive)
                Disconnect();
        }

        /// <summary>
        /// Checks the security schema version of the datastore and upgrades it if required.
        /// </summary>
        /// <param name="pRequiredVersion">Security schema version required by the application.</param>
        public void CheckSecuritySchemaNumber(int pRequiredVersion)
        {
            int CurrentVersion = GetSecuritySchemaNumber();
            CheckForSecurityUpgrade(CurrentVersion, pRequiredVersion);
        }

        /// <summary>
        /// Commits or applies the current transaction to the database if the manager
        /// supports or uses transactions. In general, use StartTransaction to use this method,
        /// however it is not mandatory to do so in all cases.
        /// </summary>
        public void Commit()
        {
            // Only DbException is wrapped. Other exceptions pass through unchanged.
            try
            {
                DoCommit();
                // A timeout raised for one transaction does not carry over to the next one.
                CommandTimeout = DEFAULT_COMMAND_TIMEOUT;
                // With keep-alive off, each transaction runs on a connection that closes when it
                // ends.
                if (!FKeepAlive)
                    Disconnect();
            }
            catch (DbException e)
            {
                throw EGStorage.Factory.NewException(e.Message, e);
            }
        }

        public void DoShutdown()
        {
            // Disconnects regardless of FKeepAlive.
            Disconnect();
        }

        /// <summary>
        /// Execute SQL code or otherwise, if implemented by the provider.
        /// </summary>
        /// <param name="pCode">The code to execute.</param>
        public void Execute(string pCode)
        {
            // Joins a transaction that is already open. Only the call that opened it commits or
            // rolls back.
            bool FinishTransaction = StartTransaction();
            try
            {
                DoExecute(pCode);
                if (FinishTransaction)
                    Commit();
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    Rollback();
                throw EGStorage.Factory.NewException(e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    Rollback();
                throw;
            }
        }

        /// <summary>
        /// Execute SQL code or otherwise, if implemented by the provider.
        /// </summary>
        /// <param name="pCodeSequence">The code to execute.</param>
        public void Execute(List<string> pCodeSequence)
        {
            // The whole sequence runs in one transaction. A failure at any statement rolls back
            // all earlier statements, but only when this call opened the transaction. An empty
            // list just commits.
            bool FinishTransaction = StartTransaction();
            try
            {
                foreach (string Code in pCodeSequence)
                    DoExecute(Code);
                if (FinishTransaction)
                    Commit();
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    Rollback();
                throw EGStorage.Factory.NewException(e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns the result of the query given.
        /// </summary>
        /// <returns>The resulting data set or NULL.</returns>
        public IEResultList GetDataSet(string pCode)
        {
            IEResultList Result = null;
            bool FinishTransaction = StartTransaction();
            try
            {
                // A query also runs inside a transaction, which commits once the result has been
                // fetched.
                Result = DoGetDataSet(pCode);
                if (FinishTransaction)
                    Commit();
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    Rollback();
                throw EGStorage.Factory.NewException(ELStorage.DBRetrievalError + ":\n\n" + e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    Rollback();
                throw;
            }
            return Result;
        }

        /// <summary>
        /// Converts the given value to configure to Non-typed null strings, bit field values etc.
        /// </summary>
        /// <param name="pValue">The value to test and convert</param>
        /// <returns>New converted value</returns>
        public virtual string MakeValueCompatible(string pValue)
        {
            return pValue;
        }

        /// <summary>
        /// Rolls back the current transaction if the provider supports it
        /// </summary>
        public void Rollback()
        {
            // If DoRollback itself throws a DbException, the timeout is not reset and the
            // connection stays open.
            try
            {
                DoRollback();
                CommandTimeout = DEFAULT_COMMAND_TIMEOUT;
                if (!FKeepAlive)
                    Disconnect();
            }
            catch (DbException e)
            {
                throw EGStorage.Factory.NewException(e.Message, e);
            }
        }

        /// <summary>
        /// Start a transaction if supported by the datastore.
        /// </summary>
        /// <returns>Whether transaction has started.</returns>
        public bool StartTransaction()
        {
            // Returning false tells the caller that an outer transaction owns the commit or
            // rollback.
            if (!IsConnected())
                Connect();

            if (!IsInTransaction())
            {
                try
                {
                    DoStartTransaction();
                }
                catch (DbException e)
                {
                    throw EGStorage.Factory.NewException(e.Message, e);
                }
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Public properties
        public virtual string ConcatenationOperator
        {
            get
            {
                // Default string concatenation operator for the datastore's command text.
                // Providers that use another operator override this.
                return "+";
            }
        }

        public string DateTimeFormat { get { return GetDateTimeFormat(); } }

        /// <summary>
        /// Name of the datastore
        /// </summary>
        public string Name { get { return FName; } }

        /// <summary>
        /// Command Timeout, in seconds. Will be reset to default value after transaction is closed.
        /// </summary>
        public int CommandTimeout
        {
            get
            {
                return FCommandTimeout;
            }
            set
            {
                // Zero or negative values fall back to the default of 30 and do not throw.
                if (value <= 0)
                    FCommandTimeout = DEFAULT_COMMAND_TIMEOUT;
                else
                    FCommandTimeout = value;
            }
        }
        #endregion
    }
}

/*
 * Builds a database-backed storage manager on top of ECStorageManagerBase. It holds one ADO.NET
 * connection and at most one open transaction. Subclasses supply the provider-specific connection
 * and table creation. Every command is created through GetCommand, which joins it to the current
 * transaction, so Execute, GetDataSet and GetNextID all run inside whatever transaction
 * DoStartTransaction opened until DoCommit or DoRollback clears it. Two version tables track the
 * schema: SchemaNumber and SecuritySchemaNumber. If reading one fails, the table is created with
 * version 0. DoUpgradeSecurityTo then builds and seeds the security tables. Every table made
 * through CreateTable gets the same seven audit columns. AddColumns depends on this when it
 * rebuilds a table.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace TELLERA.Base
{
    /// <summary>
    /// Abstract base for relational storage managers. A subclass must implement DoCreateTable and
    /// GetConnection and must call the DoInitialise overload that takes a connection string before
    /// connecting.
    /// </summary>
    public abstract class ECDBManagerBase : ECStorageManagerBase 
    {
        //----------------------------------------------------------------------
        #region fields
        
        private IDbConnection FDB; //Connection
        /// <summary>
        /// Null whenever no transaction is open. DoCommit and DoRollback reset it to null, and
        /// GetCommand checks it to decide whether new commands join a transaction.
        /// </summary>
        private IDbTransaction FCurrentTransaction;       
        /// <summary>
        /// Stays empty until the three-argument DoInitialise stores a value. Connect refuses to run
        /// while it is empty.
        /// </summary>
        private string FConnectionString = ""; 

        #endregion End of Fields--------------------------------------------------

        //--------------------------------------------------------------------------
        #region constructors

        public ECDBManagerBase(string pName,string pBackupLocation) : base(pName,pBackupLocation) 
        {		
        }

        #endregion end of constructors-----------------------------------------------
        
        
        //---------------------------------------------------------------------------
        #region abstract protected methods

        protected abstract void DoCreateTable(string pName, IEColumnList pColumns);
        /// <summary>
        /// Returns a connection object for the given string. Connect opens it, so the
        /// implementation should not need to open it itself.
        /// </summary>
        protected abstract IDbConnection GetConnection(string pConnectionString);
        
        #endregion end of abstract methods-------------------------------------------
        
        
        //----------------------------------------------------------------------
        #region concrete protected methods

        protected sealed override void Connect() 
        {
            // A non-null FDB means a connection is already open, so repeated Connect calls do
            // nothing until Disconnect clears FDB.
            if(FDB == null) 
            {
                // Checked before any attempt, so calling Connect before the connection string is
                // set fails fast with a connection error instead of reaching the provider.
                if(FConnectionString == "") 
                {
                    throw EGStorage.Factory.NewException(ELStorage.DBConnectionError);
                }

                // The loop runs until an Open succeeds. With the default HandleConnectionFailure,
                // which throws, the first failure ends it. An override that returns without
                // throwing makes Connect try again with a fresh connection object.
                bool lRetry = true;
                while(lRetry) 
                {
                    try 
                    {
                        //---- Create connection
                        FDB = GetConnection(FConnectionString);
                        
                        //---- Open connection
                        FDB.Open();
                        
                        //---- Done
                        lRetry = false;
                    }
                    catch(System.Data.Common.DbException e) 
                    {
                        // GetConnection may have returned an object before Open failed. That
                        // half-made connection is disposed so it is not leaked before the next
                        // attempt.
                        if (FDB != null) 
                        {
                            FDB.Dispose();
                        }

                        // Resetting FDB keeps IsConnected false after a failed attempt, and the
                        // outer null check still holds on the next loop pass.
                        FDB = null;
                        // Only DbException is handled here. Any other exception from GetConnection
                        // or Open leaves the loop and propagates to the caller.
                        HandleConnectionFailure(e.Message);
                    }
                }
            }
        }

        //--------------------------------------------------------------

        protected sealed override void Disconnect() 
        {
            // Safe to call when not connected; it only closes and clears a live connection. It
            // leaves FCurrentTransaction as it is.
            if (FDB != null) 
            {
                //--- Close connection
                FDB.Close();
                
                //--- Clear
                FDB = null;
            }
        }
        //--------------------------------------------------------------

        protected sealed override void DoCommit() 
        {
            // Committing with no open transaction is a silent no-op, unlike DoRollback, which
            // throws in the same situation.
            if (FCurrentTransaction != null) 
            {
                //--- Commit transaction
                FCurrentTransaction.Commit();
                
                //---- Clear
                FCurrentTransaction = null;
            }
        }

        //--------------------------------------------------------------

        protected sealed override void DoExecute(string pCode) 
        {
            // GetCommand throws when not connected and joins the command to any open transaction,
            // so statements run through here take part in it.
            IDbCommand lCommand = GetCommand();
            lCommand.Parameters.Clear();
            lCommand.CommandText = pCode;
            
            try 
            {
                lCommand.ExecuteNonQuery();
            }
            catch (System.Data.Common.DbException e) 
            {
                // The provider error is wrapped in a storage exception whose message carries both
                // the provider text and the SQL that failed, with the original exception kept as
                // the inner exception.
                throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLExecutionError, e.Message, lCommand.CommandText), e);
            }
        }

        //--------------------------------------------------------------

        protected sealed override IEResultList DoGetDataSet(string pCode) 
        {
            // The list starts empty, so a query with no rows returns an empty list rather than
            // null.
            IEResultList lResultList = EGStorage.Factory.NewResultList();
            
            IDbCommand lCommand = GetCommand();
            lCommand.CommandText = pCode;

            // ExecuteReader sits outside the try, so a failing query throws straight to the caller
            // and there is no reader to close.
            IDataReader lReader = lCommand.ExecuteReader();
            try 
            {
                while (lReader.Read()) 
                {
                    IEResult lResult = EGStorage.Factory.NewResult();
                    
                    for (int lFieldPos = 0; lFieldPos < lReader.FieldCount; lFieldPos++) 
                    {
                        // Each column becomes one data item holding its name, its CLR field type
                        // and its value. Database nulls come through as DBNull.Value from
                        // GetValue. A row with three columns therefore yields an IEResult with
                        // three items, in column order.
                        lResult.AddData(EGStorage.Factory.NewData(lReader.GetName(lFieldPos), lReader.GetFieldType(lFieldPos), lReader.GetValue(lFieldPos)));
                    }
                    
                    lResultList.Add(lResult);
                }
            }
            finally 
            {
                // The reader is closed in finally so the connection is free for the next command
                // even if building a result throws part way.
                lReader.Close();
            }
            
            return lResultList;
        }

        /// <summary>
        /// Overload used by subclasses to supply the connection string. It then hands the
        /// keep-alive flag and upgrade manager to the inherited two-argument DoInitialise.
        /// </summary>
        protected void DoInitialise(string pConnectionString, bool pKeepAlive, IEStorageUpgradeManager pDBUpgMgr) 
        {
            // Stored first, because Connect reads FConnectionString and throws while it is still
            // empty.
            FConnectionString = pConnectionString;
            DoInitialise(pKeepAlive, pDBUpgMgr);
        }

        //--------------------------------------------------------------

        protected sealed override void DoRollback() 
        {
            // Rolling back without an open transaction is treated as an error, in contrast to
            // DoCommit.
            if (FCurrentTransaction == null) 
            {
                throw EGStorage.Factory.NewException(ELStorage.DBRollbackError);
            }
            
            FCurrentTransaction.Rollback();
            
            //-- Clear
            FCurrentTransaction = null;
        }

        //--------------------------------------------------------------

        protected sealed override void DoStartTransaction() 
        {
            // Uses FDB directly, so a connection must already be open. The returned transaction is
            // kept for GetCommand to attach to later commands.
            FCurrentTransaction = FDB.BeginTransaction();
        }

        protected sealed override void DoUpgradeSecurityTo(int pVersionRequired) 
        {
            // Only version 1 has a case. Any other requested version falls through the switch and
            // changes nothing.
            switch (pVersionRequired) 
            {
                //---- Base version is 0

					
                //_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-
					
                //---- Security version 1 - Create security tables

                case 1:
                    #region Security version 1
                    // Each security table is created and seeded only if it is missing. Running
                    // version 1 again therefore leaves existing tables and their rows alone and
                    // adds no duplicate seed rows.
                    if (!TableExists("SecurityData")) 
                    {
                        // No extra columns are passed, so this table holds only the seven audit
                        // columns CreateTable appends. It is seeded with one CURRENT row.
                        CreateTable("SecurityData", false, EGStorage.Factory.NewColumnList());
                        Execute("insert into SecurityData \r\n" +
                            "            (Active,RecordStatus,DateCreated,CreatedBy,DateModified,ModifiedBy,RecordVersion) \r\n" +
                            "      values('Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "',0);");
                    }
					
                    if (!TableExists("SecurityUser")) 
                    {
                        // The key-ID flag is true for this table, as it is for SecurityRole. The
                        // UserID column is created with its third argument true, which the join
                        // tables also use for their ID columns.
                        IEColumnList lSecUserColumns = EGStorage.Factory.NewColumnList();
                        lSecUserColumns.Add(EGStorage.Factory.NewColumn("UserID", ENDataType.Int, true));
                        lSecUserColumns.Add(EGStorage.Factory.NewColumn("UserName", ENDataType.VarChar, 40, false));
                        lSecUserColumns.Add(EGStorage.Factory.NewColumn("UserDescription", ENDataType.VarChar, 100, false));
                        lSecUserColumns.Add(EGStorage.Factory.NewColumn("Password", ENDataType.VarChar, 40, false));
                        CreateTable("SecurityUser", true, lSecUserColumns);
						
                        // Seeds the administrator account as user ID 1. Its RecordStatus is
                        // SYSADMIN rather than CURRENT, matching role 1 below.
                        Execute("insert into SecurityUser \r\n" +
                            "            (UserID,UserName,UserDescription,Password,Active,RecordStatus,DateCreated,CreatedBy, \r\n" +
                            "             DateModified,ModifiedBy,RecordVersion) \r\n" +
                            "      values(1,'Administrator','Administrator','<ADMIN_PASSWORD>','Y','SYSADMIN', \r\n" +
                            "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                            "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" + ECLib.GetUserNameForStorage() + "',0);");
						
                        Execute("insert into SecurityUser \r\n" +
                            "            (UserID,UserName,UserDescription,Password,Active,RecordStatus,DateCreated,CreatedBy, \r\n" +
                            "             DateModified,ModifiedBy,RecordVersion) \r\n" +
                            "      values(2,'Midafen','Standard User','<USER_PASSWORD>','Y','SYSUSER', \r\n" +
                            "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                            "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" + ECLib.GetUserNameForStorage() + "',0);");
                    }
					
					
                    // Join table linking users to roles. It is seeded so that user 1 holds roles 1
                    // and 2 and user 2 holds role 2 only.
                    if (!TableExists("SecurityUserRole")) 
                    {
                        IEColumnList lSecUserRoleColumns = EGStorage.Factory.NewColumnList();
                        lSecUserRoleColumns.Add(EGStorage.Factory.NewColumn("UserID", ENDataType.Int, true));
                        lSecUserRoleColumns.Add(EGStorage.Factory.NewColumn("RoleID", ENDataType.Int, true));
                        CreateTable("SecurityUserRole", false, lSecUserRoleColumns);
						
                        // Every seed insert fills the audit columns the same way. Both dates are
                        // the current time in GetDateTimeFormat, both user fields come from
                        // ECLib.GetUserNameForStorage, and RecordVersion starts at 0.
                        Execute("insert into SecurityUserRole \r\n" +
                            "            (UserID,RoleID,Active,RecordStatus,DateCreated,CreatedBy,DateModified,ModifiedBy, \r\n" +
                            "             RecordVersion) \r\n" +
                            "      values(1,1,'Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "',0);");
						
                        Execute("insert into SecurityUserRole \r\n" +
                            "            (UserID,RoleID,Active,RecordStatus,DateCreated,CreatedBy,DateModified,ModifiedBy, \r\n" +
                            "             RecordVersion) \r\n" +
                            "      values(1,2,'Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "',0);");
						
                        Execute("insert into SecurityUserRole \r\n" +
                            "            (UserID,RoleID,Active,RecordStatus,DateCreated,CreatedBy,DateModified,ModifiedBy, \r\n" +
                            "             RecordVersion) \r\n" +
                            "      values(2,2,'Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "             '" +
                            ECLib.GetUserNameForStorage() + "',0);");

                    }
					
					
                    // Defines the two roles used above: 1 as the admin role with status SYSADMIN
                    // and 2 as the standard role with status SYSUSER.
                    if (!TableExists("SecurityRole")) 
                    {
                        IEColumnList lSecRoleColumns = EGStorage.Factory.NewColumnList();
                        lSecRoleColumns.Add(EGStorage.Factory.NewColumn("RoleID", ENDataType.Int, true));
                        lSecRoleColumns.Add(EGStorage.Factory.NewColumn("RoleName", ENDataType.VarChar, 100, false));
                        // RoleName allows 100 characters, while UserName is limited to 40.
                        CreateTable("SecurityRole", true, lSecRoleColumns);
						
                        Execute("insert into SecurityRole \r\n" +
                            "            (RoleID,RoleName,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" +
                            "             ModifiedBy,RecordVersion) \r\n" +
                            "      values(1,'System Admin','Y','SYSADMIN', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "',0);");
						
                        Execute("insert into SecurityRole \r\n" +
                            "            (RoleID,RoleName,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" +
                            "             ModifiedBy,RecordVersion) \r\n" +
                            "      values(2,'Standard User','Y','SYSUSER', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "', \r\n" + "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                            "             '" + ECLib.GetUserNameForStorage() + "',0);");
                    }
				
					
					
                    // Grants access per role and item with an AccessLevel string of up to 20
                    // characters. The seed rows use the single value 'E'.
                    if (!TableExists("SecurityRoleAccess")) 
                    {
                        IEColumnList lAccessColumns = EGStorage.Factory.NewColumnList();
                        lAccessColumns.Add(EGStorage.Factory.NewColumn("RoleID", ENDataType.Int, true));
                        lAccessColumns.Add(EGStorage.Factory.NewColumn("ItemID", ENDataType.Int, true));
                        lAccessColumns.Add(EGStorage.Factory.NewColumn("AccessLevel", ENDataType.VarChar, 20, false));
                        CreateTable("SecurityRoleAccess", false, lAccessColumns);
						
                        // Three inserts are joined into one command string, so a single Execute
                        // sends all of them. Role 1 gets access to both item IDs and role 2 gets
                        // access to the second item ID only.
                        Execute("insert into SecurityRoleAccess \r\n" + "      (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" +
                            "       ModifiedBy,RecordVersion)" + "values(1," + 75897655 + ",'E','Y','CURRENT', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "',0);" +
                            "insert into SecurityRoleAccess \r\n" + "      (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" +
                            "       ModifiedBy,RecordVersion)" + "values(1," + 95487435 + ",'E','Y','CURRENT', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "',0);" +
                            "insert into SecurityRoleAccess \r\n" + "      (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" +
                            "       ModifiedBy,RecordVersion)" + "values(2," + 95487435 + ",'E','Y','CURRENT', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                            "       '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "       '" + ECLib.GetUserNameForStorage() + "',0);");
                    }

                    // Once version 1 finishes, the caller is expected to record the new security
                    // version, for example through SetSecuritySchemaNumber.
                    break;
                #endregion
            }
        }

        //-------------------------------------------------------------

        protected IDbCommand GetCommand() 
        {
            // All command paths depend on this check, so any query or execute made while
            // disconnected fails with the not-connected error.
            if (FDB == null) 
            {
                throw EGStorage.Factory.NewException(ELStorage.DBNotConnectedError);
            }

            IDbCommand lCommand = FDB.CreateCommand();
            // CommandTimeout comes from the base class, so every command built here shares that
            // one timeout setting.
            lCommand.CommandTimeout = CommandTimeout;
            // Commands on a connection with a pending transaction are attached to it, so their
            // work commits or rolls back with that transaction.
            if (FCurrentTransaction != null) 
            {
                lCommand.Transaction = FCurrentTransaction;
            }
            return lCommand;
        }

        //--------------------------------------------------------------

        protected sealed override int GetSchemaNumber() 
        {
            // The -1 start value is only a placeholder. Every path either overwrites it or throws.
            int lSchemaNumber = -1;
            bool lSchemaError = false;
            IEResultList lResult = null;
				
            try 
            {
                // A DbException from this query is read as the SchemaNumber table not existing
                // yet. That is how a new database is detected.
                lResult = GetDataSet("select SchemaNumber " +
                    " from SchemaNumber where Active = 'Y'");
            }
            catch (System.Data.Common.DbException) 
            {
                // Only DbException triggers the setup path. Other exception types propagate
                // unchanged.
                lSchemaError = true;
            }

            if (lSchemaError) 
            {
                // Creates SchemaNumber with a single version-0 row, so a new database reports
                // version 0 without a second query.
                SetupSchemaMetaData();
                lSchemaNumber = 0;
            }
            else 
            {
                // Exactly one active row is required. Zero rows also raise the multiple-schemas
                // error, not only two or more.
                if (lResult.Count != 1) 
                {
                    throw EGStorage.Factory.NewException(ELStorage.DBMultipleSchemasError);
                }
                // If the column cannot be read as an int, the -1 default passed here is returned.
                lSchemaNumber = lResult[0].GetIntByName("SchemaNumber", -1);
            }
            return lSchemaNumber;
        }
        //--------------------------------------------------------------

        protected sealed override int GetSecuritySchemaNumber() 
        {
            // Same detection as GetSchemaNumber, applied to SecuritySchemaNumber. A failing read
            // sets up the security metadata and reports version 0.
            int lSchemaNumber = -1;
            bool lSchemaError = false;
            IEResultList lResult = null;
				
            try 
            {
                lResult = GetDataSet("select SchemaNumber " +
                    " from SecuritySchemaNumber where Active = 'Y'");
            }
            catch (System.Data.Common.DbException) 
            {
                lSchemaError = true;
            }

            // SetupSecurityMetaData creates SecuritySchemaNumber only if TableExists says it is
            // missing. A read that failed for another reason therefore reports 0 without creating
            // anything.
            if (lSchemaError) 
            {
                SetupSecurityMetaData();
                lSchemaNumber = 0;
            }
            else 
            {
                // The single-active-row rule applies here just as it does for the main schema
                // table.
                if (lResult.Count != 1) 
                {
                    throw EGStorage.Factory.NewException(ELStorage.DBMultipleSchemasError);
                }
                lSchemaNumber = lResult[0].GetIntByName("SchemaNumber", -1);
            }
            return lSchemaNumber;
        }
        //--------------------------------------------------------------

        protected virtual void HandleConnectionFailure(string pError) 
        {
            // Default policy is to give up at once. Because Connect loops while retrying, an
            // override decides whether another attempt happens by returning instead of throwing.
            throw EGStorage.Factory.NewException(String.Format(ELStorage.DBConnectionFailureError, pError));
        }

        //--------------------------------------------------------------

        protected sealed override bool IsConnected() 
        {
            // Connection state is taken only from the field, not from the provider's connection
            // state.
            return (FDB != null);
        }

        //--------------------------------------------------------------

        protected sealed override bool IsInTransaction() 
        {
            // True between DoStartTransaction and the next DoCommit or DoRollback.
            return (FCurrentTransaction != null);
        }

        //--------------------------------------------------------------

        protected sealed override void SetSchemaVersion(int pVersion) 
        {
            // No where clause, so every row of SchemaNumber is updated. This matches the one-row
            // rule GetSchemaNumber enforces. RecordVersion goes up by one on each call, so going
            // from 3 to 4 turns RecordVersion 0 into 1.
            Execute("update SchemaNumber  " + "  set SchemaNumber = " + pVersion + ", \r\n" + "      DateModified = '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" +
                "      ModifiedBy = '" + ECLib.GetUserNameForStorage() + "', \r\n" + "      RecordVersion = RecordVersion + 1;");
        }

        //--------------------------------------------------------------

        protected sealed override void SetSecuritySchemaNumber(int pVersion) 
        {
            // Runs through the global EGStorage.Manager instead of this instance's Execute. It
            // otherwise mirrors SetSchemaVersion for SecuritySchemaNumber.
            EGStorage.Manager.Execute("update SecuritySchemaNumber \r\n" + "  set SchemaNumber = " + pVersion + ", \r\n" +
                "      DateModified = '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + "      ModifiedBy = '" + ECLib.GetUserNameForStorage() + "', \r\n" +
                "      RecordVersion = RecordVersion + 1;");
        }
        //--------------------------------------------------------------

        protected void SetupSchemaMetaData() 
        {
            // StartTransaction reports whether it opened a new transaction. Only that case commits
            // or rolls back here, so a transaction the caller already had open stays under the
            // caller's control.
            bool lStartedTransactionHere = StartTransaction();

            try 
            {
                IEColumnList lSchemaColumns = EGStorage.Factory.NewColumnList();
                lSchemaColumns.Add(EGStorage.Factory.NewColumn("SchemaNumber", ENDataType.Int, false));
                CreateTable("SchemaNumber", false, lSchemaColumns);
						
                Execute("insert into SchemaNumber \r\n" + 
                    "       (SchemaNumber,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" + 
                    "        ModifiedBy,RecordVersion) \r\n" + 
                    " values(0,'Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + 
                    "        '" + ECLib.GetUserNameForStorage() + "', \r\n" + 
                    "        '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + 
                    "        '" + ECLib.GetUserNameForStorage() + "',0);");

                // Table creation and the version-0 insert are committed together when this method
                // owns the transaction.
                if (lStartedTransactionHere) 
                {
                    Commit();
                }
            }
            catch (System.Data.Common.DbException e) 
            {
                // On failure the partly built metadata is rolled back only if this method started
                // the transaction. The error is then rethrown as a schema-metadata creation error.
                if (lStartedTransactionHere) 
                {
                    Rollback();
                }
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBCreateSchemaMetaDataError, e.Message), e);
            }
        }

        //--------------------------------------------------------------

        protected sealed override void SetupSecurityMetaData() 
        {
            // Follows the same ownership rule for transactions as SetupSchemaMetaData.
            bool lStartedTransactionHere = StartTransaction();

            try 
            {
                // Unlike SetupSchemaMetaData, this checks for an existing table first, so a second
                // call does not insert a second version row.
                if (!TableExists("SecuritySchemaNumber")) 
                {
                    IEColumnList lSchemaColumns = EGStorage.Factory.NewColumnList();
                    lSchemaColumns.Add(EGStorage.Factory.NewColumn("SchemaNumber", ENDataType.Int, false));
                    CreateTable("SecuritySchemaNumber", false, lSchemaColumns);
						
                    Execute("insert into SecuritySchemaNumber \r\n" + 
                        "            (SchemaNumber,Active,RecordStatus,DateCreated,CreatedBy,DateModified, \r\n" + 
                        "             ModifiedBy,RecordVersion) \r\n" + 
                        "      values(0,'Y','CURRENT','" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + 
                        "             '" + ECLib.GetUserNameForStorage() + "', \r\n" + 
                        "             '" + DateTime.Now.ToString(GetDateTimeFormat()) + "', \r\n" + 
                        "             '" + ECLib.GetUserNameForStorage() + "',0);");
                }

                // If the table already existed there is nothing to write, but a transaction opened
                // here is still committed to close it.
                if (lStartedTransactionHere) 
                {
                    Commit();
                }
            }
            catch (System.Data.Common.DbException e) 
            {
                if (lStartedTransactionHere) 
                {
                    Rollback();
                }
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBCreateSecurityTableError, e.Message), e);
            }
        }
        #endregion
        //--------------------------------------------------------------

        //----------------------------------------------------------------------------
        #region public methods

        public override void AddColumns(string pTableName, IEColumnList pColumns, string pAfterColumn) 
        {
            // The table must already exist. This check runs before anything is renamed, so a
            // missing table changes nothing.
            if (!TableExists(pTableName)) 
            {
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBAddColumnError, pTableName));
            }

            // A timestamp suffix gives the old copy a distinct name. For example, Orders becomes
            // Orders followed by 14 digits of the current time down to seconds.
            string lTempTableName = pTableName + System.DateTime.Now.ToString("yyyyMMddHHmmss");
	
            //---- Rename old table
            RenameTable(pTableName, lTempTableName);
	
            //---- Get old table definition
            IEColumnList lOldTable = GetTableDefinition(lTempTableName);
            IEColumnList lNewTable = EGStorage.Factory.NewColumnList();
            IEColumnList lNewColumns = EGStorage.Factory.NewColumnList();

            // An empty after-column means the new columns go at the end of the table.
            if (pAfterColumn == "" || pAfterColumn == String.Empty)  //---- Add columns to end of table
            {	
                foreach (IEColumn lColumn in pColumns) 
                {
                    bool lColumnExists = false;
                    foreach (IEColumn lOldColumn in lOldTable) 
                    {
                        // Names are compared ignoring case. A requested column that already exists
                        // in any casing is skipped, so asking for columns the table already has
                        // adds nothing.
                        if (lOldColumn.Name.ToLower() == lColumn.Name.ToLower()) 
                        {
                            lColumnExists = true;
                            break;
                        }
                    }
                    if (!lColumnExists) 
                    {
                        lNewTable.Add(lColumn);
                        lNewColumns.Add(lColumn);
                    }
                }
            }
            else   //-- Need to insert the columns after the specified one.              
            {
                #region add the columns cheat - can be called to add a list of columns after 1 pAfterColumn specified
                // Old columns are copied across in their original order. The new columns are
                // spliced in right after the named column.
                bool lAfterColumnFound = false;
                foreach (IEColumn lColumn in lOldTable) 
                {
                    lNewTable.Add(lColumn);
                    // Matching of the after-column also ignores case, so passing orderid finds
                    // OrderID.
                    if (lColumn.Name.ToLower() == pAfterColumn.ToLower()) 
                    {
                        lAfterColumnFound = true;
                        // All requested columns are inserted together at this position, keeping
                        // the order they had in pColumns.
                        foreach (IEColumn lColumnToAdd in pColumns) 
                        {
                            bool lColumnToAddExists = false;
                            foreach (IEColumn lOldColumn in lOldTable) 
                            {
                                if (lOldColumn.Name.ToLower() == lColumnToAdd.Name.ToLower()) 
                                {
                                    lColumnToAddExists = true;
                                    break;
                                }
                            }
                            if (!lColumnToAddExists) 
                            {
                                lNewTable.Add(lColumnToAdd);
                                lNewColumns.Add(lColumnToAdd);
                            }
                        }
                    }
                }
                // The old table has already been renamed at this point, so it is renamed back
                // before throwing.
                if (!lAfterColumnFound) 
                {
                    // Renaming back restores the table under its original name before the error is
                    // raised, so a bad position leaves the table as it was.
                    RenameTable(lTempTableName, pTableName);
                    throw EGStorage.Factory.NewException(String.Format(ELStorage.DBAddColumnPositionError, pAfterColumn, pTableName));
                }
                #endregion
            }
	
            //-- Create new table
            DoCreateTable(pTableName, lNewTable);
	
            //---- Copy data
            string lColumnList = "";
            // The rebuilt table was created with DoCreateTable rather than CreateTable because the
            // old definition already contains the audit columns, and CreateTable would add them
            // again. The next two strings build the insert column list and the select list.
            string lData = "";
            
            // Existing columns are copied by name from the renamed table, so their data moves
            // across unchanged.
            foreach (IEColumn lColumn in lOldTable) 
            {
                if (lColumnList != "") 
                {
                    lColumnList += "," + lColumn.Name;
                }
                else 
                {
                    lColumnList += lColumn.Name;
                }

                if (lData != "") 
                {
                    lData += "," + lColumn.Name;
                }
                else 
                {
                    lData += lColumn.Name;
                }
            }

            // Each new column is appended to the insert list, and a literal is appended to the
            // select list to fill it. For example, old columns A and B plus new columns C
            // (nullable) and D (non-null Int) give: insert into T (A,B,C,D) select A,B,null,0 from
            // the temp table.
            foreach (IEColumn lColumn in lNewColumns) 
            {
                if (lColumnList != "") 
                {
                    lColumnList += "," + lColumn.Name;
                }
                else 
                {
                    lColumnList += lColumn.Name;
                }

                if (lData != "") 
                {
                    lData += ",";
                }

                // Nullable new columns are filled with null for all existing rows.
                if (lColumn.IsNullable) 
                {
                    lData += "null";
                }
                else 
                {
                    // Non-nullable new columns get a type default: an empty string for VarChar and
                    // DateTime, and 0 for Int and Double.
                    switch(lColumn.Type) 
                    {
                        case ENDataType.VarChar:
                        case ENDataType.DateTime:
                            lData += "''";
                            break;
                        case ENDataType.Int:
                        case ENDataType.Double:
                            lData += "0";
                            break;
                    }
                }	
            }
            // All rows are copied in one insert-select. Only after it succeeds is the renamed copy
            // dropped.
            Execute("insert into " + pTableName + " (" + lColumnList + ") select " + lData + " from " + lTempTableName + ";");
	
            //---- Drop temp table
            Execute("drop table " + lTempTableName);
        }

        //--------------------------------------------------------------

        public sealed override void CreateTable(string pName, bool pIsKeyID, IEColumnList pColumns) 
        {
            //---- Add meta-data columns
            pColumns.Add(EGStorage.Factory.NewColumn("Active", ENDataType.VarChar, 1, false, false));
            // These seven audit columns are added to the caller's own list object, so the same
            // list passed twice would carry them twice. Every insert in this class fills them.
            pColumns.Add(EGStorage.Factory.NewColumn("RecordStatus", ENDataType.VarChar, 10, false, false));
            pColumns.Add(EGStorage.Factory.NewColumn("DateCreated", ENDataType.DateTime, false, false));
            pColumns.Add(EGStorage.Factory.NewColumn("CreatedBy", ENDataType.VarChar, 40, false, false));
            pColumns.Add(EGStorage.Factory.NewColumn("DateModified", ENDataType.DateTime, false, true));
            pColumns.Add(EGStorage.Factory.NewColumn("ModifiedBy", ENDataType.VarChar, 40, false, true));
            pColumns.Add(EGStorage.Factory.NewColumn("RecordVersion", ENDataType.Int, false, false));
            
            // The key-ID flag is not passed on to DoCreateTable, which receives only the name and
            // the extended column list.
            DoCreateTable(pName, pColumns);
        }

        //--------------------------------------------------------------

        public sealed override int GetNextID(string pTableName, string pIDColumn) 
        {
            // Stays -1 only if the reader returns no row at all.
            int lNextID = -1;
            IDbCommand lCommand = GetCommand();
            lCommand.CommandText = "select max(" + pIDColumn + ") as LastID " +
                " from " + pTableName;
            IDataReader lReader = lCommand.ExecuteReader();
            try 
            {
                if (lReader.Read()) 
                {
                    // A null max means the table has no rows, so numbering starts at 1.
                    if (lReader.IsDBNull(0)) 
                    {
                        lNextID = 1;
                    }
                    else 
                    {
                        // Otherwise the result is one more than the current maximum. For example,
                        // a maximum of 41 yields 42. The value is read as a 32-bit int.
                        lNextID = lReader.GetInt32(0) + 1;
                    }
                }
            }
            finally 
            {
                lReader.Close();
            }
            return lNextID;
        }

        //--------------------------------------------------------------

        #endregion
        //--------------------------------------------------------------

        //--------------------------------------------------------------
        #region properties
        protected IDbConnection DB 
        {
            // Read-only access for subclasses to the open connection. It returns null while
            // disconnected.
            get { return FDB; }
        } 
        #endregion
        //--------------------------------------------------------------
    }
}

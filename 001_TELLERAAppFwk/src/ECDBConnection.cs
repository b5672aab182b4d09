/*
 * Wraps one ADO.NET connection and runs SQL text on it, with dialect-specific SQL obtained from
 * the manager. Every Execute or GetDataSet opens a transaction through StartTransaction when none
 * is active, and commits or rolls back only the transaction it opened itself. Commit and Rollback
 * reset the command timeout and, unless the connection is kept alive, disconnect. Disconnecting
 * clears the cached table and index names, so the next access reloads them from the catalogue.
 * Insert and Update add the audit columns that CreateTable appends to every table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;

namespace TELLERA.AppFwk
{
    internal class ECDBConnection : ECBase, IEDBInternalConnection
    {
        private IDbConnection FDB;
        private IDbTransaction FCurrentTransaction;
        private int FCommandTimeout;
        private IEDBInternalManager FManager;
        /// <summary>
        /// When false, each completed Commit or Rollback closes the connection, so the next
        /// statement reconnects.
        /// </summary>
        private readonly bool FKeepAlive;
        /// <summary>
        /// Lazily loaded cache of index names keyed by table name; null means not loaded or cleared
        /// by Disconnect.
        /// </summary>
        private Dictionary<string, List<string>> FIndexNames;
        private List<string> FTableNames;

        public ECDBConnection(IEDBInternalManager pManager, bool pKeepAlive)
        {
            FManager        = pManager;
            FKeepAlive      = pKeepAlive;
            FCommandTimeout = FManager.DefaultCommandTimeout;
        }

        private IDbCommand GetCommand()
        {
            // Commands are only built on an open connection; StartTransaction connects first, so
            // Execute and GetDataSet reach this point connected.
            if (FDB == null)
                throw EGFwk.InternalFactory.NewDBException(ELFwk.DBNotConnectedError);
            IDbCommand lCommand = FDB.CreateCommand();
            lCommand.CommandTimeout = CommandTimeout;
            // Attaching the active transaction makes the command part of it instead of running
            // outside it.
            if (FCurrentTransaction != null)
                lCommand.Transaction = FCurrentTransaction;
            return lCommand;
        }

        private List<IEDBColumn> GetTableDefinition(string pTableName)
        {
            // Reads the table definition through the manager's SQL and lets the manager turn the
            // rows into column objects.
            return FManager.GetDBColumnDefinitions(pTableName, GetDataSet(FManager.GetTableDefinitionSQL(pTableName)));
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "DBConnection",       FDB                );
            AddDebugData(pNode, "CurrentTransaction", FCurrentTransaction);
            AddDebugData(pNode, "CommandTimeout",     FCommandTimeout    );
            AddDebugData(pNode, "DBManager",          FManager           );
            AddDebugData(pNode, "KeepAlive",          FKeepAlive         );
        }

        public void AddColumns(string pTableName, IEnumerable<IEDBColumn> pColumns, string pAfterColumn)
        {
            if (!TableExists(pTableName))
                throw EGFwk.Factory.NewException(String.Format(ELFwk.DBAddColumnError, pTableName));
            // The cached index list for the table is dropped only when the manager returns true,
            // so it is reloaded from the catalogue on next use.
            if (FManager.AddColumns(this, pTableName, pColumns, pAfterColumn) && IndexNames.ContainsKey(pTableName))
                FIndexNames.Remove(pTableName);
        }

        public void AlterColumns(string pTableName, IEnumerable<IEDBColumn> pColumns)
        {
            if (!TableExists(pTableName))
                throw EGFwk.Factory.NewException(String.Format(ELFwk.DBAlterColumnError, pTableName));
            if (FManager.AlterColumns(this, pTableName, pColumns) && IndexNames.ContainsKey(pTableName))
                FIndexNames.Remove(pTableName);
        }

        public void Commit()
        {
            try
            {
                if (FCurrentTransaction != null)
                {
                    FCurrentTransaction.Commit();
                    FCurrentTransaction.Dispose();
                    FCurrentTransaction = null;
                }
                // Runs even when no transaction was active; it goes through the CommandTimeout
                // setter, which applies the manager's range check.
                CommandTimeout = FManager.DefaultCommandTimeout;
                if (!FKeepAlive)
                    Disconnect();
            }
            catch (Exception e)
            {
                throw EGFwk.InternalFactory.NewDBException(e.Message, e);
            }
        }

        public void Connect()
        {
            if (FDB != null)
                return;
            bool lRetry = true;
            // Each failure disposes the half-opened connection and reports it to the manager. The
            // loop ends only when Open succeeds or when HandleConnectionFailure throws.
            while (lRetry)
            {
                try
                {
                    FDB = FManager.GetDBConnection();
                    FDB.Open();
                    lRetry = false;
                }
                catch (Exception e)
                {
                    if (FDB != null)
                        FDB.Dispose();
                    FDB = null;
                    FManager.HandleConnectionFailure(e.Message);
                }
            }
        }

        public void CreateIndex(string pTableName, params string[] pColumnNames)
        {
            // The index name is the table name followed by the column names with no separator,
            // e.g. "Orders" with "Cust" and "Date" gives "OrdersCustDate".
            string lIndexName = pTableName + String.Concat(pColumnNames);
            if (IndexNames.ContainsKey(pTableName) && IndexNames[pTableName].Contains(lIndexName))
            {
                // index found - overwrite
                Execute(FManager.GetDropIndexSQL(pTableName, lIndexName));
                // An index with the same name already exists, so it is dropped and rebuilt; the
                // cached name stays as it is.
                Execute(FManager.GetCreateIndexSQL(pTableName, lIndexName, pColumnNames));
                return;
            }
            Execute(FManager.GetCreateIndexSQL(pTableName, lIndexName, pColumnNames));
            // The Execute above may have committed and disconnected, which clears the cache; in
            // that case there is nothing to update, and the new index is picked up when the
            // catalogue is reloaded.
            if (FIndexNames == null)
                return;
            if (!FIndexNames.ContainsKey(pTableName))
                FIndexNames.Add(pTableName, new List<string>());
            FIndexNames[pTableName].Add(lIndexName);
        }

        public void CreateTable(string pName, List<IEDBColumn> pColumns)
        {
            // Each new table gets these audit columns after the caller's own columns. Insert and
            // Update write them, and the 40-character user columns match the truncation in
            // UserName.
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "Active",        ENDBDataType.Boolean,  false, false));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "RecordStatus",  ENDBDataType.Varchar,   10, false, false));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "DateCreated",   ENDBDataType.Date, false, false));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "CreatedBy",     ENDBDataType.Varchar,   40, false, false));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "DateModified",  ENDBDataType.Date, false, true));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "ModifiedBy",    ENDBDataType.Varchar,   40, false, true));
            pColumns.Add(EGFwk.Factory.NewDBColumn(pName, "RecordVersion", ENDBDataType.Integer,    false, false));
            DoCreateTable(pName, pColumns);
        }

        public void Delete(string pTableName, string pFilter)
        {
            if (String.IsNullOrEmpty(pTableName))
                throw EGFwk.InternalFactory.NewDBException(ELFwk.DeleteMissingTableName);
            // A filter is mandatory, so this method cannot delete every row of a table.
            if (String.IsNullOrEmpty(pFilter))
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.DeleteMissingFilter, pTableName));
            Execute(String.Format("DELETE FROM {0} WHERE {1}", pTableName, pFilter));
        }

        public void Disconnect()
        {
            if (FDB == null)
                return;
            FDB.Close();
            FDB.Dispose();
            FDB         = null;
            // The cached catalogue data belongs to this connection and is reloaded after the next
            // connect.
            FTableNames = null;
            FIndexNames = null;
        }

        public void DoCreateTable(string pName, List<IEDBColumn> pColumns)
        {
            if (TableExists(pName))
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.CreateTableExistsError, pName));
            Execute(FManager.GetCreateTableSQL(this, pName, pColumns));
            // The cache may have been cleared by a disconnect in Execute; the new name is only
            // added when the list is still loaded.
            if (FTableNames != null)
                FTableNames.Add(pName);
        }

        public void DropColumn(string pTableName, string pColumnName)
        {
            if (!TableExists(pTableName))
                throw new EXDBException(String.Format(ELFwk.DropColumnError, pTableName));
            FManager.DropColumn(this, pTableName, pColumnName);
        }

        public void DropTable(string pName)
        {
            Execute(FManager.GetDropTableSQL(pName));
            TableNames.Remove(pName);
            if (IndexNames.ContainsKey(pName))
                FIndexNames.Remove(pName);
        }

        public void Execute(string pCode)
        {
            // True only when this call opened the transaction; otherwise the statement joins the
            // caller's transaction, which is left open for the caller to finish.
            bool lNewTransaction = StartTransaction();
            try
            {
                using (IDbCommand lCommand = GetCommand())
                {
                    lCommand.Parameters.Clear();
                    lCommand.CommandText = pCode;
                    try
                    {
                        lCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // Puts the failing SQL text into the error message before the outer
                        // handlers roll back.
                        throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.SQLExecutionError, e.Message, lCommand.CommandText), e);
                    }
                }
                if (lNewTransaction)
                    Commit();
            }
            catch (EXDBException)
            {
                if (lNewTransaction)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (lNewTransaction)
                    Rollback();
                throw EGFwk.InternalFactory.NewDBException(e.Message, e);
            }
        }

        public List<IEDBResult> GetDataSet(string pCode)
        {
            List<IEDBResult> lResult;
            bool lNewTransaction = StartTransaction();
            try
            {
                using (IDbCommand lCommand = GetCommand())
                {
                    lCommand.CommandText = pCode;
                    // The reader is turned into result objects while the command is still alive,
                    // before it is disposed and before the transaction is committed.
                    lResult = EGFwk.ToResultSet(lCommand.ExecuteReader());
                }
                if (lNewTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (lNewTransaction)
                    Rollback();
                throw EGFwk.InternalFactory.NewDBException(ELFwk.DBRetrievalError + ":\n\n" + e.Message, e);
            }
            return lResult;
        }

        public int GetNextID(string pTableName, string pIDColumn)
        {
            int lID = -1;
            using (IDbCommand lCommand = GetCommand())
            {
                // Computes the next ID as the current maximum plus one.
                lCommand.CommandText = "SELECT MAX(" + pIDColumn + ") AS LastID  FROM " + pTableName;
                IDataReader lReader = lCommand.ExecuteReader();
                try
                {
                    if (lReader.Read())
                        lID = lReader.IsDBNull(0) ? 1 : lReader.GetInt32(0) + 1;
                }
                finally
                {
                    lReader.Close();
                }
            }
            return lID;
        }

        public void Insert(string pTableName, string[] pColumns, object[] pValues, bool pIsActive = true, string pStatus = "CURRENT")
        {
            if (String.IsNullOrEmpty(pTableName))
                throw EGFwk.InternalFactory.NewDBException(ELFwk.InsertMissingTableName);
            if (pColumns == null)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.InsertMissingColumns, pTableName));
            if (pValues == null)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.InsertMissingValues, pTableName));
            if (pColumns.Length != pValues.Length)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.InsertMismatchBetweenColumnsAndValues, pTableName, pColumns.Length, pValues.Length));
            // Every value is turned into SQL literal text by ToSQL before it is joined into the
            // statement.
            string[] lValues = new string[pValues.Length];
            for (int i = 0; i < pValues.Length; i++)
                lValues[i] = ToSQL(pValues[i]);
            // Placeholder {2} is a comma only when caller columns exist. For example, columns Name
            // and Age with values "Bob" and 3 give INSERT INTO
            // T(Name,Age,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)
            // VALUES('Bob',3,…,0), with RecordVersion starting at 0. With no columns the list
            // begins directly at Active.
            Execute(String.Format("INSERT INTO {0}({1}{2}{3},{4},{5},{6},{7}) VALUES({8}{2}{9},{10},{11},{12},0)", pTableName, String.Join(",", pColumns),
                                  (pColumns.Length == 0 ? "" : ","), "Active", "RecordStatus",
                                  "DateCreated", "CreatedBy", "RecordVersion", String.Join(",", lValues),
                                  ToSQL(pIsActive), ToSQL(pStatus), ToSQL(DateTime.Now), ToSQL(UserName)));
        }

        public void RenameTable(string pOldName, string pNewName)
        {
            if (TableExists(pNewName))
                throw EGFwk.Factory.NewException(String.Format(ELFwk.RenameTableExistsError, pOldName, pNewName));
            Execute(FManager.GetRenameTableSQL(pOldName, pNewName));
            // When the table cache is not loaded there is nothing to move; both lists are rebuilt
            // from the catalogue later.
            if (FTableNames == null)
                return;
            FTableNames.Remove(pOldName);
            FTableNames.Add(pNewName);
            if (IndexNames.ContainsKey(pOldName))
            {
                // The cached index list is moved under the new table name.
                FIndexNames.Add(pNewName, FIndexNames[pOldName]);
                FIndexNames.Remove(pOldName);
            }
        }

        public void Rollback()
        {
            try
            {
                // Unlike Commit, a rollback without an active transaction is an error.
                if (FCurrentTransaction == null)
                    throw EGFwk.InternalFactory.NewDBException(ELFwk.DBRollbackError);
                FCurrentTransaction.Rollback();
                FCurrentTransaction.Dispose();
                FCurrentTransaction = null;
                CommandTimeout = FManager.DefaultCommandTimeout;
                if (!FKeepAlive)
                    Disconnect();
            }
            catch (Exception e)
            {
                throw EGFwk.InternalFactory.NewDBException(e.Message, e);
            }
        }

        internal void Shutdown()
        {
            Disconnect();
            // Once the manager reference is cleared, the object cannot build SQL or reconnect.
            FManager = null;
        }

        public bool StartTransaction()
        {
            if (!IsConnected)
                Connect();
            // Nested calls join the active transaction and return false, so only the outermost
            // caller commits or rolls back.
            if (IsInTransaction)
                return false;
            try
            {
                FCurrentTransaction = FDB.BeginTransaction();
            }
            catch (Exception e)
            {
                throw EGFwk.InternalFactory.NewDBException(e.Message, e);
            }
            return true;
        }

        public void SwitchTo(IEDBInternalManager pManager, IDbConnection pDB)
        {
            FManager = pManager;
            FDB      = pDB;
        }

        public bool TableExists(string pName)
        {
            // The first call may run the catalogue query, which may open and close a transaction
            // of its own.
            return TableNames.Contains(pName);
        }

        public string ToSQL(object pData)
        {
            // Null and DBNull become the unquoted SQL keyword null.
            if (pData == null || pData == DBNull.Value)
                return "null";
            if (pData is bool)
                return "'" + EGFwk.ToShortText(Convert.ToBoolean(pData)) + "'";
            if (pData is DateTime)
            {
                try
                {
                    DateTime lTime = Convert.ToDateTime(pData);
                    // A DateTime with zero ticks, which is the default value, is written as null
                    // instead of a date.
                    if (lTime.Ticks == 0L)
                        return "null";
                    return "'" + lTime.ToString(FManager.DateTimeFormat) + "'";
                }
                catch (InvalidCastException e)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELFwk.SQLConvertError, pData, "DateTime"), e);
                }
                catch (FormatException e)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELFwk.SQLConvertError, pData, "DateTime"), e);
                }
            }
            if (pData is string)
            {
                string lString = Convert.ToString(pData);
                // The string is cut at the first NUL character, so "ab\0cd" is sent as 'ab'.
                int lIndex = lString.IndexOf('\0');
                if (lIndex >= 0)
                    lString = lString.Substring(0, lIndex);
                return "'" + FManager.MakeValueCompatible(lString) + "'";
            }
            // The invariant culture keeps numbers culture-neutral, so 1.5 is written as 1.5 and
            // never as 1,5.
            if (pData is IConvertible)
                return (pData as IConvertible).ToString(CultureInfo.InvariantCulture);
            return pData.ToString();
        }

        public void Update(string pTableName, string[] pColumns, object[] pValues, string pFilter)
        {
            if (String.IsNullOrEmpty(pTableName))
                throw EGFwk.InternalFactory.NewDBException(ELFwk.UpdateMissingTableName);
            if (pColumns == null)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.UpdateMissingColumns, pTableName));
            if (pValues == null)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.UpdateMissingValues, pTableName));
            if (String.IsNullOrEmpty(pFilter))
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.UpdateMissingFilter, pTableName));
            if (pColumns.Length != pValues.Length)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.UpdateMismatchBetweenColumnsAndValues, pTableName, pColumns.Length, pValues.Length));
            // Three extra slots hold the audit assignments, so two caller columns give five SET
            // entries.
            string[] lData = new string[pColumns.Length + 3];
            for (int i = 0; i < pColumns.Length; i++)
                lData[i] = pColumns[i] + "=" + ToSQL(pValues[i]);
            lData[pColumns.Length + 0] = "DateModified=" + ToSQL(DateTime.Now);
            lData[pColumns.Length + 1] = "ModifiedBy=" + ToSQL(UserName);
            // Each update increments the version in SQL rather than writing a value read earlier.
            lData[pColumns.Length + 2] = "RecordVersion=RecordVersion+1";
            Execute(String.Format("UPDATE {0} SET {1} WHERE {2}", pTableName, String.Join(",", lData), pFilter));
        }

        protected Dictionary<string, List<string>> IndexNames
        {
            get
            {
                if (FIndexNames == null)
                {
                    // Column 0 of each catalogue row is the table name and column 1 the index
                    // name; missing values default to an empty string.
                    List<IEDBResult> lResults = GetDataSet(FManager.GetIndexCatalogueSQL());
                    FIndexNames = new Dictionary<string, List<string>>();
                    foreach (IEDBResultInternal lReader in lResults)
                    {
                        string lTableName = lReader.GetValue<string>(0, "");
                        string lIndexName = lReader.GetValue<string>(1, "");
                        if (!FIndexNames.ContainsKey(lTableName))
                            FIndexNames.Add(lTableName, new List<string>());
                        FIndexNames[lTableName].Add(lIndexName);
                    }
                }
                return FIndexNames;
            }
        }

        protected List<string> TableNames
        {
            get
            {
                if (FTableNames == null)
                {
                    List<IEDBResult> lResults = GetDataSet(FManager.GetTableCatalogueSQL());
                    FTableNames = new List<string>();
                    foreach (IEDBResultInternal lReader in lResults)
                        FTableNames.Add(lReader.GetValue<string>(0, ""));
                }
                return FTableNames;
            }
        }

        public int CommandTimeout
        {
            get { return FCommandTimeout; }
            set
            {
                // Values at or beyond either limit fall back to the default. If the minimum were 0
                // and the maximum 600, setting 0 or 600 would store the default, while 30 is kept.
                FCommandTimeout = value <= FManager.MinimumCommandTimeout || value >= FManager.MaximumCommandTimeout
                                  ? FManager.DefaultCommandTimeout
                                  : value;
            }
        }
        public IDbConnection DB
        {
            get { return FDB; }
        }
        public bool IsConnected
        {
            get { return FDB != null; }
        }
        public bool IsInTransaction
        {
            get { return FCurrentTransaction != null; }
        }
        public IEDBManager Manager
        {
            get { return FManager; }
        }
        public string UserName
        {
            get
            {
                string lUserName = EGFwk.UserName;
                // Cut to 40 characters to fit the CreatedBy and ModifiedBy columns that
                // CreateTable defines.
                if (lUserName.Length > 40)
                    lUserName = lUserName.Substring(0, 40);
                return FManager.MakeValueCompatible(lUserName);
            }
        }
    }
}

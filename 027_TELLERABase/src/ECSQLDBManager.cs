/*
 * Storage manager for SQL Server using integrated authentication. It builds SQL text for backups,
 * schema changes and catalog queries, and runs it through the base class's Execute, GetDataSet and
 * GetCommand. The server version is captured each time a connection opens and selects which
 * catalog query to use, and unhandled versions throw. If the first connection fails, it connects
 * to master and tries to create the database.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace TELLERA.Base
{
	public class ECSQLDBManager : ECDBManagerBase
	{
		/// <summary>
		/// Placeholder {0} takes the database name and {1} takes the server name.
		/// </summary>
		private const string SQL_CONN_STR = "Persist Security Info=false;Integrated Security=SSPI;database={0};server={1};";
		
		private string FServer = "";
		private string FDatabase = "";
		private string FServerVersion = "";

		public ECSQLDBManager(string pName, string pServer, string pDatabase, bool pKeepAlive, IEStorageUpgradeManager pDBUpgMgr, string pBackupLocation) : base(pName, pBackupLocation)
		{
			FServer = pServer;
			FDatabase = pDatabase;

			DoInitialise(String.Format(SQL_CONN_STR, pDatabase, pServer), pKeepAlive, pDBUpgMgr);
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, a'b
		/// becomes a''b, and null stays null.
		/// </summary>
		private static string QuoteLiteral(string pValue)
		{
			return pValue == null ? null : pValue.Replace("'", "''");
		}

		/// <summary>
		/// FServerVersion is empty until a connection opens, so until then every version check
		/// below fails and throws the unsupported-version error.
		/// </summary>
		private void ConnectionStateChange(object sender, StateChangeEventArgs e)
		{
			if (e.CurrentState == ConnectionState.Open) 
			{
				FServerVersion = ((SqlConnection)DB).ServerVersion;
			}
		}

		protected override void DoBackup()
		{
			try
			{
				IDbCommand c = GetCommand();
				// The file name is the database name followed by a 14-digit local timestamp and
				// .bak, with no directory.
				c.CommandText = "backup database " + 
					 FDatabase + 
					 " to DISK='" +
					 QuoteLiteral(FDatabase) + 
					 DateTime.Now.ToString("yyyyMMddHHmmss") + 
					 ".bak'";
				c.CommandTimeout = 600;
				c.ExecuteNonQuery();
			} 
			catch (Exception ex) 
			{
				// Database and format errors are wrapped in a storage exception with a
				// backup-error prefix; any other exception is rethrown unchanged.
				if ((ex is DbException) || (ex is FormatException)) 
				{
					throw EGStorage.Factory.NewException(ELStorage.SQLServerBackupError + ":\n\n" + ex.Message, ex);
				} 
				else 
				{
					throw;
				}
			}
		}    	

		protected override void DoBackup(string pLocation)
		{
			try
			{
				string s = FDatabase + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
				// A separator is added only when the location is non-empty and lacks a trailing
				// backslash. So "dir" gives "dir\" plus the file name, "dir\" is used as is, and
				// "" leaves just the file name. A null location throws here and is rethrown
				// unwrapped.
				if (!pLocation.EndsWith("\\") && (pLocation != "")) s = "\\" + s;
				s = pLocation + s;

				IDbCommand c = GetCommand();
				c.CommandText = "backup database " + FDatabase + 
									" to DISK='" + QuoteLiteral(s) +	"'";
				c.CommandTimeout = 600;
				c.ExecuteNonQuery();
			} 
			catch (Exception ex) 
			{
				if ((ex is DbException) || (ex is FormatException)) 
				{
					throw EGStorage.Factory.NewException(ELStorage.SQLServerBackupError + ":\n\n" + ex.Message, ex);
				} 
				else 
				{
					throw;
				}
			}
		}

		protected override void DoCreateTable(string pName, IEColumnList pColumns)
		{
			string s = "";
			string pri = "";
			foreach (IEColumn col in pColumns)
			{
				// For example, columns Id (Int, key, not null) and Name (VarChar size 20) give
				// "create table T (Id integer not null,Name varchar(20));alter table T add primary
				// key clustered (Id);". A type outside the switch gets no type text.
				if (s != "") s = s + ",";
				s = s + col.Name + " ";
				switch (col.Type) 
				{
					case ENDataType.DateTime : s = s + "datetime";
						break;
					case ENDataType.Double : s = s + "float";
						break;
					case ENDataType.Int : s = s + "integer";
						break;
					case ENDataType.VarChar : s = s + "varchar(" + col.Size + ")";
						break;
				}
				if (!col.IsNullable) s = s + " not null";
				if (col.IsKey) 
				{
					// Key columns are collected in column order into a single composite primary
					// key.
					if (pri != "") pri = pri + ",";
					pri = pri + col.Name;
				}
			}

			string cmd = "create table " + pName + " (" + s + ");";
			if (pri != "") cmd = cmd + "alter table " + pName + 
									" add primary key clustered (" + pri + ");";
			Execute(cmd);
		}

		protected override IDbConnection GetConnection(string pConnectionString) 
		{
			SqlConnection result = new SqlConnection(pConnectionString);
			// Hooking StateChange on every new connection is what keeps FServerVersion current.
			result.StateChange += new StateChangeEventHandler(ConnectionStateChange);

			return result;
		}

		protected override string GetDateTimeFormat() 
		{
			return "dd-MMM-yyyy HH:mm:ss";
		}

		protected override IEColumnList GetTableDefinition(string pTableName) 
		{			
			IEColumnList result = EGStorage.Factory.NewColumnList();
			string sql = "";

			// Only version strings starting with "09." are handled here; any other version throws.
			if (FServerVersion.StartsWith("09.")) 
			{
				// supports sql2005
				
				sql = 
					"select c.name,c.system_type_id,c.max_length," + 
					"ic.index_column_id,c.is_nullable " + 
					" from sys.columns c " +
					" join sys.tables t " +
					"   on t.object_id = c.object_id " +
					" left join sys.indexes i " +
					"   on i.object_id = t.object_id " +
					"  and i.is_primary_key = 1 " +
					" left join sys.index_columns ic " +
					"   on ic.object_id = t.object_id " + 
					"  and ic.index_id = i.index_id " + 
					"  and ic.column_id = c.column_id" +
					" where t.name = '" + QuoteLiteral(pTableName) + "'" +
					" order by c.column_id";  

			} 
			else
			{
				throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerVersionUnsupportedWarning, FServerVersion));
			}

			IEResultList sqlResult = GetDataSet(sql);
			ENDataType type;
			bool key;
			bool nullable;
			foreach (IEResult r in sqlResult)
			{
				type = ENDataType.VarChar;
				// Type ids map to data types as the switch shows, and any other id falls back to
				// VarChar.
				switch (r.GetIntByName("system_type_id", -1))
				{
					case 56 : type = ENDataType.Int;
						break;
					case 61 : type = ENDataType.DateTime;
						break;
					case 167 : type = ENDataType.VarChar;
						break;
					case 62 : type = ENDataType.Double;
						break;
				}

				// The left joins leave index_column_id empty for non-key columns, so a column
				// counts as a key only when the value is above zero.
				key = r.GetIntByName("index_column_id", -1) > 0;
				nullable = r.GetBoolByName("is_nullable", false);
				if (type == ENDataType.VarChar) 
				{
					// Only VarChar columns carry a size, taken from max_length.
					result.Add(EGStorage.Factory.NewColumn(r.GetStringByName("name", ""), type, r.GetIntByName("max_length", 0), key, nullable));
				} 
				else 
				{
					result.Add(EGStorage.Factory.NewColumn(r.GetStringByName("name", ""), type, key, nullable));
				}
			}

			return result;
		}

		/// <summary>
		/// Throws if master cannot be opened or the create statement fails. After a successful
		/// create it returns normally.
		/// </summary>
		protected override void HandleConnectionFailure(string pError)
		{
			SqlConnection c = null;

			// try connecting to master database in case the required
			// database has not been set up
			try
			{
				c = new SqlConnection(String.Format(SQL_CONN_STR, "master", FServer));
				c.Open();
			}
			catch
			{
				// we couldn't even get into master - probably the user
				// is not running in as a SQL Server admin
				throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerConnectionError, FServer) + ":\n\n" + pError);
			}

			// we got into the master database ok - create the
			// required database now
			try
			{
				UISplash.SetStatus(String.Format(ELStorage.SQLServerCreationMessage, Name));
				SqlCommand cmd = c.CreateCommand();

				cmd.CommandText = "create database " + FDatabase;

				try
				{
					cmd.ExecuteNonQuery();
				}
				catch (DbException ex)
				{
					throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerDatabaseConnectionError, FDatabase, FServer) + ":\n\n" + pError + "\n\n" + ex.Message, ex);
				}

			}
			finally
			{
				// Runs on success and on failure: the master connection is closed, then the thread
				// waits ten seconds.
				c.Close();
				System.Threading.Thread.Sleep(10000);
			}
		}

		public override void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns)
		{
			System.Collections.Generic.List<string> cmds = new System.Collections.Generic.List<string>();
			
			if (FServerVersion.StartsWith("09.")) 
			{
				// Any existing index with the same name on the table is dropped first, so creating
				// an index again replaces it.
				cmds.Add("if exists (select *             from sys.indexes            where object_id = OBJECT_ID(N'" + QuoteLiteral(pTableName) + "')              and name = N'" + QuoteLiteral(pIndexName) + "')begin\tdrop index " + pIndexName + " on " + pTableName + " with (online=OFF);end");
			} 
			else 
			{
				throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerVersionUnsupportedWarning, FServerVersion));
			}

			string index = "";
			foreach (string s in pIndexColumns) 
			{
				if (index != "") index += ",";
				index += s;
			}

			// Columns are joined with commas in the order given; for example, {"A","B"} gives
			// "(A,B)".
			cmds.Add("create index " + pIndexName + " on " + pTableName + "(" + index + ");");

			Execute(cmds);
		}

		public override void DropColumn(string pTableName, string pColumnName)
		{
			Execute("alter table " + pTableName + " drop column " + pColumnName);
		}
		
		public override void DropTable(string pTableName)
		{
			Execute("drop table " + pTableName);
		}

		public override void RenameTable(string pOldName, string pNewName)
		{
			// Renaming onto an existing table name throws before any SQL runs.
			if (TableExists(pNewName)) 
			{
				throw EGStorage.Factory.NewException(String.Format(ELStorage.RenameTableExistsError, pOldName, pNewName));
			}

			if (FServerVersion.StartsWith("08.") || FServerVersion.StartsWith("09.")) 
			{
				Execute("exec sp_rename '" + QuoteLiteral(pOldName) + "','" + QuoteLiteral(pNewName) + "';");
			} 
			else 
			{
				throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerVersionUnsupportedWarning, FServerVersion));
			}
		}



		public override bool TableExists(string pName)
		{
			string sql = "";

			// decide how the check should be done according to the
			// server version
			if (FServerVersion.StartsWith("07.") || FServerVersion.StartsWith("08.")) 
			{
				sql = "select name " + 
					  " from sysobjects where xtype = 'U' " +
					  "  and name = '" + QuoteLiteral(pName) + "'";
			} 
			else if (FServerVersion.StartsWith("09.")) 
			{
				sql = "select name " + 
					  " from sys.tables where name = '" + QuoteLiteral(pName) + "'";
			} 
			else 
			{
				throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLServerVersionUnsupportedWarning, FServerVersion));
			}

			IEResultList dataSet = GetDataSet(sql);
			
			return dataSet.Count > 0;
		}
	}
}

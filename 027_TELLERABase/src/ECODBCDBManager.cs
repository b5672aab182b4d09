/*
 * Connects the storage layer to a database through ODBC. Each constructor builds a connection
 * string, either from a DSN or from a driver, a data source and extra parameters. It passes that
 * string, the keep-alive flag and the upgrade manager to DoInitialise in the base class. The base
 * class gets connections from GetConnection and its date-time pattern from GetDateTimeFormat.
 * Backup, table creation, index creation, column and table dropping, renaming, existence checks
 * and reading table definitions all throw a storage exception, so schema management is not
 * available through this manager.
 */
using System.Data;
using System.Data.Odbc;
using TELLERA.Base;

namespace TELLERA.Base
{
/*
 * ODBC Manager
 */
public class ECODBCDBManager : ECDBManagerBase
{
	private const string ODBC_DSN_CONN_STR    = "DSN={0}";
	private const string ODBC_DRIVER_CONN_STR = "Driver={0};Dbq={1};{2}";
	
	public ECODBCDBManager(string pName, string pDSN, bool pKeepAlive, ECStorageUpgradeManagerBase pDBUpgMgr, string pBackupLocation) : base(pName, pBackupLocation)
	{
		// For a DSN of "Sales" the connection string becomes "DSN=Sales".
		DoInitialise(string.Format(ODBC_DSN_CONN_STR, pDSN), 
					 pKeepAlive, 
					 pDBUpgMgr);
	}

	public ECODBCDBManager(string pName, ENDBDriver pDriver, string pDataSource, string pParams, bool pKeepAlive, ECStorageUpgradeManagerBase pDBUpgMgr, string pBackupLocation) : base(pName, pBackupLocation)
	{
		string lDriver = "";
		
		// Access is the only driver handled; any other value throws before DoInitialise, so no
		// connection is ever set up.
		switch(pDriver)
		{
			case ENDBDriver.Access:
				lDriver = "{Microsoft Access Driver (*.mdb)}";
				break;
				
			default:
				throw EGStorage.Factory.NewException(string.Format(ELStorage.DBDriverUnsupportedError, pDriver.ToString()));
		}
		
		// Parameters are appended verbatim after Dbq, e.g. data source "data.mdb" with "Uid=x;"
		// gives "Driver={Microsoft Access Driver (*.mdb)};Dbq=data.mdb;Uid=x;".
		DoInitialise(string.Format(ODBC_DRIVER_CONN_STR, lDriver, pDataSource, pParams), 
					 pKeepAlive, 
					 pDBUpgMgr);
	}
	#region ECDBManagerBase implementation
	// Unsupported for ODBC base manager
	override protected void DoBackup()
	{
		throw EGStorage.Factory.NewException(string.Format(ELGlobal.MethodNotImplemented, "DoBackup()"));
	}
	
	// Unsupported for ODBC base manager
	override protected void DoBackup(string pLocation)
	{
		throw EGStorage.Factory.NewException(string.Format(ELGlobal.MethodNotImplemented, "DoBackup(string)"));
	}
	
	// Unsupported for ODBC base manager
	override protected void DoCreateTable(string pName, IEColumnList pColumns)
	{
		throw EGStorage.Factory.NewException(string.Format(ELGlobal.MethodNotImplemented, "DoCreateTable"));
	}
	
	override protected IDbConnection GetConnection(string pConnectionString)
	{
		// The connection is only created here and is not opened.
		return new OdbcConnection(pConnectionString);
	}
	
	override protected string GetDateTimeFormat()
	{
		// The pattern gives a two-digit day, an abbreviated month name, a four-digit year and
		// 24-hour time.
		return "dd-MMM-yyyy HH:mm:ss";
	}
	#endregion ECDBManagerBase implementation
	
#region IEStorageManager implementation
	// Unsupported for ODBC base manager
	override public void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "CreateIndex"));
	}
	
	// Unsupported for ODBC base manager
	override public void DropColumn(string pTableName, string pColumnName)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "DropColumn"));
	}
	
	// Unsupported for ODBC base manager
	override public void DropTable(string pTableName)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "DropTable"));
	}
	
	// Unsupported for ODBC base manager
	override protected IEColumnList GetTableDefinition(string pTableName)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "GetTableDefinition"));
	}
	
	// Unsupported for ODBC base manager
	override public void RenameTable(string pOldName, string pNewName)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "RenameTable"));
	}
	
	// Unsupported for ODBC base manager
	override public bool TableExists(string pName)
	{
		throw EGStorage.Factory.NewException(string.Format(ELStorage.MethodNotImplementedForODBCDB, "TableExists"));
	}
#endregion IEStorageManager implementation
}	
}

/*
 * Storage manager that reaches a database over OLE DB. The constructor builds a connection string
 * from the provider, the data source and any extra parameters, then hands it to the base class's
 * DoInitialise along with the keep-alive flag and the upgrade manager. GetConnection wraps a
 * connection string in an OleDbConnection. Dates use a pattern of day, abbreviated month, year and
 * 24-hour time. Backup, table creation, table definition lookup, index creation, column and table
 * dropping, renaming and table existence checks each throw an exception built by the storage
 * factory.
 */
using System;
using System.Data.OleDb;
using Utilities;
using System.Data;

namespace TELLERA.Base {
	public class ECOLEDBManager : ECDBManagerBase {
		/// <summary>
		/// Extra parameters are appended as given, e.g. provider P, source S and "X=1" give
		/// "Provider=P;Data Source=S;X=1".
		/// </summary>
		const string OLEDB_CONN_STR = "Provider={0};Data Source={1};{2}";

		public ECOLEDBManager(String pName, String pProvider, String pDatasource, String pParameters, bool pKeepAlive, IEStorageUpgradeManager pDBUpgMgr, String pBackupLocation)
			: base (pName, pBackupLocation) {
				DoInitialise(String.Format(OLEDB_CONN_STR, pProvider, pDatasource, pParameters), pKeepAlive, pDBUpgMgr);
		}

		protected override void DoBackup() {
			throw EGStorage.Factory.NewException(String.Format(ELGlobal.MethodNotImplemented, "DoBackup()"));
		}

		protected override void DoBackup(string pLocation) {
			throw EGStorage.Factory.NewException(String.Format(ELGlobal.MethodNotImplemented, "DoBackup(string)"));
		}

		protected override void DoCreateTable(string pName, IEColumnList pColumns) {
			throw EGStorage.Factory.NewException(String.Format(ELGlobal.MethodNotImplemented, "DoCreateTable"));
		}

		protected override IDbConnection GetConnection(string pConnectionString) {
			return new OleDbConnection(pConnectionString);
		}

		protected override string GetDateTimeFormat() {
			// MMM gives the current culture's month abbreviation, so the text depends on the
			// thread's culture; HH is the 24-hour clock.
			return "dd-MMM-yyyy HH:mm:ss";
		}

		protected override IEColumnList GetTableDefinition(string pTableName) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "GetTableDefinition"));
		}

		public override void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "CreateIndex"));
		}

		public override void DropColumn(string pTableName, string pColumnName) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "DropColumn"));
		}

		public override void DropTable(string pTableName) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "DropTable"));
		}

		public override void RenameTable(string pOldName, string pNewName) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "RenameTable"));
		}

		public override bool TableExists(string pName) {
			throw EGStorage.Factory.NewException(String.Format(ELStorage.MethodNotImplementedForOLEDB, "TableExists"));
		}
	}
}

/*
 * Internal manager contract that returns SQL text for creating, dropping and renaming tables and
 * for creating and dropping indexes, plus catalogue and table-definition queries. It also hands
 * out raw IDbConnection objects. Schema work runs through CheckSchema, which receives the security
 * manager, through RegisterTable for IEDBTable instances, and through GetDBColumnDefinitions,
 * which builds column definitions from a table name and result rows. AddColumns and AlterColumns
 * take a connection and return a bool, unlike the void forms on IEDBConnection.
 * HandleConnectionFailure and SwitchConnections accept an error text and an old and new
 * connection.
 */
using System.Collections.Generic;
using System.Data;

namespace TELLERA.AppFwk
{

    internal interface IEDBInternalManager : IEDBManager
    {

        bool AddColumns(IEDBConnection pDB, string pTableName, IEnumerable<IEDBColumn> pColumns, string pAfterColumn);

        bool AlterColumns(IEDBConnection pDB, string pTableName, IEnumerable<IEDBColumn> pColumns);

        void CheckSchema(IESecurityInternalManager pSecurityManager);

        void DropColumn(IEDBConnection pDB, string pTableName, string pColumnName);

        string GetCreateIndexSQL(string pTableName, string pIndexName, string[] pColumnNames);

        string GetCreateTableSQL(IEDBConnection pDB, string pName, List<IEDBColumn> pColumns);

        IDbConnection GetDBConnection();

        List<IEDBColumn> GetDBColumnDefinitions(string pTableName, List<IEDBResult> pRecords);

        string GetDropIndexSQL(string pTableName, string pIndexName);

        string GetDropTableSQL(string pName);

        string GetIndexCatalogueSQL();

        string GetRenameTableSQL(string pOldName, string pNewName);

        string GetTableCatalogueSQL();

        string GetTableDefinitionSQL(string pName);

        void HandleConnectionFailure(string pError);

        void RegisterTable(IEDBTable pTable);

        void SwitchConnections(IEDBConnection pOldDB, IEDBConnection pNewDB);
   }

}

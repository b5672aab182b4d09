/*
 * Connection contract over IEBase. It covers connecting and disconnecting, and transactions
 * through StartTransaction, Commit and Rollback. It also covers schema changes to tables, columns
 * and indexes, and raw SQL through Execute and GetDataSet, which returns IEDBResult rows. Rows are
 * written with Insert, Update and Delete, the last two taking string filters. Each connection
 * exposes its owning IEDBManager, its user name and a settable CommandTimeout.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    public interface IEDBConnection : IEBase
    {

        void AddColumns(string pTableName, IEnumerable<IEDBColumn> pColumns, string pAfterColumn);

        void AlterColumns(string pTableName, IEnumerable<IEDBColumn> pColumns);

        void Commit();

        void Connect();

        void CreateIndex(string pTableName, params string[] pColumnNames);

        void CreateTable(string pName, List<IEDBColumn> pColumns);

        void Delete(string pTableName, string pFilter);

        void Disconnect();

        void DropColumn(string pTableName, string pColumnName);

        void DropTable(string pName);

        void Execute(string pCode);

        List<IEDBResult> GetDataSet(string pCode);

        int GetNextID(string pTableName, string pIDColumn);

        /// <summary>
        /// When callers omit them, pIsActive defaults to true and pStatus defaults to the string
        /// CURRENT.
        /// </summary>
        void Insert(string pTableName, string[] pColumns, object[] pValues, bool pIsActive = true, string pStatus = "CURRENT");

        void RenameTable(string pOldName, string pNewName);

        void Rollback();

        bool StartTransaction();

        bool TableExists(string pName);

        string ToSQL(object pData);

        void Update(string pTableName, string[] pColumns, object[] pValues, string pFilter);

        int CommandTimeout { get; set; }

        bool IsConnected { get; }

        IEDBManager Manager { get; }

        string UserName { get; }

        }

}

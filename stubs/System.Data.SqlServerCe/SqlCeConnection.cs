// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeConnection): opens the database file
// named by "Data Source" with SQLite through Mono.Data.Sqlite. Password and Max Database Size are ignored.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
  public sealed class SqlCeConnection : DbConnection
  {
    // Seconds SQLite waits for a lock held by another connection: SQL Server Compact's default lock timeout.
    private const int LOCK_TIMEOUT = 2;

    private string FConnectionString;
    private SqliteConnection FConnection;

    public SqlCeConnection(string pConnectionString)
    {
      ConnectionString = pConnectionString;
    }

    internal static string GetDatabaseFile(string pConnectionString)
    {
      string vFile = new DbConnectionStringBuilder { ConnectionString = pConnectionString }["Data Source"].ToString();
      return Path.DirectorySeparatorChar == '/' ? vFile.Replace('\\', '/') : vFile;
    }

    internal SqliteConnection Inner
    {
      get { return FConnection; }
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel pIsolationLevel)
    {
      return new SqlCeTransaction(this, FConnection.BeginTransaction());
    }

    protected override DbCommand CreateDbCommand()
    {
      return new SqlCeCommand(this);
    }

    protected override void Dispose(bool pDisposing)
    {
      if (pDisposing) FConnection.Dispose();
      base.Dispose(pDisposing);
    }

    public override void ChangeDatabase(string pDatabaseName)
    {
      FConnection.ChangeDatabase(pDatabaseName);
    }

    public override void Close()
    {
      FConnection.Close();
    }

    /// <summary>
    /// A missing database file makes Open fail, as with SQL Server Compact.
    /// </summary>
    public override void Open()
    {
      FConnection.Open();
    }

    public override string ConnectionString
    {
      get { return FConnectionString; }
      set
      {
        FConnectionString = value;
        FConnection?.Dispose();
        FConnection = new SqliteConnection("Data Source=" + GetDatabaseFile(value) + ";FailIfMissing=True;Default Timeout=" + LOCK_TIMEOUT);
      }
    }

    public override string Database
    {
      get { return FConnection.Database; }
    }

    public override string DataSource
    {
      get { return GetDatabaseFile(FConnectionString); }
    }

    public override string ServerVersion
    {
      get { return FConnection.ServerVersion; }
    }

    public override ConnectionState State
    {
      get { return FConnection.State; }
    }
  }
}

// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeTransaction): a SQLite transaction
// through Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
  public sealed class SqlCeTransaction : DbTransaction
  {
    private readonly SqlCeConnection FConnection;
    private readonly SqliteTransaction FTransaction;

    internal SqlCeTransaction(SqlCeConnection pConnection, SqliteTransaction pTransaction)
    {
      FConnection = pConnection;
      FTransaction = pTransaction;
    }

    internal SqliteTransaction Inner
    {
      get { return FTransaction; }
    }

    protected override void Dispose(bool pDisposing)
    {
      if (pDisposing) FTransaction.Dispose();
      base.Dispose(pDisposing);
    }

    public override void Commit()
    {
      FTransaction.Commit();
    }

    public override void Rollback()
    {
      FTransaction.Rollback();
    }

    protected override DbConnection DbConnection
    {
      get { return FConnection; }
    }

    public override IsolationLevel IsolationLevel
    {
      get { return FTransaction.IsolationLevel; }
    }
  }
}

// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeException), raised by the stand-in
// itself; errors from SQLite reach callers as Mono.Data.Sqlite.SqliteException, also a DbException.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
  public class SqlCeException : DbException
  {
    public SqlCeException(string pMessage)
      : base(pMessage)
    {
    }
  }
}

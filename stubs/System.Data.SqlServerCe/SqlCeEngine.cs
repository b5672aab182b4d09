// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeEngine): creates an empty SQLite
// database file through Mono.Data.Sqlite.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
  public sealed class SqlCeEngine
  {
    private readonly string FConnectionString;

    public SqlCeEngine(string pConnectionString)
    {
      FConnectionString = pConnectionString;
    }

    public void CreateDatabase()
    {
      string vFile = SqlCeConnection.GetDatabaseFile(FConnectionString);

      if (File.Exists(vFile))
        throw new SqlCeException("The database file already exists: " + vFile);
      // Unlike SQL Server Compact, which applies a password or locale given in the connection
      // string, only the file path reaches SQLite here.
      using (var vConnection = new SqliteConnection("Data Source=" + vFile))
      {
        vConnection.Open();
        vConnection.Close();
      }
    }
  }
}

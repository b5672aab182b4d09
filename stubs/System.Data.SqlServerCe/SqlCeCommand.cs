// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeCommand): turns the SQL Server Compact
// SQL into SQLite's (SqlCeDialect) and runs it with a Mono.Data.Sqlite command.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
  /// <summary>
  /// Wraps one SqliteCommand made on the connection's inner SQLite connection; connection and
  /// transaction are stored as their SqlCe wrappers and handed on unwrapped, while parameters and
  /// command type live in the inner command.
  /// </summary>
  public sealed class SqlCeCommand : DbCommand
  {
    private SqlCeConnection FConnection;
    private SqlCeTransaction FTransaction;
    private readonly SqliteCommand FCommand;

    internal SqlCeCommand(SqlCeConnection pConnection)
    {
      FConnection = pConnection;
      FCommand = pConnection.Inner.CreateCommand();
    }

    private SqliteCommand Prepared()
    {
      FCommand.CommandText = SqlCeDialect.Translate(CommandText);
      return FCommand;
    }

    protected override DbParameter CreateDbParameter()
    {
      return FCommand.CreateParameter();
    }

    protected override void Dispose(bool pDisposing)
    {
      if (pDisposing) FCommand.Dispose();
      base.Dispose(pDisposing);
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior pBehavior)
    {
      return new SqlCeDataReader(Prepared().ExecuteReader(pBehavior));
    }

    public override void Cancel()
    {
      FCommand.Cancel();
    }

    public override int ExecuteNonQuery()
    {
      return Prepared().ExecuteNonQuery();
    }

    public override object ExecuteScalar()
    {
      using (DbDataReader vReader = ExecuteReader())
        return vReader.Read() ? vReader.GetValue(0) : null;
    }

    /// <summary>
    /// Does nothing here, unlike SQL Server Compact, which creates a prepared (compiled) version of
    /// the command on the data source.
    /// </summary>
    public override void Prepare()
    {
    }

    public override string CommandText { get; set; }

    /// <summary>
    /// Kept only for callers (SQL Server Compact allows only 0); SQLite waits for locks as set by SqlCeConnection.
    /// </summary>
    public override int CommandTimeout { get; set; }

    public override CommandType CommandType
    {
      get { return FCommand.CommandType; }
      set { FCommand.CommandType = value; }
    }

    protected override DbConnection DbConnection
    {
      get { return FConnection; }
      set
      {
        FConnection = (SqlCeConnection)value;
        FCommand.Connection = FConnection?.Inner;
      }
    }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return FCommand.Parameters; }
    }

    protected override DbTransaction DbTransaction
    {
      get { return FTransaction; }
      set
      {
        FTransaction = (SqlCeTransaction)value;
        FCommand.Transaction = FTransaction?.Inner;
      }
    }

    public override bool DesignTimeVisible { get; set; }

    public override UpdateRowSource UpdatedRowSource
    {
      get { return FCommand.UpdatedRowSource; }
      set { FCommand.UpdatedRowSource = value; }
    }
  }
}

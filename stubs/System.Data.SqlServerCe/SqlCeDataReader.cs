// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeDataReader): reads a Mono.Data.Sqlite
// reader and hands values back with SQL Server Compact's types: integer columns and whole-number
// expressions (count, max) as Int32, datetime columns as DateTime ('' reads as 1900-01-01, as SQL Server
// Compact stores it).
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
  public sealed class SqlCeDataReader : DbDataReader
  {
    private readonly SqliteDataReader FReader;

    internal SqlCeDataReader(SqliteDataReader pReader)
    {
      FReader = pReader;
    }

    private string DeclaredType(int pOrdinal)
    {
      return (FReader.GetDataTypeName(pOrdinal) ?? "").ToLowerInvariant();
    }

    public override void Close()
    {
      FReader.Close();
    }

    public override bool GetBoolean(int pOrdinal)
    {
      return Convert.ToBoolean(GetValue(pOrdinal));
    }

    public override byte GetByte(int pOrdinal)
    {
      return Convert.ToByte(GetValue(pOrdinal));
    }

    public override long GetBytes(int pOrdinal, long pDataOffset, byte[] pBuffer, int pBufferOffset, int pLength)
    {
      return FReader.GetBytes(pOrdinal, pDataOffset, pBuffer, pBufferOffset, pLength);
    }

    public override char GetChar(int pOrdinal)
    {
      return Convert.ToChar(GetValue(pOrdinal));
    }

    public override long GetChars(int pOrdinal, long pDataOffset, char[] pBuffer, int pBufferOffset, int pLength)
    {
      return FReader.GetChars(pOrdinal, pDataOffset, pBuffer, pBufferOffset, pLength);
    }

    public override string GetDataTypeName(int pOrdinal)
    {
      // Returns SQLite's declared column type text, such as integer or nvarchar(100), where SQL
      // Server Compact returns its own type names, such as int or nvarchar.
      return FReader.GetDataTypeName(pOrdinal);
    }

    public override DateTime GetDateTime(int pOrdinal)
    {
      return Convert.ToDateTime(GetValue(pOrdinal), CultureInfo.InvariantCulture);
    }

    public override decimal GetDecimal(int pOrdinal)
    {
      return Convert.ToDecimal(GetValue(pOrdinal), CultureInfo.InvariantCulture);
    }

    public override double GetDouble(int pOrdinal)
    {
      return Convert.ToDouble(GetValue(pOrdinal), CultureInfo.InvariantCulture);
    }

    public override IEnumerator GetEnumerator()
    {
      return new DbEnumerator(this);
    }

    public override Type GetFieldType(int pOrdinal)
    {
      switch (DeclaredType(pOrdinal))
      {
        case "integer": return typeof(int);
        case "datetime": return typeof(DateTime);
        // For a column with no declared type, such as an expression, the type here follows the
        // current row's value, so it can differ from row to row, whereas SQL Server Compact gives
        // one type for the column.
        case "": return FReader.IsDBNull(pOrdinal) ? FReader.GetFieldType(pOrdinal) : GetValue(pOrdinal).GetType();
        default: return FReader.GetFieldType(pOrdinal);
      }
    }

    public override float GetFloat(int pOrdinal)
    {
      return Convert.ToSingle(GetValue(pOrdinal), CultureInfo.InvariantCulture);
    }

    public override Guid GetGuid(int pOrdinal)
    {
      return FReader.GetGuid(pOrdinal);
    }

    public override short GetInt16(int pOrdinal)
    {
      return Convert.ToInt16(GetValue(pOrdinal));
    }

    public override int GetInt32(int pOrdinal)
    {
      return Convert.ToInt32(GetValue(pOrdinal));
    }

    public override long GetInt64(int pOrdinal)
    {
      return Convert.ToInt64(GetValue(pOrdinal));
    }

    public override string GetName(int pOrdinal)
    {
      return FReader.GetName(pOrdinal);
    }

    public override int GetOrdinal(string pName)
    {
      return FReader.GetOrdinal(pName);
    }

    public override DataTable GetSchemaTable()
    {
      return FReader.GetSchemaTable();
    }

    public override string GetString(int pOrdinal)
    {
      // A null reads here as an empty string, because Convert.ToString turns DBNull into one,
      // whereas SQL Server Compact throws on a null.
      return Convert.ToString(GetValue(pOrdinal), CultureInfo.InvariantCulture);
    }

    public override object GetValue(int pOrdinal)
    {
      if (FReader.IsDBNull(pOrdinal)) return DBNull.Value;
      switch (DeclaredType(pOrdinal))
      {
        case "integer": return Convert.ToInt32(FReader.GetValue(pOrdinal));
        case "datetime":
          string vText = FReader.GetString(pOrdinal);
          return vText == "" ? new DateTime(1900, 1, 1) : DateTime.Parse(vText, CultureInfo.InvariantCulture);
        case "":
          object vValue = FReader.GetValue(pOrdinal);
          return vValue is long vLong && vLong >= int.MinValue && vLong <= int.MaxValue ? (int)vLong : vValue;
        default: return FReader.GetValue(pOrdinal);
      }
    }

    public override int GetValues(object[] pValues)
    {
      int vCount = Math.Min(pValues.Length, FieldCount);
      for (int i = 0; i < vCount; i++) pValues[i] = GetValue(i);
      return vCount;
    }

    public override bool IsDBNull(int pOrdinal)
    {
      return FReader.IsDBNull(pOrdinal);
    }

    public override bool NextResult()
    {
      return FReader.NextResult();
    }

    public override bool Read()
    {
      return FReader.Read();
    }

    public override int Depth
    {
      get { return FReader.Depth; }
    }

    public override int FieldCount
    {
      get { return FReader.FieldCount; }
    }

    public override bool HasRows
    {
      get { return FReader.HasRows; }
    }

    public override bool IsClosed
    {
      get { return FReader.IsClosed; }
    }

    public override int RecordsAffected
    {
      get { return FReader.RecordsAffected; }
    }

    public override object this[int pOrdinal]
    {
      get { return GetValue(pOrdinal); }
    }

    public override object this[string pName]
    {
      get { return GetValue(GetOrdinal(pName)); }
    }
  }
}

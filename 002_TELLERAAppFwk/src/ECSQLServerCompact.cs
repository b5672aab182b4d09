/*
 * Adapts the framework's database manager to a SQL Server Compact file. The constructor formats
 * the connection string from the file path and hands it to the base class, and the overrides
 * return this dialect's DDL and catalogue SQL. To alter a schema, GetTableDefinitionSQL rows are
 * turned into columns by GetDBColumnDefinitions. AlterColumns compares those columns with the
 * requested ones. If they differ, it runs GetCreateTableSQL, an INSERT...SELECT copy,
 * GetDropTableSQL and GetRenameTableSQL, in that order. HandleConnectionFailure creates the
 * database file, and Backup copies it to a timestamped name.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace TELLERA.AppFwk
{
  internal class ECSQLServerCompact : ECDBManager
  {
    private const string SQL_CE_CONN_STR = "Data Source=\"{0}\";Password='{1}';Max Database Size=4091";
    private const string SQL_CE_PWD = "CHANGE_ME_DB_PASSWORD";

    /// <summary>
    /// Raw file path, kept apart from the formatted connection string so that Backup,
    /// HandleConnectionFailure and the debug data can use it.
    /// </summary>
    private readonly string FDatabaseFile;

    public ECSQLServerCompact(string pName, string pDatabaseFile, bool pKeepAlive, string pBackupLocation)
      : base(pName, string.Format(SQL_CE_CONN_STR, pDatabaseFile, SQL_CE_PWD), pKeepAlive, pBackupLocation)
    {
      FDatabaseFile = pDatabaseFile;
    }

    #region Private
    #region Methods
    /// <summary>
    /// Builds "name type [NOT NULL [DEFAULT(x)]]". For example, a non-nullable Varchar named Code
    /// of size 20 with pWithDefault gives "Code nvarchar(20) NOT NULL DEFAULT(" + pDB.ToSQL("") +
    /// ")". A type missing from the switch leaves only the name and a space. AddColumns passes true
    /// and GetCreateTableSQL passes false.
    /// </summary>
    private string GetColumnDefinition(IEDBConnection pDB, IEDBColumn pColumn, bool pWithDefault)
    {
      string vResult;
      
      vResult = pColumn.Name + " ";
      switch (pColumn.Type)
      {
        case ENDBDataType.Boolean: vResult += "nvarchar(1)"; break;
        case ENDBDataType.Byte: vResult += "tinyint"; break;
        case ENDBDataType.Short: 
        case ENDBDataType.UShort: vResult += "smallint"; break;
        case ENDBDataType.Integer: 
        case ENDBDataType.UInt: vResult += "integer"; break;
        case ENDBDataType.Long: 
        case ENDBDataType.ULong: 
        // AutoInc maps to plain bigint here, with no identity clause emitted.
        case ENDBDataType.AutoInc: vResult += "bigint"; break;
        case ENDBDataType.Float: vResult += "real"; break;
        case ENDBDataType.Double: vResult += "float"; break;
        case ENDBDataType.Date: vResult += "datetime"; break;
        case ENDBDataType.Varchar: vResult += "nvarchar(" + pColumn.Size + ")"; break;
      }
      if (!pColumn.IsNullable)
      {
        vResult += " NOT NULL";
        if (pWithDefault)
        {
          vResult += " DEFAULT(";
          // A default is only written for NOT NULL columns, and its literal follows the column
          // type: false for Boolean, an empty string for Date and Varchar, and 0 otherwise.
          switch (pColumn.Type)
          {
            case ENDBDataType.Boolean: vResult += pDB.ToSQL(false); break;
            case ENDBDataType.Date:
            case ENDBDataType.Varchar: vResult += pDB.ToSQL(""); break;
            default: vResult += pDB.ToSQL(0); break;
          }
          vResult += ")";
        }
      }

      return vResult;
    }

    #endregion
    #endregion

    #region Protected
    #region Methods
    protected override void AddDebugData(XmlNode pNode)
    {
      base.AddDebugData(pNode);
      AddDebugData(pNode, "DatabaseFile", FDatabaseFile);
    }

    protected override IDbConnection DoGetDBConnection(string pConnectionString)
    {
      return new SqlCeConnection(pConnectionString);
    }
    #endregion
    #endregion

    #region Public
    #region Methods
    /// <summary>
    /// Runs one ALTER TABLE ... ADD statement per column, in enumeration order, with defaults
    /// included. It returns false whatever was added.
    /// </summary>
    public override bool AddColumns(IEDBConnection pDB, string pTableName, IEnumerable<IEDBColumn> pColumns, string pAfterColumn)
    {
      foreach (IEDBColumn vColumn in pColumns)
        pDB.Execute(string.Format("ALTER TABLE {0} ADD COLUMN {1}", pTableName, GetColumnDefinition(pDB, vColumn, true)));
      return false;
    }

    /// <summary>
    /// Keeps the table's existing column order. Each existing column that matches a requested one
    /// by name is replaced with the requested definition, and the rest are kept as read. A rebuild
    /// happens only if key, nullability, size or type differs. It returns true only when the table
    /// was rebuilt.
    /// </summary>
    public override bool AlterColumns(IEDBConnection pDB, string pTableName, IEnumerable<IEDBColumn> pColumns)
    {
      List<IEDBColumn> vDBCols, vFinalCols, vCompletedCols;
      bool vAltered, vChanging;
      string vRandomConst, vColumnList;

      vDBCols = GetDBColumnDefinitions(pTableName, pDB.GetDataSet(GetTableDefinitionSQL(pTableName)));
      vFinalCols = new List<IEDBColumn>();
      vCompletedCols = new List<IEDBColumn>();
      vChanging = false;
      foreach (IEDBColumn vDBCol in vDBCols)
      {
        vAltered = false;
        // Names are compared case-insensitively, so "Code" matches "CODE".
        foreach (IEDBColumn vPCol in pColumns) if (vPCol.Name.ToLower() == vDBCol.Name.ToLower())
        {
          vFinalCols.Add(vPCol);
          vCompletedCols.Add(vPCol);
          vAltered = true;
          if ((vPCol.IsKey != vDBCol.IsKey) || (vPCol.IsNullable != vDBCol.IsNullable) || (vPCol.Size != vDBCol.Size) || (vPCol.Type != vDBCol.Type)) vChanging = true;
          break;
        }
        if(!vAltered)
          vFinalCols.Add(vDBCol);
      }
      // vCompletedCols holds the same instances taken from pColumns, so any requested column not
      // in it had no match in the table. The exception is thrown before any SQL runs.
      foreach (IEDBColumn vPCol in pColumns)
        if (!vCompletedCols.Contains(vPCol))
          throw EGFwk.Factory.NewException(string.Format(ELFwkSQLServerCE.DBAlterColumnNotFoundError, vPCol.Name, pTableName));
      if (vChanging)
      {
        // The temporary table name is the table name plus a timestamp to the second.
        vRandomConst = pTableName + DateTime.Now.ToString("yyyyMMddHHmmss");
        pDB.Execute(GetCreateTableSQL(pDB, vRandomConst, vFinalCols));
        vColumnList = "";
        // The copy lists only existing column names, which are the same names vFinalCols carries,
        // because only definitions change.
        foreach(IEDBColumn vDBCol in vDBCols)
        {
          if(vColumnList != "") vColumnList += ",";
          vColumnList += vDBCol.Name;
        }
        // The data is copied before the drop so no rows are lost, and the rename comes last so the
        // new table takes the original name.
        pDB.Execute("INSERT INTO " + vRandomConst + " (" + vColumnList + ") SELECT " + vColumnList + " FROM " + pTableName + ";");
        pDB.Execute(GetDropTableSQL(pTableName));
        pDB.Execute(GetRenameTableSQL(vRandomConst, pTableName));
        return true;
      }
      return false;
    }

    /// <summary>
    /// The backup name is the file name + ".bak" + timestamp. A backslash is inserted only for a
    /// non-empty location without one, so an empty location resolves against the current directory.
    /// For example, app.sdf backed up to "D:\bk" goes to "D:\bk\app.sdf.bak&lt;timestamp&gt;". A
    /// missing directory is created, and an existing file is overwritten.
    /// </summary>
    public override void Backup(string pLocation)
    {
      string vNewFN = Path.GetFileName(FDatabaseFile) + ".bak" + DateTime.Now.ToString("yyyyMMddHHmmss");
      
      if (!pLocation.EndsWith(@"\") && pLocation != "") vNewFN = @"\" + vNewFN;
      vNewFN = pLocation + vNewFN;
      var vDir = Path.GetDirectoryName(Path.GetFullPath(vNewFN)) ?? "";
      if (!Directory.Exists(vDir)) Directory.CreateDirectory(vDir);

      File.Copy(FDatabaseFile, vNewFN, true);
    }
    
    public override void DropColumn(IEDBConnection pDB, string pTableName, string pColumnName)
    {
      pDB.Execute("ALTER TABLE " + pTableName + " DROP COLUMN " + pColumnName);
    }

    /// <summary>
    /// For example, ("T", "IX", ["A","B"]) gives "CREATE INDEX IX ON T(A,B)".
    /// </summary>
    public override string GetCreateIndexSQL(string pTableName, string pIndexName, string[] pColumnNames)
    {
      return string.Format("CREATE INDEX {0} ON {1}({2})", pIndexName, pTableName, string.Join(",", pColumnNames));
    }

    /// <summary>
    /// Key columns are gathered into one trailing PRIMARY KEY clause, and the clause is left out
    /// when no column is a key.
    /// </summary>
    public override string GetCreateTableSQL(IEDBConnection pDB, string pName, List<IEDBColumn> pColumns)
    {
      string vColumns, vKeys;

      vColumns = "";
      vKeys = "";
      foreach (IEDBColumn vColumn in pColumns)
      {
        if (vColumns != "") vColumns += ",";
        vColumns += GetColumnDefinition(pDB, vColumn, false);
        if (vColumn.IsKey)
        {
          if (vKeys != "") vKeys += ",";
          vKeys += vColumn.Name;
        }
      }
      if (vKeys == "")
        return "CREATE TABLE " + pName + " (" + vColumns + ")";
      else
        return "CREATE TABLE " + pName + " (" + vColumns + ", PRIMARY KEY(" + vKeys + "))";
    }

    /// <summary>
    /// Each row is mapped to a column, with a missing DATA_TYPE read as nvarchar and an unknown
    /// type kept as Varchar. The mapping is not the reverse of GetColumnDefinition: smallint reads
    /// back as UShort, integer as UInt, bigint as AutoInc and nvarchar(1) as Varchar. So, for
    /// example, a requested Short or Boolean column counts as a type change in AlterColumns.
    /// </summary>
    public override List<IEDBColumn> GetDBColumnDefinitions(string pTableName, List<IEDBResult> pRecords)
    {
      List<IEDBColumn> vResult;
      ENDBDataType vColType;
      bool vIsKey, vIsNullable;

      vResult = new List<IEDBColumn>();
      foreach (var vRec in pRecords)
      {
        vColType = ENDBDataType.Varchar;
        switch (vRec.GetValue<string>("DATA_TYPE", "nvarchar").ToLower())
        {
          case "tinyint": vColType = ENDBDataType.Byte; break;
          case "smallint": vColType = ENDBDataType.UShort; break;
          case "integer":
          case "int": vColType = ENDBDataType.UInt; break;
          case "bigint": vColType = ENDBDataType.AutoInc; break;
          case "real": vColType = ENDBDataType.Float; break;
          case "float": vColType = ENDBDataType.Double; break;
          case "datetime": vColType = ENDBDataType.Date; break;
          case "nvarchar": vColType = ENDBDataType.Varchar; break;
        }
        // A column counts as a key when its row joined a primary-key index. Any IS_NULLABLE value
        // other than "NO" means nullable.
        vIsKey = vRec.GetValue<string>("INDEX_NAME", "NULL") != "NULL";
        vIsNullable = vRec.GetValue<string>("IS_NULLABLE", "NO") != "NO";
        if (vColType == ENDBDataType.Varchar)
          vResult.Add(EGFwk.Factory.NewDBColumn(pTableName, vRec.GetValue<string>("COLUMN_NAME", ""), vColType, vRec.GetValue("CHARACTER_MAXIMUM_LENGTH", 0), vIsKey, vIsNullable));
        else
          vResult.Add(EGFwk.Factory.NewDBColumn(pTableName, vRec.GetValue<string>("COLUMN_NAME", ""), vColType, vIsKey, vIsNullable));
      }
      return vResult;
    }

    public override string GetDropIndexSQL(string pTableName, string pIndexName)
    {
      return string.Format("DROP INDEX {0}.{1}", pTableName, pIndexName);
    }

    public override string GetDropTableSQL(string pName)
    {
      return "DROP TABLE " + pName;
    }

    public override string GetIndexCatalogueSQL()
    {
      return "SELECT TABLE_NAME,INDEX_NAME " +
             " FROM INFORMATION_SCHEMA.INDEXES";
    }

    public override string GetRenameTableSQL(string pOldName, string pNewName)
    {
      // Single quotes in both names are doubled, and a null name becomes empty.
      return "SP_RENAME '" + (pOldName ?? "").Replace("'", "''") + "','" + (pNewName ?? "").Replace("'", "''") + "';";
    }

    public override string GetTableCatalogueSQL()
    {
      return "SELECT TABLE_NAME " +
             " FROM INFORMATION_SCHEMA.TABLES";
    }

    /// <summary>
    /// The LEFT JOIN keeps columns outside the primary key, leaving INDEX_NAME null for them.
    /// Ordering by ORDINAL_POSITION keeps AlterColumns in the table's column order.
    /// </summary>
    public override string GetTableDefinitionSQL(string pName)
    {
      return "SELECT c.COLUMN_NAME,c.DATA_TYPE,c.CHARACTER_MAXIMUM_LENGTH,i.INDEX_NAME,c.IS_NULLABLE " +
             " FROM INFORMATION_SCHEMA.COLUMNS c " +
             " JOIN INFORMATION_SCHEMA.TABLES t " +
             "   ON t.TABLE_NAME = c.TABLE_NAME " +
             " LEFT JOIN INFORMATION_SCHEMA.INDEXES i " +
             "   ON i.TABLE_NAME = t.TABLE_NAME " +
             "  AND i.COLUMN_NAME = c.COLUMN_NAME " +
             "  AND i.PRIMARY_KEY = 1" +
             " WHERE t.TABLE_NAME = '" + (pName ?? "").Replace("'", "''") + "' ORDER BY c.ORDINAL_POSITION";
    }

    /// <summary>
    /// Creates the database file, then opens and closes a connection to it as a check. pError is
    /// not read. Any failure is rethrown as EXDBException, with the inner message appended after a
    /// blank line.
    /// </summary>
    public override void HandleConnectionFailure(string pError)
    {
      SqlCeConnection vCon;

      try
      {
        EGFwk.SetStatusUpdate(string.Format(ELFwkSQLServerCE.SQLServerCreationMessage, Name));
        //Create a Database with a SqlCeEngine object
        var vEngine = new SqlCeEngine(string.Format(SQL_CE_CONN_STR, FDatabaseFile, SQL_CE_PWD));
        vEngine.CreateDatabase();

        //Make a new connection object that points to the new database
        vCon = new SqlCeConnection(string.Format(SQL_CE_CONN_STR, FDatabaseFile, SQL_CE_PWD));
        //Open the Connection to the database
        vCon.Open();
        vCon.Close();
      }
      catch (Exception e)
      {
        throw new EXDBException(ELFwkSQLServerCE.CreateDatabaseError + ":\n\n" + e.Message);
      }
    }

    #endregion

    #region Properties
    public override string DateTimeFormat
    {
      get { return "yyyy-MM-dd HH:mm:ss"; }
    }

    /// <summary>
    /// All three timeout properties return 0.
    /// </summary>
    public override int DefaultCommandTimeout
    {
      get { return 0; }
    }

    public override int MinimumCommandTimeout
    {
      get { return 0; }
    }

    public override int MaximumCommandTimeout
    {
      get { return 0; }
    }

    #endregion
    #endregion
  }
}

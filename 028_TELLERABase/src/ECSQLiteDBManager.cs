/*
 * Implements the storage manager's database operations for one SQLite file. The constructor passes
 * a "Data Source" connection string to the base initialisation, and the overrides supply
 * connections, DDL, backups and schema reads. Dropping a column is built from simpler steps:
 * rename the table, read its definition back by parsing the create statement stored in
 * sqlite_master, recreate the table without that column, then copy the rows across.
 * GetTableDefinition parses the DDL text that DoCreateTable writes, so the two must agree on type
 * names and on where the primary key clause goes.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.IO;

namespace TELLERA.Base
{
  public class ECSQLiteDBManager : ECDBManagerBase
  {
    #region private declarations

    private const string SQLITE_CONN_STR = "Data Source={0}";
    /// <summary>
    /// Path of the database file, set once in the constructor and used for file-level backups and
    /// for creating the file when a connection fails.
    /// </summary>
    private string FDatabaseFile = "";

    #endregion
    #region constructors

    public ECSQLiteDBManager(string pName, string pDatabaseFile, bool pKeepAlive, IEStorageUpgradeManager pDBUpgMgr, string pBackupLocation)
      : base(pName, pBackupLocation)
    {
      FDatabaseFile = pDatabaseFile; 
      DoInitialise(String.Format(SQLITE_CONN_STR, pDatabaseFile), pKeepAlive, pDBUpgMgr);
    }

    #endregion
    #region overrides

    protected override void DoBackup()
    {
      // The copy sits beside the database, suffixed with .bak and the local time as
      // yyyyMMddHHmmss; two backups in the same second share a name, and the later one overwrites
      // the earlier.
      File.Copy(FDatabaseFile, FDatabaseFile + ".bak" + DateTime.Now.ToString("yyyyMMddHHmmss"), true);
    }

    protected override void DoBackup(string pLocation)
    {    
      string NDestFile = Path.GetFileName(FDatabaseFile) + ".bak" + DateTime.Now.ToString("yyyyMMddHHmmss");
      // Only the file name is kept, so the backup lands directly in pLocation; a backslash is
      // inserted unless the location already ends with one or is empty, and an empty location
      // writes the file relative to the current directory.
      if ((!pLocation.EndsWith("\\")) && (pLocation != ""))
      {
        NDestFile = "\\" + NDestFile;
      }
      NDestFile = pLocation + NDestFile;
      // The target folder is created on demand, including missing parents, so a configured backup
      // location need not exist yet.
      string dir = Path.GetDirectoryName(Path.GetFullPath(NDestFile));
      if (!Directory.Exists(dir))
      {
        Directory.CreateDirectory(dir);
      }
      File.Copy(FDatabaseFile, NDestFile, true);
    }

    /// <summary>
    /// Each column becomes "name type", with strings as varchar(Size) and " not null" for
    /// non-nullable columns, and key columns are gathered into one composite primary key clause.
    /// Example: a key integer Id and a nullable string Name of size 20 give create table T (Id
    /// integer not null,Name varchar(20),primary key(Id));
    /// </summary>
    protected override void DoCreateTable(string pName, IEColumnList pColumns)
    {
      string Lcolumns = "";
      string Lkeys = "";
      foreach (IEColumn LColumn in pColumns)
      {
        if (Lcolumns != "")
        {
          Lcolumns += ",";
        }
        Lcolumns += LColumn.Name + " ";
        switch (LColumn.Type)
        {
          case ENDataType.dtDateTime:
            Lcolumns += "datetime";
            break;
          case ENDataType.dtFloat:
            Lcolumns += "float";
            break;
          case ENDataType.dtInteger:
            Lcolumns += "integer";
            break;
          case ENDataType.dtString:
            Lcolumns += "varchar(" + LColumn.Size + ")";
            break;
        }
        if (!LColumn.IsNullable)
        {
          Lcolumns += " not null";
        }
        if (LColumn.IsKey)
        {
          if (Lkeys != "")
          {
            Lkeys += ",";
          }
          Lkeys += LColumn.Name;
        }
      }
      string Ltext = "create table " + pName + " (" + Lcolumns;
      if (Lkeys != "")
      {
        // The key clause is written last; GetTableDefinition relies on that when it strips the
        // final parenthesis of the stored statement.
        Ltext += ",primary key(" + Lkeys + ")";
      }
      Ltext += ");";
      Execute(Ltext);
    }

    protected override IDbConnection GetConnection(string pConnectionString)
    {
      return new SQLiteConnection(pConnectionString);
    }

    /// <summary>
    /// Dates in this form compare as text in chronological order, which matters because SQLite
    /// stores them as plain values without a native date type.
    /// </summary>
    protected override string GetDateTimeFormat()
    {
      return "yyyy-MM-dd HH:mm:ss";
    }

    /// <summary>
    /// Rebuilds the column list in two passes over the stored create statement: the first collects
    /// primary key names, the second turns each column entry into a column object and marks it as a
    /// key if its name matches one case-insensitively. Types other than integer, float, datetime
    /// and varchar come back as strings of size zero.
    /// </summary>
    protected override IEColumnList GetTableDefinition(string pTableName)
    {
      IEColumnList LColumns;
      string Ltemp;
      int Lpos;
      List<string> Lkeys;
      LColumns = EGStorage.Factory.NewColumnList();
      Lkeys = new List<string>();
      IEResultList LResults = GetDataSet
      (
        "select sql " +
        "  from sqlite_master " +
        "  where type = 'table' " +
        "  and name = '" + MakeValueCompatible(pTableName) + "'"
      );
      // Exactly one matching row is required; a missing table gives zero rows and is reported
      // here.
      if (LResults.Count != 1)
      {
        throw EGStorage.Factory.NewException(String.Format(ELSQLite.NonUniqueTableNameError, pTableName));
      }
      Ltemp = LResults[0].GetStringByName("sql", "");
      Lpos = Ltemp.IndexOf("(");
      if (Lpos < 0)
      {
        throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
      }
      // Keeps the text between the first opening parenthesis and the final character, e.g. "create
      // table T (Id integer not null,Name varchar(20),primary key(Id))" becomes "Id integer not
      // null,Name varchar(20),primary key(Id)".
      Ltemp = Ltemp.Substring(Lpos + 1, Ltemp.Length - Lpos - 2);
      Ltemp = Ltemp.Trim();
      while (Ltemp != "")
      {
        string LNextLine = "";
        // Splits only on commas outside parentheses, so a type such as "decimal(10,2)" or a key
        // list stays whole.
        Lpos = FindListComma(Ltemp);
        if (Lpos < 0)
        {
          // The last entry loses one more character here, which for a trailing "primary key(Id)"
          // removes its closing parenthesis; other entries are only read for their first word in
          // this pass, so trimming them changes nothing.
          LNextLine = Ltemp.Remove(Ltemp.Length - 1, 1).Trim();
          Ltemp = "";
        }
        else
        {
          LNextLine = Ltemp.Substring(0, Lpos).Trim();
          Ltemp = Ltemp.Remove(0, Lpos + 1);
        }
        #region Now LNextLine contains a column definition
        Lpos = LNextLine.IndexOf(" ");
        if (Lpos < 0)
        {
          throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
        }
        string LColumnName = LNextLine.Substring(0, Lpos);
        LNextLine = LNextLine.Remove(0, Lpos + 1).Trim();
        if (LColumnName.ToLower() == "primary")
        {
          Lpos = LNextLine.IndexOf("(");
          if (Lpos < 0)
          {
            throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
          }
          // From "key(A,B" this takes "A,B", which the loop below splits on commas into A and B.
          string LKeyList = LNextLine.Substring(Lpos + 1, LNextLine.Length - Lpos - 1);
          while (LKeyList != "")
          {
            string LKeyName = "";
            Lpos = LKeyList.IndexOf(",");
            if (Lpos < 0)
            {
              LKeyName = LKeyList;
              LKeyList = "";
            }
            else
            {
              LKeyName = LKeyList.Substring(0, Lpos).Trim();
              LKeyList = LKeyList.Remove(0, Lpos + 1);
            }
            Lkeys.Add(LKeyName);
          }
        }
        #endregion
      }
      string Ltext = LResults[0].GetStringByName("sql", "");
      Lpos = Ltext.IndexOf("(");
      if (Lpos < 0)
      {
        throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
      }
      // In the second pass the final entry is kept whole, so a trailing "Name varchar(20)" keeps
      // its closing parenthesis for the size parse.
      Ltext = Ltext.Substring(Lpos + 1, Ltext.Length - Lpos - 2).Trim();
      while (Ltext != "")
      {
        string LNextLine = "";
        Lpos = FindListComma(Ltext);
        if (Lpos < 0)
        {
          LNextLine = Ltext.Trim();
          Ltext = "";
        }
        else
        {
          LNextLine = Ltext.Substring(0, Lpos).Trim();
          Ltext = Ltext.Remove(0, Lpos + 1);
        }
        Lpos = LNextLine.IndexOf(" ");
        if (Lpos < 0)
        {
          throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
        }
        string LColumnName = LNextLine.Substring(0, Lpos);
        LNextLine = LNextLine.Remove(0, Lpos + 1).Trim();
        if (LColumnName.ToLower() != "primary")
        {
          // The type is the word after the name; the rest is only checked for exactly "not null",
          // so any other constraint text leaves the column nullable.
          Lpos = LNextLine.IndexOf(" ");
          string LType = "";
          if (Lpos < 0)
          {
            LType = LNextLine;
            LNextLine = "";
          }
          else
          {
            LType = LNextLine.Substring(0, Lpos);
            LNextLine = LNextLine.Remove(0, Lpos + 1).Trim();
          }
          ENDataType LCType = ENDataType.dtString;
          int LCSize = 0;
          if (LType.ToLower() == "integer")
          {
            LCType = ENDataType.dtInteger;
          }
          else if (LType.ToLower() == "float")
          {
            LCType = ENDataType.dtFloat;
          }
          else if (LType.ToLower() == "datetime")
          {
            LCType = ENDataType.dtDateTime;
          }
          else if (LType.ToLower().StartsWith("varchar"))
          {
            LCType = ENDataType.dtString;
            Lpos = LType.IndexOf("(");
            if (Lpos < 0)
            {
              throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
            }
            try
            {
              // For "varchar(20)" this reads the characters between the parenthesis and the last
              // character, giving 20; a non-numeric size is reported as an unreadable definition.
              LCSize = Int32.Parse(LType.Substring(Lpos + 1, LType.Length - Lpos - 2));
            }
            catch
            {
              throw EGStorage.Factory.NewException(String.Format(ELSQLite.CannotGetTableDefError, pTableName));
            }
          }
          bool LNullable = true;
          if (LNextLine.ToLower() == "not null")
          {
            LNullable = false;
          }
          bool Lkeyfound = false;
          foreach (string Lk in Lkeys)
          {
            if (LColumnName.ToLower() == Lk.ToLower())
            {
              Lkeyfound = true;
            }
          }
          // Only string columns pass a size to the factory.
          if (LCType == ENDataType.dtString)
          {
            LColumns.Add(EGStorage.Factory.NewColumn(LColumnName, LCType, LCSize, Lkeyfound, LNullable));
          }
          else
          {
            LColumns.Add(EGStorage.Factory.NewColumn(LColumnName, LCType, Lkeyfound, LNullable));
          }
        }    
      }
      return LColumns;
    }

    /// <summary>
    /// Returns the index of the first comma at parenthesis depth zero, or -1 if there is none. For
    /// "a varchar(10,2),b" the comma inside the parentheses is at depth one and skipped, so the
    /// result is 15.
    /// </summary>
    private static int FindListComma(string pText)
    {
      int Ldepth = 0;
      for (int i = 0; i < pText.Length; i++)
      {
        if (pText[i] == '(')
        {
          Ldepth++;
        }
        else if (pText[i] == ')')
        {
          Ldepth--;
        }
        else if ((pText[i] == ',') && (Ldepth == 0))
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// Opening a connection with New=True makes SQLite create the database file. Any failure,
    /// including the splash status update, is wrapped in a storage exception that carries the
    /// original message.
    /// </summary>
    protected override void HandleConnectionFailure(string pError)
    {
      SQLiteConnection conn = null;
      try
      {        
        UISplash.SetStatus(String.Format(ELSQLite.CreateDatabaseMessage, Name));
        conn = new SQLiteConnection(String.Format(SQLITE_CONN_STR, FDatabaseFile) + ";New=True");        
        conn.Open();
        try
        {          
        }
        finally
        {
          conn.Close();
        }
      }
      catch (Exception e)
      {
        throw EGStorage.Factory.NewException(ELSQLite.CreateDatabaseError + ":\n\n" + e.Message);
      }
    }

    /// <summary>
    /// Dropping any index of the same name first lets this run repeatedly to redefine an index;
    /// both statements go to Execute as one list.
    /// </summary>
    public override void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns)
    {
      List<string> Lscript = new List<string>();
      Lscript.Add("drop index if exists " + pIndexName + ";");
      string Lcols = "";
      foreach (string Lc in pIndexColumns)
      {
        if (Lcols != "")
        {
          Lcols += ",";
        }
        Lcols += Lc;
      }
      Lscript.Add("create index " + pIndexName + " on " + pTableName + "(" + Lcols + ");");
      Execute(Lscript);
    }

    /// <summary>
    /// Rebuilds the table without the column. The original is renamed to its name plus a timestamp
    /// so the name is free, a new table is created from the parsed definition minus that column,
    /// rows are copied across and the renamed table is dropped. Name matching is case-insensitive,
    /// and if no column matches, the table is rebuilt with all its columns.
    /// </summary>
    public override void DropColumn(string pTableName, string pColumnName)
    {
      if (!TableExists(pTableName))
      {
        throw EGStorage.Factory.NewException(String.Format(ELSQLite.AddColumnError, pTableName));
      }
      string Ltemp = pTableName + DateTime.Now.ToString("yyyyMMddHHmmss");
      RenameTable(pTableName, Ltemp);
      // The definition is read from the renamed table, so columns of types GetTableDefinition does
      // not recognise are recreated as size-zero strings.
      IEColumnList Lsource = GetTableDefinition(Ltemp);      
      IEColumnList Ltarget = EGStorage.Factory.NewColumnList();
      foreach (IEColumn Lcol in Lsource)
      {
        if (Lcol.Name.ToLower() != pColumnName.ToLower())
        {
          Ltarget.Add(Lcol);
        }
      }
      DoCreateTable(pTableName, Ltarget);
      string Lcolumns = "";
      string Lselects = "";
      foreach (IEColumn Lcol in Lsource)
      {
        if (Lcol.Name.ToLower() != pColumnName.ToLower())
        {
          if (Lcolumns != "")
          {
            Lcolumns += ",";
          }
          Lcolumns += Lcol.Name;
          if (Lselects != "")
          {
            Lselects += ",";
          }
          Lselects += Lcol.Name;
        }
      }
      // Explicit column lists on both sides keep each value in its own column, whatever order the
      // regenerated definition has.
      Execute("insert into " + pTableName + " (" + Lcolumns + ") select " + Lselects + " from " + Ltemp + ";");
      Execute("drop table " + Ltemp);
    }

    public override void DropTable(string pTableName)
    {
      Execute("DROP TABLE " + pTableName);
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
    /// becomes it''s; sealed so subclasses cannot change the escaping used by the queries here.
    /// </summary>
    public sealed override string MakeValueCompatible(string pValue)
    {
      return pValue.Replace("'", "''");
    }

    public override void RenameTable(string pOldName, string pNewName)
    {
      Execute("alter table " + pOldName + " rename to " + pNewName);
    }

    /// <summary>
    /// The table name is escaped before being placed in the literal, and any matching row counts as
    /// existing.
    /// </summary>
    public override bool TableExists(string pName)
    {
      IEResultList Lresult = GetDataSet
      (
        "select name "+
        "  from sqlite_master "+
        "  where type = 'table' "+
        "  and name = '" + MakeValueCompatible(pName) + "'"
      );      
      return Lresult.Count > 0;
    }

    /// <summary>
    /// SQLite joins strings with || rather than +.
    /// </summary>
    public override string ConcatenationOperator
    {
      get
      {
        return "||";
      }
    }

    #endregion
  }

}

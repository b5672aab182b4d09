/*
 * Defines database tables as column lists and handles their schema and row persistence. The
 * constructor takes the subclass's columns, checks the key columns, appends seven audit columns
 * and builds the main mapping over the full list. Create, Drop and Upgrade change the physical
 * table and keep its row in MidafenDatabaseSchema in step. Save writes one record: it deletes,
 * inserts or updates it, and an update first passes a version check. Each public operation commits
 * or rolls back only a transaction it started itself, so it can run inside a caller's transaction.
 * Subclasses plug in through the virtual hooks for indices, post-create work, upgrade steps and
 * the SQL for reference and uniqueness checks.
 */
namespace TELLERA.AppFwk {
  using static TELLERA.AppFwk.EGFwk;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Xml;

  abstract public class ECDBTable : ECBase, IEDBTable {
    public const string ACTIVE_COLUMN = "Active";
    public const string CREATED_BY_COLUMN = "CreatedBy";
    public const string DATE_CREATED_COLUMN = "DateCreated";
    public const string DATE_MODIFIED_COLUMN = "DateModified";
    public const string MODIFIED_BY_COLUMN = "ModifiedBy";
    public const string RECORD_STATUS_COLUMN = "RecordStatus";
    public const string RECORD_VERSION_COLUMN = "RecordVersion";

    /// <summary>
    /// Set once in the constructor. The key list keeps the order in which key columns appear in the
    /// constructor arguments.
    /// </summary>
    private readonly string FName;
    private readonly List<IEDBColumn> FColumns = new List<IEDBColumn>();
    private readonly List<IEDBColumn> FKeyColumns = new List<IEDBColumn>();
    private readonly bool FKeyIsID;
    private readonly IEDBMapping FMainMapping;
    private readonly int FSchemaVersion;
    private readonly ENDBTableState FState;

    /// <summary>
    /// Key columns are gathered before the audit columns are added, so only the caller's columns
    /// can be keys. With pKeyIsID there must be exactly one key column and it must be Integer, or
    /// construction throws. The seven audit columns always follow the caller's columns in FColumns.
    /// </summary>
    protected ECDBTable(string pName, bool pKeyIsID, int pSchemaVersion, ENDBTableState pState, params IEDBColumn[] pColumns) {
      FSchemaVersion = pSchemaVersion;
      FState = pState;
      foreach (IEDBColumn lColumn in pColumns) {
        if (lColumn.IsKey) {
          FKeyColumns.Add(lColumn);
        }
      }
      if (pKeyIsID) {
        if ((FKeyColumns.Count != 1) || (FKeyColumns[0].Type != ENDBDataType.Integer)) {
          throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SurrogateKeyIncorrectColumnCount, pName));
        }
      }
      FName = pName;
      FKeyIsID = pKeyIsID;
      FColumns.AddRange(pColumns);
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, ACTIVE_COLUMN, ENDBDataType.Boolean, false, false));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, RECORD_STATUS_COLUMN, ENDBDataType.Varchar, 10, false, false));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, DATE_CREATED_COLUMN, ENDBDataType.Date, false, false));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, CREATED_BY_COLUMN, ENDBDataType.Varchar, 40, false, false));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, DATE_MODIFIED_COLUMN, ENDBDataType.Date, false, true));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, MODIFIED_BY_COLUMN, ENDBDataType.Varchar, 40, false, true));
      FColumns.Add(EGFwk.Factory.NewDBColumn(pName, RECORD_VERSION_COLUMN, ENDBDataType.Integer, false, false));
      FMainMapping = EGFwk.Factory.NewDBMapping(this, "m", FColumns);
    }

    /// <summary>
    /// Columns and values come from the record's own data items in their order, not from FColumns,
    /// so only the fields the record holds are inserted.
    /// </summary>
    private string BuildInsertSQL(IEDBConnection pDB, IEDBResultInternal pRecord) {
      string lCols = string.Join(",", from ld in pRecord.Data select ld.ColumnName);
      string lVals = string.Join(",", from ld in pRecord.Data select pDB.ToSQL(ld.Data));
      return "INSERT INTO " + FName + " (" + lCols + ") VALUES (" + lVals + ")";
    }

    /// <summary>
    /// Every non-key column of FColumns is written from the record, RecordVersion included, so the
    /// stored version becomes whatever the record carries. Key columns form the WHERE clause.
    /// </summary>
    private string BuildUpdateSQL(IEDBConnection pDB, IEDBResultInternal pRecord) {
      string lSet = string.Join(",", from cl in FColumns where !cl.IsKey select string.Concat(cl.Name, "=", pDB.ToSQL(pRecord[cl.Name])));
      string lWhere = string.Join(" AND ", from cl in FKeyColumns select string.Concat(cl.Name, "=", pDB.ToSQL(pRecord[cl.Name])));
      return "UPDATE " + FName + " SET " + lSet + ((lWhere != "") ? " WHERE " + lWhere : "") + ";";
    }

    /// <summary>
    /// Writes pID into each column flagged as key. Save calls this only when KeyIsID holds, when
    /// there is exactly one such column.
    /// </summary>
    private void SetID(IEDBResultInternal pRecord, int pID) {
      foreach (IEDBColumn lColumn in FColumns) {
        if (lColumn.IsKey) {
          FMainMapping.SetValue(pRecord, lColumn.Name, pID);
        }
      }
    }

    protected override void AddDebugData(XmlNode pNode) {
      AddDebugData(pNode, "Name", FName);
      AddDebugData(pNode, "Columns", FColumns);
      AddDebugData(pNode, "KeyColumns", FKeyColumns);
      AddDebugData(pNode, "KeyIsID", FKeyIsID);
      AddDebugData(pNode, "MainMapping", FMainMapping);
    }

    virtual protected void CreateIndices(IEDBConnection pDB) {
    }

    /// <summary>
    /// With no key columns nothing is executed. Otherwise the row is matched on all key values
    /// joined with AND.
    /// </summary>
    virtual protected void Delete(IEDBConnection pDB, IEDBResult pRecord) {
      if (FKeyColumns.Count > 0) {
        string lWhere = string.Join(" AND ", from cl in FKeyColumns select string.Concat(cl.Name, "=", pDB.ToSQL(((IEDBResultInternal)pRecord)[cl.Name])));
        pDB.Execute("DELETE FROM " + FName + " WHERE " + lWhere);
      }
    }

    virtual protected string GetCheckReferencesSQL(IEDBConnection pDB, IEDBResult pRecord) {
      return null;
    }

    virtual protected string GetCheckUniquenessSQL(IEDBConnection pDB, IEDBResult pRecord) {
      return null;
    }

    virtual protected void PostCreate(IEDBConnection pDB) {
    }

    virtual protected void UpgradeTo(IEDBConnection pDB, int pVersion) {
    }

    /// <summary>
    /// A null or empty SQL from the hook skips the check. Any returned row blocks the save, and its
    /// "reason" column, or an empty string, becomes the integrity message.
    /// </summary>
    public void CheckReferences(IEDBConnection pDB, IEDBResult pRecord) {
      string lSQL = GetCheckReferencesSQL(pDB, pRecord);
      if (!string.IsNullOrEmpty(lSQL)) {
        List<IEDBResult> lRecs = pDB.GetDataSet(lSQL);
        if (lRecs.Count > 0) {
          throw EGFwk.InternalFactory.NewIntegrityException(((IEDBResultInternal)lRecs[0]).GetValue<string>("reason", ""));
        }
      }
    }

    /// <summary>
    /// Column 0 of each returned row is a count, and any count above zero throws a validation
    /// exception built from columns 1 and 2. That exception commits the read-only transaction
    /// before it is rethrown. Any other failure rolls back and is wrapped as a database exception.
    /// </summary>
    public void CheckUniqueness(IEDBConnection pDB, IEDBResult pRecord) {
      string lSQL = GetCheckUniquenessSQL(pDB, pRecord);
      if (!string.IsNullOrEmpty(lSQL)) {
        bool lStartedTrans = pDB.StartTransaction();
        try {
          foreach (IEDBResultInternal lRec in pDB.GetDataSet(lSQL)) {
            if (lRec.GetValue<int>(0, 0) > 0) {
              throw EGFwk.Factory.NewValidationException(lRec.GetValue<string>(1, ""), lRec.GetValue<string>(2, ""), this);
            }
          }
          if (lStartedTrans) {
            pDB.Commit();
          }
        } catch (EXValidationException) {
          if (lStartedTrans) {
            pDB.Commit();
          }
          throw;
        } catch (Exception lEx) {
          if (lStartedTrans) {
            pDB.Rollback();
          }
          throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.UniquenessCheckFailed, Name), lEx);
        }
      }
    }

    /// <summary>
    /// Order matters: the table exists before indices and PostCreate run. The schema row is written
    /// last, so any failure before it rolls back all of the steps.
    /// </summary>
    public void Create(IEDBConnection pDB) {
      bool lStartedTrans = pDB.StartTransaction();
      try {
        ((IEDBInternalConnection)pDB).DoCreateTable(FName, FColumns);
        CreateIndices(pDB);
        PostCreate(pDB);
        pDB.Insert("MidafenDatabaseSchema", new string[] { "ObjectName", "VersionNumber" }, new object[] { FName, SchemaVersion }, true);
        if (lStartedTrans) {
          pDB.Commit();
        }
      } catch {
        if (lStartedTrans) {
          pDB.Rollback();
        }
        throw;
      }
    }

    public void Drop(IEDBConnection pDB) {
      bool lStartedTrans = pDB.StartTransaction();
      try {
        pDB.DropTable(FName);
        pDB.Delete("MidafenDatabaseSchema", "ObjectName=" + pDB.ToSQL(FName));
        if (lStartedTrans) {
          pDB.Commit();
        }
      } catch {
        if (lStartedTrans) {
          pDB.Rollback();
        }
        throw;
      }
    }

    /// <summary>
    /// Returns -1 when the table is not ID-keyed. -1 is also the fallback passed to GetValue for
    /// the key column.
    /// </summary>
    public int GetID(IEDBResult pRecord) {
      if (FKeyIsID) {
        return ((IEDBResultInternal)pRecord).GetValue<int>(FKeyColumns[0].Name, -1);
      } else {
        return -1;
      }
    }

    public int GetNextID(IEDBConnection pDB) {
      if (FKeyIsID) {
        return pDB.GetNextID(FName, FKeyColumns[0].Name);
      } else {
        throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.IllegalGetNextID, FName));
      }
    }

    /// <summary>
    /// Registers an existing table under pTableName at version 1 and builds indices, without
    /// starting a transaction.
    /// </summary>
    public void InitialiseOldStyleTable(IEDBConnection pDB, string pTableName) {
      pDB.Insert("MidafenDatabaseSchema", new string[] { "ObjectName", "VersionNumber" }, new object[] { pTableName, 1 }, true);
      CreateIndices(pDB);
    }

    /// <summary>
    /// A record that is both new and deleted is neither deleted nor inserted. Only a commit by this
    /// call makes the writes final.
    /// </summary>
    public void Save(IEDBConnection pDB, IEDBResult pRecord) {
      IEDBResultInternal lRecord = (IEDBResultInternal)pRecord;
      bool lStartedTrans = pDB.StartTransaction();
      try {
        if (lRecord.IsDeleted && !lRecord.IsNew) {
          CheckReferences(pDB, lRecord);
          Delete(pDB, lRecord);
        }
        // The first non-nullable column holding null or DBNull aborts the save before any SQL
        // runs.
        if (!lRecord.IsDeleted && lRecord.IsDirty) {
          //  Null validation
          IEDBColumn lNullCol = (from pColumn in FColumns where !pColumn.IsNullable &&
                                   (lRecord[pColumn.Name] == null || lRecord[pColumn.Name] == DBNull.Value) select pColumn).FirstOrDefault();
          if (lNullCol != null) {
            throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.NullColumnError, lNullCol.Name, Name));
          }
          if (lRecord.IsNew) {
            if (KeyIsID) {
              SetID(lRecord, GetNextID(pDB));
            }
            pDB.Execute(BuildInsertSQL(pDB, lRecord));
          } else {
            // Example: the stored RecordVersion is 4. A record carrying 5 passes, because 4 > 4 is
            // false. A record carrying 4 or less throws SaveAlteredError, because 4 > 3. A missing
            // stored row, or one whose version reads as RECORD_DELETED, throws SaveDeletedError.
            int lWantedVersion = lRecord.GetValue<int>(RECORD_VERSION_COLUMN, ECDBManager.NOT_YET_VERSIONED);
            if (lWantedVersion == ECDBManager.NOT_YET_VERSIONED) {
              throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SaveUnversionedError, Name, string.Join(", ", from pColumn in FKeyColumns select lRecord[pColumn.Name].ToString())));
            }
            int lCurrentVersion = ECDBManager.RECORD_DELETED;
            List<IEDBResult> lRecords = pDB.GetDataSet(
              "SELECT RecordVersion " +
              " FROM " + Name +
              ((FKeyColumns.Count > 0) ? " WHERE " + string.Join(" AND ", from pColumn in FKeyColumns select pColumn.Name + "=" + pDB.ToSQL(lRecord[pColumn.Name])) : "")
            );
            if (lRecords.Count > 0) {
              lCurrentVersion = ((IEDBResultInternal)lRecords[0]).GetValue<int>(RECORD_VERSION_COLUMN, ECDBManager.RECORD_DELETED);
            }
            if (lCurrentVersion == ECDBManager.RECORD_DELETED) {
              throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SaveDeletedError, Name, string.Join(", ", from pColumn in FKeyColumns select lRecord[pColumn.Name].ToString())));
            }
            if (lCurrentVersion > (lWantedVersion - 1)) {
              throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SaveAlteredError, Name, string.Join(", ", from pColumn in FKeyColumns select lRecord[pColumn.Name].ToString())));
            }
            pDB.Execute(BuildUpdateSQL(pDB, lRecord));
          }
        }
        if (lStartedTrans) {
          pDB.Commit();
        }
      } catch (Exception) {
        if (lStartedTrans) {
          pDB.Rollback();
        }
        throw;
      }
    }

    /// <summary>
    /// Runs each step after pFromVersion up to pToVersion. From 2 to 5 it calls UpgradeTo(3), (4)
    /// and (5). It then rebuilds indices and records SchemaVersion, not pToVersion, as the stored
    /// version.
    /// </summary>
    public void Upgrade(IEDBConnection pDB, int pFromVersion, int pToVersion) {
      bool lStartedTrans = pDB.StartTransaction();
      try {
        while (pFromVersion < pToVersion) {
          UpgradeTo(pDB, ++pFromVersion);
        }
        CreateIndices(pDB);
        pDB.Update("MidafenDatabaseSchema", new string[] { "VersionNumber" }, new object[] { SchemaVersion }, "ObjectName=" + pDB.ToSQL(FName));
        if (lStartedTrans) {
          pDB.Commit();
        }
      } catch {
        if (lStartedTrans) {
          pDB.Rollback();
        }
        throw;
      }
    }

    /// <summary>
    /// Returns null when no column, audit columns included, has exactly this name.
    /// </summary>
    public IEDBColumn this[string pName] {
      get {
        return (from pColumn in FColumns where pColumn.Name == pName select pColumn).FirstOrDefault();
      }
    }

    /// <summary>
    /// Returns the live list, so callers' changes alter the table definition.
    /// </summary>
    public List<IEDBColumn> Columns {
      get {
        return FColumns;
      }
    }

    public int KeyColumnCount {
      get {
        return FKeyColumns.Count;
      }
    }

    public string[] KeyColumnNames {
      get {
        return (from pColumn in FKeyColumns select pColumn.Name).ToArray();
      }
    }

    public bool KeyIsID {
      get {
        return FKeyIsID;
      }
    }

    public IEDBMapping MainMapping {
      get {
        return FMainMapping;
      }
    }

    public string Name {
      get {
        return FName;
      }
    }

    public int SchemaVersion {
      get {
        return FSchemaVersion;
      }
    }

    public ENDBTableState State {
      get {
        return FState;
      }
    }
  }
}

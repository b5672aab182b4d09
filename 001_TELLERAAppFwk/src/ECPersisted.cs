/*
 * A base class for objects that are loaded from a table and written back to it. It tracks whether
 * the object is new, dirty or deleted, and keeps a record version. Save builds a record from the
 * object, filling the audit and version columns, and writes it through Table inside a transaction.
 * It then assigns the new ID, saves sub-items and lists, commits, and applies a post-save state
 * that bumps the version. State changes cascade to sub-items through DoSubState and raise
 * OnStateChange. Dirtiness counts sub-items too, so a change in a child makes its parent save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace TELLERA.AppFwk
{
  public abstract class ECPersisted : ECView, IEPersisted
  {
    private const int INITIAL_VERSION = 0;

    /// <summary>
    /// A freshly constructed object starts as new and dirty until StartReadDataRecord loads or
    /// resets it.
    /// </summary>
    private bool FIsDirty = true;
    private bool FIsDeleted = false;
    private bool FIsNew = true;
    private int FVersion;

    public event EHStateChanged OnStateChange;

    protected ECPersisted(IEDBConnection pDB, string pTableName) : base(pDB, pTableName) { }

    internal ECPersisted(IEDBConnection pDB, string pTableName, int pID) : base(pDB, pTableName, pID) { }

    /// <summary>
    /// Builds a new record on each call, so Save, Validate and CheckReferentialIntegrity each see
    /// the current field values.
    /// </summary>
    IEDBResult GetDBResult()
    {
      IEDBResult lResult = Mapping.GetEmptyResult();
      StartWriteDataRecord(lResult);
      return lResult;
    }

    /// <summary>
    /// Audit columns are set before WriteDataRecord, so a subclass can still overwrite them.
    /// Example: an existing object read with RecordVersion 3 is written with 4, while a new one is
    /// written with INITIAL_VERSION 0 and null modification fields.
    /// </summary>
    private void StartWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, "Active", EGFwk.ToShortText(IsActive));
      Mapping.SetValue(pRecord, "RecordStatus", RecordStatus);
      if (IsNew)
      {
        Mapping.SetValue(pRecord, "DateCreated", DateTime.Now);
        Mapping.SetValue(pRecord, "CreatedBy", DB.UserName);
        Mapping.SetValue(pRecord, "DateModified", DBNull.Value);
        Mapping.SetValue(pRecord, "ModifiedBy", DBNull.Value);
        Mapping.SetValue(pRecord, "RecordVersion", INITIAL_VERSION);
      }
      else
      {
        Mapping.SetValue(pRecord, "DateCreated", DateCreated);
        Mapping.SetValue(pRecord, "CreatedBy", CreatedBy);
        Mapping.SetValue(pRecord, "DateModified", DateTime.Now);
        Mapping.SetValue(pRecord, "ModifiedBy", DB.UserName);
        Mapping.SetValue(pRecord, "RecordVersion", Version + 1);
      }
      ((IEDBResultInternal)pRecord).IsDeleted = IsDeleted;
      ((IEDBResultInternal)pRecord).IsDirty = IsDirty;
      ((IEDBResultInternal)pRecord).IsNew = IsNew;
      WriteDataRecord(pRecord);
    }

    protected override void AddDebugData(XmlNode pNode)
    {
      base.AddDebugData(pNode);
      AddDebugData(pNode, "Version", FVersion);
      AddDebugData(pNode, "IsDeleted", FIsDeleted);
      AddDebugData(pNode, "IsDirty(local)", FIsDirty);
      AddDebugData(pNode, "IsDirty(object)", IsDirty);
      AddDebugData(pNode, "IsNew", FIsNew);
    }

    /// <summary>
    /// Copies the local dirty flag (IsLocalDirty) rather than IsDirty, so the dirtiness of pItem's
    /// children does not carry over.
    /// </summary>
    protected void CopyFrom(IEPersisted pItem)
    {
      base.CopyFrom(pItem);
      FIsDeleted = pItem.IsDeleted;
      FIsDirty = pItem.IsLocalDirty;
      FIsNew = pItem.IsNew;
      FVersion = pItem.Version;
    }

    protected virtual void DoPostDelete() { }

    protected virtual void DoPostSave() { }

    /// <summary>
    /// Only sub-items that are persisted are saved. Plain views in SubData or SubLists are skipped.
    /// </summary>
    protected virtual void DoSubSave() 
    {
      foreach (IEView lItem in SubData)
      {
        if (lItem is IEPersisted)
        {
          ((IEPersisted)lItem).Save(false);
        }
      }
      foreach (IEViewList lItem in SubLists)
      {
        if (lItem is IEPersistedList)
        {
          ((IEPersistedList)lItem).Save();
        }
      }
    }

    protected virtual void DoSubState(IEState pState)
    {
      foreach (IEView lItem in SubData)
      {
        if (lItem is IEPersisted)
        {
          ((IEPersisted)lItem).SetState(pState);
        }
      }
      foreach (IEViewList lItem in SubLists)
      {
        if (lItem is IEPersistedList)
        {
          ((IEPersistedList)lItem).SetState(pState);
        }
      }
    }

    protected virtual void DoValidate()
    {
      foreach (IEView lItem in SubData)
      {
        if (lItem is IEPersisted)
        {
          ((IEPersisted)lItem).Validate();
        }
      }
      foreach (IEViewList lItem in SubLists)
      {
        if (lItem is IEPersistedList)
        {
          ((IEPersistedList)lItem).Validate();
        }
      }
    }

    /// <summary>
    /// The object is dirty if its own flag is set, or if any persisted sub-item or persisted list
    /// is dirty. This is checked recursively through each child's IsDirty.
    /// </summary>
    protected virtual bool GetIsDirty()
    {
      return FIsDirty ||
      SubData.Where(pItem => pItem is IEPersisted).Any(pItem => ((IEPersisted)pItem).IsDirty) ||
      SubLists.Where(pItem => pItem is IEPersistedList).Any(pList => ((IEPersistedList)pList).IsDirty);
    }

    /// <summary>
    /// A null record resets the object to new and unversioned. A real record reads the version
    /// first, then the fields, and marks the object as persisted and clean.
    /// </summary>
    protected sealed override void StartReadDataRecord(IEDBResult pRecord)
    {
      FIsNew = true;
      FIsDeleted = false;
      FIsDirty = false;
      FVersion = ECDBManager.NOT_YET_VERSIONED;
      if (pRecord != null)
      {
        FVersion = Mapping.GetValue<int>(pRecord, "RecordVersion", ECDBManager.NOT_YET_VERSIONED);
        base.StartReadDataRecord(pRecord);
        FIsNew = false;
        FIsDeleted = false;
        FIsDirty = false;
      }
    }

    /// <summary>
    /// Saves only the children. The object's own row is not written. Commit or rollback happens
    /// only if this call opened the transaction.
    /// </summary>
    protected void SubSaveOnly()
    {
      bool pCommitRequired = DB.StartTransaction();
      try
      {
        if (IsDeleted == false && IsDirty)
        {
          DoSubSave();
        }
        if (pCommitRequired)
        {
          DB.Commit();
        }
      }
      catch (Exception)
      {
        if (pCommitRequired)
        {
          DB.Rollback();
        }
        throw;
      }
    }

    protected virtual void WriteDataRecord(IEDBResult pRecord) { }

    public void CheckReferentialIntegrity()
    {
      if (Table != null)
      {
        Table.CheckReferences(DB, GetDBResult());
      }
    }

    public virtual void IsUniqueInList<ETItemType>(List<ETItemType> pItems)
      where ETItemType : IEPersisted
    { }

    /// <summary>
    /// Clears the local flag only. IsDirty can still be true if a child is dirty.
    /// </summary>
    public void ResetDirty()
    {
      FIsDirty = false;
      if (OnStateChange != null)
      {
        OnStateChange(this, ENStateChange.MadeClean);
      }
    }

    /// <summary>
    /// If StartTransaction returns false, an outer transaction is assumed to be running, so this
    /// save joins it and leaves the commit or rollback to its owner.
    /// </summary>
    public void Save(bool pDoSubSaveOnDelete = false)
    {
      bool pCommitRequired = DB.StartTransaction();
      try
      {
        // Taken before the row is written, since writing it may save a sub-item it refers to.
        bool lIsDirty = IsDirty;
        IEDBResult lResult = (Table == null) ? null : GetDBResult();
        if ((Table != null) && (lResult != null))
        {
          Table.Save(DB, lResult);
        }
        // The ID is read back only for new rows and is set before DoSubSave, so children that
        // refer to this object are saved after it has an ID.
        if (IsDeleted == false && lIsDirty)
        {
          if (IsNew && (Table != null) && (lResult != null))
          {
            SetID(Table.GetID(lResult));
          }
          DoSubSave();
          if (lResult != null) UpdateObjectState(lResult);
        }
        else
        {
          // This branch covers a clean object, a deleted one, or a dirty object with no record.
          // Sub-items are saved here only when the caller asks for it.
          if (IsDeleted && IsDirty)
          {
            DoPostDelete();
          }
          if (pDoSubSaveOnDelete == true)
          {
            DoSubSave();
          }
        }
        if (pCommitRequired)
        {
          DB.Commit();
        }
      }
      catch (EXDBException)
      {
        if (pCommitRequired)
        {
          DB.Rollback();
        }
        throw;
      }
      catch (Exception lException)
      {
        if (pCommitRequired)
        {
          DB.Rollback();
        }
        throw EGFwk.InDebugMode ? 
          EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SaveError, lException), lException) : 
          EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.SaveError, lException.Message), lException);
      }
      // These calls run after the commit and outside the try, so a failure in DoPostSave does not
      // roll back the saved data.
      SetPostSaveState();
      DoPostSave();
    }

    /// <summary>
    /// The integrity check runs first, so a referenced object throws before it is marked deleted.
    /// </summary>
    public void SetDeleted()
    {
      CheckReferentialIntegrity();
      FIsDeleted = true;
      if (OnStateChange != null)
      {
        OnStateChange(this, ENStateChange.Deleted);
      }
      SetDirty();
    }

    public void SetDirty()
    {
      FIsDirty = true;
      if (OnStateChange != null)
      {
        OnStateChange(this, ENStateChange.MadeDirty);
      }
    }

    public void SetPostSaveState()
    {
      SetState(EGFwk.Factory.NewState(false, false, IsDeleted, true, true));
    }

    /// <summary>
    /// Children get the state before this object does. The version goes up only for an existing,
    /// undeleted object during a post-save. A new object that was just inserted keeps its version,
    /// because IsNew is still true at this check.
    /// </summary>
    public override void SetState(IEState pState)
    {
      DoSubState(pState);
      if ((IsNew == false) && (IsDeleted == false) && (pState.IsPostSave == true))
      {
        FVersion++;
      }
      // An object with a negative ID can be marked new but never old, unless its table has no ID.
      if ((ID >= 0) || (pState.IsNew == true) || (Table != null && !Table.KeyIsID))
      {
        if (FIsNew != pState.IsNew)
        {
          FIsNew = pState.IsNew;
          if (OnStateChange != null)
          {
            OnStateChange(this, pState.IsNew ? ENStateChange.MadeNew : ENStateChange.Persisted);
          }
        }
      }
      // Each flag raises OnStateChange only when its value actually changes, so applying the same
      // state twice raises no events.
      if (FIsDirty != pState.IsDirty)
      {
        FIsDirty = pState.IsDirty;
        if (OnStateChange != null)
        {
          OnStateChange(this, pState.IsDirty ? ENStateChange.MadeDirty : ENStateChange.MadeClean);
        }
      }
      if (FIsDeleted != pState.IsDeleted)
      {
        FIsDeleted = pState.IsDeleted;
        if (OnStateChange != null)
        {
          OnStateChange(this, FIsDeleted ? ENStateChange.Deleted : ENStateChange.Undeleted);
        }
      }
    }

    public void SetUndeleted()
    {
      FIsDeleted = false;
      if (OnStateChange != null)
      {
        OnStateChange(this, ENStateChange.Undeleted);
      }
      SetDirty();
    }
    
    /// <summary>
    /// Sub-items are validated first. The uniqueness check runs only when this object's own fields
    /// changed.
    /// </summary>
    public void Validate()
    {
      DoValidate();
      if (FIsDirty && Table != null)
      {
        IEDBResult lResult = GetDBResult();
        Table.CheckUniqueness(DB, lResult);
      }
    }

    /// <summary>
    /// Setting the same ID again does nothing. A different ID is stored and also marks the object
    /// dirty.
    /// </summary>
    public new int ID
    {
      get
      {
        return base.ID;
      }
      set
      {
        if (base.ID != value)
        {
          SetID(value);
          SetDirty();
        }
      }
    }

    public new bool IsActive
    {
      get
      {
        return base.IsActive;
      }
      set
      {
        if (base.IsActive != value)
        {
          SetIsActive(value);
          SetDirty();
        }
      }
    }

    public bool IsDeleted { get { return FIsDeleted; } }

    public bool IsDirty { get { return GetIsDirty(); } }

    public bool IsLocalDirty { get { return FIsDirty; } }

    public bool IsNew { get { return FIsNew; } }

    public int Version { get { return FVersion; } }
  }
}

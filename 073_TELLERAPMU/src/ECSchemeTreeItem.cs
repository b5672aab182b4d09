/*
 * Holds one scheme tree node as a database row, with its children kept in a sorted child list.
 * ReadDataRecord reads the tree columns with the "t" qualifier and the joined scheme columns with
 * "s", but WriteDataRecord writes back only the tree columns; the scheme fields change through
 * UpdateFromScheme. Scheme work goes through LoadScheme and the factory's editors. Delete runs
 * DoPreDeleteChecks over the whole subtree before DoDelete, inside one transaction. Until Parent
 * is linked, ParentID falls back to the stored FParentID.
 */
using System;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// A folder, scheme or reading in the scheme tree. Scheme and reading items carry the scheme's
  /// type, family and reading details, read through the join with the Scheme table.
  /// </summary>
  internal class ECSchemeTreeItem : ECPersisted, IESchemeTreeItem
  {
    #region Members

    /// <summary>
    /// Every constructor creates this list empty. The list's Add re-sorts it by CompareTo.
    /// </summary>
    private readonly IESchemeTreeItemList FChildren;
    private IESchemeTreeItem FParent;
    /// <summary>
    /// -1 means no parent. The Parent setter keeps this value in step with FParent.
    /// </summary>
    private int FParentID = -1;
    private ENSchemeTreeItemType FItemType;
    private string FName = "";
    /// <summary>
    /// -1 means no scheme. DoDelete and DoPreDeleteChecks skip all scheme work when this value is
    /// negative.
    /// </summary>
    private int FSchemeID = -1;
    private ENSchemeType FSchemeType = ENSchemeType.Undefined;
    private DateTime FReadingDate = EGScheme.DefaultTimestamp;
    private bool FHasFailedResult;
    private ENMeterFamily FMeterFamilyType = ENMeterFamily.Undefined;

    #endregion

    #region Constructors

    /// <summary>
    /// Every other constructor chains here, so Mapping and the child list exist before any field is
    /// set or any row is loaded.
    /// </summary>
    public ECSchemeTreeItem(IEDBConnection pDB)
      : base(pDB, EDSchemeTreeItem.TABLE_NAME)
    {
      Mapping = EDSchemeTreeItem.GetMapping(pDB);
      FChildren = EGScheme.Factory.NewSchemeTreeItemList(pDB);
    }

    public ECSchemeTreeItem(IEDBConnection pDB, ENSchemeTreeItemType pType, string pName)
      : this(pDB)
    {
      FItemType = pType;
      FName = pName;
      // The new item is marked dirty so that its values get written.
      SetDirty();
    }

    public ECSchemeTreeItem(IEDBConnection pDB, int pID)
      : this(pDB)
    {
      // Fills the fields through ReadDataRecord.
      GetByKey(pID);
    }

    public ECSchemeTreeItem(IEDBConnection pDB, IESchemeBase pScheme)
      : this(pDB)
    {
      UpdateFromScheme(pScheme);
    }

    #endregion

    #region Protected Methods

    protected override void AddDebugData(XmlNode pNode)
    {
      base.AddDebugData(pNode);
      AddDebugData(pNode, "ParentID", FParentID);
      AddDebugData(pNode, "ItemType", FItemType);
      AddDebugData(pNode, "Name", FName);
      AddDebugData(pNode, "SchemeID", FSchemeID);
      AddDebugData(pNode, "SchemeType", FSchemeType);
      AddDebugData(pNode, "ReadingDate", FReadingDate);
      AddDebugData(pNode, "HasFailedResult", FHasFailedResult);
      AddDebugData(pNode, "MeterFamilyType", FMeterFamilyType);
    }

    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      // Missing values fall back to defaults: the IDs to -1, the item and scheme types to 0, and
      // the reading date to EGScheme.DefaultTimestamp.
      SetID(Mapping.GetValue<int>(pRecord, EDSchemeTreeItem.ITEM_ID, "t", -1));
      FParentID = Mapping.GetValue<int>(pRecord, EDSchemeTreeItem.PARENT_ID, "t", -1);
      FItemType = (ENSchemeTreeItemType)Mapping.GetValue<int>(pRecord, EDSchemeTreeItem.ITEM_TYPE, "t", 0);
      FName = Mapping.GetValue<string>(pRecord, EDSchemeTreeItem.ITEM_NAME, "t", "");
      FSchemeID = Mapping.GetValue<int>(pRecord, EDSchemeTreeItem.SCHEME_ID, "t", -1);
      // The four scheme columns below are read through the "s" qualifier only. WriteDataRecord
      // never writes them back.
      FSchemeType = (ENSchemeType)Mapping.GetValue<int>(pRecord, EDScheme.SCHEME_TYPE, "s", 0);
      FReadingDate = Mapping.GetValue<DateTime>(pRecord, EDScheme.READING_DATE, "s", EGScheme.DefaultTimestamp);
      FHasFailedResult = Mapping.GetValue<bool>(pRecord, EDScheme.HAS_FAILED_RESULT, "s", false);
      FMeterFamilyType = (ENMeterFamily)Mapping.GetValue<int>(pRecord, EDScheme.METER_FAMILY, "s", (int)ENMeterFamily.Undefined);
    }

    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDSchemeTreeItem.ITEM_ID, ID);
      // ParentID is used rather than FParentID, so a linked parent's current ID is written even if
      // that ID changed after the link was made.
      Mapping.SetValue(pRecord, EDSchemeTreeItem.PARENT_ID, ParentID);
      Mapping.SetValue(pRecord, EDSchemeTreeItem.ITEM_TYPE, (int)FItemType);
      // The name is cut to the column length before writing.
      Mapping.SetValue(pRecord, EDSchemeTreeItem.ITEM_NAME, EGScheme.TrimTo(FName, EDSchemeTreeItem.ITEM_NAME_LENGTH));
      Mapping.SetValue(pRecord, EDSchemeTreeItem.SCHEME_ID, FSchemeID);
    }

    #endregion

    #region Private Methods

    private bool IsFolder(IESchemeTreeItem pItem)
    {
      // Anything that is not a scheme or a reading counts as a folder, including Root, TrashCan
      // and ImportFolder.
      return pItem.ItemType != ENSchemeTreeItemType.Scheme && pItem.ItemType != ENSchemeTreeItemType.Reading;
    }

    /// <summary>
    /// Loads the scheme this item stands for; pEditorParent is null where no editors are wanted.
    /// </summary>
    internal IESchemeBase LoadScheme()
    {
      // The meter family matters only for configuration schemes, where it picks the default model
      // code. Any type not listed, such as Undefined, reaches the throw below.
      switch (FSchemeType)
      {
        case ENSchemeType.Read:
          return EGScheme.Factory.NewReadScheme(DB, FSchemeID, null);
        case ENSchemeType.Write:
          return EGScheme.Factory.NewWriteScheme(DB, FSchemeID, null);
        case ENSchemeType.ClearBatteryElapsedFlag:
          return EGScheme.Factory.NewClearBatteryElapsedFlagScheme(DB, FSchemeID, null);
        case ENSchemeType.Configuration:
          return EGScheme.Factory.NewConfigScheme(DB, FSchemeID, EGMeterType.Manager.GetDefaultModelCode(FMeterFamilyType), null);
        case ENSchemeType.Reading:
          return EGScheme.Factory.NewReading(DB, FSchemeID, null);
      }
      throw EGFwk.Factory.NewException(ELSchemeManager.OpenUnsupportedSchemeType);
    }

    private IUSchemeEditor NewSchemeEditor()
    {
      return EGScheme.Factory.NewUISchemeEditor(this, null, false);
    }

    #endregion

    #region IComparable

    /// <summary>
    /// Folders come before schemes and readings; items of one type are in name order.
    /// </summary>
    public int CompareTo(IESchemeTreeItem pOther)
    {
      // The arguments are swapped so that folders sort first. Example: this is a folder and pOther
      // is a scheme, so false.CompareTo(true) gives -1 and this item comes first. Ties are broken
      // by the ItemType enum value, then by name in a case-insensitive, current-culture
      // comparison.
      int lResult = IsFolder(pOther).CompareTo(IsFolder(this));
      if (lResult == 0)
        lResult = ItemType.CompareTo(pOther.ItemType);
      if (lResult == 0)
        lResult = string.Compare(Name, pOther.Name, StringComparison.CurrentCultureIgnoreCase);
      return lResult;
    }

    #endregion

    #region IESchemeTreeItem

    public bool FolderNameExists(string pName, IESchemeTreeItem pItem)
    {
      // pItem is left out so that a folder can check its own new name against its siblings. Only
      // folder children count, so a scheme with the same name does not block. The match ignores
      // case, so "Data" matches "data".
      return Children.Any(pChild => pChild != pItem && IsFolder(pChild) && string.Compare(pChild.Name, pName, StringComparison.CurrentCultureIgnoreCase) == 0);
    }

    public void GetNewConfigScheme(IEMeterFamily pFamily)
    {
      // The dialog is modal. The editor is disposed when it closes, and nothing is returned.
      using (IUSchemeEditor lEditor = NewSchemeEditor())
      {
        lEditor.Scheme = EGScheme.Factory.NewConfigScheme(DB, EGMeterType.Manager.GetDefaults(DB, pFamily.FamilyType), pFamily.DefaultModelCode, pFamily.FamilyType, lEditor.EditorParent);
        lEditor.ShowDialog();
      }
    }

    public IUSchemeEditor GetNewDataToRead(IEMeterFamily pFamily)
    {
      // The editor is returned neither shown nor disposed, so the caller owns it.
      IUSchemeEditor lEditor = NewSchemeEditor();
      lEditor.Scheme = EGScheme.Factory.NewReadScheme(DB, EGMeterType.Manager.GetDefaults(DB, pFamily.FamilyType), pFamily.FamilyType, lEditor.EditorParent);
      return lEditor;
    }

    public IESchemeTreeItem GetNewFolder()
    {
      // A new folder is a reading folder only when it is made under a reading folder. Under any
      // other item, including the import folder, the trash can or the root, it becomes a scheme
      // folder.
      ENSchemeTreeItemType lType = (FItemType == ENSchemeTreeItemType.ReadingFolder) ? ENSchemeTreeItemType.ReadingFolder : ENSchemeTreeItemType.SchemeFolder;
      string lName = ELSchemeManager.NewFolderName;
      // Tries versioned names from 2 upwards. Example: if the plain name and version 2 are both
      // taken, version 3 is used.
      for (int lCounter = 2; FolderNameExists(lName, null); lCounter++)
        lName = string.Format(ELSchemeManager.VersionedFolderName, ELSchemeManager.NewFolderName, lCounter);

      IESchemeTreeItem lResult = EGScheme.Factory.NewSchemeTreeItem(DB, lType, lName);
      // Parent is set before Save so that the new row stores this item's ID. Children.Add then
      // re-sorts the list.
      lResult.Parent = this;
      lResult.Save(false);
      Children.Add(lResult);
      return lResult;
    }

    public IUSchemeEditor GetNewWriteScheme(IEMeterFamily pFamily)
    {
      IUSchemeEditor lEditor = NewSchemeEditor();
      lEditor.Scheme = EGScheme.Factory.NewWriteScheme(DB, EGMeterType.Manager.GetDefaults(DB, pFamily.FamilyType), pFamily.FamilyType, lEditor.EditorParent);
      return lEditor;
    }

    public void GetNewClearBatteryElapsedFlagScheme(IEMeterFamily pFamily)
    {
      using (IUSchemeEditor lEditor = NewSchemeEditor())
      {
        lEditor.Scheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(DB, EGMeterType.Manager.GetDefaults(DB, pFamily.FamilyType), pFamily.FamilyType, lEditor.EditorParent);
        lEditor.ShowDialog();
      }
    }

    public void UpdateFromScheme(IESchemeBase pScheme)
    {
      // Only the name and scheme ID among these fields are persisted by WriteDataRecord.
      FName = pScheme.Name;
      FSchemeID = pScheme.ID;
      FSchemeType = pScheme.SchemeType;
      FItemType = (pScheme.SchemeType == ENSchemeType.Reading) ? ENSchemeTreeItemType.Reading : ENSchemeTreeItemType.Scheme;
      // When the scheme has no family, the old family value is kept.
      if (pScheme.MeterFamily != null)
        FMeterFamilyType = pScheme.MeterFamily.FamilyType;
      if (pScheme is IEReading)
      {
        FReadingDate = (pScheme as IEReading).ReadingDate;
        FHasFailedResult = (pScheme as IEReading).HasFailedResult;
      }
      SetDirty();
    }

    /// <summary>
    /// A folder name must be unique among its sibling folders and a scheme name among all schemes;
    /// a scheme is renamed through the scheme itself, which updates this item when saved.
    /// </summary>
    public bool DoRename(string pNewName)
    {
      // An empty or unchanged name returns false without any message. The comparison is
      // case-sensitive, so a change of case alone goes ahead.
      if (string.IsNullOrEmpty(pNewName) || pNewName == Name)
        return false;

      if (IsFolder(this))
      {
        // A folder with no Parent skips the duplicate check.
        if (Parent != null && Parent.FolderNameExists(pNewName, this))
        {
          EGFwk.ShowError(string.Format(ELSchemeManager.DuplicateFolderNameError, pNewName));
          return false;
        }
        Name = pNewName;
        Save(false);
      }
      else
      {
        if (EGScheme.Manager.SchemeNameExists(DB, pNewName, this))
        {
          EGFwk.ShowError(string.Format(ELSchemeManager.DuplicateSchemeNameError, pNewName));
          return false;
        }
        IESchemeBase lScheme = LoadScheme();
        lScheme.SetName(pNewName, false);
        lScheme.Save(Parent, this);
      }
      return true;
    }

    /// <summary>
    /// Deletes the item for good; an item still in use is left as it is and false is returned.
    /// </summary>
    public bool Delete()
    {
      // StartTransaction reports whether this call opened the transaction. Only then does this
      // method commit or roll back, so inside an outer transaction the outer owner decides.
      bool lStartedTransaction = DB.StartTransaction();
      try
      {
        // The whole subtree is checked before anything is deleted, so a failing check anywhere
        // leaves every row untouched.
        DoPreDeleteChecks();
        DoDelete();
        if (lStartedTransaction)
          DB.Commit();
      }
      catch (EXIntegrityException ex)
      {
        if (lStartedTransaction)
          DB.Rollback();
        // An integrity failure is shown to the user and turned into a false result. Any other
        // exception is rethrown after the rollback.
        EGFwk.ShowError(ex.Message);
        return false;
      }
      catch (Exception)
      {
        if (lStartedTransaction)
          DB.Rollback();
        throw;
      }
      return true;
    }

    /// <summary>
    /// Children go first; a scheme takes its unshared pages and its tree rows with it.
    /// </summary>
    public void DoDelete()
    {
      // Iterates over a copy, so the loop is unaffected if a child's deletion changes this list.
      foreach (IESchemeTreeItem lChild in Children.ToList())
        lChild.DoDelete();

      if (!IsFolder(this) && FSchemeID >= 0)
      {
        // The scheme row is marked deleted and saved first, and then the manager is told the
        // scheme's ID.
        IESchemeBase lScheme = LoadScheme();
        lScheme.SetDeleted();
        lScheme.Save(null, null);
        EGScheme.Manager.NotifySchemeDeleted(FSchemeID);
      }
      // An item that was never saved has no row, so only saved items are marked deleted and
      // written.
      if (!IsNew)
      {
        SetDeleted();
        Save(false);
      }
    }

    public void DoPreDeleteChecks()
    {
      foreach (IESchemeTreeItem lChild in Children)
        lChild.DoPreDeleteChecks();

      // Any exception thrown here reaches Delete before anything is removed.
      if (!IsFolder(this) && FSchemeID >= 0)
        EGScheme.Manager.CheckSchemeReferentialIntegrity(DB, FSchemeID);
    }

    public IESchemeTreeItemList Children
    {
      get { return FChildren; }
    }

    public string Name
    {
      get { return FName; }
      set
      {
        // The comparison is case-sensitive, and the item is marked dirty only on a real change.
        if (FName != value)
        {
          FName = value;
          SetDirty();
        }
      }
    }

    public bool HasChildren
    {
      get { return Children.Count > 0; }
    }

    public bool HasReadings
    {
      // Recurses through the whole subtree, so a folder with a reading several levels down returns
      // true.
      get { return Children.Any(pChild => pChild.ItemType == ENSchemeTreeItemType.Reading || pChild.HasReadings); }
    }

    public bool HasSchemes
    {
      get { return Children.Any(pChild => pChild.ItemType == ENSchemeTreeItemType.Scheme || pChild.HasSchemes); }
    }

    public ENSchemeTreeItemType ItemType
    {
      get { return FItemType; }
    }

    public int SchemeID
    {
      get { return FSchemeID; }
    }

    public DateTime ReadingDate
    {
      get { return FReadingDate; }
    }

    public bool HasFailedResult
    {
      get { return FHasFailedResult; }
    }

    public ENSchemeType SchemeType
    {
      get { return FSchemeType; }
    }

    public ENMeterFamily MeterFamilyType
    {
      get { return FMeterFamilyType; }
    }

    public IESchemeTreeItem Parent
    {
      get { return FParent; }
      set
      {
        // FParent is always replaced, but the item is marked dirty only when the parent ID
        // changes. Clearing the parent stores -1.
        FParent = value;
        int lParentID = (value == null) ? -1 : value.ID;
        if (FParentID != lParentID)
        {
          FParentID = lParentID;
          SetDirty();
        }
      }
    }

    public int ParentID
    {
      get { return (FParent != null) ? FParent.ID : FParentID; }
    }

    /// <summary>
    /// Folders and failed readings are always shown; a scheme or reading only when its meter
    /// family is installed.
    /// </summary>
    public bool IsSupported
    {
      // The family check compares against FMeterFamilyType, so an Undefined family passes only if
      // some installed family reports that type.
      get { return IsFolder(this) || FHasFailedResult || EGMeterType.Manager.MeterFamilies.Any(pFamily => pFamily.FamilyType == FMeterFamilyType); }
    }

    public bool IsTrashCan
    {
      get { return FItemType == ENSchemeTreeItemType.TrashCan; }
    }

    public bool IsImportFolder
    {
      get { return FItemType == ENSchemeTreeItemType.ImportFolder; }
    }

    #endregion
  }

  /// <summary>
  /// Tree items in tree order: the manager links them to their parents after loading them all.
  /// </summary>
  internal class ECSchemeTreeItemList : ECPersistedList<IESchemeTreeItem>, IESchemeTreeItemList
  {
    public ECSchemeTreeItemList(IEDBConnection pDB)
      : base(pDB, EDSchemeTreeItem.TABLE_NAME)
    {
      Mapping = EDSchemeTreeItem.GetMapping(pDB);
      // Supplies blank items for the base list to fill while it loads rows.
      OnNeedNewItem += pNewDB => new ECSchemeTreeItem(pNewDB);
    }

    public new void Add(IESchemeTreeItem pItem)
    {
      // Re-sorting after each add keeps the list in CompareTo order.
      base.Add(pItem);
      ReSort();
    }

    public void GetForTreeItem(IESchemeTreeItem pParent)
    {
      // Loads the rows whose PARENT_ID equals the parent's ID. Linking each one to pParent leaves
      // them clean, because the stored ID already matches.
      LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSchemeTreeItem.PARENT_ID }, new object[] { pParent.ID }));
      foreach (IESchemeTreeItem lItem in this)
        lItem.Parent = pParent;
    }

    public void ReSort()
    {
      Sort();
    }
  }
}

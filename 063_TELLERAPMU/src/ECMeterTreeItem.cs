/*
 * Manages nodes of the meter tree: folders, special folders and meters. Each node is one row, read
 * through a mapping that joins the tree table (alias "t") with the Meter table (alias "m"). Only
 * the "t" columns are written back; meter type and connection type are display values taken from
 * the join. Each node owns a child list. GetForTreeItem fills that list, links each child to the
 * node and sorts the list. Delete runs every integrity check down the whole subtree before
 * anything is deleted, all inside a transaction. Renaming a meter item goes through the meter,
 * while renaming a folder saves the item itself.
 */
using System;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A folder or a meter in the meter tree. Meter items carry the meter's type and connection
    /// type, read through the join with the Meter table.
    /// </summary>
    internal class ECMeterTreeItem : ECPersisted, IEMeterTreeItem
    {
        #region Members

        /// <summary>
        /// Created empty in the constructor and never replaced. It is filled only through the
        /// list's own loading methods or by GetNewFolder.
        /// </summary>
        private readonly IEMeterTreeItemList FChildren;
        private IEMeterTreeItem FParent;
        /// <summary>
        /// Used only while no parent object is linked. ParentID prefers the linked object's current
        /// ID.
        /// </summary>
        private int FParentID = -1;
        private ENMeterTreeItemType FItemType;
        private string FName = "";
        private int FMeterID = -1;
        /// <summary>
        /// Stays Undefined until a record or a meter supplies a type. IsSupported looks this value
        /// up.
        /// </summary>
        private ENMeterType FMeterType = ENMeterType.Undefined;
        private ENConnectionType FConnectionType;

        #endregion

        #region Constructors

        public ECMeterTreeItem(IEDBConnection pDB)
            : base(pDB, EDMeterTreeItem.TABLE_NAME)
        {
            // Replaces the mapping set by the base constructor with the join mapping, so reads can
            // use both aliases.
            Mapping = EDMeterTreeItem.GetMapping(pDB);
            FChildren = EGMeter.Factory.NewMeterTreeItemList(pDB);
        }

        public ECMeterTreeItem(IEDBConnection pDB, ENMeterTreeItemType pType, string pName)
            : this(pDB)
        {
            FItemType = pType;
            FName = pName;
            // A new item is marked dirty so that its first Save writes it.
            SetDirty();
        }

        public ECMeterTreeItem(IEDBConnection pDB, int pID)
            : this(pDB)
        {
            GetByKey(pID);
        }

        public ECMeterTreeItem(IEDBConnection pDB, IEMeter pMeter)
            : this(pDB)
        {
            UpdateFromMeter(pMeter);
        }

        #endregion

        #region Protected Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "ParentID", FParentID);
            AddDebugData(pNode, "ItemType", FItemType);
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "MeterID", FMeterID);
            AddDebugData(pNode, "MeterType", FMeterType);
            AddDebugData(pNode, "ConnectionType", FConnectionType);
            base.AddDebugData(pNode);
        }

        /// <summary>
        /// The meter list views of an open meter manager follow a meter's item when it is saved.
        /// </summary>
        protected override void DoPostSave()
        {
            // Deleted items and folders do not notify the manager.
            if (!IsDeleted && (FItemType == ENMeterTreeItemType.Meter))
            {
                EGMeter.Manager.NotifyMeterTreeItemSaved(FMeterID);
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // When a row has no Meter values, the "m" reads below fall back to Undefined and 0.
            ID = Mapping.GetValue<int>(pRecord, EDMeterTreeItem.METER_TREE_ITEM_ID, "t", -1);
            FParentID = Mapping.GetValue<int>(pRecord, EDMeterTreeItem.PARENT_ID, "t", -1);
            FItemType = (ENMeterTreeItemType)Mapping.GetValue<int>(pRecord, EDMeterTreeItem.ITEM_TYPE, "t", 0);
            FName = Mapping.GetValue<string>(pRecord, EDMeterTreeItem.NAME, "t", "");
            FMeterID = Mapping.GetValue<int>(pRecord, EDMeterTreeItem.METER_ID, "t", -1);
            FMeterType = (ENMeterType)Mapping.GetValue<int>(pRecord, EDMeter.METER_TYPE, "m", (int)ENMeterType.Undefined);
            FConnectionType = (ENConnectionType)Mapping.GetValue<int>(pRecord, EDMeter.CONNECTION_TYPE, "m", 0);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDMeterTreeItem.METER_TREE_ITEM_ID, ID);
            // Uses ParentID rather than the field, so a parent that received its ID after being
            // linked is still written correctly.
            Mapping.SetValue(pRecord, EDMeterTreeItem.PARENT_ID, ParentID);
            Mapping.SetValue(pRecord, EDMeterTreeItem.ITEM_TYPE, (int)FItemType);
            Mapping.SetValue(pRecord, EDMeterTreeItem.NAME, FName);
            // Meter type and connection type are not written; they are read through the join with
            // the Meter table.
            Mapping.SetValue(pRecord, EDMeterTreeItem.METER_ID, FMeterID);
        }

        #endregion

        #region IEMeterTreeItem

        public void CreateNewMeter()
        {
            // The using block disposes the editor once the modal dialog returns.
            using (IUMeterEditor lEditor = EGMeter.Factory.NewUIMeterEditor(this, null))
            {
                lEditor.Meter = EGMeter.Factory.NewMeter(DB);
                lEditor.ShowDialog();
            }
        }

        public bool FolderNameExists(string pName, IEMeterTreeItem pItem)
        {
            // The item being renamed is excluded, and meters are skipped. The comparison uses the
            // current culture and ignores case, so "Data" and "data" clash.
            return Children.Any(pChild => pChild != pItem && pChild.ItemType != ENMeterTreeItemType.Meter && string.Compare(pChild.Name, pName, StringComparison.CurrentCultureIgnoreCase) == 0);
        }

        public IEMeterTreeItem GetNewFolder()
        {
            string lName = ELMeterManager.NewFolderName;
            // Tries the plain name first, then the versioned format with counter 2, then 3, and so
            // on, until no sibling folder has that name.
            for (int lCounter = 2; FolderNameExists(lName, null); lCounter++)
            {
                lName = string.Format(ELMeterManager.VersionedFolderName, ELMeterManager.NewFolderName, lCounter);
            }

            IEMeterTreeItem lResult = EGMeter.Factory.NewMeterTreeItem(DB, ENMeterTreeItemType.MeterFolder, lName);
            // The parent is linked before saving so the new row stores this item's ID as its
            // parent.
            lResult.Parent = this;
            lResult.Save(false);
            // The new folder is appended without calling ReSort, so it may sit out of order until
            // the list is sorted again.
            Children.Add(lResult);
            return lResult;
        }

        public void UpdateFromMeter(IEMeter pMeter)
        {
            FItemType = ENMeterTreeItemType.Meter;
            FName = pMeter.Name;
            FMeterID = pMeter.ID;
            FMeterType = pMeter.MeterType;
            // The meter must have a Connection, because its connection type is read here.
            FConnectionType = pMeter.Connection.ConnectionType;
            SetDirty();
        }

        /// <summary>
        /// Returns true when the rename is refused, so the caller keeps the old label. A folder name
        /// must be unique among its sibling folders and a meter name among all meters; a meter is
        /// renamed through the meter itself, which updates this item when saved.
        /// </summary>
        public bool DoRename(string pNewName)
        {
            // An exact match counts as accepted with no work done. A change of case only is
            // handled as a real rename.
            if (pNewName == FName)
            {
                return false;
            }

            if (FItemType == ENMeterTreeItemType.Meter)
            {
                // A duplicate meter name shows an error and refuses the rename.
                if (EGMeter.Manager.MeterNameExists(DB, pNewName, this))
                {
                    EGFwk.ShowError(string.Format(ELMeterManager.DuplicateMeterNameError, pNewName));
                    return true;
                }
                // The meter is loaded fresh by ID, so the rename is saved to the Meter table and
                // not just to this item.
                IEMeter lMeter = EGMeter.Factory.NewMeter(DB, FMeterID);
                lMeter.Name = pNewName;
                lMeter.Save(Parent, this);
            }
            else
            {
                // A folder with no parent skips the uniqueness check.
                if (Parent != null && Parent.FolderNameExists(pNewName, this))
                {
                    EGFwk.ShowError(string.Format(ELMeterManager.DuplicateFolderNameError, pNewName));
                    return true;
                }
                Name = pNewName;
                Save(false);
            }
            return false;
        }

        /// <summary>
        /// Deletes the item for good; an item still in use is left as it is and false is returned.
        /// </summary>
        public bool Delete()
        {
            // StartTransaction returns whether it opened a new transaction. Commit and rollback
            // happen only in that case, so when an outer transaction is already open, the caller
            // decides the outcome.
            bool lStartedTransaction = DB.StartTransaction();
            try
            {
                // Every check in the subtree runs before any delete, so a meter still in use stops
                // the whole delete before anything is removed.
                DoPreDeleteChecks();
                DoDelete();
                if (lStartedTransaction)
                {
                    DB.Commit();
                }
            }
            catch (EXIntegrityException lException)
            {
                if (lStartedTransaction)
                {
                    DB.Rollback();
                }
                EGFwk.ShowError(lException.Message);
                return false;
            }
            catch (Exception)
            {
                if (lStartedTransaction)
                {
                    DB.Rollback();
                }
                throw;
            }
            return true;
        }

        /// <summary>
        /// Children go first; a meter takes its tree items and associations with it.
        /// </summary>
        public void DoDelete()
        {
            // The loop runs over a copy, so changes to Children during a child's delete cannot
            // break the enumeration.
            foreach (IEMeterTreeItem lChild in Children.ToList())
            {
                lChild.DoDelete();
            }

            // A meter item with a negative MeterID has no meter row to delete.
            if ((FItemType == ENMeterTreeItemType.Meter) && (FMeterID >= 0))
            {
                IEMeter lMeter = EGMeter.Factory.NewMeter(DB, FMeterID);
                lMeter.SetDeleted();
                lMeter.Save(null, null);
            }
            // An item that was never saved has no row, so there is nothing to mark or save.
            if (!IsNew)
            {
                SetDeleted();
                Save(false);
            }
        }

        /// <summary>
        /// A meter still used by a meter list stops the delete.
        /// </summary>
        public void DoPreDeleteChecks()
        {
            foreach (IEMeterTreeItem lChild in Children)
            {
                lChild.DoPreDeleteChecks();
            }

            if ((FItemType == ENMeterTreeItemType.Meter) && (FMeterID >= 0))
            {
                // Any EXIntegrityException thrown here reaches the catch in Delete.
                EGMeter.Factory.NewMeter(DB, FMeterID).CheckReferentialIntegrity();
            }
        }

        public IEMeterTreeItemList Children
        {
            get { return FChildren; }
        }

        public ENConnectionType ConnectionType
        {
            get { return FConnectionType; }
        }

        public string Name
        {
            get { return FName; }
            set
            {
                if (FName != value)
                {
                    FName = value;
                    SetDirty();
                }
            }
        }

        public bool HasChildren
        {
            // Counts only the children currently loaded in the list.
            get { return Children.Count > 0; }
        }

        public ENMeterTreeItemType ItemType
        {
            get { return FItemType; }
        }

        public int MeterID
        {
            get { return FMeterID; }
        }

        public ENMeterType MeterType
        {
            get { return FMeterType; }
        }

        public IEMeterTreeItem Parent
        {
            get { return FParent; }
            set
            {
                FParent = value;
                // A null parent maps to -1. Linking a different object that has the same ID leaves
                // the item clean.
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
            // Example: a parent linked while its ID was still -1 and later saved as 12 makes this
            // property return 12, even though FParentID is still -1.
            get { return (FParent != null) ? FParent.ID : FParentID; }
        }

        /// <summary>
        /// Folders are always shown; a meter only when its meter type is installed.
        /// </summary>
        public bool IsSupported
        {
            // A meter whose type is not found by the meter type manager is treated as not
            // supported.
            get { return (FItemType != ENMeterTreeItemType.Meter) || (EGMeterType.Manager.GetMeterType(FMeterType) != null); }
        }

        public bool IsTrashCan
        {
            get { return FItemType == ENMeterTreeItemType.TrashCan; }
        }

        public bool IsImportFolder
        {
            get { return FItemType == ENMeterTreeItemType.ImportFolder; }
        }

        #endregion
    }

    /// <summary>
    /// Tree items; the manager links them to their parents after loading them all.
    /// </summary>
    internal class ECMeterTreeItemList : ECPersistedList<IEMeterTreeItem>, IEMeterTreeItemList
    {
        public ECMeterTreeItemList(IEDBConnection pDB)
            : base(pDB, EDMeterTreeItem.TABLE_NAME)
        {
            Mapping = EDMeterTreeItem.GetMapping(pDB);
            // Items are created directly here, not through the meter factory.
            OnNeedNewItem += pNewDB => new ECMeterTreeItem(pNewDB);
        }

        public void GetForTreeItem(IEMeterTreeItem pParent)
        {
            // pParent must not be null. Only the direct children with its ID are loaded.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDMeterTreeItem.PARENT_ID }, new object[] { pParent.ID }));
            foreach (IEMeterTreeItem lItem in this)
            {
                // Each loaded child is linked to the same parent object, so its ParentID follows
                // that object's ID.
                lItem.Parent = pParent;
            }
            ReSort();
        }

        /// <summary>
        /// Folders before meters, each in name order.
        /// </summary>
        public void ReSort()
        {
            // The sorter is created from the "NameAsc" key.
            Sort(new ECMeterTreeItemSorter("NameAsc"));
        }
    }
}

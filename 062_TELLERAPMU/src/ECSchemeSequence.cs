/*
 * Holds one meter of a meter list as a persisted record, with its ordered list of scheme items,
 * and shows it as a tree node whose icon marks conflicts. Loading reads the row through a mapping
 * that left-joins the Meter table, so the meter's name, type and connection type come with the
 * sequence row. Only the sequence ID, list ID and meter ID are written back. Drops and removals
 * change the item list, renumber it and ask the owning list to recheck conflicts. GetConflicts
 * updates this node's icon. ECSchemeSequenceList loads the sequences of one meter list with the
 * same mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One meter of a meter list with the ordered schemes to run on it. The meter's name, type and
    /// connection type come through the join with the Meter table and follow the meter manager's
    /// notices.
    /// </summary>
    internal class ECSchemeSequence : ECPersisted, IESchemeSequence
    {
        /// <summary>
        /// Gives the list ID written with the record, and is asked to recheck conflicts after any
        /// change to the items.
        /// </summary>
        private readonly IEMeterList FOwnerMeterList;
        /// <summary>
        /// Registered as sub data in the constructor and loaded by DoSubGet using this sequence's
        /// ID.
        /// </summary>
        private readonly IESchemeSequenceItemList FItems;

        /// <summary>
        /// Holds NULL_ID until a record is read or a meter is dropped.
        /// </summary>
        private int FMeterID = EGFwk.NULL_ID;
        private string FMeterName = "";
        private ENMeterType FMeterType = ENMeterType.Undefined;
        /// <summary>
        /// Starts at the enum's zero value, which is also the default read when there is no meter
        /// row.
        /// </summary>
        private ENConnectionType FConnectionType;

        /// <summary>
        /// Null until AddNode runs; SetIcon and DoMeterRename skip it until then.
        /// </summary>
        private TreeNode FItemNode;
        private bool FHasConflicts;

        public ECSchemeSequence(IEDBConnection pDB, IEMeterList pMeterList)
            : base(pDB, EDSchemeSequence.TABLE_NAME)
        {
            Mapping = GetMapping(pDB);
            FOwnerMeterList = pMeterList;
            FItems = EGMeterList.Factory.NewSchemeSequenceItemList(pDB, pMeterList, this);
            RegisterSubData(FItems);
        }

        /// <summary>
        /// The selected image matches the normal one, so the conflict mark stays visible while the
        /// node is selected.
        /// </summary>
        private void SetIcon()
        {
            if (FItemNode != null)
            {
                FItemNode.ImageIndex = FHasConflicts ? EGMeterList.METER_MANAGER_ICON_METER_CONFLICT_IDX : EGMeterList.METER_MANAGER_ICON_METER_IDX;
                FItemNode.SelectedImageIndex = FItemNode.ImageIndex;
            }
        }

        /// <summary>
        /// Puts pItem before pTargetItem (at the end when there is none), numbers the items in
        /// their new order and shows them again under the sequence's node.
        /// </summary>
        private void PlaceItem(IESchemeSequenceItem pItem, TreeNode pSequenceNode, IESchemeSequenceItem pTargetItem)
        {
            // The item is removed first, so the target's index is measured without it. For
            // [A,B,C], moving A before C leaves [B,C], C is at index 1, and the result is [B,A,C].
            FItems.Remove(pItem);
            FItems.Insert((pTargetItem == null) ? FItems.Count : FItems.IndexOf(pTargetItem), pItem);
            FItems.Renumber();
            // The child nodes are rebuilt from Items, which leaves out deleted items.
            pSequenceNode.Nodes.Clear();
            foreach (IESchemeSequenceItem lItem in Items)
            {
                lItem.AddNode(pSequenceNode);
            }
            FOwnerMeterList.GetConflicts();
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Meter ID", FMeterID);
            AddDebugData(pNode, "Meter Name", FMeterName);
            AddDebugData(pNode, "Meter Type", FMeterType);
            AddDebugData(pNode, "Connection Type", FConnectionType);
            AddDebugData(pNode, "Items", FItems);
            AddDebugData(pNode, "Has Conflicts?", FHasConflicts);
            base.AddDebugData(pNode);
        }

        protected override void DoSubGet()
        {
            // Uses ID, so ReadDataRecord must already have set it.
            FItems.GetForSequence(ID);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // "q" is the alias for the sequence table and "m" for the joined meter table. The
            // defaults apply where a column has no value, as when no meter row matches the left
            // join.
            ID = Mapping.GetValue<int>(pRecord, EDSchemeSequence.SCHEME_SEQUENCE_ID, "q", EGFwk.NULL_ID);
            FMeterID = Mapping.GetValue<int>(pRecord, EDSchemeSequence.METER_ID, "q", EGFwk.NULL_ID);
            FMeterName = Mapping.GetValue<string>(pRecord, EDSchemeSequence.METER_NAME, "m", "");
            FMeterType = (ENMeterType)Mapping.GetValue<int>(pRecord, EDSchemeSequence.METER_METER_TYPE, "m", (int)ENMeterType.Undefined);
            FConnectionType = (ENConnectionType)Mapping.GetValue<int>(pRecord, EDSchemeSequence.METER_CONNECTION_TYPE, "m", 0);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // The meter's name, type and connection type are not written, because they belong to
            // the Meter table.
            Mapping.SetValue(pRecord, EDSchemeSequence.SCHEME_SEQUENCE_ID, ID);
            Mapping.SetValue(pRecord, EDSchemeSequence.METER_LIST_ID, FOwnerMeterList.ID);
            Mapping.SetValue(pRecord, EDSchemeSequence.METER_ID, FMeterID);
        }

        public static IEDBMapping GetMapping(IEDBConnection pDB)
        {
            IEDBTable lSequenceTable = pDB.Manager[EDSchemeSequence.TABLE_NAME];
            IEDBTable lMeterTable = pDB.Manager[EDSchemeSequence.METER_TABLE_NAME];
            // Only these four meter columns are brought into the join.
            IEDBMapping lMeterMap = EGFwk.Factory.NewDBMapping(lMeterTable, "m", new IEDBColumn[]
                {
                    lMeterTable[EDSchemeSequence.METER_METER_ID],
                    lMeterTable[EDSchemeSequence.METER_NAME],
                    lMeterTable[EDSchemeSequence.METER_METER_TYPE],
                    lMeterTable[EDSchemeSequence.METER_CONNECTION_TYPE]
                }, null);
            return EGFwk.Factory.NewDBMapping(lSequenceTable, "q", lSequenceTable.Columns, new IEDBJoin[]
                {
                    EGFwk.Factory.NewDBJoin(lMeterMap, new string[] { EDSchemeSequence.METER_ID }, new string[] { EDSchemeSequence.METER_METER_ID }, ENDBJoinType.Left)
                });
        }

        public void AddNode(TreeNode pParentNode)
        {
            // Each call makes a new node. Its Tag is this sequence, which is how the second
            // DropScheme finds the source sequence from a dragged node's parent.
            FItemNode = new TreeNode(FMeterName) { Tag = this };
            SetIcon();
            foreach (IESchemeSequenceItem lItem in Items)
            {
                lItem.AddNode(FItemNode);
            }
            pParentNode.Nodes.Add(FItemNode);
            pParentNode.Expand();
        }

        public void SetDroppedMeter(IEMeterTreeItem pDroppedItem)
        {
            // Set through the property, so the record is marked dirty only when the meter ID
            // changes. The other three values are kept only in memory.
            MeterID = pDroppedItem.MeterID;
            FMeterName = pDroppedItem.Name;
            FMeterType = pDroppedItem.MeterType;
            FConnectionType = pDroppedItem.ConnectionType;
        }

        public void DropScheme(IESchemeTreeItem pSchemeTreeItem, TreeNode pTargetSequenceNode, IESchemeSequenceItem pTargetItem)
        {
            // The new item goes to the end of the list, and PlaceItem then moves it before the
            // target.
            IESchemeSequenceItem lItem = FItems.AddNewItem();
            lItem.SetDroppedScheme(pSchemeTreeItem);
            PlaceItem(lItem, pTargetSequenceNode, pTargetItem);
        }

        /// <summary>
        /// The moved scheme becomes a new item here and the dragged item leaves its own sequence,
        /// which may be this one.
        /// </summary>
        public void DropScheme(IESchemeSequenceItem pSequenceItem, TreeNode pTargetSequenceNode, TreeNode pDraggedNode, IESchemeSequenceItem pTargetItem)
        {
            // Dropping an item on itself does nothing.
            if (pSequenceItem != pTargetItem)
            {
                IESchemeSequenceItem lItem = FItems.AddNewItem();
                lItem.SetDroppedSequenceItem(pSequenceItem);
                (pDraggedNode.Parent.Tag as IESchemeSequence).RemoveItem(pSequenceItem);
                PlaceItem(lItem, pTargetSequenceNode, pTargetItem);
            }
        }

        public void DoMeterRename(int pMeterID, string pNewName)
        {
            // Only a sequence for the renamed meter changes, and its node text is updated only if
            // the node has been built.
            if (FMeterID == pMeterID)
            {
                FMeterName = pNewName;
                if (FItemNode != null)
                {
                    FItemNode.Text = pNewName;
                }
            }
        }

        public void DoConnectionTypeChanged(int pMeterID, ENConnectionType pNewType)
        {
            if (FMeterID == pMeterID)
            {
                FConnectionType = pNewType;
            }
        }

        public void DoMeterTypeChanged(int pMeterID, ENMeterType pNewType)
        {
            if (FMeterID == pMeterID)
            {
                FMeterType = pNewType;
            }
        }

        public void DoSchemeRename(int pSchemeID, string pNewName)
        {
            foreach (IESchemeSequenceItem lItem in Items)
            {
                lItem.DoSchemeRename(pSchemeID, pNewName);
            }
        }

        public void HandleSchemeDeletion(int pSchemeID)
        {
            // Every item that uses the deleted scheme is marked deleted and its node removed. The
            // remaining items are then renumbered, but conflicts are not rechecked here.
            foreach (IESchemeSequenceItem lItem in Items.Where(pItem => pItem.SchemeID == pSchemeID))
            {
                lItem.SetDeleted();
                if (lItem.ItemNode != null)
                {
                    lItem.ItemNode.Remove();
                }
            }
            FItems.Renumber();
        }

        /// <summary>
        /// Keeps the formats that the meter's family offers for every scheme in the sequence; a meter
        /// of a type not installed allows none.
        /// </summary>
        public void FilterOutputFormats(List<ENOutputFormat> pFormats)
        {
            IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(FMeterType);
            if (lMeterType == null)
            {
                // With no installed type for the meter, no format can be offered, so the list is
                // emptied.
                pFormats.Clear();
            }
            else
            {
                ENMeterFamily lFamily = EGMeterType.Manager.GetFamilyForMeterType(lMeterType).FamilyType;
                foreach (IESchemeSequenceItem lItem in Items)
                {
                    // This keeps the intersection over all schemes. With {A,B,C}, a first scheme
                    // offering {A,B} and a second offering {B,C}, only {B} remains. With no items
                    // the list is unchanged.
                    pFormats.RemoveAll(pFormat => !EGMeterType.Manager.GetOutputFormatsForScheme(lItem.SchemeType, lFamily).Contains(pFormat));
                }
            }
        }

        /// <summary>
        /// The meter's comms method over its connection is added to pCommsMethods, so the list can
        /// tell when its meters are scripted in more than one language.
        /// </summary>
        public List<string> GetConflicts(List<ENCommsMethod> pCommsMethods)
        {
            IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(FMeterType);
            if (lMeterType != null)
            {
                // Takes the highest-ranked method for the connection type. FirstOrDefault gives
                // the enum's default value when none is ranked.
                ENCommsMethod lMethod = EGComms.Manager.RankedCommsMethods(FConnectionType, ENSchemeType.Undefined, lMeterType.Definition.SupportedCommsMethods).FirstOrDefault();
                // Each method is added at most once, so the caller can count the distinct methods.
                if (!pCommsMethods.Contains(lMethod))
                {
                    pCommsMethods.Add(lMethod);
                }
            }
            List<string> lConflicts = new List<string>();
            foreach (IESchemeSequenceItem lItem in Items)
            {
                lConflicts.AddRange(lItem.GetConflicts());
            }
            // The icon reflects only this sequence's item conflicts; the comms methods are left
            // for the caller to judge.
            FHasConflicts = lConflicts.Count > 0;
            SetIcon();
            return lConflicts;
        }

        public void RemoveItem(IESchemeSequenceItem pItem)
        {
            pItem.SetDeleted();
            pItem.ItemNode.Remove();
            // Renumbering skips the deleted item, so the remaining items get consecutive
            // positions.
            FItems.Renumber();
            FOwnerMeterList.GetConflicts();
        }

        public TreeNode ItemNode
        {
            get { return FItemNode; }
        }

        public int MeterID
        {
            get { return FMeterID; }
            set
            {
                // The record is marked dirty only when the value actually changes.
                if (FMeterID != value)
                {
                    FMeterID = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Changes here are not marked dirty and are never written, because the name comes from the
        /// joined meter row.
        /// </summary>
        public string MeterName
        {
            get { return FMeterName; }
            set { FMeterName = value; }
        }

        public ENMeterType MeterType
        {
            get { return FMeterType; }
        }

        public List<IESchemeSequenceItem> Items
        {
            get { return FItems.NonDeletedItems; }
        }
    }

    /// <summary>
    /// The meters of one meter list.
    /// </summary>
    internal class ECSchemeSequenceList : ECPersistedList<IESchemeSequence>, IESchemeSequenceList
    {
        private readonly IEMeterList FOwnerMeterList;

        public ECSchemeSequenceList(IEDBConnection pDB, IEMeterList pMeterList)
            : base(pDB, EDSchemeSequence.TABLE_NAME)
        {
            Mapping = ECSchemeSequence.GetMapping(pDB);
            FOwnerMeterList = pMeterList;
            // Each new item the base list asks for is a sequence owned by the same meter list.
            OnNeedNewItem += pNewDB => EGMeterList.Factory.NewSchemeSequence(pNewDB, FOwnerMeterList);
        }

        public void GetForMeterList(int pMeterListID)
        {
            // Loads every sequence row whose meter list ID matches, using the joined mapping, so
            // meter details come with each row.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSchemeSequence.METER_LIST_ID }, new object[] { pMeterListID }));
        }
    }
}

/*
 * Models one meter display sequence: an optional title item, an ordered item list whose leading
 * part is the auto-cycle section, and an optional exit item. Parse reads a section of the meter's
 * hex text starting at a byte offset. AsMeterData writes the same layout back, and UpdateAddress
 * assigns byte offsets in that layout so the two stay in step. Items of type Custom own a linked
 * sub-sequence, which AddToSequenceList, GetSequenceFromOffset, PasteDisplayItem and
 * RemoveInvalidItems descend into. Rows are stored through EDA1700DisplaySequence, while the item
 * list loads, saves, validates and tracks the dirty state of its own items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    internal class ECA1700DisplaySequence : TELLERA.Base.ECPersisted, IEA1700DisplaySequence
    {
        #region Private fields
        
        private ECGroupA1700DisplayBase FGroup;
        /// <summary>
        /// Section markers in the hex text, each one byte written as two characters; Parse,
        /// AsMeterData and UpdateAddress all depend on these same values.
        /// </summary>
        private const string START_OF_SECTION = "01";
        private const string END_OF_SECTION = "02";
        private const string END_OF_AUTO_CYCLE_SECTION = "07";
        /// <summary>
        /// Holds only the body items; the title and exit are kept apart in FTitle and FExit and
        /// never enter this list.
        /// </summary>
        private IEA1700DisplayItemList FItems;
        private ushort FOffset = UInt16.MaxValue; // MaxValue means none
        private const ushort DEFAULT_SEQ = 0xFFF0;
        private const ushort CONSUMER_SEQ = 0xFFF1;
        private const ushort UTILITY_SEQ = 0xFFF2;
        /// <summary>
        /// -1 marks a sequence with no parent item, which is the value GetForType filters on for
        /// top-level sequences.
        /// </summary>
        private int FParentItemID = -1;
        /// <summary>
        /// The first FAutoCycleItemCount non-deleted items form the auto-cycle section. Every
        /// insert, remove and parse must keep this boundary in step with the list.
        /// </summary>
        private int FAutoCycleItemCount = 0;
        private ENA1700DisplaySequenceType FSequenceType;
        private IEA1700DisplayItem FTitle;
        private IEA1700DisplayItem FExit;
        
        #endregion Private fields
        
        #region Construction and Destruction

        /// <summary>
        /// Gives Consumer and Utility sequences a default title and exit, and links their exit back
        /// to the group's Default sequence. UserMenu gets only an ExitMenu item, and other types
        /// start with neither.
        /// </summary>
        public ECA1700DisplaySequence(ECGroupA1700DisplayBase pGroup, ENA1700DisplaySequenceType pType) :
            base()
        {
            FItems = new ECA1700DisplayItemList(this);
            FGroup = pGroup;
            FSequenceType = pType;
            switch (pType)
            {
                case ENA1700DisplaySequenceType.Consumer:
                    FTitle = EGTariff.Manager.GetA1700DisplayItem(this, ENA1700DisplayItem.DefaultConsumerTitle);
                    FExit = EGTariff.Manager.GetA1700DisplayItem(this, ENA1700DisplayItem.DefaultExitConsumer);
                    FExit.LinkedSequence = pGroup.Default;
                    break;
                case ENA1700DisplaySequenceType.Utility:
                    FTitle = EGTariff.Manager.GetA1700DisplayItem(this, ENA1700DisplayItem.DefaultUtilityTitle);
                    FExit = EGTariff.Manager.GetA1700DisplayItem(this, ENA1700DisplayItem.DefaultExitUtility);
                    FExit.LinkedSequence = pGroup.Default;
                    break;
                case ENA1700DisplaySequenceType.UserMenu:
                    FExit = EGTariff.Manager.GetA1700DisplayItem(this, ENA1700DisplayItem.ExitMenu);
                    break;
            }
        }

        #endregion Construction and Destruction
        
        #region Public methods and functions

        /// <summary>
        /// Creates the item through the tariff manager for this sequence. It appends the item, or
        /// inserts it at pBefore's current index so that pBefore moves down one place. pIsAutoCycle
        /// only raises the auto-cycle count, so callers should insert auto-cycle items inside the
        /// leading section.
        /// </summary>
        public IEA1700DisplayItem AddDisplayItem(ENA1700DisplayItem pDisplayID,
            bool pIsAutoCycle, IEA1700DisplayItem pBefore)
        {
            IEA1700DisplayItem lNewDisplayItem = EGTariff.Manager.GetA1700DisplayItem(this, pDisplayID);
            if (pBefore == null)
            {
                FItems.Add(lNewDisplayItem);
            }
            else
            {
                FItems.Insert(FItems.IndexOf(pBefore), lNewDisplayItem);
            }
            if (pIsAutoCycle)
            {
                FAutoCycleItemCount++;
            }
            return lNewDisplayItem;
        }

        /// <summary>
        /// Adds this sequence, then the linked sequence of each non-deleted Custom item in order,
        /// so the result lists the whole tree parent-first.
        /// </summary>
        public void AddToSequenceList(List<IEA1700DisplaySequence> pSequences)
        {
            pSequences.Add(this);
            foreach (IEA1700DisplayItem lItem in FItems.NonDeletedItems)
            {
                if (lItem.ItemType == ENA1700DisplayItem.Custom)
                {
                    lItem.LinkedSequence.AddToSequenceList(pSequences);
                }
            }
        }

        /// <summary>
        /// Loads a Custom sequence's row into this object from a fresh table filtered by page and
        /// parent item; ReadDataTable then fills the fields through ReadDataRecord.
        /// </summary>
        public void GetForParentItem(int pPageID, int pParentItemID)
        {
            TELLERA.Base.IEDataTable lTable = GetDataTable();
            if (lTable != null && lTable is EDA1700DisplaySequence)
            {
                (lTable as EDA1700DisplaySequence).GetForParentItem(pPageID, pParentItemID);
                ReadDataTable(lTable);
            }
        }

        /// <summary>
        /// Loads the top-level sequence of the given type for a page; the table side filters on
        /// ParentItemID -1.
        /// </summary>
        public void GetForType(int pPageID, ENA1700DisplaySequenceType pType)
        {
            TELLERA.Base.IEDataTable lTable = GetDataTable();
            if (lTable != null && lTable is EDA1700DisplaySequence)
            {
                (lTable as EDA1700DisplaySequence).GetForType(pPageID, pType);
                ReadDataTable(lTable);
            }
        }

        /// <summary>
        /// Depth-first search by byte offset. It checks this sequence first, then each Custom
        /// item's linked sequence in list order, and stops at the first match. It returns null when
        /// nothing matches, including offsets never assigned by Parse or UpdateAddress.
        /// </summary>
        public IEA1700DisplaySequence GetSequenceFromOffset(ushort pOffset)
        {
            IEA1700DisplaySequence rResult = null;
            if (pOffset == FOffset)
            {
                rResult = this;
            }
            else
            {
                foreach (IEA1700DisplayItem lItem in FItems.NonDeletedItems)
                {
                    if (lItem.ItemType == ENA1700DisplayItem.Custom)
                    {
                        rResult = lItem.LinkedSequence.GetSequenceFromOffset(pOffset);
                        if (rResult != null)
                        {
                            break;
                            // stop searching because we found the right object
                        }
                    }
                }
            }
            return rResult;
        }

        /// <summary>
        /// The neighbour is found among non-deleted items, but the swap uses positions in the full
        /// list, so any deleted items between them stay where they are. Example: with A, deleted X,
        /// B, moving A down swaps A and B, giving B, X, A.
        /// </summary>
        public void MoveItemDown(IEA1700DisplayItem pItem)
        {
            List<IEA1700DisplayItem> lItems = FItems.NonDeletedItems;
            int lIndex = lItems.IndexOf(pItem);
            IEA1700DisplayItem lImpactedItem = lItems[lIndex + 1];
            FItems.Swap(FItems.IndexOf(pItem), FItems.IndexOf(lImpactedItem));
            // Both items are marked dirty because both changed position, and each must be saved.
            pItem.SetDirty();
            lImpactedItem.SetDirty();
        }

        /// <summary>
        /// Mirror of MoveItemDown: it swaps with the previous non-deleted item, using positions in
        /// the full list.
        /// </summary>
        public void MoveItemUp(IEA1700DisplayItem pItem)
        {
            List<IEA1700DisplayItem> lItems = FItems.NonDeletedItems;
            int lIndex = lItems.IndexOf(pItem);
            IEA1700DisplayItem lImpactedItem = lItems[lIndex - 1];
            FItems.Swap(FItems.IndexOf(pItem), FItems.IndexOf(lImpactedItem));
            pItem.SetDirty();
            lImpactedItem.SetDirty();
        }

        /// <summary>
        /// pOffset is in bytes and pData holds two hex characters per byte, so reading starts at
        /// character pOffset*2. Items, title and exit are rebuilt from the data, and the auto-cycle
        /// count is reset before the "07" marker sets it again.
        /// </summary>
        public void Parse(string pData, ushort pOffset)
        {
            FOffset = pOffset;
            FItems.Clear();
            FAutoCycleItemCount = 0;
            ushort lCounter = (ushort)(pOffset * 2);
            bool lProceed = true;
            while (lProceed && lCounter < pData.Length)
            {
                ushort lOldPosition = lCounter;
                // Each step reads one two-character token. Marker tokens are consumed here; item
                // tokens are consumed by the tariff manager, which advances lCounter through the
                // ref argument.
                switch (pData.Substring(lCounter, 2))
                {
                    case START_OF_SECTION:
                        lCounter += 2;
                        break;
                    case END_OF_SECTION:
                        lCounter += 2;
                        lProceed = false;
                        break;
                    case "03": // "Default" menu items
                    case "04":
                    case "05":
                    case "06":
                        // Title and exit items are routed to FTitle and FExit so that AsMeterData
                        // can write them back around the body. Everything else joins the body
                        // list.
                        IEA1700DisplayItem lNewDisplayItem = EGTariff.Manager.GetA1700DisplayItem(this, pData, ref lCounter);
                        switch (lNewDisplayItem.ItemType)
                        {
                            case ENA1700DisplayItem.DefaultConsumerTitle:
                            case ENA1700DisplayItem.DefaultUtilityTitle:
                            case ENA1700DisplayItem.ConsumerTitle:
                            case ENA1700DisplayItem.UtilityTitle:
                                FTitle = lNewDisplayItem;
                                break;
                            case ENA1700DisplayItem.DefaultExitConsumer:
                            case ENA1700DisplayItem.DefaultExitUtility:
                            case ENA1700DisplayItem.ExitConsumer:
                            case ENA1700DisplayItem.ExitUtility:
                            case ENA1700DisplayItem.ExitMenu:
                                FExit = lNewDisplayItem;
                                break;
                            // end of custom title and exit handling
                            default:
                                FItems.Add(lNewDisplayItem);
                                break;
                        }
                        break;
                    case END_OF_AUTO_CYCLE_SECTION:
                        lCounter += 2;
                        // Items read so far are the auto-cycle part. Example: "07" after three
                        // body items gives a count of 3, matching how AsMeterData places the
                        // marker after item index 2.
                        AutoCycleItemCount = FItems.Count;
                        break;
                    default:
                        // Error positions are reported in bytes (lCounter / 2) to match the offset
                        // units used by callers.
                        throw TELLERA.Base.EGGlobal.Factory.NewException(
                            String.Format(ELTariff.ParseA1700DisplayInvalidExternalToken, pData.Substring(lCounter, 2), lCounter / 2, FGroup.DisplayType));
                }
                // Guards against an item reader that consumed nothing, which would otherwise
                // repeat the same token forever.
                if (lCounter == lOldPosition)
                {
                    throw TELLERA.Base.EGGlobal.Factory.NewException(
                        String.Format(ELTariff.ParserStuck, lCounter / 2, FGroup.DisplayType));
                }
            }
            // Running out of data before an "02" token leaves lProceed true, so a truncated
            // section is rejected rather than accepted.
            if (lProceed)
            {
                throw TELLERA.Base.EGGlobal.Factory.NewException(
                    String.Format(ELTariff.ParseA1700DisplayNoEOS, FGroup.DisplayType));
            }
            SetDirty();
        }

        /// <summary>
        /// Copies type, top line text, bottom line and historical set into a new item of this
        /// sequence. For a Custom item it also copies the source's linked sub-sequence recursively,
        /// pasting the nested items as non-auto-cycle items appended in order.
        /// </summary>
        public IEA1700DisplayItem PasteDisplayItem(IEA1700DisplayItem pSource, bool pIsAutoCycle, IEA1700DisplayItem pBefore)
        {
            IEA1700DisplayItem lNewDisplayItem = EGTariff.Manager.GetA1700DisplayItem(this, pSource.ItemType);
            lNewDisplayItem.TopLineWithoutPrefix = pSource.TopLineWithoutPrefix;
            lNewDisplayItem.BottomLine = pSource.BottomLine;
            lNewDisplayItem.HistoricalSet = pSource.HistoricalSet;
            if (lNewDisplayItem.ItemType == ENA1700DisplayItem.Custom)
            {
                foreach (IEA1700DisplayItem lCopiedItem in pSource.LinkedSequence.Items.NonDeletedItems)
                {
                    lNewDisplayItem.LinkedSequence.PasteDisplayItem(lCopiedItem, false, null);
                }
            }
            if (pBefore == null)
            {
                FItems.Add(lNewDisplayItem);
            }
            else
            {
                FItems.Insert(FItems.IndexOf(pBefore), lNewDisplayItem);
            }
            if (pIsAutoCycle)
            {
                FAutoCycleItemCount++;
            }
            return lNewDisplayItem;
        }

        /// <summary>
        /// The index must be taken before SetDeleted. An item in the auto-cycle part shrinks the
        /// count so the boundary stays on the same remaining items. Example: count 3, removing
        /// index 1 leaves count 2; removing index 4 leaves it at 3.
        /// </summary>
        public void RemoveDisplayItem(IEA1700DisplayItem pItem)
        {

            int lIndex = FItems.NonDeletedItems.IndexOf(pItem);
            pItem.SetDeleted();
            if (lIndex < FAutoCycleItemCount)
            {
                FAutoCycleItemCount--;
            }
        }

        /// <summary>
        /// Remove invalid references (due to the selection of another TOU calendar)
        /// </summary>
        public void RemoveInvalidItems(ECSetA1700DisplayBase pSet)
        {
            foreach (IEA1700DisplayItem lItem in FItems.NonDeletedItems)
            {
                // Items whose display ID is not valid for pSet are removed. Valid Custom items are
                // checked recursively, and other valid items have their historical set clamped to
                // the item's maximum.
                if (pSet.IsDisplayIDValid(lItem.ItemType))
                {
                    if (lItem.ItemType == ENA1700DisplayItem.Custom)
                    {
                        lItem.LinkedSequence.RemoveInvalidItems(pSet);
                    }
                    else
                    {// check the index as well
                        byte lMaxHistPos = lItem.MaxHistoricalSet;
                        if (lItem.HistoricalSet > lMaxHistPos)
                        {
                            lItem.HistoricalSet = lMaxHistPos;
                        }
                    }
                }
                else
                {
                    RemoveDisplayItem(lItem);
                }
            }
        }

        /// <summary>
        /// Must walk the same layout as AsMeterData, one byte per marker. Example: offset 10, no
        /// title, auto-cycle count 1, two items each advancing the counter by 3, no exit: 11 after
        /// "01", 14, 15 after "07", 18, 19 after "02". The return value is the next free offset for
        /// the following section.
        /// </summary>
        public UInt16 UpdateAddress(UInt16 pOffset)
        {
            FOffset = pOffset;
            ushort lCounter = pOffset;
            lCounter++; // start of section (01)
            if (FTitle != null)
            {
                lCounter = FTitle.UpdateAddress(lCounter, FGroup.UserMessages);
            }
            List<IEA1700DisplayItem> lItems = FItems.NonDeletedItems;

            int i = 0;
            int lAutoCycleCount = FAutoCycleItemCount;
            while (i < lItems.Count)
            {
                lCounter = lItems[i].UpdateAddress(lCounter, FGroup.UserMessages);
                // This adds one byte for the "07" marker after the last auto-cycle item. With a
                // count of 0 no index matches, so no marker is counted, just as AsMeterData writes
                // none.
                if (i == lAutoCycleCount - 1)
                {
                    lCounter++;
                }
                i++;
            }

            if (FExit != null)
            {
                lCounter = FExit.UpdateAddress(lCounter, FGroup.UserMessages);
            }
            lCounter++; // end od section (02)
            return lCounter;
        }
        
        #endregion Public methods and functions
        
        #region Protected methods and functions

        /// <summary>
        /// Loads this sequence's items by its ID when the base class fetches dependent data.
        /// </summary>
        protected override void DoSubGet()
        {
            FItems.GetForSequence(ID);
        }

        protected override void DoSubSave()
        {
            FItems.Save();
        }

        protected override void DoSubState(TELLERA.Base.IEState pState)
        {
            FItems.SetState(pState);
        }
        
        protected override void DoValidate() 
        {
            FItems.Validate();
        }
        
        protected override TELLERA.Base.IEDataTable GetDataTable()
        {
            return new EDA1700DisplaySequence();
        }
        
        /// <summary>
        /// The sequence counts as changed if its own row or any item in the list is dirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FItems.IsDirty;
        }
        
        protected override void ReadDataRecord(TELLERA.Base.IEDataRecord pRecord)
        {
            // ParentItemID defaults to -1 and AutoCycleCount to 0 when a column has no value.
            ID = pRecord.GetIntByName("DisplaySequenceID",-1);
            FParentItemID = pRecord.GetIntByName("ParentItemID",-1);
            FSequenceType = (ENA1700DisplaySequenceType)pRecord.GetIntByName("SequenceType",0);
            FAutoCycleItemCount = pRecord.GetIntByName("AutoCycleCount",0);
        }
        
        protected override void WriteDataRecord(TELLERA.Base.IEDataRecord pRecord)
        {
            pRecord.SetValue("DisplaySequenceID",ID);
            // PageID comes from the owning group's page. It is written but not read back, because
            // the load filters already select by page.
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("ParentItemID", FParentItemID);
            pRecord.SetValue("SequenceType", (int)FSequenceType);
            pRecord.SetValue("AutoCycleCount", FAutoCycleItemCount);
        }
        
        #endregion Protected methods and functions

        #region Properties
        /// <summary>
        /// Builds the section as "01", optional title, body items with "07" after the last
        /// auto-cycle item, optional exit, then "02"; Parse reads this same layout. User message
        /// text is taken from the group.
        /// </summary>
        public string AsMeterData
        {
            get
            {
                string lResult = START_OF_SECTION;
                if (FTitle != null)
                {
                    lResult = lResult + FTitle.AsMeterData(FGroup.UserMessages);
                }
                List<IEA1700DisplayItem> lItems = FItems.NonDeletedItems;
                for (int i = 0; i < lItems.Count; i++)
                {
                    lResult = lResult + lItems[i].AsMeterData(FGroup.UserMessages);
                    if (i == FAutoCycleItemCount - 1)
                    {
                        lResult = lResult + END_OF_AUTO_CYCLE_SECTION;
                    }
                }
                if (FExit != null)
                {
                    lResult = lResult + FExit.AsMeterData(FGroup.UserMessages);
                }
                lResult = lResult + END_OF_SECTION;
                return lResult;
            }
        }

        /// <summary>
        /// Assigning a different value marks the sequence dirty, and Parse uses this setter for
        /// that reason.
        /// </summary>
        public int AutoCycleItemCount
        {
            get
            {
                return FAutoCycleItemCount;
            }
            set
            {
                if (FAutoCycleItemCount != value)
                {
                    FAutoCycleItemCount = value;
                    SetDirty();
                }
            }
        }

        public ECGroupA1700DisplayBase Group
        {
            get
            {
                return FGroup;
            }
        }

        /// <summary>
        /// Default sequences show two roots, auto-cycle (Tag 0) and step (Tag 1), with items split
        /// at the auto-cycle count. Consumer and Utility show one titled root. UserMenu shows its
        /// items as roots, and any other type gets an empty array.
        /// </summary>
        public System.Windows.Forms.TreeNode[] Nodes
        {
            get
            {
                TreeNode[] lResult = new TreeNode[0];
                List<IEA1700DisplayItem> lItems = FItems.NonDeletedItems;
                switch (FSequenceType)
                {
                    case ENA1700DisplaySequenceType.Default:
                        lResult = new TreeNode[2];
                        lResult[0] = new TreeNode(ELTariff.AutoCycleSequence);
                        lResult[0].Tag = 0;
                        lResult[1] = new TreeNode(ELTariff.StepSequence);
                        lResult[1].Tag = 1;
                        for (int i = 0; i < lItems.Count; i++)
                        {
                            if (i < FAutoCycleItemCount)
                            {
                                lResult[0].Nodes.Add(lItems[i].AsNode);
                            }
                            else
                            {
                                lResult[1].Nodes.Add(lItems[i].AsNode);
                            }
                        }
                        break;
                    case ENA1700DisplaySequenceType.Consumer:
                        lResult = new TreeNode[1];
                        lResult[0] = new TreeNode(ELTariff.MessageNameConsTitle);
                        foreach (IEA1700DisplayItem lItem in lItems)
                        {
                            lResult[0].Nodes.Add(lItem.AsNode);
                        }
                        break;
                    case ENA1700DisplaySequenceType.Utility:
                        lResult = new TreeNode[1];
                        lResult[0] = new TreeNode(ELTariff.MessageNameUtilTitle);
                        foreach (IEA1700DisplayItem lItem in lItems)
                        {
                            lResult[0].Nodes.Add(lItem.AsNode);
                        }
                        break;
                    case ENA1700DisplaySequenceType.UserMenu:
                        lResult = new TreeNode[lItems.Count];
                        for (int i = 0; i < lItems.Count; i++)
                        {
                            lResult[i] = lItems[i].AsNode;
                        }
                        break;
                }
                return lResult;
            }
        }

        public UInt16 Offset
        {
            get
            {
                return FOffset;
            }
        }

        public int ParentItemID
        {
            get
            {
                return FParentItemID;
            }
            set
            {
                if (FParentItemID != value)
                {
                    FParentItemID = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Only an ExitMenu exit can hold a linked sequence here. For any other exit, or no exit,
        /// the getter returns null and the setter does nothing.
        /// </summary>
        public IEA1700DisplaySequence ExitSequence
        {
            get
            {
                if ((FExit != null) && (FExit.ItemType == ENA1700DisplayItem.ExitMenu))
                {
                    return FExit.LinkedSequence;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if ((FExit != null) && (FExit.ItemType == ENA1700DisplayItem.ExitMenu))
                {
                    FExit.LinkedSequence = value;
                }
            }
        }

        public ENA1700DisplaySequenceType SequenceType
        {
            get
            {
                return FSequenceType;
            }
        }

        public IEA1700DisplayItemList Items
        {
            get
            {
                return FItems;
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// Table mapping for sequence rows keyed by DisplaySequenceID, with page, parent item, sequence
    /// type and auto-cycle count columns.
    /// </summary>
    internal class EDA1700DisplaySequence : TELLERA.Base.ECSQLDataTable
    {
        private const string TABLE_NAME = "DisplaySequenceA1700";
        private const string KEY = "DisplaySequenceID";
        
        public EDA1700DisplaySequence()
            : base()
        {
            TableName = TABLE_NAME;
            CorrelationName = "s";
            KeyIsID = true;
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn(KEY, CorrelationName, TELLERA.Base.ENDataType.NInt,
                true));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("PageID", CorrelationName, TELLERA.Base.ENDataType.NInt, false));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("ParentItemID", CorrelationName, TELLERA.Base.ENDataType.NInt, false));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("SequenceType", CorrelationName, TELLERA.Base.ENDataType.NInt, false));
            Columns.Add(TELLERA.Base.EGStorage.Factory.NewDataColumn("AutoCycleCount", CorrelationName, TELLERA.Base.ENDataType.NInt, false));
        }
        
        /// <summary>
        /// Deleting a sequence row also deletes all item rows that belong to it in
        /// DisplayItemA1700.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            TELLERA.Base.EGStorage.Manager.Execute(
                "DELETE FROM DisplaySequenceA1700" + 
                "      WHERE DisplaySequenceID = " + GetCodeForColumn(pRecordIdx, KEY)
                );
            TELLERA.Base.EGStorage.Manager.Execute(
                "DELETE FROM DisplayItemA1700" + 
                "      WHERE DisplaySequenceID = " + GetCodeForColumn(pRecordIdx, KEY)
                );
        }

        /// <summary>
        /// No reference-check SQL is supplied for this table.
        /// </summary>
        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }

        /// <summary>
        /// No uniqueness-check SQL is supplied for this table.
        /// </summary>
        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        /// <summary>
        /// Top-level sequences are those with ParentItemID -1 for the page and type.
        /// </summary>
        public void GetForType(int pPageID, ENA1700DisplaySequenceType pType)
        {
            GetDataWithFilter(new string[] { "PageID", "ParentItemID","SequenceType" },
                new object[] { pPageID, -1, (int) pType });
        }
        
        /// <summary>
        /// Child sequences are always stored as type Custom, so the filter fixes SequenceType to
        /// Custom.
        /// </summary>
        public void GetForParentItem(int pPageID, int pParentItemID)
        {
            GetDataWithFilter(new string[] { "PageID", "ParentItemID","SequenceType" },
                new object[] { pPageID, pParentItemID, (int)ENA1700DisplaySequenceType.Custom });
        }
                
        /// <summary>
        /// Inserts a row directly with the next free key and returns that key. Single quotes in the
        /// user name are doubled so the SQL literal stays intact. The row is written as active and
        /// CURRENT with record version 0 and the current time in the storage date format.
        /// </summary>
        public static int ImportFromV2(int pPageID, int pParentItemID, byte pSequenceType, int pAutoCycleCount)
        {
            int lID = TELLERA.Base.EGStorage.Manager.GetNextID(TABLE_NAME, KEY);
            string lUserName = (TELLERA.Base.ECLib.GetUserNameForStorage() ?? String.Empty).Replace("'", "''");
            TELLERA.Base.EGStorage.Manager.Execute(
                "INSERT INTO DisplaySequenceA1700(DisplaySequenceID,PageID,ParentItemID,SequenceType,AutoCycleCount," +
                "Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)VALUES(" + 
                lID + "," + pPageID + "," + pParentItemID + "," + pSequenceType + "," + pAutoCycleCount + 
                ",'Y','CURRENT','" + DateTime.Now.ToString(TELLERA.Base.EGStorage.Manager.DateTimeFormat) +
                 "','" + lUserName + "',0);");
            return lID;
        }        
    }
}

/*
 * Models one display sequence of an A1700 display page: an ordered list of display items plus an
 * optional title and exit item, stored as a DisplaySequenceA1700 record whose items are loaded as
 * sub-data. The same byte layout is handled three ways that must stay in step: AsMeterData writes
 * it as a hex string, Parse reads that string back, and UpdateAddress counts its bytes to fix the
 * sequence's start address. The layout is a start token, the title, the items with a counter token
 * after the last auto-cycle item, the exit, and an end token. SubMenu items link to child
 * sequences, so address lookup, listing, pasting and cleanup recurse through that tree depth
 * first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700DisplaySequence : ECPersisted, IEA1700DisplaySequence
    {
        #region Constants

        #endregion

        #region Fields

        /// <summary>
        /// Owning group. It supplies the page ID written to the record, the Default sequence that
        /// consumer and utility exits link to, the user message list used to encode items, and the
        /// display type quoted in parse errors.
        /// </summary>
        private readonly ECGroupA1700DisplayBase FGroup;
        private readonly IEA1700DisplayItemList FItems;
        /// <summary>
        /// Number of leading non-deleted items that auto-cycle; the items after them are stepped.
        /// Zero means no counter token is written or expected.
        /// </summary>
        private int FAutoCycleItemCount;
        private ENA1700DisplaySequenceType FSequenceType;
        /// <summary>
        /// Title and exit are held apart from FItems, so they are never counted, moved, removed or
        /// shown as items; either may be null.
        /// </summary>
        private IEA1700DisplayItem FTitle;
        private IEA1700DisplayItem FExit;
        /// <summary>
        /// Start address of the sequence in bytes, set by Parse or UpdateAddress; it stays 0xffff
        /// until one of them runs.
        /// </summary>
        private ushort FOffset = 0xffff;
        /// <summary>
        /// -1 marks a top-level sequence, as GetForType filters on; a UserMenu sequence holds the
        /// ID of the SubMenu item that opens it.
        /// </summary>
        private int FParentItemID = -1;

        #endregion

        #region Constructors

        
        /// <summary>
        /// Consumer and Utility sequences get a title and an exit item whose link points back to
        /// the group's Default sequence. UserMenu gets only an exit item. Any other type, such as
        /// Default, starts with neither.
        /// </summary>
        public ECA1700DisplaySequence(IEDBConnection pDB, ECGroupA1700DisplayBase pGroup, ENA1700DisplaySequenceType pType)
            : base(pDB, "DisplaySequenceA1700")
        {
            FItems = new ECA1700DisplayItemList(pDB, this);
            RegisterSubData(FItems);
            FGroup = pGroup;
            FSequenceType = pType;

            switch (pType)
            {
                case ENA1700DisplaySequenceType.Consumer:
                    FTitle = EGTariff.Manager.GetA1700DisplayItem(pDB, this, ENA1700DisplayItem.ConsumerTitle);
                    FExit = EGTariff.Manager.GetA1700DisplayItem(pDB, this, ENA1700DisplayItem.ExitConsumer);
                    // Links to whatever pGroup.Default holds at the moment this sequence is built.
                    FExit.LinkedSequence = pGroup.Default;
                    break;

                case ENA1700DisplaySequenceType.Utility:
                    FTitle = EGTariff.Manager.GetA1700DisplayItem(pDB, this, ENA1700DisplayItem.UtilityTitle);
                    FExit = EGTariff.Manager.GetA1700DisplayItem(pDB, this, ENA1700DisplayItem.ExitUtility);
                    FExit.LinkedSequence = pGroup.Default;
                    break;

                case ENA1700DisplaySequenceType.UserMenu:
                    FExit = EGTariff.Manager.GetA1700DisplayItem(pDB, this, ENA1700DisplayItem.ExitMenu);
                    break;
            }
        }

        #endregion

        #region Methods

        protected override void DoSubGet()
        {
            // Loads the items by this record's ID, so ReadDataRecord must have set ID first.
            FItems.GetForSequence(ID);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing values fall back to -1 for the IDs and 0 for type and count. PageID is not
            // read back because WriteDataRecord takes it from the group, and title and exit are
            // not stored in this record at all but come from the constructor.
            ID = Mapping.GetValue(pRecord, "DisplaySequenceID", -1);
            FParentItemID = Mapping.GetValue(pRecord, "ParentItemID", -1);
            FSequenceType = (ENA1700DisplaySequenceType)Mapping.GetValue(pRecord, "SequenceType", 0);
            FAutoCycleItemCount = Mapping.GetValue(pRecord, "AutoCycleCount", 0);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "DisplaySequenceID", ID);
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "ParentItemID", FParentItemID);
            Mapping.SetValue(pRecord, "SequenceType", (int)FSequenceType);
            Mapping.SetValue(pRecord, "AutoCycleCount", FAutoCycleItemCount);
        }

        /// <summary>
        /// Creates an item of the given display ID and inserts it before pBefore, or appends it
        /// when pBefore is null; the position comes from the full list, deleted items included. The
        /// auto-cycle count is only incremented, so the caller picks pBefore so the new item lands
        /// among the first FAutoCycleItemCount items, where the counter token expects it.
        /// </summary>
        public IEA1700DisplayItem AddDisplayItem(ENA1700DisplayItem pDisplayID, bool pIsAutoCycle,
            IEA1700DisplayItem pBefore)
        {
            IEA1700DisplayItem mDisplayItem = EGTariff.Manager.GetA1700DisplayItem(DB, this, pDisplayID);
            if (pBefore == null)
                FItems.Add(mDisplayItem);
            else
                FItems.Insert(FItems.IndexOf(pBefore), mDisplayItem);
            if (pIsAutoCycle)
                FAutoCycleItemCount++;
            return mDisplayItem;
        }

        /// <summary>
        /// Collects this sequence and, depth first, every sequence linked from a non-deleted
        /// SubMenu item, so the list order follows the tree.
        /// </summary>
        public void AddToSequenceList(List<IEA1700DisplaySequence> pSequences)
        {
            pSequences.Add(this);
            foreach (IEA1700DisplayItem mItem in FItems.NonDeletedItems)
            {
                if (mItem.ItemType == ENA1700DisplayItem.SubMenu)
                    mItem.LinkedSequence.AddToSequenceList(pSequences);
            }
        }

        /// <summary>
        /// Loads the UserMenu sequence opened by the given SubMenu item on the given page; the
        /// filter columns match the table's index.
        /// </summary>
        public void GetForParentItem(int pPageID, int pParentItemID)
        {
            SetDBData(
                Mapping.GetSingleRecordWithFilter(DB, new[] { "PageID", "ParentItemID", "SequenceType" },
                    new object[] { pPageID, pParentItemID, (int)ENA1700DisplaySequenceType.UserMenu }), true);
        }

        /// <summary>
        /// Loads a top-level sequence of the given type, identified by ParentItemID -1.
        /// </summary>
        public void GetForType(int pPageID, ENA1700DisplaySequenceType pType)
        {
            SetDBData(
                Mapping.GetSingleRecordWithFilter(DB, new[] { "PageID", "ParentItemID", "SequenceType" },
                    new object[] { pPageID, -1, (int)pType }), true);
        }

        /// <summary>
        /// Depth-first search of this sequence and its non-deleted SubMenu children for the one
        /// whose start address equals pOffset. The first match wins and null means none, and
        /// offsets only match after Parse or UpdateAddress has run over the tree.
        /// </summary>
        public IEA1700DisplaySequence GetSequenceFromOffset(ushort pOffset)
        {
            IEA1700DisplaySequence mSequence = null;
            if (pOffset == FOffset)
                mSequence = this;
            else
            {
                foreach (IEA1700DisplayItem mItem in FItems.NonDeletedItems)
                {
                    if (mItem.ItemType == ENA1700DisplayItem.SubMenu)
                    {
                        mSequence = mItem.LinkedSequence.GetSequenceFromOffset(pOffset);
                        if (mSequence != null)
                            break;
                    }
                }
            }
            return mSequence;
        }

        public void MoveItemDown(IEA1700DisplayItem pItem)
        {
            // Finds the neighbour among non-deleted items but swaps their positions in the full
            // list, so deleted items lying between them keep their places. The item must not be
            // the last non-deleted one, or the indexer throws.
            List<IEA1700DisplayItem> mItems = FItems.NonDeletedItems;
            int mItemIndex = mItems.IndexOf(pItem);
            IEA1700DisplayItem mNextItem = mItems[mItemIndex + 1];
            FItems.Swap(FItems.IndexOf(pItem), FItems.IndexOf(mNextItem));
            // Both items are marked dirty so each is saved again with its new place.
            pItem.SetDirty();
            mNextItem.SetDirty();
        }

        public void MoveItemUp(IEA1700DisplayItem pItem)
        {
            // Mirror of MoveItemDown; here the item must not be the first non-deleted one.
            List<IEA1700DisplayItem> mItems = FItems.NonDeletedItems;
            int mItemIndex = mItems.IndexOf(pItem);
            IEA1700DisplayItem mPrevItem = mItems[mItemIndex - 1];
            FItems.Swap(FItems.IndexOf(pItem), FItems.IndexOf(mPrevItem));
            pItem.SetDirty();
            mPrevItem.SetDirty();
        }

        /// <summary>
        /// Rebuilds the sequence from meter data. pOffset is a byte address and pData a hex string
        /// with two characters per byte, so reading starts at character pOffset * 2. Items are
        /// cleared and the count reset first, so data without a counter token leaves zero
        /// auto-cycle items. The sequence is marked dirty once the end token has been read.
        /// </summary>
        public void Parse(string pData, ushort pOffset)
        {
            FOffset = pOffset;
            FItems.Clear();
            FAutoCycleItemCount = 0;

            ushort mOffset = (ushort)(pOffset * 2);
            bool mNotEndOfSequence = true;
            while (mNotEndOfSequence && mOffset < pData.Length)
            {
                ushort mSaveOffset = mOffset;
                // Every token is one byte, two hex characters.
                string mToken = pData.Substring(mOffset, 2);
                switch (mToken)
                {
                    case "01":  // Start Token
                        mOffset += 2;
                        break;

                    case "03":
                    case "04":
                    case "05":
                    case "06":
                        // Tokens 03 to 06 open a display item; the manager reads the whole item
                        // and moves mOffset past it.
                        IEA1700DisplayItem mItem = EGTariff.Manager.GetA1700DisplayItem(DB, this, pData, ref mOffset);
                        // Title and exit types go to their own fields, replacing those set by the
                        // constructor; every other type joins the item list.
                        switch (mItem.ItemType)
                        {
                            case ENA1700DisplayItem.ConsumerTitle:
                            case ENA1700DisplayItem.UtilityTitle:
                            case ENA1700DisplayItem.DefaultConsumerTitle:
                            case ENA1700DisplayItem.DefaultUtilityTitle:
                                FTitle = mItem;
                                break;

                            case ENA1700DisplayItem.ExitMenu:
                            case ENA1700DisplayItem.ExitConsumer:
                            case ENA1700DisplayItem.ExitUtility:
                            case ENA1700DisplayItem.DefaultExitConsumer:
                            case ENA1700DisplayItem.DefaultExitUtility:
                                FExit = mItem;
                                break;

                            default:
                                FItems.Add(mItem);
                                break;
                        }
                        break;

                    case "02":  // End Of Sequence
                        mOffset += 2;
                        mNotEndOfSequence = false;
                        break;

                    case "07":  // Counter
                        mOffset += 2;
                        // The counter follows the last auto-cycle item, so the items read so far
                        // give the count. Example: 01, item, item, 07, item, 02 gives a count of
                        // 2; the property also marks the record dirty.
                        AutoCycleItemCount = FItems.Count;
                        break;

                    default:
                        // The error reports the byte position, half the character offset.
                        throw (EGFwk.Factory.NewException(String.Format(ELTariff.ParseA1700DisplayInvalidExternalToken,
                            pData.Substring(mOffset, 2), mOffset / 2, FGroup.DisplayType)));
                }

                // Stops with an error if a token consumed nothing, which would otherwise loop
                // forever.
                if (mOffset == mSaveOffset)
                    throw (EGFwk.Factory.NewException(String.Format(ELTariff.ParserStuck, mOffset / 2,
                        FGroup.DisplayType)));
            }
            // Reaching the end of pData without an End Of Sequence token is an error.
            if (mNotEndOfSequence)
                throw (EGFwk.Factory.NewException(String.Format(ELTariff.ParseA1700DisplayNoEOS, FGroup.DisplayType)));
            SetDirty();
        }

        /// <summary>
        /// Copies pSource as a new item of the same type, taking its top line, bottom line and
        /// historical set, and places it as AddDisplayItem does. For a SubMenu, the non-deleted
        /// items of the source's child sequence are pasted in order, appended and not auto-cycle,
        /// into the new item's own linked sequence, so whole sub-trees are copied; the new SubMenu
        /// item must come with a linked sequence.
        /// </summary>
        public IEA1700DisplayItem PasteDisplayItem(IEA1700DisplayItem pSource, bool pIsAutoCycle,
            IEA1700DisplayItem pBefore)
        {
            IEA1700DisplayItem mDisplayItem = EGTariff.Manager.GetA1700DisplayItem(DB, this, pSource.ItemType);

            mDisplayItem.TopLineWithoutPrefix = pSource.TopLineWithoutPrefix;
            mDisplayItem.BottomLine = pSource.BottomLine;
            mDisplayItem.HistoricalSet = pSource.HistoricalSet;

            if (mDisplayItem.ItemType == ENA1700DisplayItem.SubMenu)
            {
                foreach (IEA1700DisplayItem mSubItem in pSource.LinkedSequence.Items.NonDeletedItems)
                    mDisplayItem.LinkedSequence.PasteDisplayItem(mSubItem, false, null);
            }

            if (pBefore == null)
                FItems.Add(mDisplayItem);
            else
                FItems.Insert(FItems.IndexOf(pBefore), mDisplayItem);
            if (pIsAutoCycle)
                FAutoCycleItemCount++;
            return mDisplayItem;
        }

        public void RemoveDisplayItem(IEA1700DisplayItem pItem)
        {
            // The index is taken before SetDeleted, while the item still counts as non-deleted. An
            // item inside the auto-cycle part shrinks the count: with count 3, removing index 1
            // gives 2, while removing index 4 leaves 3.
            int mIndex = FItems.NonDeletedItems.IndexOf(pItem);
            pItem.SetDeleted();

            if (mIndex < FAutoCycleItemCount)
                FAutoCycleItemCount--;
        }

        /// <summary>
        /// Walks the tree: an item whose type pSet rejects is removed, a SubMenu item recurses into
        /// its child sequence, and any other item has its historical set capped.
        /// </summary>
        public void RemoveInvalidItems(ECSetA1700DisplayBase pSet)
        {
            foreach (IEA1700DisplayItem mItem in FItems.NonDeletedItems)
            {
                if (!pSet.IsDisplayIDValid(mItem.ItemType))
                {
                    RemoveDisplayItem(mItem);
                    continue;
                }
                if (mItem.ItemType == ENA1700DisplayItem.SubMenu)
                {
                    mItem.LinkedSequence.RemoveInvalidItems(pSet);
                    continue;
                }
                // Limits the historical set to the most the item type allows. SubMenu items skip
                // this step because they have already been handled.
                byte mMaxSets = mItem.MaxHistoricalSet;
                if (mItem.HistoricalSet > mMaxSets)
                    mItem.HistoricalSet = mMaxSets;
            }
        }

        /// <summary>
        /// Assigns the start byte address and returns the address just after the end token,
        /// counting one byte per token exactly where AsMeterData emits one. Example: start 100, no
        /// title or exit, two 5-byte items, count 1: 101 after the start token, 106, 107 after the
        /// counter, 112, then 113 after the end token, which is returned.
        /// </summary>
        public ushort UpdateAddress(ushort pOffset)
        {
            FOffset = pOffset;
            ushort mAddress = pOffset;
            mAddress++; // One for the Start Token

            if (FTitle != null)
                mAddress = FTitle.UpdateAddress(mAddress, FGroup.UserMessages);

            List<IEA1700DisplayItem> mItems = FItems.NonDeletedItems;
            for (int mItemIndex = 0; mItemIndex < mItems.Count; mItemIndex++)
            {
                mAddress = mItems[mItemIndex].UpdateAddress(mAddress, FGroup.UserMessages);
                // Same condition as in AsMeterData, so a count of zero adds no counter byte.
                if (mItemIndex == (FAutoCycleItemCount - 1))
                    mAddress++; // One for the Counter Token
            }

            if (FExit != null)
                mAddress = FExit.UpdateAddress(mAddress, FGroup.UserMessages);

            mAddress ++; // One for the End Of Sequence Token
            return mAddress;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hex form of the sequence, token for token what UpdateAddress counts. Example: title T,
        /// items A, B, C with count 2, and exit X give 01 T A B 07 C X 02.
        /// </summary>
        public string AsMeterData
        {
            get
            {
                string mResult = "01";   // Start Token

                if (FTitle != null)
                    mResult += FTitle.AsMeterData(FGroup.UserMessages);

                List<IEA1700DisplayItem> mItems = FItems.NonDeletedItems;
                for (int mItemIndex = 0; mItemIndex < mItems.Count; mItemIndex++)
                {
                    mResult += mItems[mItemIndex].AsMeterData(FGroup.UserMessages);
                    if (mItemIndex == (FAutoCycleItemCount - 1))
                        mResult += "07";   // Counter Token
                }

                if (FExit != null)
                    mResult += FExit.AsMeterData(FGroup.UserMessages);

                mResult +=  "02";    // End Of Sequence Token

                return mResult;
            }
        }

        /// <summary>
        /// Setting through the property marks the record dirty; AddDisplayItem, PasteDisplayItem
        /// and RemoveDisplayItem change the field directly.
        /// </summary>
        public int AutoCycleItemCount
        {
            get { return FAutoCycleItemCount; }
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
            get { return FGroup; }
        }

        /// <summary>
        /// Builds tree nodes from the non-deleted items. A Default sequence splits them into an
        /// auto-cycle node, Tag 0, holding the first FAutoCycleItemCount items and a step node, Tag
        /// 1, holding the rest. Consumer and Utility put every item under one titled node, UserMenu
        /// returns the item nodes directly, and any other type gives an empty array.
        /// </summary>
        public System.Windows.Forms.TreeNode[] Nodes
        {
            get
            {
                System.Windows.Forms.TreeNode[] mResult = new System.Windows.Forms.TreeNode[0];

                List<IEA1700DisplayItem> mItems = FItems.NonDeletedItems;
                switch (FSequenceType)
                {
                    case ENA1700DisplaySequenceType.Default:
                        mResult = new System.Windows.Forms.TreeNode[2];
                        mResult[0] = new System.Windows.Forms.TreeNode(ELTariff.AutoCycleSequence) { Tag = 0 };
                        mResult[1] = new System.Windows.Forms.TreeNode(ELTariff.StepSequence) { Tag = 1 };
                        for (int mItemIndex = 0; mItemIndex < mItems.Count; mItemIndex++)
                        {
                            if (mItemIndex < FAutoCycleItemCount)
                                mResult[0].Nodes.Add(mItems[mItemIndex].AsNode);
                            else
                                mResult[1].Nodes.Add(mItems[mItemIndex].AsNode);
                        }
                        break;

                    case ENA1700DisplaySequenceType.Consumer:
                        mResult = new System.Windows.Forms.TreeNode[1];
                        mResult[0] = new System.Windows.Forms.TreeNode(ELTariff.MessageNameConsTitle);
                        foreach (IEA1700DisplayItem mItem in mItems)
                            mResult[0].Nodes.Add(mItem.AsNode);
                        break;

                    case ENA1700DisplaySequenceType.Utility:
                        mResult = new System.Windows.Forms.TreeNode[1];
                        mResult[0] = new System.Windows.Forms.TreeNode(ELTariff.MessageNameUtilTitle);
                        foreach (IEA1700DisplayItem mItem in mItems)
                            mResult[0].Nodes.Add(mItem.AsNode);
                        break;

                    case ENA1700DisplaySequenceType.UserMenu:
                        mResult = new System.Windows.Forms.TreeNode[mItems.Count];
                        for (int mIndex = 0; mIndex < mItems.Count; mIndex++)
                            mResult[mIndex] = mItems[mIndex].AsNode;
                        break;
                }
                return mResult;
            }
        }

        public ushort Offset
        {
            get { return FOffset; }
        }

        public int ParentItemID
        {
            get { return FParentItemID; }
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
        /// Only an ExitMenu exit exposes or accepts a linked sequence. Consumer and Utility exits,
        /// linked to the group's Default in the constructor, read as null here and ignore any set.
        /// </summary>
        public IEA1700DisplaySequence ExitSequence
        {
            get
            {
                if (FExit == null || FExit.ItemType != ENA1700DisplayItem.ExitMenu)
                    return null;
                else
                    return FExit.LinkedSequence;
            }
            set
            {
                if (FExit != null && FExit.ItemType == ENA1700DisplayItem.ExitMenu)
                    FExit.LinkedSequence = value;
            }
        }

        public ENA1700DisplaySequenceType SequenceType
        {
            get { return FSequenceType; }
        }

        public IEA1700DisplayItemList Items
        {
            get { return FItems; }
        }

        #endregion
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for display sequence
    /// </summary>
    public interface IEA1700DisplaySequence : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Adds a display item.
        /// </summary>
        IEA1700DisplayItem AddDisplayItem(ENA1700DisplayItem pDisplayID, bool pIsAutoCycle, IEA1700DisplayItem pBefore);

        /// <summary>
        /// Adds this sequence to the sequence list.
        /// </summary>
        void AddToSequenceList(List<IEA1700DisplaySequence> pSequences);

        /// <summary>
        /// Gets the sequence as meter data.
        /// </summary>
        string AsMeterData { get; }

        /// <summary>
        /// Gets the auto cycle item count.
        /// </summary>
        int AutoCycleItemCount { get; }

        /// <summary>
        /// Gets the sequence for a parent item.
        /// </summary>
        void GetForParentItem(int pPageID, int pParentItemID);

        /// <summary>
        /// Gets the sequence for a type.
        /// </summary>
        void GetForType(int pPageID, ENA1700DisplaySequenceType pType);

        /// <summary>
        /// Gets the sequence at the specified offset.
        /// </summary>
        IEA1700DisplaySequence GetSequenceFromOffset(ushort pOffset);

        /// <summary>
        /// Gets the group.
        /// </summary>
        ECGroupA1700DisplayBase Group { get; }

        /// <summary>
        /// Gets the items.
        /// </summary>
        IEA1700DisplayItemList Items { get; }

        /// <summary>
        /// Moves an item down.
        /// </summary>
        void MoveItemDown(IEA1700DisplayItem pItem);

        /// <summary>
        /// Moves an item up.
        /// </summary>
        void MoveItemUp(IEA1700DisplayItem pItem);

        /// <summary>
        /// Gets the tree nodes.
        /// </summary>
        TreeNode[] Nodes { get; }

        /// <summary>
        /// Gets the offset.
        /// </summary>
        ushort Offset { get; }

        /// <summary>
        /// Gets or sets the parent item ID.
        /// </summary>
        int ParentItemID { get; set; }

        /// <summary>
        /// Parses the specified data.
        /// </summary>
        void Parse(string pData, ushort pOffset);

        /// <summary>
        /// Pastes a display item.
        /// </summary>
        IEA1700DisplayItem PasteDisplayItem(IEA1700DisplayItem pSource, bool pIsAutoCycle, IEA1700DisplayItem pBefore);

        /// <summary>
        /// Removes a display item.
        /// </summary>
        void RemoveDisplayItem(IEA1700DisplayItem pItem);

        /// <summary>
        /// Removes invalid items.
        /// </summary>
        void RemoveInvalidItems(ECSetA1700DisplayBase pSet);

        /// <summary>
        /// Gets or sets the exit sequence.
        /// </summary>
        IEA1700DisplaySequence ExitSequence { get; set; }

        /// <summary>
        /// Gets the sequence type.
        /// </summary>
        ENA1700DisplaySequenceType SequenceType { get; }

        /// <summary>
        /// Updates the address.
        /// </summary>
        ushort UpdateAddress(ushort pOffset);
    }

    /// <summary>
    /// Defines user message text
    /// </summary>
    public interface IEA1700UserMessageText : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets the message type.
        /// </summary>
        ENA1700UserMessage MessageType { get; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        string Text { get; set; }
    }

    /// <summary>
    /// Interface for user message text list
    /// </summary>
    public interface IEA1700UserMessageTextList : IEPersistedList<IEA1700UserMessageText>
    {
        /// <summary>
        /// Gets the messages for a page.
        /// </summary>
        void GetForPage(int pPageID);

        /// <summary>
        /// Gets the item for specified type.
        /// </summary>
        IEA1700UserMessageText GetItem(ENA1700UserMessage pType);
    }
}

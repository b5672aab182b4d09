using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sequence of items displayed on a PPM meter
    /// </summary>
    public interface IEA1700DisplaySequence : IEPersisted
    {
        /// <summary>
        /// Add a display item to the standard or exit sequence
        /// </summary>
        /// <param name="pDisplayID">Type of the display item to add</param>
        /// <param name="pIsAutoCycle">True = standard, False = exit sequence</param>
        /// <param name="pBefore">Position for the new item (null implies at end of the sequence</param>
        /// <returns>The added item</returns>
        IEA1700DisplayItem AddDisplayItem(ENA1700DisplayItem pDisplayID, bool pIsAutoCycle, IEA1700DisplayItem pBefore);

        /// <summary>
        /// Add this sequence to the given list in the correct order
        /// </summary>
        /// <param name="pSequences">List to add this sequence to</param>
        void AddToSequenceList(List<IEA1700DisplaySequence> pSequences);

        /// <summary>
        /// Return the meter code for this sequence
        /// </summary>
        string AsMeterData { get; }

        /// <summary>
        /// Number of items in the standard sequence
        /// </summary>
        int AutoCycleItemCount { get; }
                
        /// <summary>
        /// Reset the collection reload by Page ID and Parent Item ID
        /// </summary>
        /// <param name="pPageID">Page that items appear on</param>
        /// <param name="pParentItemID">ID of the parent item that owns these items</param>
        void GetForParentItem(int pPageID, int pParentItemID);

        /// <summary>
        /// Reset the collection reload by Page ID and Type
        /// </summary>
        /// <param name="pPageID">Page that items appear on</param>
        /// <param name="pType">Type of the items to find</param>
        void GetForType(int pPageID, ENA1700DisplaySequenceType pType);

        /// <summary>
        /// Given an offset into the Data Display Resource, return the sequence owning that offset
        /// </summary>
        /// <param name="pOffset">Offset in resource</param>
        IEA1700DisplaySequence GetSequenceFromOffset(ushort pOffset);

        /// <summary>
        /// The EC Group that this sequence belongs to
        /// </summary>
        ECGroupA1700DisplayBase Group { get; }

        /// <summary>
        /// The Items in this sequence
        /// </summary>
        IEA1700DisplayItemList Items { get; }

        /// <summary>
        /// Move the given item down in the sequence order
        /// </summary>
        /// <param name="pItem">Item to move</param>
        void MoveItemDown(IEA1700DisplayItem pItem);

        /// <summary>
        /// Move the given item up in the sequence order
        /// </summary>
        /// <param name="pItem">Item to move</param>
        void MoveItemUp(IEA1700DisplayItem pItem);

        /// <summary>
        /// Return this sequence and its child items as tree nodes
        /// </summary>
        TreeNode[] Nodes { get; }

        /// <summary>
        /// Disk offset for this sequence
        /// </summary>
        ushort Offset { get; }

        /// <summary>
        /// ID of the parent item that owns this sequence (zero if a page has owned it)
        /// </summary>
        int ParentItemID { get; set; }

        /// <summary>
        /// Parse a part of a meter code to produce a sequence of items
        /// </summary>
        /// <param name="pData">The meter code that defines the sequence</param>
        /// <param name="pOffset">The code index to begin parsing from</param>
        void Parse(string pData, ushort pOffset);

        /// <summary>
        /// Paste a display item after this one
        /// </summary>
        /// <param name="pSource">Item to paste</param>
        /// <param name="pIsAutoCycle">True = standard, False = exit sequence</param>
        /// <param name="pBefore">Position to paste the item before (null = paste at end of the sequence)</param>
        /// <returns>The newly pasted item</returns>
        IEA1700DisplayItem PasteDisplayItem(IEA1700DisplayItem pSource, bool pIsAutoCycle, IEA1700DisplayItem pBefore);

        /// <summary>
        /// Remove an item from this sequence
        /// </summary>
        /// <param name="pItem">Item to remove</param>
        void RemoveDisplayItem(IEA1700DisplayItem pItem);

        /// <summary>
        /// Check function. If the set does not have the feature disabled, any matching items are removed
        /// </summary>
        /// <param name="pSet">Set to use for checking</param>
        void RemoveInvalidItems(ECSetA1700DisplayBase pSet);

        /// <summary>
        /// Sequence to use if the ESC Button is pressed (usually there is no exit sequence and this value is null)
        /// </summary>
        IEA1700DisplaySequence ExitSequence { get; set; }

        /// <summary>
        /// Type of this sequence
        /// </summary>
        ENA1700DisplaySequenceType SequenceType { get; }

        /// <summary>
        /// Update the offsets in this sequence from the start offset and return the next free one
        /// </summary>
        /// <param name="pOffset">The starting offset</param>
        ushort UpdateAddress(ushort pOffset);
    }
}

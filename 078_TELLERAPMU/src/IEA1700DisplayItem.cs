using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.SchemeBase;

namespace TELLERA.PMU
{
    /// <summary>
    /// Displayable entity for PPM meters
    /// </summary>
    public interface IEA1700DisplayItem : IEPersisted
    {
        /// <summary>
        ///Add an element to the display item
        /// </summary>
        /// <param name="pElement">Element to Add</param>
        void AddElement(IEA1700DisplayElementBase pElement);

        /// <summary>
        /// Return the meter code for this display item
        /// </summary>
        /// <param name="pUserMessages">The User Messages for this display item's page</param>
        /// <returns>Meter code that defines the display item</returns>
        string AsMeterData(IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Returns a tree node for this item
        /// </summary>
        TreeNode AsNode { get; }

        /// <summary>
        /// Bottom line display text
        /// </summary>
        string BottomLine { get; set; }

        /// <summary>
        /// UI display name
        /// </summary>
        string DisplayName { get; }          

        /// <summary>
        /// Ordinal of this display item in its parent's list
        /// </summary>
        int DisplayOrder { get; set; }
                
        /// <summary>
        /// Set of Historical Data to display
        /// </summary>
        byte HistoricalSet { get; set; }

        /// <summary>
        /// The Prefix for Top Line Historical Messages
        /// </summary>
        string HistPrefix { get; }

        /// <summary>
        /// Type of the display item
        /// </summary>
        ENA1700DisplayItem ItemType { get; }

        /// <summary>
        /// Parse a part of a meter code to produce a display item
        /// </summary>
        /// <param name="pData">The meter code to parse</param>
        /// <param name="pOffset">The offset in the code to start parsing from</param>
        /// <param name="pMessages">The user messages for this page</param>
        ushort Parse(string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);
                
        /// <summary>
        /// Linked sequence (also SequenceID)
        /// </summary>
        IEA1700DisplaySequence LinkedSequence { get; set; }

        /// <summary>
        /// Meximum number of characters allowed in the bottom line
        /// </summary>
        int MaxBottomLineSize { get; }

        /// <summary>
        /// Maximum Historical Data Set available for this item
        /// </summary>
        byte MaxHistoricalSet { get; }

        /// <summary>
        /// Meximum number of characters allowed in the top line
        /// </summary>
        int MaxTopLineSize { get; }

        /// <summary>
        /// The sequence that owns this item
        /// </summary>
        IEA1700DisplaySequence Sequence { get; }

        /// <summary>
        /// Top Line Display Text
        /// </summary>
        string TopLine { get; set; }

        /// <summary>
        /// Top Line Text without any prefix attached
        /// </summary>
        string TopLineWithoutPrefix { get; set; }

        /// <summary>
        /// Update this items address in the tariff and compute the next address available
        /// </summary>
        /// <param name="pOffset">The starting offset</param>
        /// <param name="pUserMessages">The user messages for this page</param>
        ushort UpdateAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);
    }

    /// <summary>
    /// List of display items
    /// </summary>
    public interface IEA1700DisplayItemList : IEPersistedList<IEA1700DisplayItem>
    {
        /// <summary>
        /// Reset the collection and reload by sequence ID
        /// </summary>
        /// <param name="pSequenceID">ID of the sequence that owns items to load</param>
        void GetForSequence(int pSequenceID);
    }
}

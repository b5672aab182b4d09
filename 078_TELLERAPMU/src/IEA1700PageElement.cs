using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// An element on a meter page
    /// </summary>
    public interface IEA1700PageElement
    {
        /// <summary>
        ///Return the meter code for this element
        /// </summary>
        /// <param name="pDisplayItem">The Display Item that this element belongs to</param>
        /// <param name="pUserMessages">The User Messages for the parent item's page</param>
        /// <returns>Meter code that defines the element</returns>
        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Parse a part of a meter code to produce an element
        /// </summary>
        /// <param name="pDisplayItem">The Display Item that this element belongs to</param>
        /// <param name="pData">The meter code to parse</param>
        /// <param name="pOffset">The offset in the code to start parsing from</param>
        /// <param name="pMessages">The User Messages for the parent item's page</param>
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Update the offsets in this element from the start address
        /// </summary>
        /// <param name="pOffset">The starting offset</param>
        /// <param name="pDisplayItem">The Display Item that this element belongs to</param>
        /// <param name="pUserMessages">User Messages for this page</param>
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
    }
}

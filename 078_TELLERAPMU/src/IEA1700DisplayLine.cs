using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A line of text on a meter display item page
    /// </summary>
    public interface IEA1700DisplayLine : IEBase
    {
        /// <summary>
        /// Add a Page Element
        /// </summary>
        /// <param name="pElement">The Element to Add</param>
        void AddElement(IEA1700PageElement pElement);

        /// <summary>
        /// Return the meter code that represents this line
        /// </summary>
        /// <param name="pDisplayItem">The display item that owns this line</param>
        /// <param name="pUserMessages">The User Messages for this page</param>
        /// <returns>This line as meter code</returns>
        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Parse a part of a meter code to produce a line of elements
        /// </summary>
        /// <param name="pDisplayItem">The display item that owns this line</param>
        /// <param name="pData">The meter code that defines the line to parse</param>
        /// <param name="pOffset">The code index to start parsing from</param>
        /// <param name="pMessages">The User Messages for this page</param>
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Update the offsets in this line from the start offset and return the next free one
        /// </summary>
        /// <param name="pOffset">The starting offset</param>
        /// <param name="pDisplayItem">The display item that owns this line</param>
        /// <param name="pUserMessages">The User Messages for this page</param>
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
    }
}

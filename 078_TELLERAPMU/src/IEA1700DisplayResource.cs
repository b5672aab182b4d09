using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter referenceable display resource (sequence of items)
    /// </summary>
    public interface IEA1700DisplayResource : IEBase
    {
        /// <summary>
        /// Add a Page Element - a set of pages
        /// </summary>
        /// <param name="pElement">The Element to Add</param>
        void AddElement(IEA1700PageElement pElement);

        /// <summary>
        /// Add an item that references this resource
        /// </summary>
        /// <param name="pItem">The referencing Item</param>
        void AddReference(IEA1700DisplayItem pItem);

        /// <summary>
        /// Disk start address of the resource
        /// </summary>
        ushort Address { get; }

        /// <summary>
        /// Return the resource pages as meter code
        /// </summary>
        /// <param name="pUserMessages">The User Messages for the page</param>
        /// <returns>Meter code the represents the resource pages</returns>
        string AsMeterData(IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Return this resource to "not referenced" status
        /// </summary>
        void Initialise();

        /// <summary>
        /// True is a child item references this resource
        /// </summary>
        bool IsReferenced { get; }

        /// <summary>
        /// Parse a part of the meter code to produce a set of pages
        /// </summary>
        /// <param name="pDisplayItem">The display item that owns this resource</param>
        /// <param name="pData">The meter code which defines the sequence of pages</param>
        /// <param name="pOffset">The code index to begin parsing from</param>
        /// <param name="pMessages">User Messages for this page</param>
        void Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Update the offsets in this resource from the start offset and return the next free one
        /// </summary>
        /// <param name="pOffset">The starting offset</param>
        /// <param name="pUserMessages">The User Messages for the page</param>
        ushort UpdateAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);
    }
}

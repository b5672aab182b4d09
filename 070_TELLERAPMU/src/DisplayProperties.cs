using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for resource of individual display element
    /// </summary>
    public interface IEA1700DisplayResource : IEBase
    {
        /// <summary>
        /// Adds an element.
        /// </summary>
        void AddElement(IEA1700PageElement pElement);

        /// <summary>
        /// Adds a reference to a display item.
        /// </summary>
        void AddReference(IEA1700DisplayItem pItem);

        /// <summary>
        /// Gets the address.
        /// </summary>
        ushort Address { get; }

        /// <summary>
        /// Gets the resource as meter data.
        /// </summary>
        string AsMeterData(IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Initialises the resource.
        /// </summary>
        void Initialise();

        /// <summary>
        /// Gets a value indicating whether the resource is referenced.
        /// </summary>
        bool IsReferenced { get; }

        /// <summary>
        /// Parses the resource from the specified data.
        /// </summary>
        void Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Updates the address.
        /// </summary>
        ushort UpdateAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);
    }

    /// <summary>
    /// Interface for display element
    /// </summary>
    public interface IEA1700PageElement
    {
        /// <summary>
        /// Gets the element as meter data.
        /// </summary>
        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Parses the element from the specified item.
        /// </summary>
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Updates the address.
        /// </summary>
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
    }

    /// <summary>
    /// Display line element
    /// </summary>
    public interface IEA1700DisplayLine : IEBase
    {
        /// <summary>
        /// Adds an element.
        /// </summary>
        void AddElement(IEA1700PageElement pElement);

        /// <summary>
        /// Gets the line as meter data.
        /// </summary>
        string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

        /// <summary>
        /// Parses the specified item.
        /// </summary>
        ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);

        /// <summary>
        /// Updates the address.
        /// </summary>
        ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
    }

    /// <summary>
    /// Display page element
    /// </summary>
    public interface IEA1700DisplayPage : IEA1700DisplayElementBase, IEBase
    {
        /// <summary>
        /// Adds a line with the specified justification.
        /// </summary>
        IEA1700DisplayLine AddLine(ENA1700LineJustification pJustification);
    }
}

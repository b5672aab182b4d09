using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for managing AMI default texts
    /// </summary>
    public interface IEAMIDisplayDefaultText : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets the display ID.
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; }

        /// <summary>
        /// Gets the format.
        /// </summary>
        ENAMIDisplayFormats Format { get; }

        /// <summary>
        /// Gets or sets the English text.
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// Gets or sets the OBIS text.
        /// </summary>
        string OBISText { get; set; }

        /// <summary>
        /// Gets the text for index in required format.
        /// </summary>
        string GetIndexText(bool pInOBISMode);

        /// <summary>
        /// Gets the index points in required format.
        /// </summary>
        byte GetIndexPoints(bool pInOBISMode);
    }

    /// <summary>
    /// Provides an interface for managing AMI default texts
    /// </summary>
    public interface IEAMIDisplayDefaultTextList : IEPersistedList<IEAMIDisplayDefaultText>
    {
        /// <summary>
        /// Gets the item for a display ID and format.
        /// </summary>
        IEAMIDisplayDefaultText GetItem(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat);
    }
}

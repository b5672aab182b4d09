using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A text is used when asking the PMU for a value to be displayed on the display
    /// during normal operation.
    /// The PMU registers' will not, when entered in normal display mode provide a value,
    /// and requires a leading OBIS code.
    /// As these uses specific OBIS codes, LODS used depends on
    /// <see cref="SettingsCommon.DisplayType"/>.
    /// </summary>
    /// <remarks>
    /// This object represents the LODS code, and the index is optional.
    /// </remarks>
    public interface IEAMIDisplayDefaultText : IEPersisted
    {
        /// <summary>
        /// Returns the text that represent a possible index (not unusual).
        /// Returns <see cref="OBISText"/>/<see cref="EnglishText"/>
        /// without any decimal separators.
        /// </summary>
        string GetIndexText(bool pInOBISMode);
        /// <summary>
        /// Returns the number of decimal places for the index text.
        /// </summary>
        byte GetIndexPoints(bool pInOBISMode);
        /// <summary>
        /// The <see cref="ENAMIDisplayDefaults"/> this text represents.
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; }
        /// <summary>
        /// The <see cref="ENAMIDisplayFormats"/> this text represents.
        /// </summary>
        ENAMIDisplayFormats Format { get; }
        /// <summary>
        /// The OBIS text for this display.
        /// </summary>
        string OBISText { get; set; }
        /// <summary>
        /// The English text for this display
        /// </summary>
        string EnglishText { get; set; }        
    }
}

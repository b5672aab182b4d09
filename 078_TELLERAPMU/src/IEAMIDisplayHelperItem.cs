using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// UI helper for an AMI display item
    /// </summary>
    public interface IEAMIDisplayHelperItem : IEBase
    {
        /// <summary>
        /// The ID of the display item
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; set; }

        /// <summary>
        /// The format variant of the display item; together with DisplayID it is the pair that
        /// IEAMIDisplayDefaultTextList.GetItem takes to look up a default text entry.
        /// </summary>
        ENAMIDisplayFormats Format { get; set;}

        /// <summary>
        /// The index text for the display item
        /// </summary>
        string IndexText { get; set; }

        /// <summary>
        /// The English value text for the display item
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// The OBIS value text for the display item
        /// </summary>
        string OBISText { get; set; }
    }
}

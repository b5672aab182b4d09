using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Contains the definition of all default display values, i.e. English and OBIS
    /// representation of values in display mode.
    /// </summary>
    public class EDAMIDisplayDefaultText : ECDBTable
    {
        #region Constants
        /// <summary>
        /// The name of the table.
        /// </summary>
        public const string TABLE_NAME = "DisplayDefaultText";
        /// <summary>
        /// Column name of the primary key column.
        /// </summary>
        public const string DISPLAY_DEFAULT_ID = "DisplayDefaultTextID";
        /// <summary>
        /// Column name of the column containing the id of the display, e.g. CURRENT_TIME.
        /// <see cref="ENAMIDisplayDefaults"/>.
        /// </summary>
        public const string DISPLAY_ID = "DisplayID";
        /// <summary>
        /// Column name of the column containing the format of the display, e.g. Load Profile 2,
        /// see <see cref="ENAMIDisplayFormats"/>.
        /// </summary>
        public const string FORMAT = "Format";
        /// <summary>
        /// Column name of the column containing the English text for the display value.
        /// </summary>
        public const string ENGLISH_TEXT = "EnglishText";
        /// <summary>
        /// Column name of the column containing the OBIS text for the display value.
        /// </summary>
        public const string OBIS_TEXT = "OBISText";
        /// <summary>
        /// Name of the index for the combined DisplayDefault/Format columns.
        /// </summary>
        public const string INDEX_DISPLAY_DEFAULT_FORMAT = "IndexByDisplayDefaultFormat";
        #endregion

        /// <summary>
        /// Constructor for the message table.
        /// </summary>
        public EDAMIDisplayDefaultText()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_DEFAULT_ID, ENDBDataType.Integer, true, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_ID, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, FORMAT, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, ENGLISH_TEXT, ENDBDataType.Varchar, 16, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, OBIS_TEXT, ENDBDataType.Varchar, 16, false, false))
        {
        }



    }
}

/*
 * Describes the DisplaySequenceItem table to the framework. The string constants name the table
 * and its columns, the constructor hands fifteen column definitions to ECDBTable, and
 * CreateIndices adds an index on PageID. ECAMIDisplaySequenceItemList uses the same constants to
 * filter rows by PageID and to match rows to items by IndexNumber.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class EDAMIDisplaySequenceItem : ECDBTable
    {
        /// <summary>
        /// The list passes this name to its base and the index is built on it, so both must keep
        /// using the same constant.
        /// </summary>
        public const string TABLE_NAME = "DisplaySequenceItem";

        /// <summary>
        /// DisplaySequenceItemID is the only column declared with the first flag set to true; every
        /// other column passes false for both flags.
        /// </summary>
        public const string DISPLAY_SEQUENCE_ITEM_ID = "DisplaySequenceItemID";
        public const string PAGE_ID = "PageID";
        /// <summary>
        /// When loading, the list compares this column with each item's Index and reads -1 where
        /// the value is missing.
        /// </summary>
        public const string INDEX_NUMBER = "IndexNumber";
        public const string CHANNELS = "Channels";
        public const string DISPLAY_ID = "DisplayID";
        public const string FORMAT = "Format";
        public const string INDEX_TEXT = "IndexText";
        public const string INDEX_POINTS = "IndexPoints";
        public const string UNITS = "Units";
        public const string CHEVRON_TOU = "ChevronTOU";
        public const string CHEVRON_CUM = "ChevronCUM";
        public const string CHEVRON_MAX = "ChevronMAX";
        public const string CHEVRON_DEM = "ChevronDEM";
        public const string ENGLISH_TEXT = "EnglishText";
        public const string OBIS_TEXT = "OBISText";

        /// <summary>
        /// The column definitions follow the order of the constants above. IndexText is Varchar of
        /// length 5, EnglishText and OBISText are Varchar of length 9, the four chevron columns are
        /// Boolean, and all others are Integer.
        /// </summary>
        public EDAMIDisplaySequenceItem()
            : base(EDAMIDisplaySequenceItem.TABLE_NAME, true, 1, ENDBTableState.Created,
            new IEDBColumn[]
            { 
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.DISPLAY_SEQUENCE_ITEM_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.PAGE_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.INDEX_NUMBER, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.CHANNELS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.DISPLAY_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.FORMAT, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.INDEX_TEXT, ENDBDataType.Varchar, 5, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.INDEX_POINTS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.UNITS, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.CHEVRON_TOU, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.CHEVRON_CUM, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.CHEVRON_MAX, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.CHEVRON_DEM, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.ENGLISH_TEXT, ENDBDataType.Varchar, 9, false, false),
                EGFwk.Factory.NewDBColumn(EDAMIDisplaySequenceItem.TABLE_NAME, EDAMIDisplaySequenceItem.OBIS_TEXT, ENDBDataType.Varchar, 9, false, false)
            })
        {
        }

        /// <summary>
        /// Only PageID, the column GetForPage filters on, gets an index here, so lookups by
        /// IndexNumber or any other column are not indexed by this table.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(EDAMIDisplaySequenceItem.TABLE_NAME, new string[] { EDAMIDisplaySequenceItem.PAGE_ID });
        }
    }
}

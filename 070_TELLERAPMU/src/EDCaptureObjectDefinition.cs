/*
 * Declares the table holding capture object definitions: the column names used by the persisted
 * definition classes, the column types, and the indexes built on the table.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    /// <summary>
    /// This class defines the data structure for programming SSWG attribute captureObjects
    /// </summary>
    public class EDCaptureObjectDefinition : ECDBTable
    {
        #region Constants
        // ReSharper disable MemberHidesStaticFromOuterClass
        public const string TABLE_NAME = "DisplayDefinitionSSWG";
        
        /// <summary>
        /// Read into a definition's ID on load.
        /// </summary>
        internal const string DISPLAY_ID = "DisplayID";
        public const string PAGE_ID = "PageID";
        
        internal const string LIST_TYPE = "ListType";
        /// <summary>
        /// The constant is named INDEX, but the column is DisplayIndex.
        /// </summary>
        internal const string INDEX = "DisplayIndex";
        internal const string CLASS = "Class";
        /// <summary>
        /// Declared as a 12-character varchar, the length of the hex form a definition writes, such
        /// as the default code.
        /// </summary>
        internal const string OBIS_CODE = "OBISCode";
        internal const string ATTRIBUTE = "Attribute";
        internal const string DATA_INDEX = "DataIndex";

        // ReSharper restore MemberHidesStaticFromOuterClass
        #endregion

        #region Constructors

        public EDCaptureObjectDefinition()
            : base(TABLE_NAME, true, 1, default(ENDBTableState), new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),

                EGFwk.Factory.NewDBColumn(TABLE_NAME, LIST_TYPE, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CLASS, ENDBDataType.Short, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, OBIS_CODE, ENDBDataType.Varchar, 12, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ATTRIBUTE, ENDBDataType.Short, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATA_INDEX, ENDBDataType.Short, false, false)
            })
        {
        }

        #endregion

        protected override void CreateIndices(IEDBConnection pDB)
        {

           // The page-and-list-type index matches the filter used to load one page's list of a
           // given type, and the page-only index supports filtering on page alone.
           pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
           pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID,LIST_TYPE });

        }
    }
}

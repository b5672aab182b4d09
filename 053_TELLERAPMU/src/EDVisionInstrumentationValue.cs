/*
 * Defines the VisionInstrumentationValue table, whose rows each hold one instrumentation reading
 * for a page: an integer ID, the page ID, an index number, the value, a boolean sign flag and an
 * integer scaling. The constructor passes this column list to ECDBTable, and CreateIndices indexes
 * the table by page ID. The static ImportFromV2 writes one row directly through a supplied
 * connection without needing an instance of the class. The column-name constants serve both as the
 * schema and as the insert column list, so renaming one changes both.
 */
#region Namespace references.

using TELLERA.AppFwk;
#endregion

#region Namespace.

namespace TELLERA.PMU
{
    /// <summary>
    /// Table of Instrumentation values.
    /// </summary>
    internal class EDVisionInstrumentationValue : ECDBTable
    {
        #region Internal properties.
        #endregion

        #region Internal constants.

        internal const string TABLE_NAME = "VisionInstrumentationValue";
        internal const string VISION_INSTRUMENTATION_VALUE_ID = "VisionInstrumentationValueID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        internal const string INSTRUMENTATION_VALUE = "InstrumentationValue";
        internal const string INSTRUMENTATION_SIGN = "InstrumentationSign";
        internal const string INSTRUMENTATION_SCALING = "InstrumentationScaling";
        #endregion

        #region Private fields.
        #endregion

        #region Constructors.

        /// <summary>
        /// Sets up the data table of instrumentation values.
        /// </summary>
        public EDVisionInstrumentationValue()
            : base(
                TABLE_NAME, true, 1, ENDBTableState.Created, 
                new IEDBColumn[]
                    {
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, VISION_INSTRUMENTATION_VALUE_ID, ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_VALUE, ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_SIGN, ENDBDataType.Boolean, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_SCALING, ENDBDataType.Integer, false, false),
                    }) {}
        #endregion

        #region Database columns.
        #endregion

        #region Protected methods.
        /// <summary>
        /// Create indices.
        /// </summary>
        /// <param name="pDB">The database.</param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Only PageID is indexed; the ID column gets no index here.
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
        }
        #endregion

        #region Methods.

        /// <summary>
        /// The reading arrives split into an unsigned magnitude, a separate negative flag and a
        /// byte scale, and each part is stored unchanged in its own column.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, ulong pValue, bool pIsNegative, byte pScale)
        {
            // Values are matched to column names by position, so both arrays must keep the same
            // order; the final true and "CURRENT" arguments are passed to Insert as given.
            pDB.Insert(
                TABLE_NAME,
                new[]
                    {
                        VISION_INSTRUMENTATION_VALUE_ID, PAGE_ID, INDEX_NUMBER, INSTRUMENTATION_VALUE,
                        INSTRUMENTATION_SIGN, INSTRUMENTATION_SCALING
                    },
                new object[] {
                                 pDB.GetNextID(TABLE_NAME, VISION_INSTRUMENTATION_VALUE_ID), pPageID, 
                                 pIndex, pValue, pIsNegative, pScale},
                                 true, "CURRENT");
        }


        #endregion

    }
}
#endregion

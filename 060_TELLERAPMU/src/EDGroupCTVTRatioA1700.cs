/*
 * Describes the CTVTRatioA1700 table with four Integer columns for CT and VT primary and secondary
 * values. ImportFromV2 inserts one row into it directly through the connection.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    internal class EDGroupCTVTRatioA1700 : EDGroupBase
    {

        #region Constructors

        /// <summary>
        /// The four data columns match those created for version 2 in ECMeterConstantsPagePlugIn.
        /// </summary>
        public EDGroupCTVTRatioA1700()
            : base(TABLE_NAME,
                1,
                ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_PRIMARY, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_SECONDARY, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_PRIMARY, ENDBDataType.Integer, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_SECONDARY, ENDBDataType.Integer, false, false)
                })
        {
        }

        #endregion Constructors


        #region Fields

        /// <summary>
        /// Shared with ECGroupCTVTRatioA1700 and the schema upgrade; each constant names a stored
        /// table or column.
        /// </summary>
        internal const string TABLE_NAME = "CTVTRatioA1700";

        internal const string CT_PRIMARY = "CTPrimary";

        internal const string CT_SECONDARY = "CTSecondary";

        internal const string VT_PRIMARY = "VTPrimary";

        internal const string VT_SECONDARY = "VTSecondary";

        #endregion Fields


        #region Methods

        /// <summary>
        /// Values are inserted exactly as passed, on the stored scale. ECGroupCTVTRatioA1700
        /// multiplies them by 100 when loading, so an imported 5 becomes 500 in the item.
        /// </summary>
        public static void ImportFromV2(
            IEDBConnection pDB,
            int pPageID,
            bool pIsIncluded,
            uint pCTPrimary,
            uint pCTSecondary,
            uint pVTPrimary,
            uint pVTSecondary)
        {
            // GetNextID supplies the new GROUP_ID. Names and values pair by position, and the
            // trailing true and "CURRENT" arguments are the same as in the error table import.
            pDB.Insert(
                TABLE_NAME,
                new string[] 
                { 
                    EDGroupBase.GROUP_ID, 
                    EDGroupBase.PAGE_ID, 
                    EDGroupBase.IS_INCLUDED, 
                    CT_PRIMARY,
                    CT_SECONDARY,
                    VT_PRIMARY,
                    VT_SECONDARY
                },
                new object[] 
                { 
                    pDB.GetNextID(TABLE_NAME, EDGroupBase.GROUP_ID), 
                    pPageID, 
                    pIsIncluded, 
                    pCTPrimary,
                    pCTSecondary,
                    pVTPrimary,
                    pVTSecondary
                },
                true,
                "CURRENT");
        }

        #endregion Methods
    }
}

/*
 * Describes the CTErrorA1700 table: its name, its six Float data columns, and the column-name
 * constants used by ECGroupCTErrorA1700 and the schema upgrade. ImportFromV2 adds one row directly
 * through the connection, outside the group's read and write path.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    internal class EDGroupCTErrorA1700 : EDGroupBase
    {

        #region Constructors

        /// <summary>
        /// Only the six data columns are listed here. GROUP_ID, PAGE_ID and IS_INCLUDED are
        /// EDGroupBase names and appear in the upgrade and in ImportFromV2.
        /// </summary>
        public EDGroupCTErrorA1700()
            : base(TABLE_NAME,
                1,
                ENDBTableState.Created,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_PHASE_A, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_PHASE_B, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_PHASE_C, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_PHASE_A, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_PHASE_B, ENDBDataType.Float, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_PHASE_C, ENDBDataType.Float, false, false)
                })
        {
        }

        #endregion Constructors


        #region Fields

        /// <summary>
        /// These strings are the stored table and column names. Renaming one makes the code look
        /// for a table or column that existing databases do not have.
        /// </summary>
        internal const string TABLE_NAME = "CTErrorA1700";

        internal const string CT_PHASE_A = "CTPhaseA";

        internal const string CT_PHASE_B = "CTPhaseB";

        internal const string CT_PHASE_C = "CTPhaseC";

        internal const string VT_PHASE_A = "VTPhaseA";

        internal const string VT_PHASE_B = "VTPhaseB";

        internal const string VT_PHASE_C = "VTPhaseC";

        #endregion Fields


        #region Methods

        /// <summary>
        /// Each call inserts one new row with a group ID from GetNextID. The double arguments are
        /// passed unchanged into the Float columns.
        /// </summary>
        public static void ImportFromV2(
            IEDBConnection pDB,
            int pPageID,
            bool pIsIncluded,
            double pCTPhaseA,
            double pCTPhaseB,
            double pCTPhaseC,
            double pVTPhaseA,
            double pVTPhaseB,
            double pVTPhaseC)
        {
            // The name and value arrays pair up by position, so a column added to one must go in
            // the same place in the other.
            pDB.Insert(
                TABLE_NAME,
                new string[] 
                { 
                    EDGroupBase.GROUP_ID, 
                    EDGroupBase.PAGE_ID, 
                    EDGroupBase.IS_INCLUDED, 
                    CT_PHASE_A,
                    CT_PHASE_B,
                    CT_PHASE_C,
                    VT_PHASE_A,
                    VT_PHASE_B,
                    VT_PHASE_C
                },
                new object[] 
                { 
                    pDB.GetNextID(TABLE_NAME, EDGroupBase.GROUP_ID), 
                    pPageID, 
                    pIsIncluded, 
                    pCTPhaseA,
                    pCTPhaseB,
                    pCTPhaseC,
                    pVTPhaseA,
                    pVTPhaseB,
                    pVTPhaseC
                },
                true,
                "CURRENT");
        }

        #endregion Methods
    }
}

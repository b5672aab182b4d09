/*
 * Describes the table behind the CT/VT compensation group. It supplies the table and column names
 * that the group's read and write code uses, together with the column definitions passed to the
 * base class. It also provides a static helper that inserts one row of values imported from v2.x.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Import/Export entity for the TLCCTVTCompensation table.
    /// </summary>
    internal class EDGroupCTVTCompensation : EDGroupBase
    {
        /// <summary>
        /// This table name is used both by the group's base constructor and by ImportFromV2, so
        /// changing it changes both paths.
        /// </summary>
        internal const string TABLE_NAME = "TLCCTVTCompensation";

        internal const string VT_ERROR_PHASE_A = "VTErrorPhaseA";

        internal const string VT_ERROR_PHASE_B = "VTErrorPhaseB";

        internal const string VT_ERROR_PHASE_C = "VTErrorPhaseC";

        internal const string CT_ERROR_PHASE_A = "CTErrorPhaseA";

        internal const string CT_ERROR_PHASE_B = "CTErrorPhaseB";

        internal const string CT_ERROR_PHASE_C = "CTErrorPhaseC";

        internal const string TLC_PHASE_ERROR_A = "TLCPhaseErrorA";

        internal const string TLC_PHASE_ERROR_B = "TLCPhaseErrorB";

        internal const string TLC_PHASE_ERROR_C = "TLCPhaseErrorC";

        /// <summary>
        /// Declares the table at version 1 in the Created state with nine Float columns, each built
        /// by the framework factory from a table name and a column name.
        /// </summary>
        public EDGroupCTVTCompensation()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_ERROR_PHASE_A, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_ERROR_PHASE_B, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VT_ERROR_PHASE_C, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_ERROR_PHASE_A, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_ERROR_PHASE_B, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CT_ERROR_PHASE_C, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TLC_PHASE_ERROR_A, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TLC_PHASE_ERROR_B, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TLC_PHASE_ERROR_C, ENDBDataType.Float, false, false),
            })
        {
        }

        /// <summary>
        /// Inserts the values imported from v2.x into the current document.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            double pVTErrorPhaseA, double pVTErrorPhaseB, double pVTErrorPhaseC,
            double pCTErrorPhaseA, double pCTErrorPhaseB, double pCTErrorPhaseC,
            double pTLCPhaseErrorA, double pTLCPhaseErrorB, double pTLCPhaseErrorC)
        {
            // Inserts a single row whose GroupID comes from GetNextID on this table, followed by
            // PageID, IsIncluded and the nine values. The name array and the value array are
            // parallel, so an entry added to one needs an entry at the same position in the other.
            pDB.Insert(TABLE_NAME,
                new string[] 
                { 
                    "GroupID", "PageID", "IsIncluded", VT_ERROR_PHASE_A, VT_ERROR_PHASE_B, 
                    VT_ERROR_PHASE_C, CT_ERROR_PHASE_A, CT_ERROR_PHASE_B, CT_ERROR_PHASE_C, 
                    TLC_PHASE_ERROR_A, TLC_PHASE_ERROR_B, TLC_PHASE_ERROR_C 
                },
                new object[] 
                { 
                    pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pVTErrorPhaseA, 
                    pVTErrorPhaseB, pVTErrorPhaseC, pCTErrorPhaseA, pCTErrorPhaseB, pCTErrorPhaseC, 
                    pTLCPhaseErrorA, pTLCPhaseErrorB, pTLCPhaseErrorC
                },
                true,
                "CURRENT");
        }
    }
}

/*
 * Describes the table behind the loss-constants group: it declares its name and its five columns,
 * and provides a static helper that inserts one row imported from v2.x.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Import/Export entity for the TLCLossConstants table.
    /// </summary>
    internal class EDGroupLossConstants : EDGroupBase
    {
        internal const string TABLE_NAME = "TLCLossConstants";

        internal const string SIGN_OF_LOSSES = "SignOfLosses";

        internal const string FLWLC = "FLWLC";

        internal const string FLVARLC = "FLVARLC";

        internal const string NLWLC = "NLWLC";

        internal const string NLVARLC = "NLVARLC";

        /// <summary>
        /// Declares the table at version 1 in the Created state, with SignOfLosses as a Byte column
        /// and the four constants as Float columns.
        /// </summary>
        public EDGroupLossConstants()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SIGN_OF_LOSSES, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FLWLC, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FLVARLC, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, NLWLC, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, NLVARLC, ENDBDataType.Float, false, false),
            })
        {
        }

        /// <summary>
        /// Inserts the values imported from v2.x into the current document.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            byte pSignOfLosses, float pFLWLC, float pFLVARLC, float pNLWLC, float pNLVARLC)
        {
            // Inserts one row with a new GroupID from GetNextID, the page ID, the inclusion flag,
            // the sign byte and the four constants. Each name sits at the same position as its
            // value.
            pDB.Insert(TABLE_NAME,
                new string[] 
                { 
                    "GroupID", "PageID", "IsIncluded", SIGN_OF_LOSSES, 
                    FLWLC, FLVARLC, NLWLC, NLVARLC 
                },
                new object[] 
                { 
                    pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, 
                    pSignOfLosses, pFLWLC, pFLVARLC, pNLWLC, pNLVARLC 
                },
                true,
                "CURRENT");
        }
    }
}

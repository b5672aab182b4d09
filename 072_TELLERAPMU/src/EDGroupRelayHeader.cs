/*
 * Describes the RelayHeader table, which has no columns beyond the shared group ones. ImportFromV2
 * adds one row for a page with a new group ID and its included flag.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Class EDGroupRelayHeader
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    internal class EDGroupRelayHeader : EDGroupBase
    {
        // Constants

        internal const string TABLE_NAME = "RelayHeader";

        // Constructor

        public EDGroupRelayHeader()
            : base(TABLE_NAME,
                   1,
                   ENDBTableState.Created)
        { }

        // Methods

        // Import

        public static void ImportFromV2(IEDBConnection pDB,
                                        int pPageID,
                                        bool pIsIncluded)
        {
            // The row carries only a new group ID from GetNextID, the page ID and the included
            // flag, each matched to its name by position.
            pDB.Insert(TABLE_NAME,
                       new string[] { GROUP_ID, 
                                      PAGE_ID,
                                      IS_INCLUDED },
                       new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID),
                                      pPageID, 
                                      pIsIncluded },
                       true,
                       "CURRENT");
        }
    }
}

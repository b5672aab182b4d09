using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // ---------------------------------------------------------------
    // *** NOTES ***
    // Table records updated when valid data arrives, thus key data
    // items are physically stored within the class. However, once
    // a record has been created it cannot be deleted, so those
    // classes are in fact read-only, and there is no need to store
    // this information physically. Work directly with the object instead.
    // ---------------------------------------------------------------
    internal class EDGroupLoadProfile : EDGroupBase
    {
        /// <summary>
        /// Table name is shared by the constructor and the import routine.
        /// </summary>
        internal const string TABLE_NAME = "LoadProfile";

        // ---------------------------------------------------------------
        public EDGroupLoadProfile() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
            
        }

        // ---------------------------------------------------------------
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // New group record created during import; the ID comes from the next free GroupID.
            pDB.Insert(TABLE_NAME,
              new string[] { "GroupID", "PageID", "IsIncluded" },
              new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
              true,
              "CURRENT");
        }
    }
}

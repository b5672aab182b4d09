/*
 * Defines the A1700 current-values group table and a helper that inserts one group row for a page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region EDGroupCurrentValuesA1700
    internal class EDGroupCurrentValuesA1700 : EDGroupBase
    {
        internal const string TABLE_NAME = "CurrentValuesA1700";

        // constructors
        public EDGroupCurrentValuesA1700()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded)
        {
            // GroupID comes from GetNextID just before the insert, while PageID and IsIncluded are
            // written as passed in.
            pDB.Insert(TABLE_NAME, new string[] { "GroupID", "PageID", "IsIncluded" },
                new object[]
                {
                    pDB.GetNextID(TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded
                }, true, "CURRENT");
        }
    }
    #endregion EDGroupCurrentValuesA1700
}

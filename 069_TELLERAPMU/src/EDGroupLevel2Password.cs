/*
 * Defines the Level2Password table as the base group columns plus one Varchar Password column of
 * size 8, and inserts rows imported from V2 data.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupLevel2Password : EDGroupBase
    {
        internal const string TABLE_NAME = "Level2Password";
        internal const string PASSWORD = "Password";

        public EDGroupLevel2Password()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PASSWORD, ENDBDataType.Varchar, 8, false, false))
        {
        }

        internal static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, string pPassword)
        {
            // The new group ID is taken from GetNextID on this table, then stored with the page,
            // inclusion flag and password.
            pDB.Insert(TABLE_NAME, new string[] { GROUP_ID, PAGE_ID, IS_INCLUDED, PASSWORD },
                new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pPassword });
        }
    }
}

/*
 * Describes the BillingLockout table: its name and its two Integer columns, for lockout type and
 * lockout minutes. It also offers a static import that inserts one row of those values for a page.
 * The column names are the ones ECGroupBillingLockout reads and writes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupBillingLockout : EDGroupBase
    {
        internal const string TABLE_NAME = "BillingLockout";
        internal const string BILLING_LOCKOUT_TYPE = "BillingLockoutType";
        internal const string BILLING_LOCKOUT_MINUTES = "BillingLockoutMinutes";

        public EDGroupBillingLockout() :
            base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_LOCKOUT_TYPE, ENDBDataType.Integer, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_LOCKOUT_MINUTES, ENDBDataType.Integer, false)
            })
        {
        }

        /// <summary>
        /// Inserts one row, taking a new GroupID from GetNextID on this table, along with the page
        /// ID, the included flag and the two bytes given. Names and values are matched by position.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pType, byte pMinutes)
        {
            pDB.Insert(TABLE_NAME,
                new string[] {
                    "GroupID", 
                    "PageID", 
                    "IsIncluded", 
                    EDGroupBillingLockout.BILLING_LOCKOUT_TYPE, 
                    EDGroupBillingLockout.BILLING_LOCKOUT_MINUTES 
                },
                new object[] {
                    pDB.GetNextID(TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pType,
                    pMinutes
                }, true);
        }
    }
}

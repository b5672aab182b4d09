/*
 * Removes every row tied to one page ID from nine daily-billing tables. It does this by running
 * one DELETE statement per table through the shared storage manager, in a fixed sequence.
 */
namespace TELLERA.PMU
{
    class EDDailyBillingsPage : EDPage
    {
        /// <summary>
        /// Overrides the EDPage hook. A page ID matching no rows just deletes nothing in each
        /// table.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            // The page ID is an int, so the concatenated WHERE clause holds only an integer
            // literal. For example, 42 gives "WHERE PageID = 42".
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingsAMI " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingCumulativeRegister " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingTOURegisterAMI " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingMDRegister " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingCMDRegister " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingBillingDataAMI " +
                     "WHERE PageID = " + pPageID.ToString());
            // The tables from here on carry the A1120 and A1140 suffixes. Each statement is an
            // independent call, and none reads the result of another.
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingsA1120 " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingTOURegisterA1140 " +
                     "WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DailyBillingBillingDataA1140 " +
                     "WHERE PageID = " + pPageID.ToString());
        }
    }
}

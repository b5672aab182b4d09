/*
 * Removes the rows keyed by one page ID from the LoadLimiting and ContactorAutoDisconnect tables
 * through the shared storage manager.
 */
namespace TELLERA.PMU
{
    class EDContactorPage : TELLERA.PMU.EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM LoadLimiting      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM ContactorAutoDisconnect      WHERE PageID = " + pPageID.ToString());
        }
    }
}

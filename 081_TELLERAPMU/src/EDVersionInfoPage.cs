/*
 * Deletes a page's VersionInfo rows through the DoDeletePage override.
 */
namespace TELLERA.PMU
{
    class EDVersionInfoPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // The page ID becomes a numeric literal in the WHERE clause.
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM VersionInfo " +
     "     WHERE PageID = " + pPageID.ToString());
        }
    }
}

/*
 * Overrides the EDPage page-deletion hook to remove the rows with the given PageID from both
 * LoadProfile and LoadProfileData.
 */
using TELLERA.Base;
namespace TELLERA.PMU
{
    internal class EDLoadProfilePage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            EGStorage.Manager.Execute("DELETE FROM LoadProfile      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LoadProfileData      WHERE PageID = " + pPageID.ToString());
        }
    }
}

/*
 * Deletes a page's instrumentation profile rows by removing every row with that PageID from both
 * the profile and profile data tables.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class EDInstrumentationProfilePage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            EGStorage.Manager.Execute("DELETE FROM InstrumentationProfile      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM InstrumentationProfileData      WHERE PageID = " + pPageID.ToString());
        }
    }
}

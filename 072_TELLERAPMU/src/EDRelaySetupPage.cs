/*
 * When a relay setup page is deleted, removes its stored rows from both relay tables, matching on
 * the page ID.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Relay Setup page.
    /// </summary>
    class EDRelaySetupPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            EGStorage.Manager.Execute("DELETE FROM RelayA1120AMI      WHERE PageID = " + pPageID);
            EGStorage.Manager.Execute("DELETE FROM RelayA1700      WHERE PageID = " + pPageID);
        }
    }
}

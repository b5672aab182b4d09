/*
 * Deletes the DeferredSetup rows for one page ID through the shared storage manager.
 */
using TELLERA.Base;

namespace TELLERA.PMU {
    class EDDeferredSetupPage : EDPage {
        protected override void DoDeletePage(int pPageID) {
            EGStorage.Manager.Execute("DELETE FROM DeferredSetup      WHERE PageID = " + pPageID.ToString());
        }
    }
}

/*
 * Deleting a load profile configuration page removes every row keyed to its page ID from seven
 * tables, covering demand period, load profile channels, clear load profile and event
 * configuration, with A1700 variants of some.
 */
using TELLERA.Base;
using TELLERA.Base.Storage;
using System.Windows.Forms;
namespace TELLERA.PMU {
    internal class EDLoadProfileConfigPage : EDPage {
        protected override void DoDeletePage(int pPageID) {
            // A new table that stores rows per page for this configuration needs its own delete
            // here, or its rows stay behind.
            EGStorage.Manager.Execute("DELETE FROM DemandPeriod      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DemandPeriodA1700      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LoadProfileChannels      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LoadProfileChannelsA1700      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LoadProfileChannel      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM ClearLoadProfile      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LPEventConfiguration      WHERE PageID = " + pPageID.ToString());
        }
    }
}

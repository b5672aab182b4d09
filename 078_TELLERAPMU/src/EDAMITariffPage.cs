/*
 * Removes every stored row of one page, keyed on PageID, from eight tables through the shared
 * storage manager.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    class EDAMITariffPage : EDPage
    {
        /// <summary>
        /// Runs eight separate deletes in the order written. The ID is appended as decimal text, so
        /// page 7 yields WHERE PageID = 7. The extra spaces before WHERE do not change the
        /// statement.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM AMITariff      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM ChangeoverDate      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM SwitchingTime      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM ExclusionDate      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM SeasonDefinition      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM TOUSource      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM MDSource      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM DisplaySequenceItem      WHERE PageID = " + pPageID.ToString());
        }
    }
}

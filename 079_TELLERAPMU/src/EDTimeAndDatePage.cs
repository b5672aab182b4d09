/*
 * Clears a page's stored time and date settings by deleting its rows from three tables keyed by
 * PageID when the page itself is deleted.
 */
using System.Windows.Forms;


using TELLERA.Base;
using TELLERA.Base.Common;

namespace TELLERA.PMU
{
    class EDTimeAndDatePage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // The page ID is an int, so the text joined into each statement can only be digits and
            // an optional minus sign.
            EGStorage.Manager.Execute(@"DELETE FROM TimeAdjustment 
     WHERE PageID = " + pPageID.ToString());
        EGStorage.Manager.Execute(@"DELETE FROM DaylightSavingSetup 
     WHERE PageID = " + pPageID.ToString());
        EGStorage.Manager.Execute(@"DELETE FROM MeterTime 
     WHERE PageID = " + pPageID.ToString());        
        }
    }
}

/*
 * Removes a page's rows from the AlarmReporting table by running a DELETE through the shared
 * storage manager.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class EDAlarmReportingPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            EGStorage.Manager.Execute(string.Format("DELETE FROM AlarmReporting " +
                 "     WHERE PageID = {0}", pPageID));
        }
    }
}

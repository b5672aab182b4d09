/*
 * Removes an instrumentation profile page's stored configuration by deleting every row carrying
 * its page ID from five tables, overriding the base page's delete step.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class EDInstrumentationProfileConfigPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // Each table is cleared by its own Execute call. pPageID is an int, so the SQL text
            // gets only digits: page 42 gives "WHERE PageID = 42".
            EGStorage.Manager.Execute("DELETE FROM ChannelDefinition      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM InstrProfChannelDefinition      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM InstrProfPeriod      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM InstrProfPeriodA1700      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM InstrProfClear      WHERE PageID = " + pPageID.ToString());
        }
    }
}

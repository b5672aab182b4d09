/*
 * Plugs the Time and Date page into the application. Each call to GetPage builds a new page on the
 * given connection. It registers three database tables and adds one security group holding two
 * items, one for clock adjustment and one for daylight saving setup. There is no old-style schema
 * to upgrade, so the page asks for version 0 and its upgrade hook does nothing.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Time and Date page: setting or adjusting the meter clock and the daylight saving dates.
    /// </summary>
    [ECPagePlugIn]
    internal class ECTimeAndDatePagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECTimeAndDatePage(pDB, this);
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupTimeAdjustment());
            EGDatabase.RegisterDBTable(new EDGroupDaylightSavingSetup());
            EGDatabase.RegisterDBTable(new EDGroupMeterTime());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.TimeAndDate, ELTimeAndDate.PageName);
            // Both items are given the same two code strings, and their meaning is settled inside
            // AddSecurityItem.
            pPlugIn.AddSecurityItem(ENSecurityGroup.TimeAndDate, ENSecurityItem.MeterClockAdjustment, ELTimeAndDate.MeterTimeAdjustmentSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.TimeAndDate, ENSecurityItem.DaylightSaving, ELTimeAndDate.DaylightSavingSetupSection, "FV", "NFF");
        }

        /// <summary>
        /// This stays empty because RequiredOldStyleSchemaVersion is 0.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELTimeAndDate.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.TimeAndDate; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}

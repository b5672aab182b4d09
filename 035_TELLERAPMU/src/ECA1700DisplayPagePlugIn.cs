/*
 * Registers the A1700 Display page with the application. It creates ECA1700DisplayPage instances
 * for a database connection and registers the A1700 display group table. It also adds one security
 * group with one item, both named after the page; the item is limited to the Alpha meter family.
 * The required old-style schema version it reports is 0.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 Display page: the default, consumer and utility display sequences of an A1700
    /// configuration scheme.
    /// </summary>
    [ECPagePlugIn]
    internal class ECA1700DisplayPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECA1700DisplayPage(pDB, this);
        }

        public string Name
        {
            get { return ELA1700Display.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.A1700Display; }
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupA1700Display());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.A1700Display, ELA1700Display.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.A1700Display, ENSecurityItem.A1700Display, ELA1700Display.PageName, "FV", "NFF",
                new ENMeterFamily[] { ENMeterFamily.Alpha });
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}

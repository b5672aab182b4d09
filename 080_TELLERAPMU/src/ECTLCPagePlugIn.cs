/*
 * Plugs the TLC page into the application in the same way as the other page plug-ins. Each call to
 * GetPage builds a new page on the given connection. It registers three tables and adds a security
 * group with a single item for maintaining the TLC configuration. The old-style schema version is
 * 0, so the upgrade hook does nothing.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The TLC page: transformer loss compensation, with the CT/VT error compensation and the
    /// loss constants the calculator works out.
    /// </summary>
    [ECPagePlugIn]
    internal class ECTLCPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECTLCPage(pDB, this);
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupTLCHeader());
            EGDatabase.RegisterDBTable(new EDGroupLossConstants());
            EGDatabase.RegisterDBTable(new EDGroupCTVTCompensation());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.TLC, ELTLC.PageName);
            // This is the only item in the TLC group, so one permission covers the whole
            // configuration.
            pPlugIn.AddSecurityItem(ENSecurityGroup.TLC, ENSecurityItem.MaintainTLCConfiguration, ELTLC.TLCSecurityItem, "FV", "NFF");
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELTLC.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.TLC; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}

/*
 * Plugs the Passwords page into the application framework: it builds the page object for a
 * connection, registers the three level password tables and declares one security group holding
 * one security item for the page. It needs no old-style schema upgrade, reporting version 0 and
 * doing nothing when asked to upgrade.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Passwords page: the level 1 to 3 passwords written to the meter.
    /// </summary>
    [ECPagePlugIn]
    internal class ECPasswordsPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECPasswordsPage(pDB, this);
        }

        public void RegisterDBTables()
        {
            // These are the tables the level 1 to 3 password groups read and write through their
            // TABLE_NAME constants.
            EGDatabase.RegisterDBTable(new EDGroupLevel1Password());
            EGDatabase.RegisterDBTable(new EDGroupLevel2Password());
            EGDatabase.RegisterDBTable(new EDGroupLevel3Password());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Passwords, ELPasswords.PageName);
            // The item belongs to the group added just above, and both are labelled with the page
            // name.
            pPlugIn.AddSecurityItem(ENSecurityGroup.Passwords, ENSecurityItem.Passwords, ELPasswords.PageName, "FV", "NFF");
        }

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELPasswords.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.Passwords; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}

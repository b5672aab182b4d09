/*
 * Plugs the customer registers page into the framework. GetPage builds an ECCustomerRegisterPage
 * bound to the given connection and to this plug-in. RegisterDBTables registers the table
 * definitions of the three customer register groups. SetupSecurityItems adds one security group
 * and one item, both labelled with the page name.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Customer Registers page: the source quantities of the customer-defined registers CD1 to
    /// CD3.
    /// </summary>
    [ECPagePlugIn]
    internal class ECCustomerRegistersPagePlugIn : IEPagePlugIn
    {
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECCustomerRegisterPage(pDB, this);
        }

        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupCustomerRegister1());
            EGDatabase.RegisterDBTable(new EDGroupCustomerRegister2());
            EGDatabase.RegisterDBTable(new EDGroupCustomerRegister3());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.CustomerRegisters, ELCustomerRegisters.PageName);
            // The item is filed under the group added on the line above, so the group must be
            // added first.
            pPlugIn.AddSecurityItem(ENSecurityGroup.CustomerRegisters, ENSecurityItem.CustomerRegisters, ELCustomerRegisters.PageName, "FV", "NFF");
        }

        /// <summary>
        /// The body is empty, so an upgrade request does nothing; RequiredOldStyleSchemaVersion
        /// returns 0.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        public string Name
        {
            get { return ELCustomerRegisters.PageName; }
        }

        public ENPageType PageType
        {
            get { return ENPageType.CustomerRegisters; }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get { return 0; }
        }
    }
}

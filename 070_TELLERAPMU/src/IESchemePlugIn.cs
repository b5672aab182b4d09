/*
 * Contract for a plug-in that exposes scheme opened and closed events, shows a scheme editor by
 * name, and registers security groups and items. The AddSecurityItem overloads can add
 * access-level and default-level strings, meter families, or both.
 */
namespace TELLERA.PMU
{
    public interface IESchemePlugIn
    {
        event SchemeOpenedHandler SchemeOpened;
        event SchemeClosedHandler SchemeClosed;
        void ShowSchemeEditor(string schemeName);
        void AddSecurityGroup(ENSecurityGroup pGroup, string pName);
        void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName);
        void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels);
        void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, ENMeterFamily[] pMeterFamilies);
        void AddSecurityItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels, ENMeterFamily[] pMeterFamilies);
    }
}

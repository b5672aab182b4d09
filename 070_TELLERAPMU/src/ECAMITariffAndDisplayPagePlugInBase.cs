/*
 * Provides the shared part of tariff page plug-ins. It registers a tariff security group and one
 * security item limited to the AMI meter family, and reports schema version 7 as required.
 * Subclasses supply the page, its database tables, name and page type.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECAMITariffAndDisplayPagePlugInBase : IEPagePlugIn
    {

        #region Database Version Constants
        private const int DB_VERSION_REQUIRED = 7;
        #endregion

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Tariff, ELTariff.TariffSecurity);

            pPlugIn.AddSecurityItem(ENSecurityGroup.Tariff, ENSecurityItem.Tariff, ELTariff.TariffSecurity, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AMI });
        }
        /// <summary>
        /// The body is empty, so no schema upgrade is carried out whatever version is asked for.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        { 
        }
        public int RequiredOldStyleSchemaVersion
        {
            get
            {
                return DB_VERSION_REQUIRED;
            }
        }

        public abstract IEPage GetPage(IEDBConnection pDB);
        public abstract void RegisterDBTables();
        public abstract String Name { get; }
        public abstract ENPageType PageType { get; }
    }
}

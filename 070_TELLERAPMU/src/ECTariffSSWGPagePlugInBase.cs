/*
 * Serves as the base for tariff page plug-ins: subclasses supply the name, page type, table
 * registration and page, while this class registers tariff security and creates the
 * TariffInformationSSWG table when schema version 2 is requested, the version it reports as
 * required.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECTariffSSWGPagePlugInBase : IEPagePlugIn
    {
        public abstract void RegisterDBTables();
        public abstract string Name
        {
            get;
        }
        public abstract ENPageType PageType
        {
            get;
        }
        /// <summary>
        /// Virtual, so a subclass can replace or extend this tariff security registration.
        /// </summary>
        public virtual void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Tariff, ELTariff.TariffSecurityGroup);
            // The item is filed under the same Tariff group key registered on the line above.
            pPlugIn.AddSecurityItem(
                ENSecurityGroup.Tariff, ENSecurityItem.Tariff,
                ELTariff.TariffSecurity, "FV", "NFF", ENMeterFamily.AS300PSSWG, ENMeterFamily.AM110RGasMirror);
        }
        public abstract IEPage GetPage(IEDBConnection pDB);

        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // Only version 2 creates anything; any other requested version leaves the database
            // unchanged.
            if (pVersionRequired == 2)
            {
                pDB.CreateTable("TariffInformationSSWG",
                   new List<IEDBColumn>()
                            { EGFwk.Factory.NewDBColumn("TariffInformationSSWG", "GroupID", ENDBDataType.Integer, true, false),
                              EGFwk.Factory.NewDBColumn("TariffInformationSSWG", "PageID", ENDBDataType.Integer, false, false),
                              EGFwk.Factory.NewDBColumn("TariffInformationSSWG", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
                              EGFwk.Factory.NewDBColumn("TariffInformationSSWG", "PaymentMode", ENDBDataType.Integer, false, false)
                            }
                   );
            }
        }

        public int RequiredOldStyleSchemaVersion
        {
            get
            {
                // Matches the single version that UpgradeOldStyleSchemaTo acts on.
                return 2;
            }
        }
    }
}

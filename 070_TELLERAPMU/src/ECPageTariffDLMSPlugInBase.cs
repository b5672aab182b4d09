using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    /// <summary>
	/// Provides a base for all of the Tariff page plug-ins - code common to them all goes in here
	/// </summary>
	public abstract class ECPageTariffDLMSPlugInBase : IEPagePlugIn
    {
        // Schema version required by the tariff pages.
        private const int DB_VERSION_REQUIRED = 2;

        /// <summary>
		/// Provides the page
		/// </summary>
		/// <param name="pDB">database</param>
		/// <returns>the page</returns>
		public abstract IEPage GetPage(IEDBConnection pDB);

        /// <summary>
		/// Register DB tables
		/// </summary>
		public abstract void RegisterDBTables();

        /// <summary>
        /// Provides the page name
        /// </summary>
        public abstract string Name { get;}

        /// <summary>
        /// Provides the page type
        /// </summary>
        public abstract ENPageType PageType { get;}

        /// <summary>
        /// Used to add any security theat any of the pages shoudl need.  NB: The security group names
        /// have to be unique across all of the different plug-ins which are currently loaded and
        /// running.
        /// </summary>
        public virtual void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // Groups are registered before any item, since each AddSecurityItem below names one of
            // these three groups. Group names must be unique across every loaded plug-in, so a
            // derived page adding its own group cannot reuse these.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Tariff, ELTariff.TariffSecurity);
            pPlugIn.AddSecurityGroup(ENSecurityGroup.PriceInformation, ELTariff.PriceInformationText);
            pPlugIn.AddSecurityGroup(ENSecurityGroup.BlockThresholdsSSWG, ELTariff.BlockThresholdsText);

            // Each item lists the meter families it applies to; the tariff item covers three
            // families, while the others apply to AS300PIC only.
            pPlugIn.AddSecurityItem(ENSecurityGroup.Tariff, ENSecurityItem.Tariff, ELTariff.TariffSecurity, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.Ralmevel, ENMeterFamily.AS300PIC, ENMeterFamily.AM500IDIS });
            pPlugIn.AddSecurityItem(ENSecurityGroup.Tariff, ENSecurityItem.TariffOperatingMode, ELTariff.TariffOperatingModeSection, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AS300PIC });

            pPlugIn.AddSecurityItem(ENSecurityGroup.PriceInformation, ENSecurityItem.PriceMatrixImportActiveEnergyAP, ELTariff.PriceMatrixImportActiveEnergy, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AS300PIC });
            // The AM item is registered with the export active energy caption, while its enum name
            // follows the import naming.
            pPlugIn.AddSecurityItem(ENSecurityGroup.PriceInformation, ENSecurityItem.PriceMatrixImportActiveEnergyAM, ELTariff.PriceMatrixExportActiveEnergy, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AS300PIC });
        }

        /// <summary>
        /// Upgrades an old style schema to the required version.
        /// </summary>
        /// <param name="pDB">database</param>
        /// <param name="pVersionRequired">version required</param>
        public virtual void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
        }

        /// <summary>
        /// Provides the old style schema version required
        /// </summary>
        public virtual int RequiredOldStyleSchemaVersion
        {
            // Derived pages inherit schema version 2 unless they override this property; the empty
            // upgrade method performs no schema changes.
            get
            {
                return DB_VERSION_REQUIRED;
            }
        }
    }
}

/*
 * Base for tariff page plug-ins of the AS300Spain family. It registers the Tariff security group
 * and item, and reports a required old-style schema version of 2. Subclasses supply the page,
 * name, page type and table registration.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECPageTariffAS300SpainPlugInBase : IEPagePlugIn
	{
		private const int DB_VERSION_REQUIRED = 2;

		public abstract IEPage GetPage(IEDBConnection pDB);

		public virtual void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			pPlugIn.AddSecurityGroup(ENSecurityGroup.Tariff, ELTariff.TariffSecurity);
			pPlugIn.AddSecurityItem(ENSecurityGroup.Tariff, ENSecurityItem.Tariff, ELTariff.TariffSecurity, "FV", "NFF", ENMeterFamily.AS300Spain, ENMeterFamily.AS3X0Russia);
		}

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
		/// Left empty, so no old-style schema upgrade is done for these pages.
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
	}
}

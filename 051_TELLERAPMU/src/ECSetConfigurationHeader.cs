/*
 * Supplies the configuration header set, which has no data items. Its report adds only an
 * access-denied line when the user may not view input-module configuration, and adds nothing
 * otherwise.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetConfigurationHeader : ECPMUSet<ECGroupConfigurationHeader>
	{
		#region Constructors

		internal ECSetConfigurationHeader(ECGroupConfigurationHeader pGroup)
			: base(pGroup)
		{
		}
		#endregion
		#region Overridden Methods

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InputModuleConfigurationHeader;
		}

		protected override void InitialiseDataItems()
		{
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			if (EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration) == false)
			{
				pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInputModule.AccessDenied));
			}
		}
		#endregion
	}
}

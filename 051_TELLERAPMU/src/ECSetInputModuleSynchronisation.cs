/*
 * Maps the group's external end-of-integration input mode byte to a Boolean for editing. When the
 * user may view input-module configuration, it reports that Boolean in a one-row settings table.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetInputModuleSynchronisation : ECPMUSet<ECGroupInputModuleSynchronisation>
	{
		#region Defaults

		private const byte DEF_ENABLED  = 192;
		private const byte DEF_DISABLED = 0;
		#endregion
		#region Constructors

		internal ECSetInputModuleSynchronisation(ECGroupInputModuleSynchronisation pGroup)
			: base(pGroup)
		{
		}
		#endregion
		#region Overridden Methods

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InputModuleSynchronisation;
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.ExternalEndOfIntegrationInputMode);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			if (EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration))
			{
				IEReportSection lSection = EGScheme.Factory.NewReportSection(ELInputModule.InputModuleSynchronisationSection);
				pReport.AddSubItem(lSection);

				IEReportSettingsTable lTable1 = EGScheme.Factory.NewReportSettingsTable("", "");
				lSection.AddSubItem(lTable1);
				lTable1.AddRow(ELInputModule.ExternalEndOfIntegrationInputModeLabel, EGFwk.ToText(ExternalEndOfIntegrationInputMode));
			}
		}
		#endregion
		#region Internal Properties

		internal Boolean ExternalEndOfIntegrationInputMode
		{
			get
			{
				// Only the exact value 192 counts as enabled; any other stored byte, not only 0,
				// reads as false.
				if (Group.ExternalEndOfIntegrationInputMode.Value ==  ECSetInputModuleSynchronisation.DEF_ENABLED)
					return true;
				else
					return false;
			}
			set
			{
				// Writing normalises the byte to 192 or 0, so any other stored value is replaced
				// on the first write.
				if (value == true)
					Group.ExternalEndOfIntegrationInputMode.Value = ECSetInputModuleSynchronisation.DEF_ENABLED;
				else
					Group.ExternalEndOfIntegrationInputMode.Value = ECSetInputModuleSynchronisation.DEF_DISABLED;
			}
		}
		#endregion
	}
}

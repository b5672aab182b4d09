/*
 * Exposes the install group's control-and-status byte to reports. With view permission it adds an
 * install section whose text reads Yes only when the byte is exactly 0x01, and No for any other
 * value.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetInputModuleInstall : ECPMUSet<ECGroupInputModuleInstall>
	{
		#region Defaults

		private const byte DEF_INPUT_MODULE_CONTROL_AND_STATUS = 0x01;
		#endregion
		#region Constructors

		internal ECSetInputModuleInstall(ECGroupInputModuleInstall pGroup)
			: base(pGroup)
		{
		}
		#endregion
		#region Overridden Methods

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InputModuleInstall;
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.InputModuleControlAndStatus);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Without view permission this set adds nothing to the report.
			if (EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration))
			{
				IEReportSection lSection = EGScheme.Factory.NewReportSection(ELInputModule.InputModuleInstallSection);
				pReport.AddSubItem(lSection);

				IEReportText lText = EGScheme.Factory.NewReportText();
				lSection.AddSubItem(lText);
				lText.Value = (InputModuleControlAndStatus == 0x01) ? ELInputModule.Yes : ELInputModule.No;
			}
		}
		#endregion
		#region Internal Properties

		internal Byte InputModuleControlAndStatus
		{
			get
			{
				return Group.InputModuleControlAndStatus.Value;
			}
		}
		#endregion
	}
}

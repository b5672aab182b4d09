/*
 * Exposes only the group's InstallDate item and adds an external battery install section to a
 * report. The section shows its label text when the OtherErrorSettings permission allows viewing,
 * and the access-denied text when it does not.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetExternalBatteryInstallA1120 : ECPMUSet<ECGroupExternalBatteryInstall>
	{
		public ECSetExternalBatteryInstallA1120(ECGroupExternalBatteryInstall pGroup)
			: base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.ExternalBatteryInstallA1120;
		}

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(this.Group.InstallDate);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.ExternalBatteryInstallSection);
            pReport.AddSubItem(section);

            // The text row holds ExternalBatteryInstallLabel; the InstallDate value is not
            // formatted into the report here.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportText rt = EGScheme.Factory.NewReportText();
                section.AddSubItem(rt);
                rt.Value = ELMeterOptions.ExternalBatteryInstallLabel;
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }
    }
}

/*
 * Exposes the group's phase failure threshold in whole volts, converting to and from the tenths
 * stored in the group, and adds it to a report. The report shows the value only if the
 * OtherErrorSettings permission allows viewing.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetVoltagePhaseFailureThreshold : ECPMUSet<ECGroupVoltagePhaseFailureThreshold>
    {
        public ECSetVoltagePhaseFailureThreshold(ECGroupVoltagePhaseFailureThreshold pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VoltagePhaseFailureThreshold;
        }

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(this.Group.ThresholdX10);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.VoltagePhaseFailureThresholdSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);
                // Threshold is a whole number, so the value always ends in ".0"; the default 1850
                // shows as "185.0 V".
                table.AddRow(ELMeterOptions.VoltagePhaseFailureThresholdLabel, string.Format("{0:0.0} V", Threshold));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        /// <summary>
        /// These bounds are in whole volts and are virtual, so subclasses can change them; the
        /// Threshold setter does not enforce them.
        /// </summary>
        public virtual ushort MaximumThreshold
        {
            get { return 250; }
        }

        public virtual ushort MinimumThreshold
        {
            get { return 0; }
        }

        public ushort Threshold
        {
            // Division truncates, so a stored 1855 reads as 185; writing 185 back stores 1850.
            get { return (ushort)(this.Group.ThresholdX10.Value / 10); }
            set { this.Group.ThresholdX10.Value = (ushort)(value * 10); }
        }
    }
}

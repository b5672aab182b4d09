/*
 * Exposes the group's over-voltage and under-voltage thresholds and confirmation times to the UI
 * and to reports. Thresholds are stored in tenths of a volt and converted here to whole volts,
 * while confirmation times pass through unchanged. The Minimum and Maximum properties give fixed
 * bounds in volts and seconds; the setters in this class do not check them.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetVoltageMonitoring : ECPMUSet<ECGroupVoltageMonitoring>
	{
		public ECSetVoltageMonitoring(ECGroupVoltageMonitoring pGroup)
			: base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.VoltageMonitoring;
		}

		protected override void InitialiseDataItems()
		{
			this.DataItems.Add(this.Group.OverVoltageThresholdX10);
			this.DataItems.Add(this.Group.OverVoltageConfirmationTime);
			this.DataItems.Add(this.Group.UnderVoltageThresholdX10);
			this.DataItems.Add(this.Group.UnderVoltageConfirmationTime);
		}
   
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.VoltageMonitoringSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);
                // Under-voltage rows come before over-voltage rows, the reverse of the DataItems
                // order. The thresholds are whole ushort values, so "{0:0.0}" always shows ".0",
                // for example 230.0.
                table.AddRow(ELMeterOptions.UnderVoltageThresholdLabel, string.Format("{0:0.0} {1}", UnderVoltageThreshold, ELMeterOptions.VoltsUnit)); 
                table.AddRow(ELMeterOptions.UnderVoltageConfirmationTimeLabel, string.Format("{0} {1}", UnderVoltageConfirmationTime, ELMeterOptions.SecondsUnit));
                table.AddRow(ELMeterOptions.OverVoltageThresholdLabel, string.Format("{0:0.0} {1}", OverVoltageThreshold, ELMeterOptions.VoltsUnit));
                table.AddRow(ELMeterOptions.OverVoltageConfirmationTimeLabel, string.Format("{0} {1}", OverVoltageConfirmationTime, ELMeterOptions.SecondsUnit));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

		/// <summary>
		/// Bounds for both confirmation times in seconds; 65535 is the largest ushort.
		/// </summary>
		public ushort MaximumConfirmationTime
        {
            get { return 65535; }
        }

        public ushort MinimumConfirmationTime
        {
			get { return 2; }
        }

		/// <summary>
		/// The under-voltage range of 150 to 220 V ends below the over-voltage range of 240 to 300
		/// V, so the two ranges do not overlap.
		/// </summary>
		public ushort MinimumUnderVoltageThreshold
		{
			get { return 150; }
		}

		public ushort MaximumUnderVoltageThreshold
		{
			get { return 220; }
		}

		public ushort MinimumOverVoltageThreshold
		{
			get { return 240; }
		}

		public ushort MaximumOverVoltageThreshold
		{
			get { return 300; }
		}

        public ushort OverVoltageConfirmationTime
        {
            get { return this.Group.OverVoltageConfirmationTime.Value; }
            set { this.Group.OverVoltageConfirmationTime.Value = value; }
        }
 
		public ushort OverVoltageThreshold
		{
			// Division truncates, so a stored 2305 reads as 230 and the tenth is lost.
			get { return (ushort)(this.Group.OverVoltageThresholdX10.Value / 10); }
			// The product is computed as int before the ushort cast; the largest bound, 300, gives
			// 3000, which fits.
			set { this.Group.OverVoltageThresholdX10.Value = (ushort)(value * 10); }
		}
   
        public ushort UnderVoltageConfirmationTime
        {
            get { return this.Group.UnderVoltageConfirmationTime.Value; }
            set { this.Group.UnderVoltageConfirmationTime.Value = value; }
        }

		public ushort UnderVoltageThreshold
		{
			get { return (ushort)(this.Group.UnderVoltageThresholdX10.Value / 10); }
			set { this.Group.UnderVoltageThresholdX10.Value = (ushort)(value * 10); }
		}
	}
}

/*
 * Presents the voltage-imbalance threshold of an ECGroupVoltageImbalanceThreshold in whole units,
 * converting to and from the group's tenfold value. It writes the value into a report, gated by
 * the VoltageImbalance security item. Only the group's ThresholdX10 item is registered, under
 * ENPMUSetType.VoltageImbalanceThreshold.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetVoltageImbalanceThreshold

    internal class ECSetVoltageImbalanceThreshold : ECPMUSet<ECGroupVoltageImbalanceThreshold>
    {
        #region Public Constructors

        public ECSetVoltageImbalanceThreshold(ECGroupVoltageImbalanceThreshold pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VoltageImbalanceThreshold;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ThresholdX10);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.VoltageImbalanceThresholdSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // Because Threshold is a whole number, the group default of 100 tenths prints as
                // 10.0 V.
                table.AddRow(ELMeterOptions.VoltageImbalanceThresholdLabel, string.Format("{0:0.0} V", Threshold));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Bounds are in whole units, which is 0 to 1000 once stored. The Threshold setter does not
        /// enforce them.
        /// </summary>
        public ushort MaximumThreshold
        {
            get { return 100; }
        }

        public ushort MinimumThreshold
        {
            get { return 0; }
        }

        /// <summary>
        /// Integer division drops the tenths, so a stored 57 reads as 5, and writing 7 stores 70.
        /// </summary>
        public ushort Threshold
        {
            get { return (ushort) (Group.ThresholdX10.Value/10); }
            set { Group.ThresholdX10.Value = (ushort) (value*10); }
        }

        #endregion
    }

    #endregion
}

/*
 * Presents the A1700 voltage-phase-failure threshold of an
 * ECGroupVoltagePhaseFailureThresholdA1700 as a whole percentage, converting to and from the
 * group's value kept in tenths. It adds the value to a report when the OtherErrorSettings security
 * item may be viewed. Only the group's ThresholdX10 item is registered, under
 * ENPMUSetType.VoltagePhaseFailureThresholdA1700.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetVoltagePhaseFailureThresholdA1700

    internal class ECSetVoltagePhaseFailureThresholdA1700 : ECPMUSet<ECGroupVoltagePhaseFailureThresholdA1700>
    {
        #region Public Constructors

        public ECSetVoltagePhaseFailureThresholdA1700(ECGroupVoltagePhaseFailureThresholdA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VoltagePhaseFailureThresholdA1700;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ThresholdX10);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.VoltagePhaseFailureThresholdSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // A whole Threshold makes the format show .0, so a value of 45 renders as 45.0 %
                // followed by the unit label.
                table.AddRow(ELMeterOptions.VoltagePhaseFailureThresholdA1700Label,
                             string.Format("{0:0.0} % {1}", Threshold,
                                           ELMeterOptions.VoltagePhaseFailureThresholdA1700UnitLabel));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The range is 0 to 99 in whole units, or 0 to 990 stored. Threshold's setter does not
        /// check it.
        /// </summary>
        public uint MaximumThreshold
        {
            get { return 99; }
        }

        public uint MinimumThreshold
        {
            get { return 0; }
        }

        /// <summary>
        /// This is uint arithmetic: a stored 455 reads as 45, and writing 45 stores 450.
        /// </summary>
        public uint Threshold
        {
            get { return Group.ThresholdX10.Value/10; }
            set { Group.ThresholdX10.Value = value*10; }
        }

        #endregion
    }

    #endregion
}

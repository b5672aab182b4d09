/*
 * Presents the over-current threshold of an ECGroupOverCurrentThreshold in whole units, converting
 * to and from the group's value scaled by ten, and adds it to a report. It registers the group's
 * single ThresholdX10 item as its data and is identified as ENPMUSetType.OverCurrentThreshold.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetOverCurrentThreshold

    internal class ECSetOverCurrentThreshold : ECPMUSet<ECGroupOverCurrentThreshold>
    {
        #region Public Constructors

        public ECSetOverCurrentThreshold(ECGroupOverCurrentThreshold pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.OverCurrentThreshold;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ThresholdX10);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.OverCurrentThresholdSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // Threshold is an integer, so the format always shows .0. The group default of
                // 1000 prints as 100.0 V.
                table.AddRow(ELMeterOptions.OverCurrentThresholdLabel, string.Format("{0:0.0} V", Threshold));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        public ushort MaximumThreshold
        {
            get { return 140; }
        }

        public ushort MinimumThreshold
        {
            get { return 100; }
        }

        /// <summary>
        /// The getter uses integer division, so a stored 1005 reads as 100. The setter turns 120
        /// into 1200, and the ushort cast wraps any value above 6553.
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

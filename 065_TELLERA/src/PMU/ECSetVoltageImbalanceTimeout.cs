/*
 * Presents the voltage-imbalance detection and release times of an ECGroupVoltageImbalanceTimeout
 * as TimeSpan values, converting to and from the group's whole-second uint items. It adds both to
 * a report when the VoltageImbalance security item may be viewed. The group's DetectionTime and
 * ReleaseTime items form its data, under ENPMUSetType.VoltageImbalanceTimeout.
 */
#region

using System;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetVoltageImbalanceTimeout

    internal class ECSetVoltageImbalanceTimeout : ECPMUSet<ECGroupVoltageImbalanceTimeout>
    {
        #region Public Constructors

        public ECSetVoltageImbalanceTimeout(ECGroupVoltageImbalanceTimeout pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VoltageImbalanceTimeout;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DetectionTime);
            DataItems.Add(Group.ReleaseTime);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.VoltageImbalanceTimeoutSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // The two rows use different forms: 90 seconds of detection time prints as the
                // TimeSpan text 00:01:30, while 90 seconds of release time prints as 90 followed
                // by the seconds label.
                table.AddRow(ELMeterOptions.VoltageImbalanceDetectionTimeLabel, DetectionTime.ToString());
                table.AddRow(ELMeterOptions.VoltageImbalanceReleaseTimeLabel,
                             string.Format("{0} {1}", (int) ReleaseTime.TotalSeconds,
                                           ELMeterOptions.VoltageImbalanceSecondsLabel));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter reads the stored count as seconds. The setter truncates fractional seconds,
        /// so 2.9 s is stored as 2, and ReleaseTime converts the same way.
        /// </summary>
        public TimeSpan DetectionTime
        {
            get { return new TimeSpan(0, 0, (int) Group.DetectionTime.Value); }
            set { Group.DetectionTime.Value = (uint) value.TotalSeconds; }
        }

        public TimeSpan ReleaseTime
        {
            get { return new TimeSpan(0, 0, (int) Group.ReleaseTime.Value); }
            set { Group.ReleaseTime.Value = (uint) value.TotalSeconds; }
        }

        #endregion
    }

    #endregion
}

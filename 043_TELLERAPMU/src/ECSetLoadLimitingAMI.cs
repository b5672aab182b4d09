/*
 * Exposes a load-limiting group's nine raw device values as typed properties and writes them into
 * a report. The properties read and write the group's items directly, so setters change the
 * underlying group immediately. Thresholds are held in tenths of a percent, durations in whole
 * seconds, and flags as bytes. PopulateReport reads back through the same properties, so it shows
 * the values as converted by their getters.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetLoadLimitingAMI : ECPMUSet<ECGroupLoadLimiting>
    {
        #region Constructors and Destructors

        public ECSetLoadLimitingAMI(ECGroupLoadLimiting pGroup) : base(pGroup)
        {
        }

        #endregion

        #region Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadLimitingAMI;
        }

        /// <summary>
        /// Registers the nine group items that make up this set in DataItems.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.LoadLimitingEnabled);
            DataItems.Add(Group.LowerLevelTripThreshold);
            DataItems.Add(Group.LowerLevelTripDuration);
            DataItems.Add(Group.LowerContactorOpen);
            DataItems.Add(Group.LowerAutoArmPeriod);
            DataItems.Add(Group.HigherLevelTripThreshold);
            DataItems.Add(Group.HigherLevelTripDuration);
            DataItems.Add(Group.HigherContactorOpen);
            DataItems.Add(Group.HigherAutoArmPeriod);
        }

        /// <summary>
        /// The section is added to the report before the permission check, so a user without view
        /// rights still sees the heading, followed by the access-denied text.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELContactor.LoadLimitingSection);
            pReport.AddSubItem(lSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.LoadLimiting))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);

                // When load limiting is off, only the enabled row is written and the other eight
                // values are left out.
                if (LoadLimitingEnabled)
                {
                    lTable.AddRow(ELContactor.LoadLimitingEnabledLabel, ELContactor.Enabled);
                    lTable.AddRow(ELContactor.LowerLevelTripThresholdLabel, LowerLevelTripThreshold.ToString("#0.0") + " %");
                    lTable.AddRow(ELContactor.LowerLevelTripDurationLabel,
                                  (EGScheme.DefaultTimestamp + LowerLevelTripDurationAsTimeSpan).ToString("HH:mm:ss"));
                    lTable.AddRow(ELContactor.LowerContactorOpenLabel, EGFwk.ToText(LowerContactorOpenEnabled));
                    lTable.AddRow(ELContactor.LowerAutoArmPeriodLabel,
                                  LowerAutoArmPeriod == 0 ? ELContactor.LockOutDisabled : string.Format(ELContactor.MinutesValue, LowerAutoArmPeriod));
                    lTable.AddRow(ELContactor.HigherLevelTripThresholdLabel, HigherLevelTripThreshold.ToString("#0.0") + " %");
                    lTable.AddRow(ELContactor.HigherLevelTripDurationLabel,
                                  (EGScheme.DefaultTimestamp + HigherLevelTripDurationAsTimeSpan).ToString("HH:mm:ss"));
                    lTable.AddRow(ELContactor.HigherContactorOpenLabel, EGFwk.ToText(HigherContactorOpenEnabled));
                    lTable.AddRow(ELContactor.HigherAutoArmPeriodLabel,
                                  HigherAutoArmPeriod == 0 ? ELContactor.LockOutDisabled : string.Format(ELContactor.MinutesValue, HigherAutoArmPeriod));
                }
                else
                {
                    lTable.AddRow(ELContactor.LoadLimitingEnabledLabel, ELContactor.Disabled);   
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELContactor.AccessDenied));
            }
        }

        #endregion

        #region Delegated Properties

        public bool LoadLimitingEnabled
        {
            // True only when the stored byte is exactly 1, so any other non-zero value reads as
            // disabled.
            get { return Group.LoadLimitingEnabled.Value == 1; }
            set { Group.LoadLimitingEnabled.Value = (value ? (byte) 1 : (byte) 0); }
        }

        public Double LowerLevelTripThreshold
        {
            // The stored value is in tenths, for example 125 reads as 12.5.
            get { return Group.LowerLevelTripThreshold.Value/10.0; }
            // Convert.ToUInt16 rounds to the nearest whole number, with ties going to the even
            // one, so 12.34 is stored as 123. Negative values and values above 6553.5 throw an
            // OverflowException.
            set { Group.LowerLevelTripThreshold.Value = Convert.ToUInt16(value*10.0); }
        }

        public TimeSpan LowerLevelTripDurationAsTimeSpan
        {
            // Builds a TimeSpan of the stored number of seconds by adding them to a fixed
            // timestamp and subtracting it again.
            get { return EGScheme.DefaultTimestamp.AddSeconds(Group.LowerLevelTripDuration.Value) - EGScheme.DefaultTimestamp; }
            set
            {
                // 65535 is the largest value that fits the 16-bit store. It equals 18 h 12 min 15
                // s (64800 + 720 + 15), which is the upper bound quoted in the message.
                if (value.TotalSeconds < 0 || value.TotalSeconds > 65535)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELContactor.TimeOutOfRange, "00:00:00", "18:12:15"));
                }
                // Fractional seconds are rounded by Convert.ToUInt16.
                Group.LowerLevelTripDuration.Value = Convert.ToUInt16(value.TotalSeconds);
            }
        }

        public bool LowerContactorOpenEnabled
        {
            get { return Group.LowerContactorOpen.Value == 1; }
            set { Group.LowerContactorOpen.Value = (value ? (byte) 1 : (byte) 0); }
        }

        public byte LowerAutoArmPeriod
        {
            get { return Group.LowerAutoArmPeriod.Value; }
            set { Group.LowerAutoArmPeriod.Value = value; }
        }

        public Double HigherLevelTripThreshold
        {
            get { return Group.HigherLevelTripThreshold.Value/10.0; }
            set { Group.HigherLevelTripThreshold.Value = Convert.ToUInt16(value*10.0); }
        }

        public TimeSpan HigherLevelTripDurationAsTimeSpan
        {
            get { return EGScheme.DefaultTimestamp.AddSeconds(Group.HigherLevelTripDuration.Value) - EGScheme.DefaultTimestamp; }
            set
            {
                if (value.TotalSeconds < 0 || value.TotalSeconds > 65535)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELContactor.TimeOutOfRange, "00:00:00", "18:12:15"));
                }
                Group.HigherLevelTripDuration.Value = Convert.ToUInt16(value.TotalSeconds);
            }
        }

        public bool HigherContactorOpenEnabled
        {
            get { return Group.HigherContactorOpen.Value == 1; }
            set { Group.HigherContactorOpen.Value = (value ? (byte) 1 : (byte) 0); }
        }

        public byte HigherAutoArmPeriod
        {
            get { return Group.HigherAutoArmPeriod.Value; }
            set { Group.HigherAutoArmPeriod.Value = value; }
        }

        #endregion
    }
}

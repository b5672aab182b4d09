/*
 * Presents one auto disconnect group's settings for AMI meters. It shares the group's three items
 * and converts them between stored integers and display units: amperes for the threshold and
 * TimeSpan for the two periods. PopulateReport writes them into a report section, or writes an
 * access-denied note when EGPMUSecurity.CanView refuses the item.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Teldavex

    class ECSetAutoDisconnectAMI : ECPMUSet<ECGroupAutoDisconnect>
    {
        public ECSetAutoDisconnectAMI(ECGroupAutoDisconnect pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ContactorAutoDisconnectAMI;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.Threshold);
            DataItems.Add(Group.Duration);
            DataItems.Add(Group.AutoArmPeriod);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection contactorRptSection = EGScheme.Factory.NewReportSection(ELContactor.AutoDisconnectSection);
            pReport.AddSubItem(contactorRptSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.ContactorAutoDisconnect))
            {
                IEReportSettingsTable contactorTable = EGScheme.Factory.NewReportSettingsTable("", "");
                contactorRptSection.AddSubItem(contactorTable);

                // Stored tenths are shown with one decimal, so 500 prints as "50.0 A".
                contactorTable.AddRow(ELContactor.AutoDisconnectThresholdLabel, Threshold.ToString("0.0") + " A");
                contactorTable.AddRow(ELContactor.AutoDisconnectDurationLabel, (EGScheme.DefaultTimestamp + DurationAsTimeSpan).ToString(@"HH:mm:ss"));
                // An auto-arm period of 0 prints ELContactor.LockOutDisabled. Other values print
                // as minutes and seconds only, which is enough because a byte holds at most 255 s,
                // 4 min 15 s.
                contactorTable.AddRow(ELContactor.AutoDisconnectAutoArmPeriodLabel, AutoArmPeriodAsTimeSpan.TotalSeconds == 0 ? ELContactor.LockOutDisabled : (EGScheme.DefaultTimestamp + AutoArmPeriodAsTimeSpan).ToString(@"mm:ss"));
            }
            else
            {
                contactorRptSection.AddSubItem(EGScheme.Factory.NewReportText(ELContactor.AccessDenied));
            }
        }

        /// <summary>
        /// Converts between amperes and stored tenths; the setter's cast truncates, so 12.34
        /// becomes 123.4 and then 123.
        /// </summary>
        public double Threshold
        {
            get { return Group.Threshold.Value/10.0; }
            set { Group.Threshold.Value = (ushort)(value*10.0); }
        }

        public System.TimeSpan DurationAsTimeSpan
        {
            get { return EGScheme.DefaultTimestamp.AddSeconds(Group.Duration.Value) - EGScheme.DefaultTimestamp; }
            set
            {
                // Rejects spans outside 0 to 65535 seconds, the UInt16 range, which the message
                // shows as 18:12:15. Convert.ToUInt16 then rounds fractional seconds, so 10.6 s is
                // stored as 11.
                if (value.TotalSeconds < 0 || value.TotalSeconds > UInt16.MaxValue)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELContactor.TimeOutOfRange, "00:00:00", "18:12:15"));
                }
                Group.Duration.Value = System.Convert.ToUInt16(value.TotalSeconds);
            }
        }

        public System.TimeSpan AutoArmPeriodAsTimeSpan
        {
            get { return EGScheme.DefaultTimestamp.AddSeconds(Group.AutoArmPeriod.Value) - EGScheme.DefaultTimestamp; }
            set
            {
                // Same check against the byte range, 0 to 255 seconds, which the message shows as
                // 00:04:15.
                if (value.TotalSeconds < 0 || value.TotalSeconds > Byte.MaxValue)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELContactor.TimeOutOfRange, "00:00:00", "00:04:15"));
                }
                Group.AutoArmPeriod.Value = System.Convert.ToByte(value.TotalSeconds);
            }
        }
    }

    #endregion
}

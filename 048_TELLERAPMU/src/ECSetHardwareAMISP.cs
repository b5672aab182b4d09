/*
 * Presents the AMI SP hardware items of the shared group as one report section.
 * InitialiseDataItems lists the group items that belong to the set. PopulateReport checks the
 * hardware view permission and fills a settings table from the properties below. Those properties
 * read the group's values and derive the firmware version parts from the sign-on, the battery life
 * in days and years, and the ratings in volts and amps.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetHardwareAMISP : ECPMUSet<ECGroupHardwareAMI>
    {
        #region Types


        #endregion
        #region Private Fields

        /// <summary>
        /// Used only to turn the battery life remaining, treated as seconds, into whole days and
        /// then whole years; a year is counted as 365 days.
        /// </summary>
        private const uint SECONDS_IN_DAY = 86400;
        private const uint DAYS_IN_YEAR = 365;

        #endregion
        #region Constructors

        public ECSetHardwareAMISP(ECGroupHardwareAMI pGroup)
            : base(pGroup)
        {
        }

        #endregion
        #region Methods
        #endregion
        #region Overriden Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareAMISP;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.SignOn);
            DataItems.Add(Group.ModelCode);
            DataItems.Add(Group.PCBIdentifier);
            DataItems.Add(Group.TimeSinceLastPowerUp);
            DataItems.Add(Group.InServiceTime);
            DataItems.Add(Group.PowerDownTime);
            DataItems.Add(Group.BatteryLifeRemaining);
            DataItems.Add(Group.FirmwareBuild);
            DataItems.Add(Group.CEVersion);
            DataItems.Add(Group.WANSignalStrength);
            DataItems.Add(Group.HANSignalStrength);
            DataItems.Add(Group.LoadProfileDays);
            DataItems.Add(Group.InstProfileDays);

            // The four rating items are the ones HasSystemRating checks before any rating row is
            // shown.
            DataItems.Add(Group.SystemRating);
            DataItems.Add(Group.Un);
            DataItems.Add(Group.Ib);
            DataItems.Add(Group.Imax);
        }

        #endregion

        #region IEPMUSet Members

        /// <summary>
        /// Without Hardware view rights, the section gets only the access-denied text. Otherwise an
        /// untitled table is attached first and then filled, and the four rating rows are appended
        /// only when HasSystemRating holds.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.Hardware))
            {
                var aTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(aTable);

                // With major "123", minor "45" and build "7", the value is the meter name followed
                // by " (123.45): 7".
                aTable.AddRow(ELHardware.FirmwareVersionLabel, string.Format("{0} ({1}.{2}): {3}", MeterName, FirmwareMajor, FirmwareMinor, FirmwareBuild));
                aTable.AddRow(ELHardware.CEVersionLabel, CEVersion);
                aTable.AddRow(ELHardware.ModelCodeLabel, ModelCode);
                aTable.AddRow(ELHardware.PCBLabel, PCBIdentifier);
                aTable.AddRow(ELHardware.Battery1TimeRemainingLabel, BatteryLifeRemainingDescription);
                aTable.AddRow(ELHardware.WANSignalStrengthLabel, WANSignalStrength.ToString());
                aTable.AddRow(ELHardware.HANSignalStrengthLabel, HANSignalStrength.ToString());
                aTable.AddRow(ELHardware.LoadProfileCapacityLabel, string.Format(ELHardware.Days, LoadProfileDays));
                aTable.AddRow(ELHardware.InstProfileCapacityLabel, string.Format(ELHardware.Days, InstProfileDays));

                if (this.HasSystemRating) {
                    aTable.AddRow(ELHardware.SystemRatingLabel, this.SystemRating.ToString() + " W");
                    aTable.AddRow(ELHardware.UnLabel, this.Un.ToString("0.0") + " V");
                    aTable.AddRow(ELHardware.IbLabel, this.Ib.ToString("0.0") + " A");
                    aTable.AddRow(ELHardware.ImaxLabel, this.Imax.ToString("0.0") + " A");
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHardware.AccessDenied));
            }
        }

        #endregion


        #region Public Properties
        public string BatteryLifeRemainingDescription
        {
            get
            {
                uint aLifeSeconds = Group.BatteryLifeRemaining.Value;
                // Both divisions are integer divisions and round down: 40,000,000 seconds gives
                // 462 days, and 462 / 365 gives 1 year.
                uint aLifeDays = aLifeSeconds / SECONDS_IN_DAY;
                uint aTempYears = System.Convert.ToUInt32(aLifeDays / DAYS_IN_YEAR);

                return string.Format(ELHardware.BatteryLifeDescription,
                    aLifeDays,
                    aTempYears);
            }
        }

        public string FirmwareBuild { get { return Group.FirmwareBuild.Value; } }

        /// <summary>
        /// Takes the three characters at indexes 5 to 7 of the sign-on, so "ABCDE12345" gives
        /// "123". A sign-on shorter than 8 characters gives "???" instead of throwing.
        /// </summary>
        public string FirmwareMajor
        {
            get
            {
                string aVersion = "???";
                var signOn = Group.SignOn.Value;
                if (signOn.Length >= 8)
                {
                    aVersion = signOn.Substring(5, 3);
                }
                return aVersion;
            }
        }
        /// <summary>
        /// Takes the two characters at indexes 8 and 9, so "ABCDE12345" gives "45". It needs 10
        /// characters, so a 9-character sign-on gives "???" here while FirmwareMajor still
        /// succeeds.
        /// </summary>
        public string FirmwareMinor
        {
            get
            {
                string aVersion = "???";
                var signOn = Group.SignOn.Value;
                if (signOn.Length >= 10)
                {
                    aVersion = signOn.Substring(8, 2);
                }
                return aVersion;
            }
        }

        public virtual string MeterName { get { return ELHardware.MeterNameAMISP; } }
        public string ModelCode { get { return Group.ModelCode.Value; } }
        public string PCBIdentifier { get { return Group.PCBIdentifier.Value; } }
        public string CEVersion { get { return Group.CEVersion.Value; } }

        public byte WANSignalStrength { get { return Group.WANSignalStrength.Value; } }
        public byte HANSignalStrength { get { return Group.HANSignalStrength.Value; } }

        public UInt16 LoadProfileDays { get { return Group.LoadProfileDays.Value; } }
        public UInt16 InstProfileDays { get { return Group.InstProfileDays.Value; } }

        public uint SystemRating { get { return Group.SystemRating.Value; } }
        /// <summary>
        /// The stored values are tenths: a stored 2300 gives 230.0, which the report prints with
        /// one decimal.
        /// </summary>
        public double Un { get { return (double)Group.Un.Value / 10; } }
        public double Ib { get { return (double)Group.Ib.Value / 10; } }
        public double Imax { get { return (double)Group.Imax.Value / 10; } }
        /// <summary>
        /// All four values must be above zero. A zero Imax alone hides every rating row.
        /// </summary>
        public bool HasSystemRating { get { return (Group.SystemRating.Value > 0) && (Group.Un.Value > 0) && (Group.Ib.Value > 0) && (Group.Imax.Value > 0); } }

        #endregion
    }
}

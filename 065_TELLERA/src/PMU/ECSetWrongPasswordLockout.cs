/*
 * Presents the wrong-password lockout settings of an ECGroupWrongPasswordLockout: a lockout mode
 * and a retry limit, each kept as a byte. The mode property casts between
 * ENWrongPasswordLockoutMode and the stored byte, and the retry limit passes straight through. The
 * report shows both when the WrongPasswordLockout security item may be viewed. Both group items
 * form the set's data, under ENPMUSetType.WrongPasswordLockout.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetWrongPasswordLockout

    internal class ECSetWrongPasswordLockout : ECPMUSet<ECGroupWrongPasswordLockout>
    {
        #region Public Constructors

        public ECSetWrongPasswordLockout(ECGroupWrongPasswordLockout pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the current mode through the property. HourBoundary and MidnightBoundary map to
        /// their retry-limit texts, and any other stored byte, which the cast turns into an unnamed
        /// enum value, shows as Unknown.
        /// </summary>
        private string WrongPasswordLockoutModeAsString()
        {
            switch (WrongPasswordLockoutMode)
            {
                case ENWrongPasswordLockoutMode.HourBoundary:
                    return ELMeterOptions.WrongPasswordRetryLimitHour;
                case ENWrongPasswordLockoutMode.MidnightBoundary:
                    return ELMeterOptions.WrongPasswordRetryLimitMidnight;
                default:
                    return ELMeterOptions.Unknown;
            }
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.WrongPasswordLockout;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.WrongPasswordLockoutMode);
            DataItems.Add(Group.WrongPasswordRetryLimit);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.WrongPasswordLockoutSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.WrongPasswordLockout))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // The mode row goes through WrongPasswordLockoutModeAsString, while the retry
                // limit prints as its plain number, such as 3.
                table.AddRow(ELMeterOptions.WrongPasswordLockoutModeLabel, WrongPasswordLockoutModeAsString());
                table.AddRow(ELMeterOptions.WrongPasswordRetryLimitLabel,
                             WrongPasswordRetryLimit.ToString());
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// There is no range check: any byte written to the group reads back as that value cast to
        /// the enum.
        /// </summary>
        public ENWrongPasswordLockoutMode WrongPasswordLockoutMode
        {
            get { return (ENWrongPasswordLockoutMode) Group.WrongPasswordLockoutMode.Value; }
            set { Group.WrongPasswordLockoutMode.Value = (byte) value; }
        }

        public byte WrongPasswordRetryLimit
        {
            get { return Group.WrongPasswordRetryLimit.Value; }
            set { Group.WrongPasswordRetryLimit.Value = value; }
        }

        #endregion
    }

    #endregion
}

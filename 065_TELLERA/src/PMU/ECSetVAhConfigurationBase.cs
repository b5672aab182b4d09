/*
 * Base for sets that show a VAh configuration of an ECGroupVAhConfigurationBase: a mode plus a
 * byte whose bits flag quadrant active and reactive entries. Subclasses supply the bit position of
 * each of the eight flags, and the report uses those positions to list the flags set in
 * Configuration. Mode passes through to the group's Mode property, while only the Configuration
 * item is registered as the set's data.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetVAhConfigurationBase

    internal abstract class ECSetVAhConfigurationBase : ECPMUSet<ECGroupVAhConfigurationBase>
    {
        #region Public Constructors

        protected ECSetVAhConfigurationBase(ECGroupVAhConfigurationBase pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.Configuration);
        }

        /// <summary>
        /// Only AllPulses and UserSelected have labels; any other mode returns an empty string.
        /// </summary>
        protected string ModeToString(ENVAhConfigurationMode pValue)
        {
            switch (pValue)
            {
                case ENVAhConfigurationMode.AllPulses:
                    return ELMeterOptions.VAhConfigurationModeAllPulses;
                case ENVAhConfigurationMode.UserSelected:
                    return ELMeterOptions.VAhConfigurationModeUserSelected;
                default:
                    return "";
            }
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            // The section title depends on the runtime group type: an ECGroupVAh2Configuration
            // gets the VAh2 title, and any other group gets the VAh1 title.
            var section = EGScheme.Factory.NewReportSection(Group is ECGroupVAh2Configuration ? ELMeterOptions.VAh2ConfigurationSection : ELMeterOptions.VAh1ConfigurationSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.VAhCalculation))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                table.AddRow(ELMeterOptions.VAhConfigurationModeLabel, ModeToString(Mode));

                // The per-bit list is built only in UserSelected mode. In any other mode the
                // section holds just the mode row.
                if (Mode == ENVAhConfigurationMode.UserSelected)
                {
                    var subSection = EGScheme.Factory.NewReportSection(ELMeterOptions.VAhConfigurationSection);
                    section.AddSubItem(subSection);

                    IEReportTable reportTable = EGScheme.Factory.NewReportTable(false, false);
                    subSection.AddSubItem(reportTable);

                    // Adds one untitled column. Each set bit below adds a row with its label in
                    // cell 0, in the fixed order Q1 active, Q1 reactive, through Q4 reactive.
                    reportTable.AddColumn("");

                    // Shift binds tighter than &, so this tests Configuration & (1 << bit).
                    // Example: if ActiveQ1Bit were 2, the mask would be 4, and a Configuration of
                    // 0x05 would pass this test.
                    if ((Configuration & 1 << ActiveQ1Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ1Active;
                    if ((Configuration & 1 << ReactiveQ1Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ1Reactive;
                    if ((Configuration & 1 << ActiveQ2Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ2Active;
                    if ((Configuration & 1 << ReactiveQ2Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ2Reactive;
                    if ((Configuration & 1 << ActiveQ3Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ3Active;
                    if ((Configuration & 1 << ReactiveQ3Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ3Reactive;
                    if ((Configuration & 1 << ActiveQ4Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ4Active;
                    if ((Configuration & 1 << ReactiveQ4Bit) > 0)
                        reportTable.AddRow()[0].Value = ELMeterOptions.VAhConfigurationQ4Reactive;
                }
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        public ENVAhConfigurationMode Mode
        {
            get { return Group.Mode; }
            set { Group.Mode = value; }
        }

        public byte Configuration
        {
            get { return Group.Configuration.Value; }
            set { Group.Configuration.Value = value; }
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Bit positions within Configuration, chosen by each subclass. A position above 7 can
        /// never match because Configuration is a byte, and two properties returning the same
        /// position would list both labels for that one bit.
        /// </summary>
        protected abstract byte ActiveQ1Bit { get; }

        protected abstract byte ReactiveQ1Bit { get; }

        protected abstract byte ActiveQ2Bit { get; }

        protected abstract byte ReactiveQ2Bit { get; }

        protected abstract byte ActiveQ3Bit { get; }

        protected abstract byte ReactiveQ3Bit { get; }

        protected abstract byte ActiveQ4Bit { get; }

        protected abstract byte ReactiveQ4Bit { get; }

        #endregion
    }

    #endregion
}

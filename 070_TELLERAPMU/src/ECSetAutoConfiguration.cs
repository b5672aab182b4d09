using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Exposes the group's auto-configuration byte as a boolean and reports it.
    /// </summary>
    public class ECSetAutoConfiguration : ECPMUSet<ECGroupAutoConfiguration>
    {
        public ECSetAutoConfiguration(ECGroupAutoConfiguration pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.AutoConfiguration;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.AutoConfiguration);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            //Add a section for this set
            var Section = EGScheme.Factory.NewReportSection(ELTariff.AutoConfigurationSection);
            pReport.AddSubItem(Section);
            //Add our actual data if we can...
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                //Add a settings table in the section
                IEReportSettingsTable SettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                Section.AddSubItem(SettingsTable);
                SettingsTable.AddRow(ELTariff.AutoConfigurationLabel, EGFwk.ToText(AutoConfiguration));
            }
            else Section.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            // Else add an error to the section
        }

        /// <summary>
        /// Do we allow auto configuration
        /// </summary>
        public bool AutoConfiguration
        {
            // Stored as a byte: true writes 1, false writes 0; reading treats any non-zero value
            // as true.
            set { Group.AutoConfiguration.Value = (byte)(value ? 1 : 0); }
            get { return Group.AutoConfiguration.Value > 0; }
        }
    }
}

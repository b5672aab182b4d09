using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Exposes the group's backlight timeout and reports it.
    /// </summary>
    public class ECSetBacklightTimeoutSSWG : ECPMUSet<ECGroupBacklightTimeoutSSWG>
    {
        public ECSetBacklightTimeoutSSWG(ECGroupBacklightTimeoutSSWG pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.BacklightTimeout;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.BacklightTimeout);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            //Add a section for this set
            var Section = EGScheme.Factory.NewReportSection(ELTariff.BacklightTimeout);
            pReport.AddSubItem(Section);
            //Add our actual data if we can...
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                //Add a settings table in the section
                IEReportSettingsTable SettingsTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.BacklightTimeout, "");
                Section.AddSubItem(SettingsTable);
                SettingsTable.AddRow(ELTariff.BacklightTimeout, BacklightTimeout.ToString());
            }
            else Section.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            // Else add an error to the section
        }


        /// <summary>
        /// The timeout before the display backlight switches off
        /// </summary>
        public decimal BacklightTimeout
        {
            // The cast to ushort drops any fraction, so 12.7 is stored as 12; the value must lie
            // within 0 to 65535.
            set { Group.BacklightTimeout.Value = (ushort)value; }
            get { return Group.BacklightTimeout.Value; }
        }
    }
}

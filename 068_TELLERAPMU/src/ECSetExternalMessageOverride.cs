/*
 * Presents the group's external message override flag as a bool property and in a report section.
 * The report shows the flag only when the user may view other meter UI options; otherwise it shows
 * the access-denied text. The flag is this set's only data item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetExternalMessageOverride : ECPMUSet<ECGroupExternalMessageOverride>
    {
        public ECSetExternalMessageOverride(ECGroupExternalMessageOverride pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ExternalMessageOverride;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.Override);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.ExternalMessageOverrideSection);
            pReport.AddSubItem(vSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions) == false)
                vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            else
            {
                IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                vSection.AddSubItem(vTable);
                // The table is created with empty header strings, and Override.ToText() supplies
                // the shown value.
                vTable.AddRow(ELMeterUIOptions.EnabledLabel, Override.ToText());
            }
        }

        /// <summary>
        /// Both directions go straight to the group item, with no check for a change.
        /// </summary>
        public bool Override
        {
            get { return Group.Override.Value; }
            set { Group.Override.Value = value; }
        }


    }
}

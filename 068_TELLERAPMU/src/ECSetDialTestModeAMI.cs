/*
 * Presents the dial test mode of an ECGroupDialTestMode group as a single boolean for AMI meters.
 * Only DisplayDialTest is registered as this set's data item. The setter keeps DialTestDisable as
 * the inverse of the enable state, and the report shows one row only when the user may view other
 * meter UI options.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetDialTestModeAMI : ECPMUSet<ECGroupDialTestMode>
    {
        public ECSetDialTestModeAMI(ECGroupDialTestMode pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DialTestModeAMI;
        }

        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DisplayDialTest);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DialTestModeGroupTitle);
            pReport.AddSubItem(vSection);

            // The section is always added to the report; on denied access it contains only the
            // access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions) == false)
                vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            else
            {
                IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                vSection.AddSubItem(vTable);

                vTable.AddRow(ELMeterUIOptions.EnableDialTestModeLabel, DialTestEnabled.ToText());
            }
        }

        public bool DialTestEnabled
        {
            // Any non-zero byte counts as enabled, not just 1.
            get { return Group.DisplayDialTest.Value != 0; }
            set 
            {
                // Both items are written only when the value changes, so setting the current value
                // leaves DialTestDisable as it is.
                if (DialTestEnabled != value)
                {
                    Group.DialTestDisable.Value = !value;
                    Group.DisplayDialTest.Value = value ? (byte)1 : (byte)0;
                }
            }
        }
    }
}

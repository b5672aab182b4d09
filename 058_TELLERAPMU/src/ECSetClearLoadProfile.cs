/*
 * Wraps the clear load profile group as a single set. It has no asserts and reuses the group's one
 * data item. Its report adds a section that shows whether the group is included, or an
 * access-denied text when the user may not view it.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetClearLoadProfile : ECPMUSet<ECGroupClearLoadProfile>
    {
        public ECSetClearLoadProfile(ECGroupClearLoadProfile pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ClearLoadProfile;
        }

        /// <summary>
        /// Initialises the asserts.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
            // do nothing
        }

        /// <summary>
        /// Initialises the datas.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The group's own item object is added here, so the set and the group refer to the
            // same item.
            DataItems.Add(Group.ClearLoadProfile);
        }

        /// <summary>
        /// Populates the report.
        /// </summary>
        /// <param name="pReport">The report.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection sectionReport = EGScheme.Factory.NewReportSection(ELLoadProfileConfig.ClearLoadProfileSection);
            pReport.AddSubItem(sectionReport);

            // The section header is always added; only its contents depend on the view permission.
            if (EGPMUSecurity.CanView(ENSecurityItem.ClearLoadProfile))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                sectionReport.AddSubItem(table);
                // The row reports whether the group is included, not the item's byte value.
                table.AddRow(ELLoadProfileConfig.ClearLoadProfileSection, Group.IsIncluded.ToText());
            }
            else
            {
                sectionReport.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
            }
        }
    }
}

/*
 * Exposes the group's single comms billing reset item as this set's only data item. It has no
 * assert items. Its report shows whether the group is included, or shows an access-denied note
 * when the user may not view that setting.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCommsBillingReset : ECPMUSet<ECGroupCommsBillingReset>
    {
        public ECSetCommsBillingReset(ECGroupCommsBillingReset pGroup) : base(pGroup)
        { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CommsBillingReset;
        }

        protected override void InitialiseAssertItems()
        { }

        protected override void InitialiseDataItems()
        {
            base.DataItems.Add(base.Group.CommsBillingReset);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection commsBillingResetSection = EGScheme.Factory.NewReportSection(ELBilling.CommsBillingResetSection);
            pReport.AddSubItem(commsBillingResetSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.BillingResetDuringComms))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                commsBillingResetSection.AddSubItem(table);
                // The row shows the group's IsIncluded flag converted to text.
                table.AddRow(ELBilling.CommsBillingResetLabel, EGFwk.ToText(base.Group.IsIncluded));
            }
            else commsBillingResetSection.AddSubItem(EGScheme.Factory.NewReportText(ELBilling.AccessDenied));
        }
    }
}

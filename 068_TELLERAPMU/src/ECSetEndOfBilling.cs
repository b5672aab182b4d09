/*
 * Presents the end-of-billing flag of ECGroupEndOfBilling as a settings set. It reports set type
 * EndOfBilling, lists the single group item, writes it into a report subject to the meter UI
 * options view permission, and reads and writes the flag through the shared group item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetEndOfBilling : ECPMUSet<ECGroupEndOfBilling>
    {
        #region Constructors
        public ECSetEndOfBilling(ECGroupEndOfBilling pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.EndOfBilling;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.EndOfBilling);
        }

        /// <summary>
        /// The section is attached to the parent before the permission check, so its heading
        /// appears even when access is denied.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lReport = EGScheme.Factory.NewReportSection(ELMeterUIOptions.EndOfBillingLabel);
            pReport.AddSubItem(lReport);

            // Without view permission, the section gets only the access denied text and the
            // current value is never read.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lReport.AddSubItem(lTable);

                lTable.AddRow(ELMeterUIOptions.EnabledLabel, TELLERA.AppFwk.EGFwk.ToText(EndOfBilling));
            }
            else
            {
                lReport.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Reads and writes the group item directly, so there is no separate copy to keep in step.
        /// </summary>
        public bool EndOfBilling
        {
            get { return Group.EndOfBilling.Value; }
            set { Group.EndOfBilling.Value = value; }
        }
        #endregion
    }
}

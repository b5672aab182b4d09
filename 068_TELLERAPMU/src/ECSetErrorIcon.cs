/*
 * Presents the error icon flag of ECGroupErrorIcon as a settings set. It reports set type
 * ErrorIcon, lists the single group item, writes it into a report subject to the meter UI options
 * view permission, and reads and writes the flag through the shared group item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetErrorIcon : ECPMUSet<ECGroupErrorIcon>
    {
        #region Constructors
        public ECSetErrorIcon(ECGroupErrorIcon pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ErrorIcon;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ErrorIcon);
        }

        /// <summary>
        /// The section is attached to the parent before the permission check, so its heading
        /// appears even when access is denied.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lReport = EGScheme.Factory.NewReportSection(ELMeterUIOptions.ErrorIconLabel);
            pReport.AddSubItem(lReport);

            // Without view permission, only the access denied text is added and the current value
            // is never read.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lReport.AddSubItem(lTable);

                lTable.AddRow(ELMeterUIOptions.EnabledLabel, TELLERA.AppFwk.EGFwk.ToText(ErrorIcon));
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
        public bool ErrorIcon
        {
            get { return Group.ErrorIcon.Value; }
            set { Group.ErrorIcon.Value = value; }
        }
        #endregion
    }
}

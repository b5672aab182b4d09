/*
 * Presents the communication indicator flag of ECGroupCommunicationIndicator as a settings set. It
 * reports set type CommunicationIndicator, lists that single group item as its data item and
 * writes it into a report when the user may view meter UI options. It also offers a bool property
 * that reads and writes the group's item directly.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCommunicationIndicator : ECPMUSet<ECGroupCommunicationIndicator>
    {
        #region Constructors
        public ECSetCommunicationIndicator(ECGroupCommunicationIndicator pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CommunicationIndicator;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CommunicationIndicator);
        }

        /// <summary>
        /// The section is added to the parent before the permission check, so the heading always
        /// appears and only its content depends on access.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lReport = EGScheme.Factory.NewReportSection(ELMeterUIOptions.CommunicationIndicatorLabel);
            pReport.AddSubItem(lReport);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lReport.AddSubItem(lTable);

                // ToText turns the current bool into display text for the single Enabled row; the
                // table is created with empty header strings.
                lTable.AddRow(ELMeterUIOptions.EnabledLabel, TELLERA.AppFwk.EGFwk.ToText(CommunicationIndicator));
            }
            else
            {
                lReport.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// No local copy is held: every get and set goes straight to the shared group item, so
        /// other sets built on the same group see the change.
        /// </summary>
        public bool CommunicationIndicator
        {
            get { return Group.CommunicationIndicator.Value; }
            set { Group.CommunicationIndicator.Value = value; }
        }
        #endregion
    }
}

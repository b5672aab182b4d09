/*
 * Presents the quadrant icon on/off flag of ECGroupQuadrantIcon as a settings set. It reports set
 * type QuadrantIcon, lists that single item, writes it into a report subject to the meter UI
 * options view permission, and reads and writes the flag through the group's item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetQuadrantIcon : ECPMUSet<ECGroupQuadrantIcon>
    {
        #region Constructors
        public ECSetQuadrantIcon(ECGroupQuadrantIcon pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.QuadrantIcon;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.QuadrantIcon);
        }

        /// <summary>
        /// Derived sets inherit this method unchanged, so their reports show only this flag, not
        /// the extra items they list.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lReport = EGScheme.Factory.NewReportSection(ELMeterUIOptions.QuadrantIconLabel);
            pReport.AddSubItem(lReport);

            // The section heading is already attached, so without view permission only the access
            // denied text follows it.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lReport.AddSubItem(lTable);

                lTable.AddRow(ELMeterUIOptions.EnabledLabel, TELLERA.AppFwk.EGFwk.ToText(QuadrantIcon));
            }
            else
            {
                lReport.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Reads and writes the group item directly, so sets sharing the group see the same value.
        /// </summary>
        public bool QuadrantIcon
        {
            get { return Group.QuadrantIcon.Value; }
            set { Group.QuadrantIcon.Value = value; }
        }

        #endregion
    }
}

/*
 * Exposes the A1120 dial test settings, power cycles and decimal places, as byte properties that
 * read and write the items of an ECGroupDialTestMode. The set registers the group's own item
 * objects in its DataItems, and PopulateReport writes their values into a report section.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // A1120 Dial Test Mode
    internal class ECSetDialTestModeA1120 : ECPMUSet<ECGroupDialTestMode>
    {
        #region Public Interface

        #region Constructors

        public ECSetDialTestModeA1120(ECGroupDialTestMode pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get and set pass straight through to the group's item, with no range check in this set.
        /// </summary>
        public byte PowerCycles
        {
            get { return Group.PowerCycles.Value; }
            set { Group.PowerCycles.Value = value; }
        }

        public byte DecimalPlaces
        {
            get { return Group.DecimalPlaces.Value; }
            set { Group.DecimalPlaces.Value = value; }
        }

        #endregion

        #endregion

        #region Internal Implementation

        #region Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DialTestModeA1120;
        }

        /// <summary>
        /// Left empty, so this set has no assert items.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.PowerCycles);
            DataItems.Add(Group.DecimalPlaces);
        }
        
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSubSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DialTestModeGroupTitle);
            pReport.AddSubItem(lSubSection);
            // The section heading is added before the access check, so a user without view rights
            // still sees the title, followed by the access denied text in place of the values.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lSubItem = EGScheme.Factory.NewReportSettingsTable("", "");
                lSubSection.AddSubItem(lSubItem);
                lSubItem.AddRow(ELMeterUIOptions.PowerCyclesLabel, PowerCycles.ToString());
                lSubItem.AddRow(ELMeterUIOptions.DecimalPlacesLabel, DecimalPlaces.ToString());
            }
            else
            {
                lSubSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        #endregion

        #endregion
    }
}

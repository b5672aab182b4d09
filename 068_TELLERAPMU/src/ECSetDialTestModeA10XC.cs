/*
 * Exposes the dial test group's on/off state for the A10XC, keeping the group's disable flag and
 * display byte in step, and adds a dial test section to reports.
 */
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECSetDialTestModeA10XC represents the dial test item for the A10XC.
    /// </summary>
    internal class ECSetDialTestModeA10XC : ECPMUSet<ECGroupDialTestMode>
    {
        public ECSetDialTestModeA10XC(ECGroupDialTestMode pGroup)
            : base(pGroup)
        { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DialTestModeA10XC;
        }
        protected override void InitialiseAssertItems()
        { }
        /// <summary>
        /// Only the disable flag and the display byte are registered; the group's power-cycle and
        /// decimal-place items are left out of this set.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DialTestDisable);
            DataItems.Add(Group.DisplayDialTest);
        }
        /// <summary>
        /// Populate a report with the dial test configuration.
        /// </summary>
        /// <param name="pReport"></param>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection group = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DialTestModeGroupTitle);
            pReport.AddSubItem(group);
            // The section title is added even without view rights; only its content switches
            // between the settings table and an access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable items = EGScheme.Factory.NewReportSettingsTable("", "");
                group.AddSubItem(items);
                items.AddRow(ELMeterUIOptions.EnableDialTestModeLabel, EGFwk.ToText(!DialTestDisable));
            }
            else
                group.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));                     
        }

        /// <summary>
        /// Dial test disable property.
        ///    true indicates that dial test is disabled.
        /// </summary>
        public bool DialTestDisable
        {
            get
            {
                // Dial test counts as disabled if either item says so, so a false disable flag
                // with a display byte of 0 still reads as disabled.
                return Group.DialTestDisable.Value || Group.DisplayDialTest.Value == 0;
            }
            set
            {
                // Both items are written together: true gives disable true and display 0, false
                // gives disable false and display 1.
                if (DialTestDisable != value)
                {
                    Group.DialTestDisable.Value = value;
                    Group.DisplayDialTest.Value = value ? (byte)0 : (byte)1;
                }
            }
        }        
    }
}

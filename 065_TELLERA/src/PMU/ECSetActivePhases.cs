/*
 * Presents the active phases group as a report section and exposes its three flags as plain bools
 * that read and write through to the group's items. Its data items are the group's own instances,
 * so the set holds no values of its own. PopulateReport first adds a section, then checks
 * EGPMUSecurity.CanView. If the check passes, it adds a settings table with one summary row;
 * otherwise it adds an access denied text.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECSetActivePhases : ECPMUSet<ECGroupActivePhases> {
        //constructors
        public ECSetActivePhases(ECGroupActivePhases pGroup) : base(pGroup) { }

        //base overrides
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.ActivePhases; }
        protected override void InitialiseDataItems() {
            DataItems.Add(Group.PhaseAActive);
            DataItems.Add(Group.PhaseBActive);
            DataItems.Add(Group.PhaseCActive);
            DataItems.Add(Group.ActivePhaseUnused);
        }
        public override void PopulateReport(IEReportSection pReport) {
            //create the required report section, add it to the provided report and add a settings table to it
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterOptions.ActivePhasesSection);
            // The section is added before the permission check, so the report always gets the
            // heading, even when access is denied.
            pReport.AddSubItem(lSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.ActivePhases)) {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
                lSection.AddSubItem(lTable);
                string lActivePhases = string.Empty;
                // The pairs are tested only after the all-three case fails. For example, with A
                // and C true and B false, the first two tests fail and the third yields "A & C".
                // With all three false, none match and the row shows an empty string.
                if (PhaseAActive && PhaseBActive && PhaseCActive) {
                    lActivePhases = "A, B & C";
                } else if (PhaseAActive && PhaseBActive) {
                    lActivePhases = "A & B";
                } else if (PhaseAActive && PhaseCActive) {
                    lActivePhases = "A & C";
                } else if (PhaseBActive && PhaseCActive) {
                    lActivePhases = "B & C";
                } else if (PhaseAActive) {
                    lActivePhases = "A";
                } else if (PhaseBActive) {
                    lActivePhases = "B";
                } else if (PhaseCActive) {
                    lActivePhases = "C";
                }
                lTable.AddRow(ELMeterOptions.ActivePhasesLabel, lActivePhases);
            } else {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        //properties
        public bool PhaseAActive { get { return Group.PhaseAActive.Value; } set { Group.PhaseAActive.Value = value; } }
        public bool PhaseBActive { get { return Group.PhaseBActive.Value; } set { Group.PhaseBActive.Value = value; } }
        public bool PhaseCActive { get { return Group.PhaseCActive.Value; } set { Group.PhaseCActive.Value = value; } }
    }
}

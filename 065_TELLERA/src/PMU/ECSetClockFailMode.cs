/*
 * Base for clock fail mode sets, where each meter family codes the mode bytes its own way. The raw
 * byte goes straight to and from the group item. Subclasses turn bytes into labels and build the
 * list of choices, and PopulateReport uses that label for the report row.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// What the meter does when its clock fails; each meter codes the choices its own way.
    /// </summary>
    internal abstract class ECSetClockFailMode : ECPMUSet<ECGroupClockFailMode> {
        /// <summary>
        /// Passes the group to the base class; the clock fail mode item is read from it.
        /// </summary>
        protected ECSetClockFailMode(ECGroupClockFailMode pGroup) : base(pGroup) { }

        /// <summary>
        /// Subclasses must return a label for any byte, since the report passes the stored value
        /// here without checking it.
        /// </summary>
        protected abstract string ClockFailModeToString(byte pValue);

        protected override void InitialiseDataItems() {
            // The clock fail mode byte is the set's only data item.
            DataItems.Add(Group.ClockFailMode);
        }

        public override void PopulateReport(IEReportSection pReport) {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterOptions.ClockFailModeSection);
            pReport.AddSubItem(lSection);
            // Viewing is controlled by the ClockSource security item, so whoever may see the clock
            // source also sees this section.
            if (EGPMUSecurity.CanView(ENSecurityItem.ClockSource)) {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELMeterOptions.ClockFailModeLabel, ClockFailModeToString(ClockFailMode));
            } else {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        /// <summary>
        /// No range check: any byte is stored as it is, and a value the subclass does not code for
        /// shows up only through its label.
        /// </summary>
        public byte ClockFailMode {
            get { return Group.ClockFailMode.Value; }
            set { Group.ClockFailMode.Value = value; }
        }

        /// <summary>
        /// Each subclass lists the codes its meter accepts, with their labels.
        /// </summary>
        public abstract List<IESelection<byte>> ClockFailModeSelections { get; }
    }
}

/*
 * Presents the rate change lockout group's single boolean item as a two-value enum, for both the
 * editor and the report. The RateChangeHoldOffPeriod property converts in both directions.
 * RateChangeHoldOffPeriodSelections and PopulateReport take their labels from the same helper, so
 * the editor and the report show the same wording. The class is abstract; subclasses supply the
 * set type.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// How long rate changes are held off after one has happened. The group keeps it as a flag:
    /// set for the first hour, clear for the first minute.
    /// </summary>
    internal abstract class ECSetA10XCRateChangeLockoutBase : ECPMUSet<ECGroupA10XCRateChangeLockout> {
        /// <summary>
        /// Passes the group to the base class; the data item is read from that group.
        /// </summary>
        protected ECSetA10XCRateChangeLockoutBase(ECGroupA10XCRateChangeLockout pGroup) : base(pGroup) { }

        /// <summary>
        /// Adds no assert items, so this set contributes none.
        /// </summary>
        protected override void InitialiseAssertItems() { }

        protected override void InitialiseDataItems() {
            // The hold-off flag is the set's only data item.
            DataItems.Add(Group.RateChangeHoldOffPeriod);
        }

        protected string RateChangeHoldOffPeriodToString(ENRateChangeHoldOffPeriod pValue) {
            // Only ForFirstHour gets the one-hour label; any other enum value, including one
            // outside the two named values, gets the one-minute label.
            return pValue == ENRateChangeHoldOffPeriod.ForFirstHour ? ELMeterOptions.RateChangeHoldOff1HourSelection : ELMeterOptions.RateChangeHoldOff1MinuteSelection;
        }

        public override void PopulateReport(IEReportSection pReport) {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterOptions.A10XCRateChangeLockoutSection);
            pReport.AddSubItem(lSection);
            // If viewing is denied, the section heading is still added, but it carries the access
            // denied text instead of the settings table.
            if (EGPMUSecurity.CanView(ENSecurityItem.A10XCRateChangeLockout)) {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELMeterOptions.RateChangeHoldOffLabel, RateChangeHoldOffPeriodToString(RateChangeHoldOffPeriod));
            } else {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        public ENRateChangeHoldOffPeriod RateChangeHoldOffPeriod {
            // The conversion reads the flag: true gives ForFirstHour and false gives
            // ForFirstMinute.
            get { return Group.RateChangeHoldOffPeriod.Value ? ENRateChangeHoldOffPeriod.ForFirstHour : ENRateChangeHoldOffPeriod.ForFirstMinute; }
            // Only ForFirstHour stores true; every other value stores false. For example, setting
            // ForFirstMinute writes false to the group.
            set { Group.RateChangeHoldOffPeriod.Value = (value == ENRateChangeHoldOffPeriod.ForFirstHour); }
        }

        /// <summary>
        /// Returns a new list on each read, with one minute first and one hour second.
        /// </summary>
        public List<IESelection<ENRateChangeHoldOffPeriod>> RateChangeHoldOffPeriodSelections {
            get {
                return new List<IESelection<ENRateChangeHoldOffPeriod>> {
                    EGFwk.Factory.NewSelection(RateChangeHoldOffPeriodToString(ENRateChangeHoldOffPeriod.ForFirstMinute), ENRateChangeHoldOffPeriod.ForFirstMinute),
                    EGFwk.Factory.NewSelection(RateChangeHoldOffPeriodToString(ENRateChangeHoldOffPeriod.ForFirstHour), ENRateChangeHoldOffPeriod.ForFirstHour) };
            }
        }
    }
}

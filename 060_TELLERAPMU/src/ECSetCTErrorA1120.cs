/*
 * Presents the three per-phase CT error items of the group as one percentage, with the CT enabled
 * item as an assertion. The group stores values in hundredths of a percent. Reading gives the mean
 * of the three phases; writing stores the same scaled value in all three. The report shows it with
 * two decimals, or an access-denied text.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One CT error percentage for all three phases; the group holds it in hundredths of a percent.
    /// </summary>
    internal class ECSetCTErrorA1120 : ECPMUSet<ECGroupCTError>
    {
        /// <summary>
        /// Bounds of ±0.24% offered to callers through MaxError and MinError; this class does not
        /// check values against them.
        /// </summary>
        private const Decimal MAX_ERROR_PCT = 0.24M;
        private const Decimal MIN_ERROR_PCT = -0.24M;

        public ECSetCTErrorA1120(ECGroupCTError pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTErrorA1120;
        }

        protected override void InitialiseAssertItems()
        {
            // CTEnabled is asserted rather than written by this set.
            AssertItems.Add(Group.CTEnabled);
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.PhaseA);
            DataItems.Add(Group.PhaseB);
            DataItems.Add(Group.PhaseC);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterConstants.CTErrorSection);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.TransformerErrors))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELMeterConstants.CTErrorLabel, ErrorPercentage.ToString("0.00") + "%");
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterConstants.AccessDenied));
            }
        }

        /// <summary>
        /// Reading gives the mean of the three phases; setting writes the same value to all three.
        /// </summary>
        public Decimal ErrorPercentage
        {
            // Sum of hundredths over 300 gives the mean in percent; e.g. 10, 12 and 14 give 36/300
            // = 0.12.
            get { return (Group.PhaseA.Value + Group.PhaseB.Value + Group.PhaseC.Value) / 300.0M; }
            set
            {
                // The decimal-to-short cast truncates toward zero; e.g. 0.125% becomes 12.5 and is
                // stored as 12, read back as 0.12.
                short lValue = (short)(value * 100);
                Group.PhaseA.Value = lValue;
                Group.PhaseB.Value = lValue;
                Group.PhaseC.Value = lValue;
            }
        }

        /// <summary>
        /// MaxError and MinError return the constants; nothing in the set enforces them.
        /// </summary>
        public Decimal MaxError { get { return MAX_ERROR_PCT; } }

        public Decimal MinError { get { return MIN_ERROR_PCT; } }
    }
}

/*
 * Produces a report section of instantaneous current and voltage from the items of an
 * ECGroupA10XCVerification group. The group's two items are added to this set's DataItems, and the
 * properties turn the raw readings into scaled doubles. PopulateReport either fills a two-row
 * settings table with them or, when the security check fails, adds only an access-denied text.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetA103CVerification : ECPMUSet<ECGroupA10XCVerification>
    {
        #region Class Constructor

        public ECSetA103CVerification(ECGroupA10XCVerification pGroup)
            : base(pGroup)
        {
        }

        #endregion

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A103CInstrumentation;
        }

        protected override void InitialiseAssertItems()
        {
            // do nothing
        }

        /// <summary>
        /// Populate the dataitems for the page
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.InstantaneousCurrent);
            DataItems.Add(Group.InstantaneousVoltage);
        }

        /// <summary>
        /// Generate the report for instrumentation
        /// </summary>
        /// <param name="pReport"></param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The instantaneous-parameters right controls this report. When it is refused, no
            // group values are read at all.
            if (EGPMUSecurity.CanView(ENSecurityItem.InstantaneousParameters))
            {
                IEReportSettingsTable oSettings = EGScheme.Factory.NewReportSettingsTable("", "");
                // The table is attached to the section before its rows are added, so the rows land
                // in the table object the report already holds.
                pReport.AddSubItem(oSettings);
                oSettings.AddRow(ELInstrumentation.InstantaneousCurrentLabel, String.Format(ELInstrumentation.InstantaneousCurrent, this.InstantaneousCurrent));
                oSettings.AddRow(ELInstrumentation.InstantaneousVoltageLabel, String.Format(ELInstrumentation.InstantaneousVoltage, this.InstantaneousVoltage));
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentation.AccessDenied));
            }
        }

        #region Public methods/Properties

        public double InstantaneousCurrent
        {
            // Scaled by one hundredth: a raw 987 becomes 9.87.
            get { return ((double)Group.InstantaneousCurrent.Value) / 100.0; }
        }

        public double InstantaneousVoltage
        {
            // Scaled by one tenth: a raw 2398 becomes 239.8.
            get { return ((double)Group.InstantaneousVoltage.Value) / 10.0; }
        }

        #endregion
    }

}

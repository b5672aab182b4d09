/*
 * Builds the report page for instantaneous current and voltage from the items held by an
 * ECGroupA10XCInstrumentation group. InitialiseDataItems registers the group's two items with this
 * set, and the two properties scale the raw values into decimals. PopulateReport writes those
 * scaled values into a settings table when the security check allows, or adds only access-denied
 * text otherwise.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetA103CInstrumentation : ECPMUSet<ECGroupA10XCInstrumentation>
    {
        #region Class Constructor

        public ECSetA103CInstrumentation(ECGroupA10XCInstrumentation pGroup)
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
            // Viewing depends on the instantaneous parameters right. Without it, the section gets
            // only the access-denied text and no values are read from the group.
            if (EGPMUSecurity.CanView(ENSecurityItem.InstantaneousParameters))
            {
                IEReportSettingsTable oSettings = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(oSettings);
                // Each row pairs a label with a format string filled with the scaled property
                // value, not the raw item value.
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
            // The raw value is divided by 100, so a raw 1234 reads as 12.34.
            get { return ((double)Group.InstantaneousCurrent.Value) / 100.0; }
        }

        public double InstantaneousVoltage
        {
            // The raw value is divided by 10, so a raw 2305 reads as 230.5.
            get { return ((double)Group.InstantaneousVoltage.Value) / 10.0; }
        }

        #endregion
    }

}

/*
 * CT and VT set for a meter with voltage transformer settings, whose data items are the group's
 * combined CT/VT primary and secondary, followed by the base items. The CT ratio limit check is
 * empty here. VTPrimary and VTSecondary read and write the group directly. IsVoltageDirect treats
 * a 1:1 VT ratio as a direct connection. The report adds a voltage connection row after the base
 * report.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The CT and VT ratios of a meter with voltage transformer settings: the meter takes both as
    /// one combined primary over a secondary of 1 (see ECGroupCTVTRatioA1120).
    /// </summary>
    internal class ECSetCTVTRatioA1120V : ECSetCTRatioA1120Base
    {
        /// <summary>
        /// Fixed VT primary choices offered to the user, highest first.
        /// </summary>
        private readonly uint[] FVTPrimarySelections = new uint[] { 33000, 22000, 11000, 6600, 3300, 415, 110 };
        private readonly uint[] FVTSecondarySelections = new uint[] { 110, 100 };
        /// <summary>
        /// Used for both primary and secondary when leaving direct connection, giving 110:110.
        /// </summary>
        private const uint DEF_VT = 110;

        public ECSetCTVTRatioA1120V(ECGroupCTVTRatioA1120 pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTVTRatioA1120V;
        }

        protected override void InitialiseDataItems()
        {
            // The combined items come before the base items, so they lead DataItems.
            DataItems.Add(Group.CTVTPrimary);
            DataItems.Add(Group.CTVTSecondary);
            base.InitialiseDataItems();
        }

        /// <summary>
        /// Left empty, so no CT ratio limit applies to this set.
        /// </summary>
        protected override void ValidateCTRatio(uint pPrimary, uint pSecondary)
        {
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The VT row is added to pReport itself, after whatever the base added.
            base.PopulateReport(pReport);
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            pReport.AddSubItem(lTable);
            lTable.AddRow(ELMeterConstants.VoltageConnectionSection,
                IsVoltageDirect ? ELMeterConstants.DirectConnection : ELMeterConstants.VTConnection + " " + VTPrimary.ToString("0") + ":" + VTSecondary.ToString("0"));
        }

        public uint VTPrimary
        {
            get { return Group.VTPrimary.Value; }
            set { Group.VTPrimary.Value = value; }
        }

        public uint VTSecondary
        {
            get { return Group.VTSecondary.Value; }
            set { Group.VTSecondary.Value = value; }
        }

        /// <summary>
        /// A 1/1 VT ratio is a direct voltage connection; leaving it starts from 110/110.
        /// </summary>
        public bool IsVoltageDirect
        {
            get { return (VTPrimary == EConst.ONE) && (VTSecondary == EConst.ONE); }
            set
            {
                // Nothing changes when the state already matches, so setting false on an 11000:110
                // ratio keeps it instead of resetting to 110:110.
                if (IsVoltageDirect != value)
                {
                    VTPrimary = value ? EConst.ONE : DEF_VT;
                    VTSecondary = value ? EConst.ONE : DEF_VT;
                }
            }
        }

        public List<IESelection<uint>> VTPrimarySelections
        {
            // Each value's own text is its label; the list is built anew on each read.
            get { return FVTPrimarySelections.Select(pValue => EGFwk.Factory.NewSelection(pValue.ToString("0"), pValue)).ToList(); }
        }

        public List<IESelection<uint>> VTSecondarySelections
        {
            get { return FVTSecondarySelections.Select(pValue => EGFwk.Factory.NewSelection(pValue.ToString("0"), pValue)).ToList(); }
        }
    }
}

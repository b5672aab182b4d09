/*
 * Presents the A1700 meter's CT and VT ratios as whole numbers over a group that stores each one
 * multiplied by 100, and lists the group's four items as this set's data items. The four ratio
 * properties scale on every read and write, so the direct-connection flags and the report work
 * only in whole numbers. The direct flags read and write through those properties. The selection
 * lists are rebuilt from fixed arrays on every read.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 CT and VT ratios. The group holds each value in hundredths, as the meter does;
    /// this set shows and takes whole numbers.
    /// </summary>
    internal class ECSetCTVTRatioA1700 : ECPMUSet<ECGroupCTVTRatioA1700>
    {
        /// <summary>
        /// Stored value 11000 reads as 110, and writing 110 stores 11000. Reads use integer
        /// division, so a stored 12345 reads as 123.
        /// </summary>
        private const uint SCALE = 100;
        private const uint DEF_VT = 110;
        /// <summary>
        /// Offered primary values, largest first. Values written through CTPrimary are not checked
        /// against this array.
        /// </summary>
        private readonly uint[] FCTPrimarySelections = new uint[] { 2500, 2200, 2000, 1500, 1200, 1000, 800, 750, 600, 500, 400, 300, 250, 200, 150, 125, 100, 75, 60, 50, 40, 30, 25, 20, 15, 10, 5 };
        private readonly uint[] FCTSecondarySelections = new uint[] { 5, 1 };
        private readonly uint[] FVTPrimarySelections = new uint[] { 33000, 22000, 11000, 6600, 3300, 415, 110 };
        private readonly uint[] FVTSecondarySelections = new uint[] { 110, 100 };

        public ECSetCTVTRatioA1700(ECGroupCTVTRatioA1700 pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTVTRatioA1700;
        }

        /// <summary>
        /// The items are added in this order: CT primary, CT secondary, VT primary, VT secondary.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CTPrimary);
            DataItems.Add(Group.CTSecondary);
            DataItems.Add(Group.VTPrimary);
            DataItems.Add(Group.VTSecondary);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterConstants.CTVTRatioSection);
            pReport.AddSubItem(lSection);
            // Without view permission the section holds only the access-denied text, and the
            // ratios are never read.
            if (EGPMUSecurity.CanView(ENSecurityItem.TransformerRatios))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                // A 1:1 ratio shows as the direct text; otherwise the prefix, a space and both
                // values follow, as in "CT 200:5".
                lTable.AddRow(ELMeterConstants.CurrentConnectionSection,
                    IsCurrentDirect ? ELMeterConstants.DirectConnection : ELMeterConstants.CTConnection + " " + CTPrimary.ToString("0") + ":" + CTSecondary.ToString("0"));
                lTable.AddRow(ELMeterConstants.VoltageConnectionSection,
                    IsVoltageDirect ? ELMeterConstants.DirectConnection : ELMeterConstants.VTConnection + " " + VTPrimary.ToString("0") + ":" + VTSecondary.ToString("0"));
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterConstants.AccessDenied));
            }
        }

        public uint CTPrimary
        {
            get { return Group.CTPrimary.Value / SCALE; }
            // A whole number w is stored as w × 100, so 2500 is stored as 250000.
            set { Group.CTPrimary.Value = value * SCALE; }
        }

        public uint CTSecondary
        {
            get { return Group.CTSecondary.Value / SCALE; }
            set { Group.CTSecondary.Value = value * SCALE; }
        }

        public uint VTPrimary
        {
            get { return Group.VTPrimary.Value / SCALE; }
            set { Group.VTPrimary.Value = value * SCALE; }
        }

        public uint VTSecondary
        {
            get { return Group.VTSecondary.Value / SCALE; }
            set { Group.VTSecondary.Value = value * SCALE; }
        }

        /// <summary>
        /// A 1/1 CT ratio is a direct current connection; leaving it starts from 5/5.
        /// </summary>
        public bool IsCurrentDirect
        {
            // Both values are compared after scaling, so any stored value from 100 to 199 reads as
            // 1.
            get { return (CTPrimary == EConst.ONE) && (CTSecondary == EConst.ONE); }
            set
            {
                // Setting the current state does nothing, so a CT ratio of 200:5 is kept when the
                // flag is set to false while already false.
                if (IsCurrentDirect != value)
                {
                    // Leaving direct stores 500 for each value, which reads back as 5:5.
                    CTPrimary = value ? EConst.ONE : EConst.FIVE;
                    CTSecondary = value ? EConst.ONE : EConst.FIVE;
                }
            }
        }

        /// <summary>
        /// A 1/1 VT ratio is a direct voltage connection; leaving it starts from 110/110.
        /// </summary>
        public bool IsVoltageDirect
        {
            get { return (VTPrimary == EConst.ONE) && (VTSecondary == EConst.ONE); }
            set
            {
                if (IsVoltageDirect != value)
                {
                    // Leaving direct stores 11000 for each value, which reads back as 110:110.
                    VTPrimary = value ? EConst.ONE : DEF_VT;
                    VTSecondary = value ? EConst.ONE : DEF_VT;
                }
            }
        }

        /// <summary>
        /// Each read builds a new list.
        /// </summary>
        public List<IESelection<uint>> CTPrimarySelections { get { return ToSelections(FCTPrimarySelections); } }

        public List<IESelection<uint>> CTSecondarySelections { get { return ToSelections(FCTSecondarySelections); } }

        public List<IESelection<uint>> VTPrimarySelections { get { return ToSelections(FVTPrimarySelections); } }

        public List<IESelection<uint>> VTSecondarySelections { get { return ToSelections(FVTSecondarySelections); } }

        private static List<IESelection<uint>> ToSelections(uint[] pValues)
        {
            // Each selection's label is the number's text, as in "2500" for the value 2500.
            return pValues.Select(pValue => EGFwk.Factory.NewSelection(pValue.ToString("0"), pValue)).ToList();
        }
    }
}

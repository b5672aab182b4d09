/*
 * Base for sets that edit the CT ratio and billing reset of an ECGroupCTVTRatioA1120, exposing
 * them as properties and building their report section. Setters write through to the group's
 * items, so every set over the same group sees one shared state. Each ratio change first passes
 * through ValidateCTRatio, which subclasses supply. A CT pair of EConst.ONE/EConst.ONE counts as a
 * direct connection throughout: IsCurrentDirect, the report layout and the group's assertion all
 * use that test.
 */
using System.Linq;
using TELLERA.AppFwk;
using System.Collections.Generic;


namespace TELLERA.PMU
{
    internal abstract class ECSetCTRatioA1120Base : ECPMUSet<ECGroupCTVTRatioA1120>
    {
        /// <summary>
        /// These are the offered choices, largest first; the properties themselves accept any value
        /// that ValidateCTRatio lets through.
        /// </summary>
        private readonly uint[] FCTPrimarySelections = new uint[] { 2500, 2200, 2000, 1500, 1200, 1000, 800, 750, 600, 500, 400, 300, 250, 200, 150, 125, 100, 75, 60, 50, 40, 30, 25, 20, 15, 10, 5 };
        private readonly uint[] FCTSecondarySelections = new uint[] { 5, 1 };

        protected ECSetCTRatioA1120Base(ECGroupCTVTRatioA1120 pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseAssertItems()
        {
            AssertItems.Add(Group.CTEnabled);
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.BillingReset);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // A direct meter gets a one-row settings table. A CT meter gets a section holding a
            // ratio table and a billing-reset row, so the reset line appears only for CT meters.
            if ((CTPrimary == EConst.ONE) && (CTSecondary == EConst.ONE))
            { // direct
                IEReportSettingsTable connectionTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(connectionTable);
                connectionTable.AddRow(ELMeterConstants.CurrentConnectionSection, ELMeterConstants.DirectConnection);
            }
            else
            {
                IEReportSection ctReport = EGScheme.Factory.NewReportSection(ELMeterConstants.CurrentConnectionSection);
                pReport.AddSubItem(ctReport);

                IEReportTable ctTable = EGScheme.Factory.NewReportTable(false, false);
                ctReport.AddSubItem(ctTable);
                ctTable.AddColumn("");
                ctTable.AddColumn(ELMeterConstants.PrimaryLabel);
                ctTable.AddColumn(ELMeterConstants.SecondaryLabel);
                ctTable.AddColumn("");
                ctTable.AddColumn(ELMeterConstants.RatioLabel);

                IEReportRow ctRow = ctTable.AddRow();
                ctRow[0].Value = ELMeterConstants.CTConnection;
                ctRow[1].Value = CTPrimary.ToString("0");
                ctRow[2].Value = CTSecondary.ToString("0");
                ctRow[3].Value = "=";
                // The float division keeps fractions: 200/5 shows as 40.000 and 7/5 as 1.400.
                float ctRatio = (float)CTPrimary / CTSecondary;
                ctRow[4].Value = ctRatio.ToString("0.000");

                IEReportSettingsTable resetTable = EGScheme.Factory.NewReportSettingsTable("", "");
                ctReport.AddSubItem(resetTable);
                resetTable.AddRow(ELMeterConstants.CurrentBillingResetLabel, EGFwk.ToText(DoBillingReset));
            }
        }

        public virtual uint CTPrimary
        {
            get { return Group.CTPrimary.Value; }
            set
            {
                // The new primary is checked against the current secondary before it is stored; if
                // the check throws, the group keeps its old value.
                ValidateCTRatio(value, CTSecondary);
                Group.CTPrimary.Value = value;
            }
        }

        public virtual uint CTSecondary
        {
            get { return Group.CTSecondary.Value; }
            set
            {
                ValidateCTRatio(CTPrimary, value);
                Group.CTSecondary.Value = value;
            }
        }

        public List<IESelection<uint>> CTPrimarySelections
        {
            get { return FCTPrimarySelections.Select(pValue => { return EGFwk.Factory.NewSelection(pValue.ToString("0"), pValue); }).ToList(); }
        }

        public List<IESelection<uint>> CTSecondarySelections
        {
            get { return FCTSecondarySelections.Select(pValue => { return EGFwk.Factory.NewSelection(pValue.ToString("0"), pValue); }).ToList(); }
        }

        public bool DoBillingReset
        {
            // Only a stored 1 reads as true and any other byte reads as false, while the setter
            // writes only 1 or 0.
            get { return Group.BillingReset.Value == 1; }
            set { Group.BillingReset.Value = value ? (byte)1 : (byte)0; }
        }

        public bool IsCurrentDirect
        {
            get { return (CTPrimary == EConst.ONE) && (CTSecondary == EConst.ONE); }
            set
            {
                if (IsCurrentDirect != value)
                {
                    // Each assignment is validated on its own, so the intermediate pair is checked
                    // too: leaving direct from 1/1 passes through 5/1 before reaching 5/5.
                    if (value)
                    {
                        CTPrimary = EConst.ONE;
                        CTSecondary = EConst.ONE;
                    }
                    else
                    {
                        CTPrimary = EConst.FIVE;
                        CTSecondary = EConst.FIVE;
                    }
                }
            }
        }

        public uint MaxCTRatio
        {
            get { return EConst.FIVE_HUNDRED; }
        }

        protected abstract void ValidateCTRatio(uint pPrimary, uint pSecondary);
    }
}

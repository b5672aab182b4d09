/*
 * Registers a price matrix group's energy scalar, units and every price value, and reports the
 * prices when the caller may view the subclass's security item. Prices are scaled by 10 to the
 * power of the energy scalar before printing. The table layout depends on the group's operating
 * mode. A non-zero mode fills eight rate columns per block row. Mode zero lists one price per rate
 * and stops after the smaller of MaxNumber and 48 rows. In both layouts, the first price with ID
 * -1 ends the report method.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetPriceMatrixBase : ECPMUSet<ECGroupPriceMatrixBase>
    {
        protected ECSetPriceMatrixBase(ECGroupPriceMatrixBase pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.EnergyScalar);
            DataItems.Add(Group.EnergyUnits);
            foreach (IEPrice lItem in Group.PriceMatrix)
            {
                DataItems.Add(lItem.PriceValue);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            string lMatrixSectionName = ELTariff.PriceMatrixSection + " - " + EnergyTypeDescription;
            ENSecurityItem lSecurity = SecurityItem;
            IEReportSection lSection = EGScheme.Factory.NewReportSection(lMatrixSectionName);
            pReport.AddSubItem(lSection);
            // Without view rights, the section holds only the access-denied text.
            if (EGPMUSecurity.CanView(lSecurity))
            {
                IEReportSection lPriceMatrixSection = EGScheme.Factory.NewReportSection("");
                lSection.AddSubItem(lPriceMatrixSection);

                IEReportTable lPriceTable = EGScheme.Factory.NewReportTable(false, true);
                lPriceMatrixSection.AddSubItem(lPriceTable);
                byte lOpMode = Group.TariffOperatingMode;
                // EnergyScalar of -2 gives format "N2" and a scale of 0.01, so a stored 1234
                // prints as 12.34. A positive scalar gives no decimal places ("N0").
                string lFormat = "N" + Math.Max(0, Group.EnergyScalar.Value * -1);
                double lScale = Math.Pow(10.0, Group.EnergyScalar.Value);

                // Prices fill the eight rate columns in order, and every eighth price starts a new
                // block row. For example, index 10 lands in Block 2, column 3 (10 % 8 + 1).
                if (lOpMode != 0)
                {
                    lPriceTable.AddColumn("");
                    for (int lRate = 1; lRate <= 8; ++lRate)
                        lPriceTable.AddColumn(ELTariff.Rate + " " + lRate.ToString(), ENReportTextJustification.Right);
                    IEReportRow lRow = null;
                    int lIndex = 0;
                    foreach (IEPrice lPrice in Group.PriceMatrix)
                    {
                        // An ID of -1 returns from the whole method, so no later prices are shown.
                        // Nothing else follows in the method, so the sections already attached
                        // stay in the report.
                        if (lPrice.ID==-1) return;
                        if (lIndex % 8 == 0)
                        {
                            lRow = lPriceTable.AddRow();
                            for (int lColumn = 1; lColumn <= 8; ++lColumn)
                                lRow.Cells[lColumn].Justification = ENReportTextJustification.Right;
                            lRow[0].Value = ELTariff.Block + " " + (lIndex / 8 + 1);
                        }
                        if (lRow != null)
                            lRow[lIndex % 8 + 1].Value = (lPrice.PriceValue.Value * lScale).ToString(lFormat);
                        ++lIndex;
                    }
                }
                else if (lOpMode == 0)
                {
                    lPriceTable.AddColumn("");
                    lPriceTable.AddColumn(ELTariff.Price, ENReportTextJustification.Right);
                    int lIndex = 0;
                    foreach (IEPrice lPrice in Group.PriceMatrix)
                    {
                        if (lPrice.ID == -1) return; // no element
                        IEReportRow lRow = lPriceTable.AddRow();
                        lRow.Cells[1].Justification = ENReportTextJustification.Right;
                        lRow[0].Value = ELTariff.Rate + " " + (lIndex + 1);
                        lRow[1].Value = (lPrice.PriceValue.Value * lScale).ToString(lFormat);
                        ++lIndex;
                        // The row count is capped at the smaller of the group's MaxNumber and 48.
                        // MaxNumber 60 gives 48 rows, and MaxNumber 20 gives 20.
                        if (lIndex >= Math.Min(Group.MaxNumber, 48))
                            return;
                    }
                }
            }
            else
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
        }

        protected abstract ENSecurityItem SecurityItem{ get; }

        public byte EnergyUnits
        {
            get { return Group.EnergyUnits.Value; }
            set { Group.EnergyUnits.Value = value; }
        }

        /// <summary>
        /// Reads and writes the same EnergyScalar item that sets the decimal places and scale in
        /// the report.
        /// </summary>
        public sbyte EnergyScaler
        {
            get { return Group.EnergyScalar.Value; }
            set { Group.EnergyScalar.Value = value; }
        }

        protected abstract string EnergyTypeDescription { get; }
    }
}

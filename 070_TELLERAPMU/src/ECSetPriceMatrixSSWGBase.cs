/*
 * Reports a tariff price matrix, scaling each raw price by the group's energy scalar.
 * InitialiseDataItems registers the scalar, the units and each price's value and OBIS items so
 * they are read first. PopulateReport picks the layout from the tariff operating mode: a non-zero
 * mode gives an eight-rate grid with one row per block, and mode 0 gives a single price column.
 * Subclasses supply the security item and the energy type text used in the title.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetPriceMatrixSSWGBase : ECPMUSet<ECGroupPriceMatrixSSWGBase>
    {
        protected ECSetPriceMatrixSSWGBase(ECGroupPriceMatrixSSWGBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Checked by PopulateReport before any prices are shown.
        /// </summary>
        protected abstract ENSecurityItem SecurityItem {get;}

        /// <summary>
        /// Defines name of report.
        /// </summary>
        protected abstract string EnergyTypeDescription{get;}

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(Group.EnergyScalar);
            this.DataItems.Add(Group.EnergyUnits);

            foreach (IEPriceSSWG price in Group.PriceMatrix)
            {
                this.DataItems.Add(price.PriceValue);
                this.DataItems.Add(price.PriceOBIS);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            string title = ELTariff.PriceMatrixSection + " - " + EnergyTypeDescription;  
            var securityItem = SecurityItem; 
            IEReportSection priceSection = EGScheme.Factory.NewReportSection(title);
            pReport.AddSubItem(priceSection);
            
            // Without this right, the section holds only an access-denied text.
            if (EGPMUSecurity.CanView(securityItem))
            {
                IEReportSection section = EGScheme.Factory.NewReportSection("");
                priceSection.AddSubItem(section);

                IEReportTable table = EGScheme.Factory.NewReportTable(false, true);
                section.AddSubItem(table);

                byte tariffMode = Group.TariffOperatingMode;              

                // A negative scalar sets the decimal places. For example, scalar -2 gives format
                // "N2" and scale 0.01, so a raw 1234 prints as 12.34. Scalar 1 gives "N0" and
                // scale 10.
                string format = "N" + Math.Max(0, Group.EnergyScalar.Value * -1);  
                double scale = Math.Pow(10, Group.EnergyScalar.Value);
                
                if (tariffMode != 0)
                {
                    //row label
                    table.AddColumn("");

                    // Column 0 holds the block label, and columns 1 to 8 hold rates 1 to 8.
                    for (int i = 1; i <= 8; i++)
                    {
                        table.AddColumn(ELTariff.Rate + " " + i.ToString(), ENReportTextJustification.Right);
                    }

                    IEReportRow row = null;

                    int priceIdx = 0;
                    foreach (IEPriceSSWG price in Group.PriceMatrix)
                    {
                        // An ID of -1 ends the report at once. Any rows already added stay in the
                        // table.
                        if (price.ID == -1)
                            return;

                        // A new row starts every eight prices. For example, priceIdx 10 falls in
                        // the row "Block 2", column (10 % 8) + 1, which is Rate 3.
                        if ((priceIdx % 8) == 0)
                        {
                            row = table.AddRow();
                            for (int i = 1; i <= 8; i++)
                            {
                                row.Cells[i].Justification = ENReportTextJustification.Right;
                            }
                            row[0].Value = ELTariff.Block + " " + ((priceIdx / 8) + 1).ToString();

                        }

                        if (row != null) row[(priceIdx % 8) + 1].Value = (price.PriceValue.Value * scale).ToString(format);

                        priceIdx++;

                    }
                }
                else if (tariffMode == 0)
                {
                    table.AddColumn("");
                    table.AddColumn(ELTariff.Price, ENReportTextJustification.Right);
                    int priceIdx = 0;

                    foreach (IEPriceSSWG price in Group.PriceMatrix)
                    {
                        // As in the grid layout, an ID of -1 ends the report at once.
                        if (price.ID == -1)
                            return;

                        IEReportRow row = table.AddRow();
                        row.Cells[1].Justification = ENReportTextJustification.Right;

                        row[0].Value = ELTariff.Rate + " " + (priceIdx + 1).ToString();
                        row[1].Value = (price.PriceValue.Value * scale).ToString(format);

                        // Stops after Math.Min(MaxPrices, 48) rows. For example, with MaxPrices
                        // 64, 48 rows are shown.
                        priceIdx++;

                        //only the first 48 prices are shown
                        if (priceIdx >= Math.Min(Group.MaxPrices, 48))
                            return;
                    }
                }
            }
            else
            {
                priceSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Reads and writes the group's data item value directly.
        /// </summary>
        public byte EnergyUnits
        {
            get { return Group.EnergyUnits.Value; }
            set { Group.EnergyUnits.Value = value; }
        }

        /// <summary>
        /// Power of ten applied to raw prices in PopulateReport.
        /// </summary>
        public sbyte EnergyScalar
        {
            get { return Group.EnergyScalar.Value; }
            set { Group.EnergyScalar.Value = value; }
        }

    }

}

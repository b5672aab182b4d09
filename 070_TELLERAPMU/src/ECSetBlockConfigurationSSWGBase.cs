/*
 * Builds the tariff report section for block configuration: the block start time, the block period
 * and, for each time-of-use entry, its list of block thresholds in kW. PopulateReport checks
 * tariff view permission and then hands the group's BlockThresholds to PopulateEnergyTypeSection,
 * which reads the group's start time, period and unit items. InitialiseDataItems registers the
 * same items, plus every threshold item, so they are read before a report is built.
 * BlockPeriodSelection offers the unit codes that GetBlockPeriod understands: 4 for days, 3 for
 * weeks and 2 for months.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetBlockConfigurationSSWGBase : ECPMUSet<ECGroupBlockConfigurationAS300PSSWG>
    {
        protected ECSetBlockConfigurationSSWGBase(ECGroupBlockConfigurationAS300PSSWG pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Adds a configuration section and, when the block start time has a value, a thresholds
        /// section. Both sections are added as siblings under the energy-type section, not nested.
        /// </summary>
        private void PopulateEnergyTypeSection(IEReportSection pEnergyTypeSection, IEnumerable<IETOUBlockThresholdsSSWG> pBlockThresholdsList)
        {
            IEReportSection blockConfigurationSection = EGScheme.Factory.NewReportSection(ELTariff.BlockConfigurationSection);
            pEnergyTypeSection.AddSubItem(blockConfigurationSection);

            // Without a start time value, only the empty configuration section is added and the
            // threshold list is never read.
            if ((Group != null) && (Group.BlockStartTimeItem.HasValue))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                blockConfigurationSection.AddSubItem(table);
                table.AddRow(ELTariff.BlockStartTimeLabel, Group.BlockStartTimeItem.Value.ToString());
                // This uses .Value on the period and unit items with no HasValue check, so it
                // relies on those items having been read together with the start time.
                table.AddRow(ELTariff.BlockPeriodLabel, GetBlockPeriod(Group.BlockPeriodItem.Value, Group.BlockPeriodUnitItem.Value));

                IEReportSection thresholdSection = EGScheme.Factory.NewReportSection(ELTariff.BlockThresholdsSection);
                pEnergyTypeSection.AddSubItem(thresholdSection);

                IEReportSettingsTable thresholdTable = EGScheme.Factory.NewReportSettingsTable("", "");
                thresholdSection.AddSubItem(thresholdTable);
                // Adds one row per time-of-use entry. The label is built from block.TOU + 1, so
                // TOU 0 is shown as the first entry.
                foreach (IETOUBlockThresholdsSSWG block in pBlockThresholdsList)
                {
                    uint safeThreshold = 0;

                    string threshStr = "";

                    foreach (var thresh in block.ThresholdItems)
                    {
                        // uint.MaxValue ends the list, so thresholds after it are not shown.
                        if (thresh.ThresholdItem.Value == uint.MaxValue)
                            break;

                        // Raw values are divided by 1000 to give kW. For example, thresholds 5000
                        // and 10000 followed by uint.MaxValue build "5 kW,10 kW".
                        threshStr = (string.IsNullOrWhiteSpace(threshStr)) ? (thresh.ThresholdItem.Value / (float)1000).ToString() : threshStr + "," + (thresh.ThresholdItem.Value / (float)1000).ToString();
                        safeThreshold = thresh.ThresholdItem.Value;
                        threshStr += " kW";
                    }
                    // Appends an open-ended top band from the last threshold shown. In the example
                    // above the final text is "5 kW,10 kW, >10 kW". If there are no thresholds, or
                    // the first one is uint.MaxValue, the text is "> 0 kW".
                    threshStr = (string.IsNullOrWhiteSpace(threshStr)) ? "> " + (safeThreshold / (float)1000).ToString() : threshStr + ", >" + (safeThreshold / (float)1000).ToString();
                    threshStr += " kW";

                    thresholdTable.AddRow(string.Format(ELTariff.TOUName, block.TOU + 1), threshStr);
                }
            }
        }

        /// <summary>
        /// Maps a unit code to a formatted period text, for example (7, 4) gives the days text with
        /// 7. Any other unit code gives an empty string.
        /// </summary>
        private string GetBlockPeriod(uint pPeriod, byte pPeriodUnit)
        {
            switch (pPeriodUnit)
            {
                case 2:
                    return string.Format(ELTariff.BlockPeriodInMonths, pPeriod);
                case 3:
                    return string.Format(ELTariff.BlockPeriodInWeeks, pPeriod);
                case 4:
                    return string.Format(ELTariff.BlockPeriodInDays, pPeriod);
                default:
                    return "";
            }
        }

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(Group.BlockStartTimeItem);
            this.DataItems.Add(Group.BlockPeriodItem);
            this.DataItems.Add(Group.BlockPeriodScalarItem);
            this.DataItems.Add(Group.BlockPeriodUnitItem);

            // FirstThresholdItem is registered for reading but is not used in the report.
            foreach (IETOUBlockThresholdsSSWG touThreshold in Group.BlockThresholds)
            {
                this.DataItems.Add(touThreshold.FirstThresholdItem);

                foreach (IEBlockThreshold threshold in touThreshold.ThresholdItems)
                {
                    this.DataItems.Add(threshold.ThresholdItem);
                }
            }
        }

        /// <summary>
        /// Energy type 1 selects the import label, 2 selects the export label, and any other value
        /// selects the "not specified" text.
        /// </summary>
        private string GetEnergyTypeSection()
        {
            switch (Group.EnergyType)
            {
                case 1:
                    return ELTariff.ImportWhLabel;
                case 2:
                    return ELTariff.ExportWhLabel;
                default:
                    return ELTariff.NotSpecifiedText;
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection blockConfigurationSection = EGScheme.Factory.NewReportSection(ELTariff.TOUBlockConfigurationSection);
            pReport.AddSubItem(blockConfigurationSection);

            // The outer section is always added. Without tariff view rights it holds only an
            // access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection energyTypeSection = EGScheme.Factory.NewReportSection(GetEnergyTypeSection());
                blockConfigurationSection.AddSubItem(energyTypeSection);
                IETOUBlockThresholdsSSWGList thresholdsList = Group.BlockThresholds;
                PopulateEnergyTypeSection(energyTypeSection, thresholdsList);
            }
            else
            {
                blockConfigurationSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// The codes here match the cases in GetBlockPeriod. A new list is built on each get.
        /// </summary>
        public static List<IESelection<byte>> BlockPeriodSelection
        {
            get
            {
                return new List<IESelection<byte>>
                {
                    EGFwk.Factory.NewSelection<byte>(ELTariff.DaysText, 4),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.WeeksText, 3),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.MonthsText, 2),
                };
            }
        }
    }

    
}

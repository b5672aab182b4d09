/*
 * Builds the report section for TOU block tariffs and registers the group's block items for
 * transfer. PopulateReport checks tariff view rights, names a section after the group's energy
 * type, and hands the group's per-TOU thresholds to PopulateEnergyTypeSection. That method adds
 * the timing settings and one threshold row for each TOU enabled in the group's threshold mask.
 * The static selection lists supply the choices a user can pick for the block period unit and the
 * TOU operation mode.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetBlockConfigurationBase : ECPMUSet<ECGroupBlockConfigurationBase>
    {
        /// <summary>
        /// Period unit codes as stored in the group's BlockPeriodUnitItem; GetBlockPeriod maps each
        /// one to its text.
        /// </summary>
        private const byte BLOCK_PERIOD_UNIT_MINUTES = 0;
        private const byte BLOCK_PERIOD_UNIT_DAYS = 1;
        private const byte BLOCK_PERIOD_UNIT_WEEKS = 2;
        private const byte BLOCK_PERIOD_UNIT_MONTHS = 3;
        private const int MAX_NO_OF_TOU = 16;
        /// <summary>
        /// Energy type codes compared against Group.EnergyType to choose the section title.
        /// </summary>
        private const int ENERGY_TYPE_CONSUMPTION = 1;
        private const int ENERGY_TYPE_PRODUCTION = 2;

        protected ECSetBlockConfigurationBase(ECGroupBlockConfigurationBase pGroup) : base(pGroup)
        {
        }

        /// <summary>
        /// Builds a new list on each call, so callers may change the list they get without
        /// affecting other callers.
        /// </summary>
        static public List<IESelection<byte>> BlockPeriodSelection
        {
            get
            {
                return new List<IESelection<byte>>
                {
                    EGFwk.Factory.NewSelection(ELTariff.MinutesText, BLOCK_PERIOD_UNIT_MINUTES),
                    EGFwk.Factory.NewSelection(ELTariff.DaysText, BLOCK_PERIOD_UNIT_DAYS),
                    EGFwk.Factory.NewSelection(ELTariff.WeeksText, BLOCK_PERIOD_UNIT_WEEKS),
                    EGFwk.Factory.NewSelection(ELTariff.MonthsText, BLOCK_PERIOD_UNIT_MONTHS),
                };
            }
        }

        static public List<IESelection<bool>> TOUOperationModeSelection
        {
            get
            {
                return new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection(ELTariff.TOUBlockMode, true),
                    EGFwk.Factory.NewSelection(ELTariff.TOUOnlyMode, false)
                };
            }
        }

        /// <summary>
        /// The block configuration section is always added, but it stays empty when there is no
        /// group or no block start time.
        /// </summary>
        private void PopulateEnergyTypeSection(IEReportSection pEnergyTypeSection, IEnumerable<IETOUBlockThresholds> pBlockThresholdsList)
        {
            IEReportSection blockConfigSection = EGScheme.Factory.NewReportSection(ELTariff.BlockConfigurationSection);

            pEnergyTypeSection.AddSubItem(blockConfigSection);

            if (Group != null)
            {                
                // The timing table and all threshold rows depend on the start time being set.
                // Without it, only the empty block configuration heading appears.
                if (Group.BlockStartTimeItem.HasValue)
                {
                  IEReportSettingsTable blockTimingTable = EGScheme.Factory.NewReportSettingsTable("", "");
                  blockConfigSection.AddSubItem(blockTimingTable);
                  blockTimingTable.AddRow(ELTariff.BlockStartTimeLabel, Group.BlockStartTimeItem.Value.ToString());
                  blockTimingTable.AddRow(ELTariff.BlockPeriodLabel, GetBlockPeriod(Group.BlockPeriodItem.Value, Group.BlockPeriodUnitItem.Value));
                  blockTimingTable.AddRow(ELTariff.BlockThresholdsMaskLabel, GetBlockThresholdsMask(Group.BlockThresholdMaskItem.Value));
                  
                  // list thresholds per TOU
                  IEReportSection blockThresholdsSection = EGScheme.Factory.NewReportSection(ELTariff.BlockThresholdsSection);
                  pEnergyTypeSection.AddSubItem(blockThresholdsSection);
                  IEReportSettingsTable thresholdsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                  blockThresholdsSection.AddSubItem(thresholdsTable);
                  foreach (IETOUBlockThresholds tou in pBlockThresholdsList)
                  {
                      // Each TOU passes this test against the group's threshold mask before any of
                      // its thresholds are listed.
                      int mask = (0x0001 << (tou.TOU +1));
                      uint maxBlockThreshold = 0;

                      if ((Group.BlockThresholdMaskItem.Value & mask) != 0)
                      {
                          string thresholdText = "";
                          foreach (IEBlockThreshold threshold in tou.ThresholdItems)
                          {
                              // A threshold equal to uint.MaxValue ends the list for this TOU, so
                              // later entries are not shown.
                              if (threshold.ThresholdItem.Value == uint.MaxValue)
                              {
                                  break;
                              }
                              if (string.IsNullOrWhiteSpace(thresholdText))
                              {
                                  // Stored thresholds are divided by 1000 for display in kW, e.g.
                                  // 1500 becomes "1.5".
                                  thresholdText = (((float)threshold.ThresholdItem.Value) / 1000f).ToString();
                              }
                              else
                              {
                                  thresholdText = thresholdText + "," + (((float)threshold.ThresholdItem.Value) / 1000f).ToString();
                              }

                              // Keeps the last listed threshold, which is then shown as the
                              // open-ended top block "> x kW". If no thresholds are listed, this
                              // stays 0 and the row reads "> 0 kW".
                              maxBlockThreshold = threshold.ThresholdItem.Value;
                              thresholdText = thresholdText + " kW";
                          }
                          
                          if (string.IsNullOrWhiteSpace(thresholdText))
                          {
                              thresholdText = "> " + (((float)maxBlockThreshold) / 1000f).ToString();
                          }
                          else
                          {
                              thresholdText = thresholdText + ", >" + (((float)maxBlockThreshold) / 1000f).ToString();
                          }
                          thresholdText = thresholdText + " kW";

                          // The row label uses the TOU number plus one.
                          thresholdsTable.AddRow(string.Format(ELTariff.TOUName, tou.TOU + 1), thresholdText);
                      }

                  }
                }
            }

        }

        /// <summary>
        /// Any unit code outside 0 to 3 produces an empty string rather than an error.
        /// </summary>
        private string GetBlockPeriod(uint pPeriod, byte pPeriodUnit)
        {
            switch (pPeriodUnit)
            {
                case BLOCK_PERIOD_UNIT_MINUTES:
                    return string.Format(ELTariff.BlockPeriodInMinutes, pPeriod);

                case BLOCK_PERIOD_UNIT_DAYS:
                    return string.Format(ELTariff.BlockPeriodInDays, pPeriod);

                case BLOCK_PERIOD_UNIT_WEEKS:
                    return string.Format(ELTariff.BlockPeriodInWeeks, pPeriod);

                case BLOCK_PERIOD_UNIT_MONTHS:
                    return string.Format(ELTariff.BlockPeriodInMonths, pPeriod);

                default:
                    return "";
            }
        }

        /// <summary>
        /// Names each set bit from 0 to 15, separated by commas; e.g. mask 0x0005 has bits 0 and 2
        /// set, so TOUName is formatted with 0 and with 2.
        /// </summary>
        private String GetBlockThresholdsMask(ushort pBlockthresholdsMask)
        {
            String blockMaskString = "";

            for (int touIndex = 0; touIndex < MAX_NO_OF_TOU; touIndex++)
            {
                int mask = (0x01 << touIndex);
                    if ((pBlockthresholdsMask & mask) != 0)
                    {
                        if (blockMaskString.Length == 0)
                        {
                            blockMaskString = string.Format(ELTariff.TOUName, touIndex);
                        }
                        else
                        {
                            blockMaskString = blockMaskString + "," + string.Format(ELTariff.TOUName, touIndex);
                        }
                    }
            }

            return blockMaskString;
        }

        /// <summary>
        /// Codes other than 1 and 2 fall back to the not-specified text.
        /// </summary>
        private String GetEnergyTypeSection()
        {
            switch (Group.EnergyType)
            {
                case ENERGY_TYPE_CONSUMPTION:
                    return ELTariff.ImportWhLabel;

                case ENERGY_TYPE_PRODUCTION:
                    return ELTariff.ExportWhLabel;

                default:
                    return ELTariff.NotSpecifiedText;
            }
        }

        /// <summary>
        /// The four block settings come first, then each TOU's scalar, its unit and its thresholds,
        /// in the order of Group.BlockThresholds.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.BlockStartTimeItem);
            DataItems.Add(Group.BlockPeriodItem);
            DataItems.Add(Group.BlockPeriodUnitItem);
            DataItems.Add(Group.BlockThresholdMaskItem);

            // add block data for reading only
            foreach (IETOUBlockThresholds touSource in Group.BlockThresholds)
            {
                DataItems.Add(touSource.ScalarItem);
                DataItems.Add(touSource.UnitItem);
                foreach (IEBlockThreshold blockThreshold in touSource.ThresholdItems)
                {
                    DataItems.Add(blockThreshold.ThresholdItem);
                }
            }
        }

        /// <summary>
        /// The outer TOU block configuration section is added whatever the access rights are; only
        /// its contents depend on them.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection energy = EGScheme.Factory.NewReportSection(ELTariff.TOUBlockConfigurationSection);
            pReport.AddSubItem(energy);
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection overview = EGScheme.Factory.NewReportSection(GetEnergyTypeSection());
                energy.AddSubItem(overview);
                IETOUBlockThresholdsList blockThresholds = Group.BlockThresholds;
                PopulateEnergyTypeSection(overview, blockThresholds);
            }
            else
            {
                energy.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }
    }
}

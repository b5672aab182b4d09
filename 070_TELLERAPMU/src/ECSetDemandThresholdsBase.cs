/*
 * Reports a contract's demand thresholds and registers each threshold item for transfer. The same
 * Group.DemandThresholds sequence drives both InitialiseDataItems and PopulateReport, so the
 * report rows follow the order of the data items.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetDemandThresholdsBase : ECPMUSet<ECGroupDemandThresholdsBase>
    {
        protected ECSetDemandThresholdsBase(ECGroupDemandThresholdsBase pGroup) : base(pGroup) {}

        protected override void InitialiseDataItems()
        {
            foreach (IEDemandThreshold demandThreshold in Group.DemandThresholds)
            {
                DataItems.Add(demandThreshold.ThresholdItem);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The heading is added before the access check, so users without rights still see
            // which contract is meant.
            IEReportSection ratesSection = EGScheme.Factory.NewReportSection(string.Format(ELTariff.DemandRateThresholdsSection, Group.ContractNumber));
            pReport.AddSubItem(ratesSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection powerSection = EGScheme.Factory.NewReportSection(ELTariff.ContractedPowers);
                ratesSection.AddSubItem(powerSection);
                IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.RateColumnHeader, ELTariff.ThresholdColumnHeader);
                powerSection.AddSubItem(reportTable);

                int index = 0;

                foreach (IEDemandThreshold demandThreshold in Group.DemandThresholds)
                {
                    // Increments before adding the row, so row labels start at 1.
                    index++;
                    // Thresholds are shown in kW with exactly three decimals.
                    reportTable.AddRow(index.ToString(), demandThreshold.ThresholdInkW.ToString("0.000"));
                }
            }
            else
            {
                ratesSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }

        }
    }
}

/*
 * Base for demand-period sets whose meter stores the period as one code byte in the group's
 * DemandPeriod item. A derived set supplies the byte mappings in both directions and the periods
 * it offers. The DemandPeriod property goes through those mappings on every read and write, and
 * the report shows the period in minutes, or an access-denied text when the user may not view it.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Demand period set for meters that hold the period as a code byte; each meter's set supplies
    /// its codes and the periods it offers.
    /// </summary>
    internal abstract class ECSetDemandPeriod : ECPMUSet<ECGroupDemandPeriod>
    {
        protected ECSetDemandPeriod(ECGroupDemandPeriod pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Converts a period to the meter's code byte; the code scheme is defined by each derived
        /// set.
        /// </summary>
        protected abstract byte DemandPeriodToValue(ENDemandPeriod pDemandPeriod);

        protected abstract ENDemandPeriod ValueToDemandPeriod(byte pValue);

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DemandPeriod);
        }

        protected string DemandPeriodToString(ENDemandPeriod pDemandPeriod)
        {
            // DP1 gets the singular one-minute text; any other period formats its minute count,
            // e.g. DP15 gives 15 in the DemandPeriodXMinutes text.
            return pDemandPeriod == ENDemandPeriod.DP1 ? ELLoadProfileConfig.DemandPeriod1Minute : string.Format(ELLoadProfileConfig.DemandPeriodXMinutes, (int)pDemandPeriod);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELLoadProfileConfig.DemandPeriodSection);
            pReport.AddSubItem(lSection);
            // Without view rights the section is still added, holding only the access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileIntegrationPeriod))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELLoadProfileConfig.DemandPeriodLabel, DemandPeriodToString(DemandPeriod));
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
            }
        }

        /// <summary>
        /// Nothing is cached: each read decodes the stored byte and each write encodes the new
        /// period into the group item.
        /// </summary>
        public ENDemandPeriod DemandPeriod
        {
            get { return ValueToDemandPeriod(Group.DemandPeriod.Value); }
            set { Group.DemandPeriod.Value = DemandPeriodToValue(value); }
        }

        public abstract List<IESelection<ENDemandPeriod>> DemandPeriodSelections { get; }
    }
}

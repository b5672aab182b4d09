using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Deferred daylight-saving changeover date for one tariff contract.
    /// </summary>
    public abstract class ECSetDeferredSetupBase : ECPMUSet<ECGroupDeferredSetupBase>
    {
        private const int MAX_NO_OF_TARIFFS = 3;

        protected ECSetDeferredSetupBase(ECGroupDeferredSetupBase pGroup) : base(pGroup) { }

        /// <summary>
        /// Get/Set whether DST is altered from start of year to specific date 
        /// </summary>
        public bool DLSEnabled
        {
            get { return Group.DLSEnabled; }
            set { Group.DLSEnabled = value; }
        }

        /// <summary>
        /// Get the DLS change over date as defined on the meter (starting Last Sunday Of March)
        /// </summary>
        public IEPMUItem<IEDLMSDateTime> DLSChangeoverDateTime
        {
            get { return Group.DLSChangeoverDateTime; }
        }

        /// <summary>
        /// Get the old DLS change over date as defined on the meter (starting Last Sunday Of March)
        /// </summary>
        public IEDLMSDateTime DLSChangeoverDateTimeOld
        {
            get { return Group.DLSChangeoverDateTimeOld; }
        }

        public List<IESelection<bool>> DLSEnabledSelections
        {
            get
            {
                return new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection(ELTariff.DTEnabled, true),
                    EGFwk.Factory.NewSelection(ELTariff.DTDisabled, false)
                };
            }
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DLSChangeoverDateTime);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection schedule = EGScheme.Factory.NewReportSection(SectionName);
            pReport.AddSubItem(schedule);
            if (EGPMUSecurity.CanView(SecurityItem))
            {
                IEReportSettingsTable scheduleTable = EGScheme.Factory.NewReportSettingsTable("", "");
                schedule.AddSubItem(scheduleTable);
                scheduleTable.AddRow(ELTariff.ChangeOverEnabledLabel, EGFwk.ToText(DLSEnabled));
                // The date is only printed when changeover is enabled; otherwise the disabled text
                // stands in its place.
                scheduleTable.AddRow(ELTariff.ChangeOverDateTimeLabel, DLSEnabled ? DLSChangeoverDateTime.Value.ToString() : ELTariff.DTDisabled);
            }
            else
            {
                schedule.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        public virtual string SectionName
        {
            // Contract numbers wrap over three tariffs: contract 4 gives section 1, contract 3
            // gives 3.
            get { return string.Format(ELTariff.DeferredSetupSection, (Group.ContractNumber - 1) % MAX_NO_OF_TARIFFS + 1); }
        }

        public virtual ENSecurityItem SecurityItem
        {
            get { return ENSecurityItem.DeferredTariffChangeOverDate; }
        }
    }
}

/*
 * Represents the events header group in the set model. It registers no data items, and it adds one
 * access-denied line to the report only when the event definition item cannot be viewed.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECSetInstrumentationEventsHeader : ECPMUSet<ECGroupInstrumentationEventsHeader>
    {
        internal ECSetInstrumentationEventsHeader(ECGroupInstrumentationEventsHeader pGroup) : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrumentationEventsHeader;
        }

        protected override void InitialiseDataItems()
        {
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (!EGPMUSecurity.CanView(ENSecurityItem.InstrumentationEventDefinition))
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentationEvents.AccessDenied));
            }
        }
    }
}

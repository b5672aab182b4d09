/*
 * Maps one stored byte, the instrumentation profile period, to a typed ENPeriod value, a report
 * section and a list of picker choices. The byte lives on the group's InstrumentationPeriod item,
 * which this set registers as its only data item and which the InstrProfPeriod property casts to
 * and from. InstrProfPeriodPToString supplies the text for both the report row and the selections,
 * so a period reads the same in both places.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetInstrProfPeriod : ECPMUSet<ECGroupInstrProfPeriod>
    {
        internal ECSetInstrProfPeriod(ECGroupInstrProfPeriod pGroup) : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrProfPeriod;
        }

        /// <summary>
        /// The item added here is the same one InstrProfPeriod reads and writes, so it is the set's
        /// only data item.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.InstrumentationPeriod);
        }

        /// <summary>
        /// Each period gets display text, with every period except one minute formatted from the
        /// shared template. For example, Period15Minutes fills DemandPeriodXMinutes with 15. A
        /// value outside the eleven members, such as a stored byte of 0x0B, falls through to
        /// UnknownValue.
        /// </summary>
        protected string InstrProfPeriodPToString(ENPeriod pPeriod)
        {
            switch (pPeriod)
            {
                case ENPeriod.Period1Minute: return ELInstrumentationProfileConfig.DemandPeriod1Minute;
                case ENPeriod.Period2Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 2);
                case ENPeriod.Period3Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 3);
                case ENPeriod.Period4Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 4);
                case ENPeriod.Period5Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 5);
                case ENPeriod.Period6Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 6);
                case ENPeriod.Period10Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 10);
                case ENPeriod.Period15Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 15);
                case ENPeriod.Period20Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 20);
                case ENPeriod.Period30Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 30);
                case ENPeriod.Period60Minutes: return string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 60);
                default: return ELInstrumentationProfileConfig.UnknownValue;
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection vPeriodSection = EGScheme.Factory.NewReportSection(ELInstrumentationProfileConfig.PeriodSection);
            // The section is attached before the security check, so its heading appears even when
            // the value itself is hidden.
            pReport.AddSubItem(vPeriodSection);
            // Without view rights the section gets only the access-denied text, and
            // InstrProfPeriod is never read.
            if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileIntegrationPeriod))
            {
                IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                vPeriodSection.AddSubItem(vTable);
                vTable.AddRow(ELInstrumentationProfileConfig.InstrProfPeriodLabel, InstrProfPeriodPToString(this.InstrProfPeriod));
            }
            else
            {
                vPeriodSection.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentationProfileConfig.AccessDenied));
            }
        }

        /// <summary>
        /// The getter does not range-check the raw byte, so an out-of-range value becomes an
        /// undefined ENPeriod that displays as UnknownValue. The setter narrows to byte, which
        /// holds every member from 0x00 to 0x0A.
        /// </summary>
        internal ENPeriod InstrProfPeriod
        {
            get { return (ENPeriod)Group.InstrumentationPeriod.Value; }
            set { Group.InstrumentationPeriod.Value = (byte)value; }
        }

        /// <summary>
        /// Each read builds a new list of eleven choices in enum order, labelled through the same
        /// mapping the report uses.
        /// </summary>
        internal List<IESelection<ENPeriod>> InstrProfPeriodSelections
        {
            get
            {
                return new List<IESelection<ENPeriod>> {
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period1Minute), ENPeriod.Period1Minute) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period2Minutes), ENPeriod.Period2Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period3Minutes), ENPeriod.Period3Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period4Minutes), ENPeriod.Period4Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period5Minutes), ENPeriod.Period5Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period6Minutes), ENPeriod.Period6Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period10Minutes), ENPeriod.Period10Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period15Minutes), ENPeriod.Period15Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period20Minutes), ENPeriod.Period20Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period30Minutes), ENPeriod.Period30Minutes) },
                    { EGFwk.Factory.NewSelection<ENPeriod>(InstrProfPeriodPToString(ENPeriod.Period60Minutes), ENPeriod.Period60Minutes) }
                };
            }
        }
    }
}

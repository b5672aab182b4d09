/*
 * Provides the shared base for meter-specific clock source sets. Each one lists the group's single
 * clock source item, exposes it as a byte property and reports it under a clock source section.
 * Subclasses supply the text for each byte value and the list of choices, so the same stored byte
 * can read differently for each meter type. The report shows the value only when the ClockSource
 * security item can be viewed.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal abstract class ECSetClockSource : ECPMUSet<ECGroupClockSource>
        {
            protected ECSetClockSource(ECGroupClockSource pGroup) : base(pGroup)
            {
            }

            #region ECPMUSet implementation

            protected override void InitialiseDataItems()
            {
                DataItems.Add(Group.ClockSource);
            }

            public override void PopulateReport(IEReportSection pReport)
            {
                IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterOptions.ClockSourceSection);
                pReport.AddSubItem(vSection);
                if (EGPMUSecurity.CanView(ENSecurityItem.ClockSource))
                {
                    IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    vSection.AddSubItem(vTable);
                    vTable.AddRow(ELMeterOptions.ClockSourceLabel, ClockSourceToString(ClockSource));
                }
                else
                {
                    vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
                }
            }

            #endregion

            #region Methods

            /// <summary>
            /// PopulateReport calls this to turn the stored byte into the row text.
            /// </summary>
            protected abstract String ClockSourceToString(Byte pValue);

            #endregion

            #region Properties

            public Byte ClockSource
            {
                get
                {
                    return Group.ClockSource.Value;
                }
                set
                {
                    Group.ClockSource.Value = value;
                }
            }

            public abstract List<IESelection<Byte>> ClockSourceSelections { get; }

            #endregion
        }
    }
}

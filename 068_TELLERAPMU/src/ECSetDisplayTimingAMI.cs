/*
 * Exposes the AMI auto scroll time and manual dwell time from ECGroupDisplayTimingAMI, and reports
 * them under the display timing section. It registers the group's three timing items as its data
 * items. The properties read and write the group's items directly, so a value set here is the
 * value the group saves to its record.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetDisplayTimingAMI : ECPMUSet<ECGroupDisplayTimingAMI>
    {
        /// <summary>
        /// Auto scroll time range is 2 to 30, and the group's default of 2 sits at the minimum.
        /// </summary>
        public const byte   MIN_AUTO_SCROLL_TIME = 2;
        public const byte   MAX_AUTO_SCROLL_TIME = 30;

        /// <summary>
        /// Manual dwell time range is 5 to 600, and the group's default of 10 lies within it.
        /// </summary>
        public const UInt16 MIN_MANUAL_DWELL_TIME = 5;
        public const UInt16 MAX_MANUAL_DWELL_TIME = 600;

        public ECSetDisplayTimingAMI(ECGroupDisplayTimingAMI pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DisplayTimingAMI;
        }

        protected override void InitialiseDataItems()
        {
            // LongButtonPressDuration is part of this set's data items even though the report
            // below shows only two values.
            DataItems.Add(Group.AutoScrollTime);
            DataItems.Add(Group.LongButtonPressDuration);
            DataItems.Add(Group.ManualDwellTime);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayTimingSection);
            pReport.AddSubItem(vSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions) == false)
                vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            else
            {
                IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                vSection.AddSubItem(vTable);

                // Only two rows are written; the long button press duration does not appear in the
                // report.
                vTable.AddRow(ELMeterUIOptions.AutoScrollTimeLabel,     AutoScrollTime.ToString());
                vTable.AddRow(ELMeterUIOptions.ManualDwellTimeLabel,    ManualDwellTime.ToString());
            }
        }

        /// <summary>
        /// Reads and writes the group item directly; the setter assigns any byte without a range
        /// check.
        /// </summary>
        public Byte AutoScrollTime
        {
            get { return Group.AutoScrollTime.Value; }
            set { Group.AutoScrollTime.Value = value; }
        }

        public UInt16 ManualDwellTime
        {
            get { return Group.ManualDwellTime.Value; }
            set { Group.ManualDwellTime.Value = value; }
        }

    }
}

/*
 * Presents the time-adjustment group as two yes/no settings and a report section. DoSetTime and
 * DoAdjustment map the group's SetTime and AdjustTime byte items to Booleans, and those same two
 * items are registered as the set's data items.
 */
using System;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    internal class ECSetTimeAdjustment : ECPMUSet<ECGroupTimeAdjustment>
    {
        public ECSetTimeAdjustment(ECGroupTimeAdjustment pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.TimeAdjustment;
        }

        protected override void InitialiseAssertItems()
        {
            // Assert Items - leave blank
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.SetTime);
            DataItems.Add(Group.AdjustTime);
        }

        /// <summary>
        /// Without MeterClockAdjustment view permission the section holds only an access-denied
        /// text. Otherwise each enabled option adds its own row, both labelled with the section
        /// title, so the table can hold two rows or none.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection mSection = EGScheme.Factory.NewReportSection(ELTimeAndDate.MeterTimeAdjustmentSection);
            pReport.AddSubItem(mSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.MeterClockAdjustment))
            {
                // setup details in set
                IEReportSettingsTable mTable = EGScheme.Factory.NewReportSettingsTable(String.Empty, String.Empty);
                mSection.AddSubItem(mTable);
                if (DoSetTime)
                {
                    mTable.AddRow(ELTimeAndDate.MeterTimeAdjustmentSection, ELTimeAndDate.SetTimeDescription);
                }
                if (DoAdjustment)
                {
                    mTable.AddRow(ELTimeAndDate.MeterTimeAdjustmentSection, ELTimeAndDate.AdjustDescription);
                }
            }
            else
            {
                mSection.AddSubItem(EGScheme.Factory.NewReportText(ELTimeAndDate.AccessDenied));
            }
        }

        #region Properties
        /// <summary>
        /// If true, the meter will set its date and time to that of the host computer.
        /// </summary>
        public Boolean DoSetTime
        {
            get
            {
                // Only the byte 1 reads as true, and 0 or any other stored value reads as false;
                // the setter writes back only 1 or 0.
                return Group.SetTime.Value == 1;
            }
            set
            {
                this.Group.SetTime.Value = value ? (byte)1 : (byte)0;
            }
        }
        /// <summary>
        /// If true, the meter will make an adjustment to its date and time.
        /// </summary>
        public Boolean DoAdjustment
        {
            get
            {
                // Uses the same 1-means-true mapping on AdjustTime.
                return Group.AdjustTime.Value == 1;
            }
            set
            {
                Group.AdjustTime.Value = value ? (byte)1 : (byte)0;
            }
        }
        #endregion
    }
}

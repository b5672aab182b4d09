/*
 * Presents the group's auto scroll time and manual dwell time as byte properties and puts them in
 * a report. Its DataItems list holds the group's own two items, and PopulateReport shows their
 * values only when the user may view other meter UI options. The public MIN and MAX constants hold
 * bounds for each value; the setters here pass any byte through without checking them.
 */
#region

using System.Windows.Forms;

#endregion

namespace TELLERA.PMU
{
    using AppFwk;


    // A1140 Option Set, Timing
    internal class ECSetDisplayTiming : ECPMUSet<ECGroupDisplayTiming>
    {
        /// <summary>
        /// The group defaults of 2 and 10 equal these minimums, so a fresh group starts at the low
        /// end of each range.
        /// </summary>
        public const byte MIN_AUTO_SCROLL_TIME = 2;
        public const byte MAX_AUTO_SCROLL_TIME = 30;
        public const byte MIN_MANUAL_DWELL_TIME = 10;
        public const byte MAX_MANUAL_DWELL_TIME = 120;

        #region Public Interface

        #region Constructors

        public ECSetDisplayTiming(ECGroupDisplayTiming pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Properties

        public byte AutoScrollTime
        {
            get { return Group.AutoScrollTime.Value; }
            set { Group.AutoScrollTime.Value = value; }
        }

        public byte ManualDwellTime
        {
            get { return Group.ManualDwellTime.Value; }
            set { Group.ManualDwellTime.Value = value; }
        }

        #endregion

        #endregion

        #region Internal Implementation

        #region Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DisplayTiming;
        }

        protected override void InitialiseDataItems()
        {
            // Adds the group's items themselves, so a value set through these properties is the
            // value the group's DoWriteDataRecord saves.
            DataItems.Add(Group.AutoScrollTime);            
            DataItems.Add(Group.ManualDwellTime);            
        }
        
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSubSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayTimingSection);
            pReport.AddSubItem(lSubSection);
            // Without view rights the section title stays, and the settings table is replaced by
            // access denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lSubItem = EGScheme.Factory.NewReportSettingsTable("", "");
                lSubSection.AddSubItem(lSubItem);
                lSubItem.AddRow(ELMeterUIOptions.AutoScrollTimeLabel, AutoScrollTime.ToString());
                lSubItem.AddRow(ELMeterUIOptions.ManualDwellTimeLabel, ManualDwellTime.ToString());
            }
            else
            {
                lSubSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        #endregion

        #endregion
    }
}

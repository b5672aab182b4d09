/*
 * Adapts the A1700 set so that the load-profile and instrumentation-profile day counts come from
 * stored group items rather than fixed numbers. It registers those two items after the inherited
 * ones, replaces the load-profile row's label, and appends the instrumentation-profile row at the
 * end of the report.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECSetHardwareA1700PPP : ECSetHardwareA1700
    {
        #region Private Attributes

        const int CAPPED_LP_DAYS = 40;

        #endregion

        #region Constructors

        public ECSetHardwareA1700PPP(ECGroupHardwareA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Does not call the base hook, which is empty, so this row is the last one in the report
        /// unless a subclass adds more.
        /// </summary>
        protected override void DoHardware(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELHardware.InstProfileCapacityLabel, InstrumentationProfileDays.ToString());
        }

        protected override void DoLPDaysReport(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELHardware.LoadProfileCapacityLabel, LPDays.ToString());
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA1700PPP;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.LoadProfileNumberofDays);
            DataItems.Add(Group.InstrumentationProfileNumberofDays);
        }

        #endregion

        #region Public Properties

        public int InstrumentationProfileDays { get { return Group.InstrumentationProfileNumberofDays.Value; } }

        /// <summary>
        /// Returns the stored day count, capped at 40 only when the profile is not unlimited: a
        /// stored 120 becomes 40 when limited and stays 120 when unlimited, and a stored 30 stays
        /// 30 either way.
        /// </summary>
        public override int LPDays
        {
            get
            {
                int lpDays = Group.LoadProfileNumberofDays.Value;

                if (!Group.IsLoadProfileUnlimited.Value && lpDays > CAPPED_LP_DAYS)
                {
                    lpDays = CAPPED_LP_DAYS;
                }

                return lpDays;
            }
        }

        #endregion
    }
}

/*
 * Extends the A1120 hardware set with the load profile and instrumentation profile capacities in
 * days. It reads both from the shared group, adds them after the inherited data items, reports
 * them in two rows and shows the A1140 meter name. It overrides the set type but not the parent
 * type.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetHardwareA114003 : ECSetHardwareA1120
    {
        #region Constructors

        public ECSetHardwareA114003(ECGroupHardwareA1120 pGroup)
            : base(pGroup)
        {
        }

        #endregion
        #region Protected Methods

        protected override void DoHardware(IEReportSettingsTable pTable)
        {
            // Each count is formatted into the ELHardware.Days text, so the row reads as a number
            // of days rather than a bare number.
            pTable.AddRow(ELHardware.LoadProfileCapacityLabel, string.Format(ELHardware.Days, LoadProfileDays));
            pTable.AddRow(ELHardware.InstProfileCapacityLabel, string.Format(ELHardware.Days, InstProfileDays));
        }

        #endregion
        #region Overriden Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA114003;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.LoadProfileDays);
            DataItems.Add(Group.InstProfileDays);
        }

        public override string MeterName { get { return ELHardware.MeterNameA1140; } }

        #endregion
        #region Public Properties

        public UInt16 LoadProfileDays { get { return Group.LoadProfileDays.Value; } }
        public UInt16 InstProfileDays { get { return Group.InstProfileDays.Value; } }

        #endregion
    }
}

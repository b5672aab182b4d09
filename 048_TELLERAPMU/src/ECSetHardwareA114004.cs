/*
 * Builds on the A114003 set by adding the WAN and HAN signal strengths. Its data items and report
 * rows therefore hold the inherited A1120 items, the two profile capacities, and then the two
 * signal strengths. Its parent type is HardwareA114003, and it keeps the A1140 meter name it
 * inherits.
 */
namespace TELLERA.PMU
{
    internal class ECSetHardwareA114004 : ECSetHardwareA114003
    {
        #region Constructors

        public ECSetHardwareA114004(ECGroupHardwareA1120 pGroup)
            : base(pGroup)
        {
        }

        #endregion
        #region Protected Methods

        protected override void DoHardware(IEReportSettingsTable pTable)
        {
            // Calling base first puts the profile capacity rows ahead of the signal strength rows.
            base.DoHardware(pTable);
            pTable.AddRow(ELHardware.WANSignalStrengthLabel, WANSignalStrength.ToString());
            pTable.AddRow(ELHardware.HANSignalStrengthLabel, HANSignalStrength.ToString());
        }

        #endregion
        #region Overriden Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA114004;
        }
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.HardwareA114003;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.WANSignalStrength);
            DataItems.Add(Group.HANSignalStrength);
        }

        #endregion
        #region Public Properties

        public byte WANSignalStrength { get { return Group.WANSignalStrength.Value; } }
        public byte HANSignalStrength { get { return Group.HANSignalStrength.Value; } }

        #endregion
    }
}

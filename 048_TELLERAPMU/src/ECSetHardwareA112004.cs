/*
 * Extends the A1120 hardware set with the WAN and HAN signal strengths, which it reads from the
 * shared group, adds to its data items after the inherited ones and reports as two rows. It
 * identifies itself as HardwareA112004 with HardwareA1120 as parent.
 */
namespace TELLERA.PMU
{
    internal class ECSetHardwareA112004 : ECSetHardwareA1120
    {
        #region Constructors

        public ECSetHardwareA112004(ECGroupHardwareA1120 pGroup)
            : base(pGroup)
        {
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Does not call base.DoHardware, so these two rows are all this override adds to the
        /// table.
        /// </summary>
        protected override void DoHardware(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELHardware.WANSignalStrengthLabel, WANSignalStrength.ToString());
            pTable.AddRow(ELHardware.HANSignalStrengthLabel, HANSignalStrength.ToString());
        }

        #endregion
        #region Overriden Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA112004;
        }
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.HardwareA1120;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            // Added after base.InitialiseDataItems so the inherited items stay first.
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

using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class containing report details for A10XC CentIrDa Settings.
    /// </summary>
    internal class ECSetA10XCIrDASOOutputConfiguration : ECSetA10XCSOOutputBase<ECGroupSOOutputConfiguration>
    {
        #region Construction
        /// <summary>
        /// Create a new instance of ECSetA10XCIrDASOOutputConfiguration.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        public ECSetA10XCIrDASOOutputConfiguration(ECGroupSOOutputConfiguration pGroup)
            : base(pGroup)
        {

        }
        #endregion

        #region ECPMUSet Members

        /// <summary>
        /// Return the set type.
        /// </summary>
        /// <returns>Type of this instance.</returns>
        protected override ENPMUSetType GetSetType()
        {
            // The A10X IrDA set reports itself under the A102C IrDA type; the A102C subclass names
            // this value as its parent.
            return ENPMUSetType.A10XCIrDASOOutputConfiguration;
        }
        /// <summary>
        /// Create the data items collection.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Base items (divider and reactive flag) go first, so the data item order is divider,
            // reactive flag, pulse width, checksum.
            base.InitialiseDataItems();
            DataItems.Add(Group.SOPulseWidth);
            DataItems.Add(Group.Checksum708);
        }

        #endregion

        #region Common Support Properties
        /// <summary>
        /// The auxiliary type.
        /// </summary>
        public byte AuxType
        {
            set { Group.AuxType.Value = value; }
            get { return Group.AuxType.Value; }
        }
        /// <summary>
        /// Convert an auxiliary type to a string.
        /// </summary>
        /// <param name="pValue">Value to convert.</param>
        /// <returns>String equivalent of pValue.</returns>
        protected string AuxTypeToString(byte pValue)
        {
            // Values 0, 1 and 2 are the only types with labels; any other byte shows as an empty
            // string.
            switch (pValue)
            {
                case 0: return ELSOOutputConfiguration.AuxTypeNone;
                case 1: return ELSOOutputConfiguration.AuxTypePulsing;
                case 2: return ELSOOutputConfiguration.AuxTypeSerialDataOutput;
            }
            return "";
        }
        /// <summary>
        /// Generate a list of auxiliary type selections.
        /// </summary>
        public List<IESelection<byte>> AuxTypeSelections
        {
            // A new list is built on every read, so callers may change it without touching later
            // reads.
            get { return new List<IESelection<byte>>() { EGFwk.Factory.NewSelection(AuxTypeToString(0), (byte)0), EGFwk.Factory.NewSelection(AuxTypeToString(1), (byte)1), EGFwk.Factory.NewSelection(AuxTypeToString(2), (byte)2) }; }
        }

        #endregion

        #region Report Generation
        /// <summary>
        /// Generate report view information.
        /// </summary>
        /// <param name="pReport">Report section to add information to.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // This checks the comms-mode view permission, not an SO-specific one; without it only
            // the access-denied text is added.
            if (EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration))
            {
                IEReportSettingsTable tTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(tTable);
                tTable.AddRow(ELSOOutputConfiguration.AuxTypeLabel, AuxTypeToString(AuxType));
                // Pulse rate, width and variant rows appear only when the type is 1 (pulsing); 0,
                // 2 and any other value give just the type row.
                switch (AuxType)
                {
                    case 0: // Do nothing
                    case 2: // Do nothing
                        break;
                    case 1:
                        tTable.AddRow(ELSOOutputConfiguration.PulseRateLabel, SOOutputDividerToString(SOOutputDivider));
                        tTable.AddRow(ELSOOutputConfiguration.PulseWidthLabel, SOPulseWidthToString(SOPulseWidth));
                        DoSOSettings(tTable);
                        break;
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSOOutputConfiguration.AccessDenied));
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class containing report details for A10XC Flag SO output settings.
    /// </summary>
    internal class ECSetA10XCFlagSOOutputConfiguration : ECSetA10XCSOOutputBase<ECGroupSOOutputConfiguration>
    {
        #region Construction
        /// <summary>
        /// Create a new instance of ECSetA10XCFlagSOOutputConfiguration.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        public ECSetA10XCFlagSOOutputConfiguration(ECGroupSOOutputConfiguration pGroup)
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
            // Shared by the A10X flag set and named as the parent by the A102C flag set below.
            return ENPMUSetType.A10XCSOOutputConfiguration;
        }
        /// <summary>
        /// Create the data items collection.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Order of items: divider, reactive flag, mode, reserved, pulse width. SOMode is
            // included because the pulse width setter writes it.
            base.InitialiseDataItems();
            DataItems.Add(Group.SOMode);
            DataItems.Add(Group.SOControlReserved);
            DataItems.Add(Group.SOPulseWidth);
        }

        #endregion

        #region Common Support Properties
        /// <summary>
        /// The auxiliary type.
        /// </summary>
        public byte AuxType
        {
            // The raw byte is stored unchecked; only 0, 1 and 2 have labels and selections.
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
            if (EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration))
            {
                IEReportSettingsTable tTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(tTable);
                tTable.AddRow(ELSOOutputConfiguration.AuxTypeLabel, AuxTypeToString(AuxType));
                // Only type 1 (pulsing) shows the pulse rows; 0, 2 and any unknown value show only
                // the type row.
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

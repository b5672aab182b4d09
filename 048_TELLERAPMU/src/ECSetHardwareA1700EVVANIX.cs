/*
 * Extends the PPP A1700 set with the firmware build, the GME serial number and the GME
 * manufacturer ID. It registers these three items after the inherited ones and shows the build
 * after the major.minor firmware text. It also appends the two GME rows after the row the PPP hook
 * writes.
 */
using System;

namespace TELLERA.PMU
{
    class ECSetHardwareA1700EVVANIX : ECSetHardwareA1700PPP
    {
        #region Constructors

        public ECSetHardwareA1700EVVANIX(ECGroupHardwareA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Calls the PPP hook first, so the instrumentation-profile row comes before the two GME
        /// rows at the end of the report.
        /// </summary>
        protected override void DoHardware(IEReportSettingsTable pTable)
        {
            base.DoHardware(pTable);

            pTable.AddRow(ELHardware.GMESerialNumberLabel, GMESerialNumber);
            pTable.AddRow(ELHardware.GMEManufacturerIDLabel, GMEManufacturerID);
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA1700EVVANIX;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.FirmwareBuild);
            DataItems.Add(Group.GMESerialNumber);
            DataItems.Add(Group.GMEManufacturerID);
        }

        #endregion

        #region Public Properties

        public override string FirmwareVersion
        {
            get { return String.Format("Vision ({0}.{1}): {2}", FirmwareMajor, FirmwareMinor, Group.FirmwareBuild.Value); }
        }

        public string GMESerialNumber { get { return Group.GMESerialNumber.Value; } }

        public string GMEManufacturerID { get { return Group.GMEManufacturerID.Value; } }

        #endregion
    }
}

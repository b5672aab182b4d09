/*
 * Turns one group's stored A1700 hardware settings into report rows and derived display values.
 * InitialiseDataItems lists the group items this set covers. If the user may view hardware,
 * PopulateReport writes a fixed sequence of label/value rows built from the properties below;
 * otherwise it writes a single access-denied text. Two virtual hooks, DoLPDaysReport and
 * DoHardware, let subclasses replace the load-profile row and append rows at the end, and LPDays
 * and FirmwareVersion can be overridden as well. The firmware major and minor numbers are cut from
 * fixed positions in the SignOn text.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECSetHardwareA1700 : ECPMUSet<ECGroupHardwareA1700>
    {
        #region Private Attributes

        /// <summary>
        /// Turns a battery life held in seconds into whole days; the year count then divides by 365
        /// and ignores leap days.
        /// </summary>
        const uint SECONDS_IN_DAY = 86400;
        const uint DAYS_IN_YEAR = 365;
        /// <summary>
        /// Fixed load-profile capacities that LPDays returns: 900 when the profile is unlimited on
        /// a listed firmware major, 450 when it is unlimited on any other, and 40 when it is not
        /// unlimited.
        /// </summary>
        const int EXT_LP_DAYS = 900;
        const int NORMAL_LP_DAYS = 450;
        const int CAPPED_LP_DAYS = 40;

        #endregion

        #region Constructors

        public ECSetHardwareA1700(ECGroupHardwareA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Empty hook called as the last step of PopulateReport; subclasses override it to add rows
        /// after the battery rows.
        /// </summary>
        protected virtual void DoHardware(IEReportSettingsTable pTable)
        {
        }

        /// <summary>
        /// Hook for the load-profile row, called between the input-module row and the PCB row; this
        /// version uses the non-PPP label with the LPDays value.
        /// </summary>
        protected virtual void DoLPDaysReport(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELHardware.LoadProfileCapacityNonPPPLabel, LPDays.ToString());
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HardwareA1700;
        }

        /// <summary>
        /// Registers the eleven group items this set covers. FirmwareBuild,
        /// LoadProfileNumberofDays, InstrumentationProfileNumberofDays and the GME fields are not
        /// listed here; the subclasses that read them add them after calling this method.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.SignOn);
            DataItems.Add(Group.ModelCode);
            DataItems.Add(Group.ManufacturingPersonality);
            DataItems.Add(Group.IsLoadProfileUnlimited);
            DataItems.Add(Group.ConnectionModel);
            DataItems.Add(Group.RelaysFitted);
            DataItems.Add(Group.InputModule);
            DataItems.Add(Group.PCBBarCode);
            DataItems.Add(Group.BatteryInstallDate);
            DataItems.Add(Group.BatteryExpectedSupportLife);
            DataItems.Add(Group.BatteryExpectedShelfLife);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.Hardware))
            {
                // The table is added to the section before any row is filled, and the rows appear
                // in the report in the order they are added below.
                IEReportSettingsTable settingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(settingsTable);

                settingsTable.AddRow(ELHardware.FirmwareVersionLabel, FirmwareVersion);
                settingsTable.AddRow(ELHardware.ModelCodeLabel, ModelCode);
                settingsTable.AddRow(ELHardware.ElementsLabel, ElementsPresent);
                settingsTable.AddRow(ELHardware.ConnectionLabel, MeterConnection);
                settingsTable.AddRow(ELHardware.RelaysLabel, RelaysFitted.ToString());
                settingsTable.AddRow(ELHardware.InputModuleLabel, InputModuleDescription);
                DoLPDaysReport(settingsTable);
                settingsTable.AddRow(ELHardware.PCBLabel, PCBBarCode);
                settingsTable.AddRow(ELHardware.BatteryInstallDateLabel, BatteryInstallDateDescription);
                settingsTable.AddRow(ELHardware.BatteryExpectedSupportLifeLabel, BatteryExpectedSupportLifeDescription);
                settingsTable.AddRow(ELHardware.BatteryExpectedShelfLifeLabel, BatteryExpectedShelfLifeDescription);
                DoHardware(settingsTable);

            }
            else
            {
                // Without view permission the section gets only the access-denied text, and none
                // of the hardware values are read.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHardware.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Formats the install date as the long date, a space, then the short time, both in the
        /// current culture's formats.
        /// </summary>
        public string BatteryInstallDateDescription
        {
            get
            {
                return Group.BatteryInstallDate.Value.ToLongDateString() + " " +
                       Group.BatteryInstallDate.Value.ToShortTimeString();
            }
        }
        /// <summary>
        /// Both divisions are integer divisions and truncate: a stored 100,000,000 seconds gives
        /// 1157 days, and 1157 / 365 gives 3 years. The conversion call does not change a result
        /// that is already whole.
        /// </summary>
        public string BatteryExpectedSupportLifeDescription
        {
            get
            {
                uint days = Group.BatteryExpectedSupportLife.Value / SECONDS_IN_DAY;
                uint years = Convert.ToUInt32(days / DAYS_IN_YEAR);

                return String.Format(ELHardware.BatteryLifeDescription, days, years);
            }
        }

        /// <summary>
        /// Same arithmetic and format string as the support-life description, applied to the
        /// shelf-life value.
        /// </summary>
        public string BatteryExpectedShelfLifeDescription
        {
            get
            {
                uint days = Group.BatteryExpectedShelfLife.Value / SECONDS_IN_DAY;
                uint years = Convert.ToUInt32(days / DAYS_IN_YEAR);

                return String.Format(ELHardware.BatteryLifeDescription, days, years);
            }
        }

        /// <summary>
        /// Only the upper four bits of ManufacturingPersonality choose the text, so the lower bits
        /// are ignored: 0xA7 masks to 0xA0 and gives the AC text, while 0x00 or 0x90 fall through
        /// to the unknown text.
        /// </summary>
        public string ElementsPresent
        {
            get
            {
                switch (Group.ManufacturingPersonality.Value & 0xF0)
                {
                    case 0x80:
                        return ELHardware.ElementsA;
                    case 0xA0:
                        return ELHardware.ElementsAC;
                    case 0xE0:
                        return ELHardware.ElementsABC;
                    case 0xB0:
                        return ELHardware.ElementsACDelta;
                    default:
                        return ELHardware.ElementsUnknown;
                }
            }
        }

        /// <summary>
        /// Joins the two SignOn slices; when SignOn is too short, either part shows as ???.
        /// </summary>
        public virtual string FirmwareVersion
        {
            get { return String.Format("Vision ({0}.{1})", FirmwareMajor, FirmwareMinor); }
        }

        /// <summary>
        /// Takes the three characters at indexes 5 to 7 of SignOn, which needs at least 8
        /// characters; shorter text returns ???. The local variable is named modelCode but holds
        /// SignOn, not the ModelCode item.
        /// </summary>
        public string FirmwareMajor
        {
            get
            {
                String firmwareMajor = "???";

                String modelCode = Group.SignOn.Value;
                if (modelCode.Length >= 8)
                {
                    firmwareMajor = modelCode.Substring(5, 3);
                }

                return firmwareMajor;
            }
        }

        /// <summary>
        /// Takes the two characters at indexes 8 and 9, which needs at least 10 characters, so a
        /// SignOn of 8 or 9 characters gives a real major but ??? for the minor.
        /// </summary>
        public string FirmwareMinor
        {
            get
            {
                String firmwareMinor = "???";

                String modelCode = Group.SignOn.Value;
                if (modelCode.Length >= 10)
                {
                    firmwareMinor = modelCode.Substring(8, 2);
                }

                return firmwareMinor;
            }
        }

        /// <summary>
        /// Only an input-module value of exactly 2 gives true before conversion to text; every
        /// other value gives false.
        /// </summary>
        public string InputModuleDescription { get { return (Group.InputModule.Value == 2).ToText(); } }

        /// <summary>
        /// When the profile is unlimited, a listed firmware major gives 900 days and any other
        /// major gives 450, including ??? from a short SignOn. When it is not unlimited the result
        /// is 40 whatever the firmware. The stored LoadProfileNumberofDays is not read here.
        /// </summary>
        public virtual int LPDays
        {
            get
            {
                if (Group.IsLoadProfileUnlimited.Value)
                {
                    string firmwareMajor = FirmwareMajor;

                    if (firmwareMajor == "008" || firmwareMajor == "009" || firmwareMajor == "017" ||
                        firmwareMajor == "018" || firmwareMajor == "020" || firmwareMajor == "023")
                    {
                        return EXT_LP_DAYS;
                    }

                    return NORMAL_LP_DAYS;
                }

                return CAPPED_LP_DAYS;
            }
        }

        /// <summary>
        /// ConnectionModel values up to 1 give the CT text; any larger value gives the WC text.
        /// </summary>
        public string MeterConnection { get { return (Group.ConnectionModel.Value <= 1) ? ELHardware.MeterConnectionCT : ELHardware.MeterConnectionWC; } }

        public string ModelCode { get { return Group.ModelCode.Value; } }

        public string PCBBarCode { get { return Group.PCBBarCode.Value; } }

        public byte RelaysFitted { get { return Group.RelaysFitted.Value; } }

        #endregion
    }
}

/*
 * Describes the hardware set of the A1120 meter. InitialiseDataItems lists the group items it
 * covers, and PopulateReport renders a settings table of firmware, model, connection, PCB and
 * battery details when hardware viewing is allowed, or an access-denied note otherwise. Firmware
 * major and minor versions are cut out of the sign-on string, the meter equation code and the
 * options flags map to localized labels, and battery values held in seconds are shown as whole
 * days and years. Subclasses can override MeterName and append rows through DoHardware, which runs
 * after the common rows.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetHardwareA1120 : ECPMUSet<ECGroupHardwareA1120>
    {
        private const uint SECONDS_IN_DAY = 86400 ;
        private const uint DAYS_IN_YEAR = 365 ;

        public ECSetHardwareA1120( ECGroupHardwareA1120 pGroup )
            : base( pGroup )
        {
        }

        /// <summary>
        /// Empty hook for subclasses; it runs after the battery rows, so any rows it adds come
        /// last.
        /// </summary>
        protected virtual void DoHardware( IEReportSettingsTable pTable )
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ( ENPMUSetType.HardwareA1120 ) ;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add( Group.SignOn ) ;
            DataItems.Add( Group.MeterEquation ) ;
            DataItems.Add( Group.MeterOptionsFlags ) ;
            DataItems.Add( Group.ModelCode ) ;
            DataItems.Add( Group.PCBIdentifier ) ;
            DataItems.Add( Group.InServiceTime ) ;
            DataItems.Add( Group.PowerDownTime ) ;
            DataItems.Add( Group.TimeSinceLastPowerUp ) ;
            DataItems.Add( Group.Battery1Capacity ) ;
            DataItems.Add( Group.Battery1TimeRemaining ) ;
            DataItems.Add( Group.Battery1PowerDownTime ) ;
            DataItems.Add( Group.FirmwareBuild ) ;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.Hardware))
            {
                IEReportSettingsTable pTable = EGScheme.Factory.NewReportSettingsTable("", "");

                pReport.AddSubItem(pTable);

                // Joins name, version and build; e.g. with sign-on characters 5–7 "123" and 8–9
                // "45" the version part reads "(123.45)".
                pTable.AddRow(ELHardware.FirmwareVersionLabel, string.Format("{0} ({1}.{2}): {3}", MeterName, FirmwareMajor, FirmwareMinor, FirmwareBuild));
                pTable.AddRow(ELHardware.ModelCodeLabel, ModelCode);
                pTable.AddRow(ELHardware.ElementsLabel, MeterEquation);
                pTable.AddRow(ELHardware.ConnectionLabel, MeterConnection);
                pTable.AddRow(ELHardware.PCBLabel, PCBIdentifier);
                pTable.AddRow(ELHardware.Battery1CapacityLabel, Battery1CapacityDescription);
                pTable.AddRow(ELHardware.Battery1TimeRemainingLabel, Battery1TimeRemainingDescription);
                pTable.AddRow(ELHardware.Battery1PowerDownTimeLabel, Battery1PowerDownTimeDescription);

                DoHardware(pTable);
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHardware.AccessDenied));
            }
        }

        public string Battery1CapacityDescription
        {
            get
            {
                // Seconds are truncated to whole days, then to whole 365-day years; e.g.
                // 40,000,000 s gives 462 days and 1 year. The template receives days first, then
                // years.
                uint days = Group.Battery1Capacity.Value / SECONDS_IN_DAY;
                uint years = Convert.ToUInt32(days / DAYS_IN_YEAR);
                return (string.Format(ELHardware.BatteryLifeDescription,days,years));
            }
        }

        public string Battery1PowerDownTimeDescription
        {
            get
            {
                uint days = Group.Battery1PowerDownTime.Value / SECONDS_IN_DAY;
                uint years = Convert.ToUInt32(days / DAYS_IN_YEAR);
                return (string.Format(ELHardware.BatteryLifeDescription, days, years));
            }
        }

        public string Battery1TimeRemainingDescription
        {
            get
            {
                uint days = Group.Battery1TimeRemaining.Value / SECONDS_IN_DAY;
                uint years = Convert.ToUInt32(days / DAYS_IN_YEAR);
                return (string.Format(ELHardware.BatteryLifeDescription, days, years));
            }
        }

        public string FirmwareBuild
        {
            get { return (Group.FirmwareBuild.Value) ; }
        }

        public string FirmwareMajor
        {
            get
            {
                string s = "???" ;
            
                string signon = Group.SignOn.Value ;

                // Characters 5–7 of the sign-on hold the major version, and Substring(5, 3) needs
                // at least 8 characters; a shorter sign-on gives "???".
                if (signon.Length >= 8)
                {
                    s = signon.Substring(5, 3) ;
                }

                return (s) ;
            }
        }

        public string FirmwareMinor
        {
            get
            {
                string s = "???" ;
            
                string signon = Group.SignOn.Value ;

                // Characters 8–9 hold the minor version, and Substring(8, 2) needs at least 10
                // characters; a shorter sign-on gives "???".
                if (signon.Length >= 10)
                {
                    s = signon.Substring(8, 2) ;
                }

                return (s) ;
            }
        }

        public string MeterConnection
        {
            get
            {
                // Bit 0x10 of the options flags selects the CT label when set; when it is clear,
                // the WC label is returned.
                if ((Group.MeterOptionsFlags.Value & 0x10) != 0x10)
                    return (ELHardware.MeterConnectionWC);
                else
                    return (ELHardware.MeterConnectionCT);
            }
        }

        public string MeterEquation
        {
            get
            {
                // Known codes step by 32 from 0 to 160, so they only use bits 5–7; any other
                // value, including one with lower bits set, gives the unknown label.
                switch (Group.MeterEquation.Value)
                {
                    case 0:
                        return (ELHardware.MeterEquation1E2W);
                    case 32:
                        return (ELHardware.MeterEquation1E3W);
                    case 64:
                        return (ELHardware.MeterEquation2E3WD);
                    case 96:
                        return (ELHardware.MeterEquation2E4WD);
                    case 128:
                        return (ELHardware.MeterEquation2E4WW);
                    case 160:
                        return (ELHardware.MeterEquation3E4WW);
                    default:
                        return (ELHardware.MeterEquationUnknown);
                }
            }
        }

        /// <summary>
        /// Virtual so subclasses can substitute their own name in the firmware version row.
        /// </summary>
        public virtual string MeterName
        {
            get { return (ELHardware.MeterNameA1120); }
        }

        public string ModelCode
        {
            get { return (Group.ModelCode.Value); }
        }

        public string PCBIdentifier
        {
            get { return (Group.PCBIdentifier.Value); }
        }
     }
}

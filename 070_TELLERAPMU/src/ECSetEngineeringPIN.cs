using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// An instance of this class represents the parameter sent instance
    /// </summary>
    public class ECSetEngineeringPIN : ECPMUSet<ECGroupEngineeringPIN>
    {
        // This implementation differs from the DLMS standard in that the min year is 2000. Normally the min year is 1970
        private const UInt16 DLMS_MIN_YEAR = 2000;

        /// <summary>
        /// Construction
        /// </summary>
        public ECSetEngineeringPIN(ECGroupEngineeringPIN pGroup)
            : base(pGroup)
        {
        }
 
        /// <summary>
        /// Gets the type corresponding to the set
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.EngineeringPIN;
        }

        /// <summary>
        /// Initialises our data items
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ActivePINCode);
            DataItems.Add(Group.ActivePINTimeout);
            DataItems.Add(Group.PassivePINCode);
            DataItems.Add(Group.PassivePINTimeout);
            DataItems.Add(Group.ActivationTime);
        }

        /// <summary>
        /// Populates the given report with the parameters held in these settings
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection main = EGScheme.Factory.NewReportSection(ELTariff.EngineeringPINSection);
            pReport.AddSubItem(main);

            if (EGPMUSecurity.CanView(ENSecurityItem.EngineeringPIN))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("","");
                main.AddSubItem(table);

                // The active PIN is reported only while reading, since this set only exposes it
                // read-only. The passive values are always reported.
                if (Group.IsInReading)
                {
                    table.AddRow(ELTariff.ActivePINCodeLabel, ActivePINCode);
                    table.AddRow(ELTariff.ActivePINTimeoutLabel, String.Format("{0} {1}", ActivePINTimeout, ELTariff.Seconds));
                }
                table.AddRow(ELTariff.PassivePINCodeLabel, PassivePINCode);
                table.AddRow(ELTariff.PassivePINTimeoutLabel, String.Format("{0} {1}", PassivePINTimeout, ELTariff.Seconds));
                // This uses ActivationEnabled to decide what counts as unset.
                table.AddRow(ELTariff.ActivationTimeLabel, ActivationEnabled ? ActivationTime + "" : ELTariff.Undefined);
            }
            else
            {
                main.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Gets the list of possible options of enabling or disabling the pin
        /// </summary>
        public List<IESelection<Boolean>> EnabledSelections
        {
            get
            {
                return new List<IESelection<Boolean>>()
                {
                    EGFwk.Factory.NewSelection(ELTariff.DTEnabled, true),
                    EGFwk.Factory.NewSelection(ELTariff.DTDisabled, false)

                };
            }
        }

        /// <summary>
        /// Gets the value of the active PIN code
        /// </summary>
        public String ActivePINCode
        {
            get
            {
                return Group.ActivePINCode.Value;
            }
        }

        /// <summary>
        /// Gets the value of the active PIN timeout
        /// </summary>
        public UInt16 ActivePINTimeout
        {
            get
            {
                return Group.ActivePINTimeout.Value;
            }
        }

        /// <summary>
        /// Gets the value of the passive PIN code
        /// </summary>
        public String PassivePINCode
        {
            get
            {
                return Group.PassivePINCode.Value;
            }
            set
            {
                Group.PassivePINCode.Value = value;
            }
        }

        /// <summary>
        /// Gets the value of the passive PIN timeout
        /// </summary>
        public UInt16 PassivePINTimeout
        {
            get
            {
                return Group.PassivePINTimeout.Value;
            }
            set
            {
                Group.PassivePINTimeout.Value = value;
            }
        }

        /// <summary>
        /// Gets the value of the activation time
        /// </summary>
        public DateTime ActivationTime
        {
            get
            {
                return Group.ActivationTime.Value.ToDateTime();                    
            }
            set
            {
                Group.ActivationTime.Value.DLMSData = EGCommsCommon.ToReferenceDLMSDateTime(value).DLMSData;
            }
        }

        /// <summary>
        /// Gets the value of whether the activation time is enabled
        /// </summary>
        public Boolean ActivationEnabled
        {
            get
            {
                UInt16 year = Group.ActivationTime.Value.Date.Year;
                return year != UInt16.MaxValue && year != DLMS_MIN_YEAR;
            } 
            set
            {
                // The stored time is rewritten only when the enabled state changes. This keeps an
                // existing activation date when "enabled" is set again.
                if (ActivationEnabled != value)
                {
                    IEDLMSDateTime time = EGCommsCommon.NewDLMSDateTime();
                    if (!value)
                    {
                        // Set invalid values for everything
                        time.Date.Year = UInt16.MaxValue;
                        time.Date.Month = Byte.MaxValue;
                        time.Date.DayOfMonth = Byte.MaxValue;
                        time.Date.DayOfWeek = Byte.MaxValue;                        
                    }
                    else
                    {
                        // Everything should be ok other than the weeknumber
                        DateTime now = DateTime.Now;
                        // Enabling sets the activation to midnight today, local time. The time
                        // fields below are shared by both branches.
                        time.Date.Year = (UInt16)now.Year;
                        time.Date.Month = (Byte)now.Month;
                        time.Date.DayOfMonth = (Byte)now.Day;
                    }
                    // The week number is always 0xFF, meaning not specified, in both the enabled
                    // and disabled cases.
                    time.Date.WeekNumber = Byte.MaxValue;
                    time.Time.Hour = 0;
                    time.Time.Minute = 0;
                    time.Time.Second = 0;
                    time.Time.Hundredths = 0;
                    Group.ActivationTime.Value.DLMSData = time.DLMSData;
                }
            }
        }
    }
}

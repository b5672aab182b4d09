/*
 * Wraps one instrumentation event group and turns its raw stored fields into the values the page
 * edits and the report shows. The measured quantity is kept as a byte plus an inclusion flag, and
 * LeaveAsProgrammed means the group is excluded. Each border uses an out-of-range sentinel to mean
 * disabled, and the set and reset times are stored as byte steps of four. The description property
 * combines all of these into one report line, and PopulateReport adds that line only when the
 * event definition security item may be viewed.
 */
#region Using directives

using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    class ECSetInstrumentationEvent : ECPMUSet<ECGroupInstrumentationEvent>
    {
        #region Fields
        /// <summary>
        /// Holds the quantity last read or written. The getter refreshes it on every read and the
        /// setter compares against it, so before the first read it holds Off, the enum default.
        /// </summary>
        private ENQuantityValue FSelectedEvent;
        /// <summary>
        /// Written into the group to disable a border; anything beyond BORDER_MAX or below
        /// BORDER_MIN reads back as disabled, so both sentinels sit far past their thresholds.
        /// </summary>
        internal const float DEACTIVATE_UPPER_BORDER = 1.0E30f;
        private const float BORDER_MAX = 1.0E8f;
        private const float BORDER_MIN = -1.0E8f;
        internal const float DEACTIVATE_LOWER_BORDER = -1.0E30f;

        #endregion
        #region Constructors

        internal ECSetInstrumentationEvent(ECGroupInstrumentationEvent pGroup)
            : base(pGroup)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Maps only the quantities offered in ValueConfigurationSelections to display text;
        /// PhaseRotation and every primary quantity fall through to UnknownValue.
        /// </summary>
        private string ValueToString(ENQuantityValue pValue)
        {
            switch (pValue)
            {
                case ENQuantityValue.Off:
                    return ELInstrumentationEvents.Off;
                case ENQuantityValue.RMSCurrentSecondary:
                    return ELInstrumentationEvents.RMS_current;
                case ENQuantityValue.RMSVoltsSecondary:
                    return ELInstrumentationEvents.RMS_volts;
                case ENQuantityValue.PowerFactor:
                    return ELInstrumentationEvents.Power_Factor;
                case ENQuantityValue.ActivePowerSecondary:
                    return ELInstrumentationEvents.Active_Power;
                case ENQuantityValue.ReactivePowerSecondary:
                    return ELInstrumentationEvents.Reactive_Power;
                case ENQuantityValue.ApparentPowerSecondary:
                    return ELInstrumentationEvents.Apparent_Power;
                case ENQuantityValue.Frequency:
                    return ELInstrumentationEvents.Frequency;
                case  ENQuantityValue.PhaseAngleVtoI:
			        return ELInstrumentationEvents.Phase_Angle_V_to_I;
                case ENQuantityValue.LeaveAsProgrammed:
                    return ELInstrumentationEvents.Leave;

                default:
                    break;
            }

            return ELInstrumentationEvents.UnknownValue;
        }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrumentationEvent;
        }

        /// <summary>
        /// Registers seven group fields with the base set; IsIncluded is not among them and is only
        /// changed through InstrumentationEventValue.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.InstrumentationEventValue);
            DataItems.Add(Group.InstrumentationEventCheck);
            DataItems.Add(Group.InstrumentationEventNotUsed);
            DataItems.Add(Group.InstrumentationEventUpperBorder);
            DataItems.Add(Group.InstrumentationEventLowerBorder);
            DataItems.Add(Group.InstrumentationEventSetTime);
            DataItems.Add(Group.InstrumentationEventResetTime);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // Without view permission nothing is added here; the header set adds its access-denied
            // line in exactly that case.
            if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationEventDefinition))
            {
                IEReportText lReportText = EGScheme.Factory.NewReportText(InstrumentationEventDescription);

                pReport.AddSubItem(lReportText);
            }
        }

        public override string ToString()
        {
            return InstrumentationEventDescription;
        }

        #endregion
        #region Properties

        internal string InstrumentationEventDescription
        {
            get
            {
                // Off (0x00) and LeaveAsProgrammed get a short line with just the one-based
                // section number and the quantity name; check mode, borders and times are left
                // out.
                if ((InstrumentationEventValue == ENQuantityValue.LeaveAsProgrammed) || (InstrumentationEventValue == 0x00))
                {
                    return string.Format(ELInstrumentationEvents.InstrumentationEventSection, Group.GroupIndex + 1) + ":" + ValueToString(InstrumentationEventValue);
                }

                // The full line passes seven arguments in this order: one-based section number,
                // quantity name, System or PerPhase text, the two border strings (which may read
                // Disabled), then the set and reset times in decoded form.
                return string.Format(ELInstrumentationEvents.InstrumentationEventDescription,
                    Group.GroupIndex + 1,
                    ValueToString(InstrumentationEventValue),
                    (InstrumentationEventCheck) ? ELInstrumentationEvents.PerPhase : ELInstrumentationEvents.System, 
                    InstrumentationEventUpperBorderToString,
                    InstrumentationEventLowerBorderToString,
                    InstrumentationEventSetTime,
                    InstrumentationEventResetTime);
            }
        }

        #region Selection lists

    internal List<IESelection<ENQuantityValue>> ValueConfigurationSelections
        {
            get
            {
                // A new list is built on every read, with Leave first. It offers only secondary
                // quantities, so PhaseRotation and primary values can be read from a group but not
                // chosen here.
                return new List<IESelection<ENQuantityValue>>
                {
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Leave, ENQuantityValue.LeaveAsProgrammed),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Off, ENQuantityValue.Off),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.RMS_current, ENQuantityValue.RMSCurrentSecondary),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.RMS_volts, ENQuantityValue.RMSVoltsSecondary),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Power_Factor, ENQuantityValue.PowerFactor),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Active_Power, ENQuantityValue.ActivePowerSecondary),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Reactive_Power, ENQuantityValue.ReactivePowerSecondary),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Apparent_Power, ENQuantityValue.ApparentPowerSecondary),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Frequency, ENQuantityValue.Frequency),
                    EGFwk.Factory.NewSelection<ENQuantityValue>(ELInstrumentationEvents.Phase_Angle_V_to_I, ENQuantityValue.PhaseAngleVtoI)
                };
            }
        }

        internal List<IESelection<bool>> CheckSelections
        {
            get
            {
                // false maps to System and true to PerPhase, the same mapping the description
                // uses.
                return new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection<bool>(ELInstrumentationEvents.System, false),
                    EGFwk.Factory.NewSelection<bool>(ELInstrumentationEvents.PerPhase, true)
                };
            }
        }
        #endregion
        #region InstrumentationEvent

        internal ENQuantityValue InstrumentationEventValue
        {
            get
            {
                // An excluded group always reads as LeaveAsProgrammed, whatever byte is stored.
                if (!Group.IsIncluded)
                {
                    FSelectedEvent = ENQuantityValue.LeaveAsProgrammed;
                }
                else
                {
                    FSelectedEvent = (ENQuantityValue)Group.InstrumentationEventValue.Value;
                }

                return FSelectedEvent;
            }

            set
            {
                // Setting LeaveAsProgrammed leaves the stored byte unchanged and only clears
                // IsIncluded, so choosing a real quantity later writes over the old byte. The
                // field is marked dirty in both cases, even when its value was not written.
                if (value != this.FSelectedEvent)
                {
                    if (value != ENQuantityValue.LeaveAsProgrammed)
                    {
                        Group.InstrumentationEventValue.Value = (byte)value;
                    }
                    
                    Group.InstrumentationEventValue.SetDirty();
                    Group.IsIncluded = (value != ENQuantityValue.LeaveAsProgrammed);
                    FSelectedEvent = value;
                }
            }
        }

        internal bool InstrumentationEventCheck
        {
            get { return Group.InstrumentationEventCheck.Value; }
            set { Group.InstrumentationEventCheck.Value = value; }
        }

        internal float InstrumentationEventUpperBorder
        {
            get
            {
                // While the border is disabled the getter reports 0 and the setter is ignored, so
                // a caller must clear UpperBorderDisabled before writing a new border.
                if (!UpperBorderDisabled)
                {
                    return Group.InstrumentationEventUpperBorder.Value;
                }
                return (0.0f);
            }

            set
            {
                if (!UpperBorderDisabled)
                {
                    Group.InstrumentationEventUpperBorder.Value = value;
                }
            }
        }

        internal bool UpperBorderDisabled
        {
            get 
            { 
                // Disabled is read from the stored border itself: any value above 1e8 counts. For
                // example, writing 2e8 through InstrumentationEventUpperBorder makes it read back
                // as disabled.
                return Group.InstrumentationEventUpperBorder.Value > BORDER_MAX; 
            }

            set
            {
                // Only a real change writes anything. Disabling stores 1e30, and enabling resets
                // the border to 0.0 rather than restoring a previous value.
                if (UpperBorderDisabled != value)
                {
                    Group.InstrumentationEventUpperBorder.Value = value ? DEACTIVATE_UPPER_BORDER : 0.0f;
                }
            }
        }

        internal string InstrumentationEventUpperBorderToString
        {
            get
            {
                if (!UpperBorderDisabled)
                {
                    // Formatted with one decimal place, so 230 becomes 230.0.
                    return InstrumentationEventUpperBorder.ToString("0.0");
                }

                return ELInstrumentationEvents.Disabled;
            }
        }

        internal float InstrumentationEventLowerBorder
        {
            get
            {
                if (!LowerBorderDisabled)
                {
                    return Group.InstrumentationEventLowerBorder.Value;
                }
                return (0.0f);
            }

            set
            {
                if (!LowerBorderDisabled)
                {
                    Group.InstrumentationEventLowerBorder.Value = value;
                }
            }
        }

        internal bool LowerBorderDisabled
        {
            get 
            { 
                // Mirror of the upper border: any stored value below -1e8 counts as disabled.
                return Group.InstrumentationEventLowerBorder.Value < BORDER_MIN; 
            }

            set
            {
                // Enabling resets the border to 0.0 and disabling stores -1e30; a repeated call
                // with the same state writes nothing.
                if (LowerBorderDisabled != value)
                {
                    Group.InstrumentationEventLowerBorder.Value = value ? DEACTIVATE_LOWER_BORDER : 0.0f;
                }
            }
        }

        internal string InstrumentationEventLowerBorderToString
        {
            get
            {
                if (!LowerBorderDisabled)
                {
                    return InstrumentationEventLowerBorder.ToString("0.0");
                }

                return ELInstrumentationEvents.Disabled;
            }
        }

        internal int InstrumentationEventSetTime
        {
            // Stored as (value - 4) / 4 with integer division and read back as byte * 4 + 4. So 12
            // stores 2 and reads 12, while 14 also stores 2 and reads 12. Decoded times run from 4
            // to 1024. Inputs 1 to 3 truncate to 0 and read as 4, while 0 or less, or 1028 or
            // more, fall outside a byte and make Convert.ToByte throw OverflowException.
            set { Group.InstrumentationEventSetTime.Value = Convert.ToByte((value - 4) / 4); }
            get { return ((int)Group.InstrumentationEventSetTime.Value * 4 + 4); }
        }

        internal int InstrumentationEventResetTime
        {
            // Same encoding as the set time, with the same 4 to 1024 range and the same overflow
            // on inputs outside 1 to 1027.
            set { Group.InstrumentationEventResetTime.Value = Convert.ToByte((value - 4) / 4); }
            get { return ((int)Group.InstrumentationEventResetTime.Value * 4 + 4); }
        }

        #endregion
        #endregion
    }
}

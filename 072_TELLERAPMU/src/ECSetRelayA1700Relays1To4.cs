/*
 * Exposes one A1700 relay's configuration as editable properties over the group's Relay data item,
 * and turns it into a one-line description used by reports and ToString. Every setter writes into
 * Group.Relay.Value and calls SetDirty only when the value really changes, so repeating a value
 * leaves the item clean. UI choice lists come from the meter type's feature masks through
 * GetFlagsFromMask, or from a whole enum where no mask is used. TOU rates and maximum-demand
 * registers share one integer numbering: rates count up from 1 and MDs from 1001. The rate methods
 * split that numbering into two separate bit masks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // A1700 Relay Setup class
    internal class ECSetRelayA1700Relays1To4 : ECPMUSet<ECGroupRelayA1700>
    {
        // Maximum allowed demand pulse value
        const Double MAX_DEMAND_PULSE_VALUE = 9.9999999999999e+10;

        /// <summary>
        /// Limits applied to PulseWidth whenever Mode switches to LEDTracking. Both are multiples
        /// of 8, so the PulseWidth setter's rounding keeps them as they are.
        /// </summary>
        const uint MIN_LED_TRACKING_PULSE_WIDTH = 8;
        const uint MAX_LED_TRACKING_PULSE_WIDTH = 80;

        /// <summary>
        /// The group supplies the Relay data item that every property below reads and writes.
        /// </summary>
        public ECSetRelayA1700Relays1To4(ECGroupRelayA1700 pGroup)
            : base(pGroup)
        {
        }

        #region Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.RelayConfigurationA1700Relays1to4;
        }

        protected override void InitialiseDataItems()
        {
            // Registers the relay item as this set's data item; all the properties work on its
            // Value.
            DataItems.Add(Group.Relay);
        }

        /// <summary>
        /// Rates up to 1000 are TOU registers, tested at bit pRate-1 of ActiveRates; larger numbers
        /// are MD registers, tested at bit pRate-1001 of ActiveMDs. For example, 3 tests bit 2 of
        /// ActiveRates and 1002 tests bit 1 of ActiveMDs, matching the values RateSelections hands
        /// out.
        /// </summary>
        public Boolean IsRateInUse(int pRate)
        {
            if (pRate <= 1000)
                return (ActiveRates & (1 << (pRate - 1))) > 0;
            else
                return (ActiveMDs & (1 << (pRate - 1001))) > 0;
        }

        /// <summary>
        /// Each ENRelayMeterAlarm value is a bit position in AlarmFlags, and the alarm counts as in
        /// use when that bit is set.
        /// </summary>
        public Boolean IsAlarmInUse(ENRelayMeterAlarm pAlarm)
        {
            return (AlarmFlags & (UInt64)(1 << (int)pAlarm)) != 0;
        }

        // Check if the given alarm is in use

        public Boolean IsInstAlarmInUse(ENRelayInstMeterAlarm pAlarm)
        {
            // Same bit test as IsAlarmInUse, made against InstAlarmFlags.
            return (InstAlarmFlags & (UInt64)(1 << (int)pAlarm)) != 0;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The description is added only when the current user may view relay setup; otherwise
            // the section gets no text from this set.
            if (EGPMUSecurity.CanView(ENSecurityItem.RelaySetup))
            {
                IEReportText description = EGScheme.Factory.NewReportText(RelayDescription);
                pReport.AddSubItem(description);
            }
        }

        /// <summary>
        /// Sets or clears the bit for pAlarm through the AlarmFlags property, so the relay is
        /// marked dirty only if that bit actually changes.
        /// </summary>
        public void SetAlarmsInUse(ENRelayMeterAlarm pAlarm, Boolean pInUse)
        {
            if (pInUse)
                AlarmFlags |= ((UInt64)0x01 << (int)pAlarm);
            else
                AlarmFlags &= ~((UInt64)0x01 << (int)pAlarm);
        }
        // Flip the instant register alarm flags on or off

        public void SetInstAlarmsInUse(ENRelayInstMeterAlarm pAlarm, Boolean pInUse)
        {
            // Setting a bit that is already set, or clearing one that is clear, leaves
            // InstAlarmFlags equal and the setter does not mark the relay dirty.
            if (pInUse)
                InstAlarmFlags |= ((UInt64)0x01 << (int)pAlarm);
            else
                InstAlarmFlags &= ~((UInt64)0x01 << (int)pAlarm);
        }

        /// <summary>
        /// Uses the same numbering as IsRateInUse: above 1000 it toggles bit pRate-1001 of the byte
        /// ActiveMDs, otherwise bit pRate-1 of ActiveRates. For example, SetRateInUse(1001, true)
        /// sets bit 0 of ActiveMDs.
        /// </summary>
        public void SetRateInUse(int pRate, Boolean pInUse)
        {
            if (pRate > 1000)
            {
                if (pInUse)
                    ActiveMDs |= (byte)(1 << (pRate - 1001));
                else
                    ActiveMDs &= (byte)~(1 << (pRate - 1001));
            }
            else
            {
                if (pInUse)
                    ActiveRates |= (UInt32)(1 << (pRate - 1));
                else
                    ActiveRates &= ~(UInt32)(1 << (pRate - 1));
            }
        }

        public override String ToString()
        {
            return RelayDescription;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Bit mask of MD registers with bit 0 for MD 1; RelayDescription lists only the bits below
        /// MaxMDs.
        /// </summary>
        public byte ActiveMDs
        {
            get
            {
                return Group.Relay.Value.ActiveMDs;
            }

            set
            {
                if (ActiveMDs != value)
                {
                    Group.Relay.Value.ActiveMDs = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// Bit mask of TOU rates with bit 0 for rate 1; RelayDescription lists only the bits below
        /// MaxTOURegisters.
        /// </summary>
        public uint ActiveRates
        {
            get
            {
                return Group.Relay.Value.ActiveRates;
            }

            set
            {
                if (ActiveRates != value)
                {
                    Group.Relay.Value.ActiveRates = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// One bit per ENRelayMeterAlarm value. SetAlarmsInUse and IsAlarmInUse work on single
        /// bits, and the MeterAlarm description prints None when the whole value is zero.
        /// </summary>
        public UInt64 AlarmFlags
        {
            get
            {
                return Group.Relay.Value.AlarmFlags;
            }
            set
            {
                if (AlarmFlags != value)
                {
                    Group.Relay.Value.AlarmFlags = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// Read-only list held on the relay value. RelayDescription prints its codes in MeterAlarm
        /// mode when AlarmFlags is non-zero, but nothing in this class rebuilds it from AlarmFlags.
        /// </summary>
        public IList<ENRelayMeterAlarm> Alarms
        {
            get
            {
                return Group.Relay.Value.Alarms;
            }
        }

        /// <summary>
        /// The MeterAlarm and InstEvent descriptions both read this one mode.
        /// </summary>
        public ENRelayAlarmMode AlarmMode
        {
            get
            {
                return Group.Relay.Value.AlarmMode;
            }
            set
            {
                if (AlarmMode != value)
                {
                    Group.Relay.Value.AlarmMode = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// In DemandAlarm mode a true value adds a second sentence to the description, built from
        /// PulseWidth.
        /// </summary>
        public Boolean Demand90Enabled
        {
            get
            {
                return Group.Relay.Value.Demand90Enabled;
            }
            set
            {
                if (Demand90Enabled != value)
                {
                    Group.Relay.Value.Demand90Enabled = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// Names the Source field with demand-source wording; RetransmitSourceName names the same
        /// field with rate wording.
        /// </summary>
        public String DemandSourceName
        {
            get
            {
                return EGScheme.Manager.GetRelaySourceDemandName(Group.Relay.Value.Source);
            }
        }

        //Get and set the Demand-source
        public ENRelaySource DemandSource
        {
            // Reads and writes the same Relay.Value.Source field as RetransmitSource, so a change
            // through either property changes both.
            get
            {
                return Group.Relay.Value.Source;
            }
            set
            {
                // Like the other setters, this one marks the relay dirty only on a real change.
                if (DemandSource != value)
                {
                    Group.Relay.Value.Source = value;
                    Group.Relay.SetDirty();
                }
            }
        }
        /// <summary>
        /// Offers only the sources set in the meter type's RelayDemandSources feature mask, each
        /// labelled with its demand name.
        /// </summary>
        public List<IESelection<ENRelaySource>> DemandSourceSelections
        {
            get
            {
                return EGMeterType.Manager.GetFlagsFromMask<ENRelaySource>(GetFeatureMask(ENMaskedFeature.RelayDemandSources))
                    .Select
                    (
                        pSource => EGFwk.Factory.NewSelection<ENRelaySource>(EGScheme.Manager.GetRelaySourceDemandName(pSource), pSource)
                    )
                    .ToList();
            }
        }

        // Get inst alarm flags
        public UInt64 InstAlarmFlags
        {
            // One bit per ENRelayInstMeterAlarm value, tested and toggled by IsInstAlarmInUse and
            // SetInstAlarmsInUse.
            get
            {
                return Group.Relay.Value.InstAlarmFlags;
            }
            set
            {
                if (InstAlarmFlags != value)
                {
                    Group.Relay.Value.InstAlarmFlags = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        // Get inst alarm list
        public IList<ENRelayInstMeterAlarm> InstAlarms
        {
            // Read-only list printed by the InstEvent description whenever InstAlarmFlags is
            // non-zero.
            get
            {
                return Group.Relay.Value.InstAlarms;
            }
        }
        /// <summary>
        /// Unlike MeterAlarmSelections, this lists every ENRelayInstMeterAlarm value with no
        /// feature-mask filter. Each label is AlarmDescription formatted with the alarm's code and
        /// name.
        /// </summary>
        public List<IESelection<ENRelayInstMeterAlarm>> InstAlarmSelections
        {
            get
            {
                return Enum.GetValues(typeof(ENRelayInstMeterAlarm))
                    .Cast<ENRelayInstMeterAlarm>().Select
                    (
                        alarm => EGFwk.Factory.NewSelection<ENRelayInstMeterAlarm>(
                        String.Format(ELRelaySetup.AlarmDescription,
                            EGScheme.Manager.GetRelayInstAlarmCode(alarm),
                            EGScheme.Manager.GetRelayInstAlarmName(alarm)),
                        alarm)
                    )
                    .ToList();
            }
        }

        /// <summary>
        /// Only the LEDTracking description reads this source, by name.
        /// </summary>
        public ENLEDTrackingSource LEDTrackingSource
        {
            get
            {
                return Group.Relay.Value.LEDTrackingSource;
            }
            set
            {
                if (LEDTrackingSource != value)
                {
                    Group.Relay.Value.LEDTrackingSource = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        public String LEDTrackingSourceName
        {
            get
            {
                return EGScheme.Manager.GetLEDTrackingSourceName(Group.Relay.Value.LEDTrackingSource);
            }
        }

        /// <summary>
        /// Lists every ENLEDTrackingSource value; no feature mask filters it.
        /// </summary>
        public List<IESelection<ENLEDTrackingSource>> LEDTrackingSourceSelections
        {
            get
            {
                return Enum.GetValues(typeof(ENLEDTrackingSource)).Cast<ENLEDTrackingSource>().Select
                    (
                        source => EGFwk.Factory.NewSelection<ENLEDTrackingSource>(EGScheme.Manager.GetLEDTrackingSourceName(source), source)
                    )
                    .ToList();
            }
        }

        /// <summary>
        /// Picks the largest MD count whose flag is in the SupportedMDs feature mask, checking 8,
        /// 4, 2 and then 1; a mask holding MD2 and MD4 gives 4. With none of them set it returns 0,
        /// which leaves RateSelections with no MD entries and the description's MD list as None.
        /// </summary>
        public int MaxMDs
        {
            get
            {
                int max = 0;
                List<ENSupportedMDs> maxMDs = EGMeterType.Manager.GetFlagsFromMask<ENSupportedMDs>
                (
                    GetFeatureMask(ENMaskedFeature.SupportedMDs)
                );

                if (maxMDs.Contains(ENSupportedMDs.MD8))
                    max = 8;
                else if (maxMDs.Contains(ENSupportedMDs.MD4))
                    max = 4;
                else if (maxMDs.Contains(ENSupportedMDs.MD2))
                    max = 2;
                else if (maxMDs.Contains(ENSupportedMDs.MD1))
                    max = 1;

                return max;
            }
        }
        
        /// <summary>
        /// 16 unless the SupportedTOUs mask includes Rate32, in which case 32. This limit bounds
        /// both RateSelections and the rate list in RelayDescription.
        /// </summary>
        public int MaxTOURegisters
        {
            get
            {
                int max = 16;
                if (EGMeterType.Manager.GetFlagsFromMask<ENSupportedTOUs>(GetFeatureMask(ENMaskedFeature.SupportedTOUs))
                    .Contains(ENSupportedTOUs.Rate32))
                {
                    max = 32;
                }
                return max;
            }
        }
        
        /// <summary>
        /// Offers only the alarms in the RelayMeterAlarms feature mask, each labelled by
        /// AlarmDescription with its code and name.
        /// </summary>
        public List<IESelection<ENRelayMeterAlarm>> MeterAlarmSelections
        {
            get
            {
                return EGMeterType.Manager.GetFlagsFromMask<ENRelayMeterAlarm>(GetFeatureMask(ENMaskedFeature.RelayMeterAlarms)).Select
                (
                    pAlarm => EGFwk.Factory.NewSelection<ENRelayMeterAlarm>(String.Format(ELRelaySetup.AlarmDescription, EGScheme.Manager.GetRelayAlarmCode(pAlarm), EGScheme.Manager.GetRelayAlarmName(pAlarm)), pAlarm)
                )
                .ToList();
            }
        }

        public ENRelayMode Mode
        {
            get
            {
                // A group that is not included reports Leave whatever mode is stored, so the
                // stored mode only shows while the group is included.
                if (Group.IsIncluded)
                    return Group.Relay.Value.Mode;
                else
                    return ENRelayMode.Leave;
            }
            set
            {
                // The comparison goes through the getter. For an excluded group, setting Leave
                // therefore does nothing and IsIncluded stays false.
                if (Mode != value)
                {
                    Group.Relay.Value.Mode = value;
                    Group.Relay.SetDirty();
                    // Leave excludes the group and any other mode includes it, after which the
                    // getter returns the stored mode.
                    Group.IsIncluded = (value != ENRelayMode.Leave);

                    // Moving into a mode pulls the shared pulse fields into that mode's limits
                    // through their setters, which mark dirty again on change. For example,
                    // switching to LEDTracking with PulseWidth 120 sets it to 80, and with 3 sets
                    // it to 8. DemandAlarm keeps any PulseValue up to the cap.
                    switch (value)
                    {
                        //Check whether the pulse value is greater than maximum allowed value
                        case ENRelayMode.DemandAlarm:
                            if (PulseValue > MAX_DEMAND_PULSE_VALUE)
                                PulseValue = MAX_DEMAND_PULSE_VALUE;
                            break;
                        case ENRelayMode.LEDTracking:
                            //Check whether the pulse width is withing limit
                            if (PulseWidth < MIN_LED_TRACKING_PULSE_WIDTH)
                                PulseWidth = MIN_LED_TRACKING_PULSE_WIDTH;
                            else if (PulseWidth > MAX_LED_TRACKING_PULSE_WIDTH)
                                PulseWidth = MAX_LED_TRACKING_PULSE_WIDTH;
                            break;
                    }
                }
            }
        }
        
        public List<IESelection<ENRelayMode>> ModeSelections
        {
            get
            {
                List<ENRelayMode> modes;

                // GroupIndex is zero-based, so index 4 is the fifth relay, the first one
                // RelayDescription labels as a module relay; from there on LEDTracking is removed
                // from the mask's modes.
                if (Group.GroupIndex >= 4)
                    modes = EGMeterType.Manager.GetFlagsFromMask<ENRelayMode>(GetFeatureMask(ENMaskedFeature.RelayFunction)).Where
                        (
                            mode => mode != ENRelayMode.LEDTracking   //Only onboard relays 1-4 can be LED tracking
                        ).ToList();
                else
                    modes = EGMeterType.Manager.GetFlagsFromMask<ENRelayMode>(GetFeatureMask(ENMaskedFeature.RelayFunction));

                return modes.Select
                (
                    mode => EGFwk.Factory.NewSelection<ENRelayMode>(EGScheme.Manager.GetRelayModeName(mode), mode)
                )
                .ToList();
            }
        }

        /// <summary>
        /// In the MeterAlarm and InstEvent descriptions, a normally closed relay is said to open on
        /// alarm and any other relay to close.
        /// </summary>
        public Boolean NormallyClosed
        {
            get
            {
                return Group.Relay.Value.NormallyClosed;
            }
            set
            {
                if (NormallyClosed != value)
                {
                    Group.Relay.Value.NormallyClosed = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        public Double PulseValue
        {
            get
            {
                return Group.Relay.Value.PulseValue;
            }
            set
            {
                // Compares with a 1e-10 tolerance, so a new value closer than that is not stored
                // and does not mark the relay dirty.
                if (Math.Abs(PulseValue - value) > 1e-10)
                {
                    Group.Relay.Value.PulseValue = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        public UInt32 PulseWidth
        {
            get
            {
                return Group.Relay.Value.PulseWidth;
            }
            set
            {
                // The stored value is rounded down by integer division: 45 becomes 40, 80 stays
                // 80, and 7 becomes 0.
                if (PulseWidth != value)
                {
                    // Round pulse width down to a multiple of 8ms
                    Group.Relay.Value.PulseWidth = (value / 8 * 8);
                    Group.Relay.SetDirty();
                }
            }
        }

        public List<IESelection<int>> RateSelections
        {
            get
            {
                // TOU entries come first with values 1 to MaxTOURegisters, then MD entries offset
                // by 1000, the numbering IsRateInUse and SetRateInUse decode. With 16 TOUs and 4
                // MDs the values run 1 to 16, then 1001 to 1004.
                List<IESelection<int>> selections = new List<IESelection<int>>();
                for (int rate = 1; rate <= MaxTOURegisters; rate++)
                    selections.Add(EGFwk.Factory.NewSelection<int>(String.Format(ELRelaySetup.TOUName, rate), rate));

                for (int rate = 1; rate <= MaxMDs; rate++)
                    selections.Add(EGFwk.Factory.NewSelection<int>(String.Format(ELRelaySetup.MDName, rate), rate + 1000));

                return selections;
            }
        }

        //Returns the description of the relay    
        public String RelayDescription
        {
            get
            {
                // The relay number shown is GroupIndex + 1. Indexes 0 to 3 are labelled onboard
                // and higher ones module, and the mode-specific text follows after ": ".
                String description = String.Format(ELRelaySetup.RelaySection, Group.GroupIndex + 1) + " (";

                if (Group.GroupIndex < 4)
                    description += ELRelaySetup.OnboardRelay;
                else
                    description += ELRelaySetup.ModuleRelay;

                description += "): ";

                // Switches on the Mode getter, so an excluded group is always described as Leave.
                switch (Mode)
                {
                    case ENRelayMode.Leave:
                        description += ELRelaySetup.LeaveDescription;
                        break;
                    case ENRelayMode.None:
                        description += ELRelaySetup.NoFunctionDescription;
                        break;
                    case ENRelayMode.EndOfBillingPeriod:
                        description += ELRelaySetup.EndOfBillingPeriodDescription;
                        break;
                    case ENRelayMode.EndOfIntegrationPeriod:
                        description += ELRelaySetup.EndOfIntegrationPeriodDescription;
                        break;
                    case ENRelayMode.Retransmit:
                        // Retransmit shows PulseValue, the source under its rate name, and
                        // PulseWidth.
                        description += String.Format(ELRelaySetup.RetransmitDescription, PulseValue,
                            RetransmitSourceName, PulseWidth);
                        break;
                    case ENRelayMode.DemandAlarm:
                        description += String.Format(ELRelaySetup.DemandAlarmDescription, PulseValue, DemandSourceName);

                        // The 90% demand sentence is added only when enabled, and it reuses
                        // PulseWidth as its value.
                        if (Demand90Enabled)
                            description += ". " + String.Format(ELRelaySetup.Demand90AlarmDescription, PulseWidth);
                        break;
                    case ENRelayMode.RateIndication:
                        // An "and" of rate and variable, like in the CCP Relay setup display
                        String rateString = "";
                        // Collects the set bits of ActiveRates as 1-based numbers, checking only
                        // up to MaxTOURegisters; ActiveRates 0b101 gives "1, 3", and bits above
                        // the limit are ignored.
                        for (int index = 1; index <= MaxTOURegisters; index++)
                        {
                            if (((ActiveRates & (1 << (index - 1))) > 0))
                            {
                                if (rateString != "")
                                    rateString += ", ";
                                rateString += index;
                            }
                        }
                        // An empty list is shown as the None text instead of being left blank.
                        if (rateString == "")
                            rateString = ELRelaySetup.NoneDescription;

                        String mdString = "";
                        // Same walk over ActiveMDs up to MaxMDs; when MaxMDs is 0 the MD list
                        // always reads None.
                        for (int index = 1; index <= MaxMDs; index++)
                        {
                            if ((ActiveMDs & (1 << (index - 1))) > 0)
                            {
                                if (mdString != "")
                                    mdString += ", ";
                                mdString += index;
                            }
                        }

                        if (mdString == "")
                            mdString = ELRelaySetup.NoneDescription;

                        description += String.Format(ELRelaySetup.RateDescription, rateString, mdString);


                        break;
                    case ENRelayMode.MeterAlarm:
                        // Describes what the relay does on alarm: open if it is normally closed,
                        // otherwise close.
                        String condition = ELRelaySetup.CloseRelay;
                        if (NormallyClosed)
                            condition = ELRelaySetup.OpenRelay;
                        String alarmList = "";
                        String mode = "";
                        //Get list of relay meter alarms
                        if (AlarmFlags == 0)
                            alarmList = ELRelaySetup.NoneDescription;
                        else
                        {
                            // The codes come from the Alarms list, not from AlarmFlags bits;
                            // AlarmFlags only decides whether None is printed instead.
                            foreach (ENRelayMeterAlarm alarm in Alarms)
                            {
                                if (alarmList != "")
                                    alarmList += ", ";
                                alarmList += EGScheme.Manager.GetRelayAlarmCode(alarm);
                            }

                        }

                        // An AlarmMode that matches none of these cases leaves the mode text
                        // empty.
                        switch (AlarmMode)
                        {
                            case ENRelayAlarmMode.Pulsed:
                                mode = ELRelaySetup.AlarmModePulsed;
                                break;
                            case ENRelayAlarmMode.Latched:
                                mode = ELRelaySetup.AlarmModeLatched;
                                break;
                            case ENRelayAlarmMode.WhileActive:
                                mode = ELRelaySetup.AlarmModeWhileActive;
                                break;
                        }
                        description += String.Format(ELRelaySetup.MeterAlarmDescription, condition, alarmList, mode);
                        break;
                    case ENRelayMode.PowerOn:
                        description += ELRelaySetup.PowerOnDescription;
                        break;
                    //get string representation for all inst alarms
                    case ENRelayMode.InstEvent:
                        // Same pattern as MeterAlarm, but driven by InstAlarmFlags and InstAlarms
                        // while sharing NormallyClosed and AlarmMode.
                        String _condition = ELRelaySetup.CloseRelay;
                        if (NormallyClosed)
                            _condition = ELRelaySetup.OpenRelay;
                        String _alarmList = "";
                        String _mode = "";
                        //Get list of relay inst meter alarms
                        if (InstAlarmFlags == 0)
                            _alarmList = ELRelaySetup.NoneDescription;
                        else
                        {
                            foreach (ENRelayInstMeterAlarm alarm in InstAlarms)
                            {
                                if (_alarmList != "")
                                    _alarmList += ", ";
                                _alarmList += EGScheme.Manager.GetRelayInstAlarmCode(alarm);
                            }

                        }
                        switch (AlarmMode)
                        {
                            case ENRelayAlarmMode.Pulsed:
                                _mode = ELRelaySetup.AlarmModePulsed;
                                break;
                            case ENRelayAlarmMode.Latched:
                                _mode = ELRelaySetup.AlarmModeLatched;
                                break;
                            case ENRelayAlarmMode.WhileActive:
                                _mode = ELRelaySetup.AlarmModeWhileActive;
                                break;
                        }
                        description += String.Format(ELRelaySetup.InstEventDescription, _condition, _alarmList, _mode);
                        break;

                    // LED tracking shows the tracked source's name and the pulse width.
                    case ENRelayMode.LEDTracking:
                        description += String.Format(ELRelaySetup.LEDTrackingDescription, LEDTrackingSourceName,
                        PulseWidth);
                        break;
                    // Any mode not handled above falls back to the undefined text.
                    default:
                        description += ELRelaySetup.UndefinedDescription;
                        break;
                }
                return description;
            }
        }

        /// <summary>
        /// Offers only the sources in the RelayRetransmitSources feature mask, labelled with rate
        /// names rather than demand names.
        /// </summary>
        public List<IESelection<ENRelaySource>> RetransmitSourceSelections
        {
            get
            {
                return EGMeterType.Manager.GetFlagsFromMask<ENRelaySource>(GetFeatureMask(ENMaskedFeature.RelayRetransmitSources)).Select
                (
                    pSource => EGFwk.Factory.NewSelection<ENRelaySource>(EGScheme.Manager.GetRelaySourceRateName(pSource), pSource)
                )
                .ToList();
            }
        }
        
        /// <summary>
        /// Same Source field as DemandSource; which of the two applies depends only on the relay's
        /// mode.
        /// </summary>
        public ENRelaySource RetransmitSource
        {
            get
            {
                return Group.Relay.Value.Source;
            }
            set
            {
                if (RetransmitSource != value)
                {
                    Group.Relay.Value.Source = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// Rate-style name of the shared Source field, used by the Retransmit description.
        /// </summary>
        public String RetransmitSourceName
        {
            get
            {
                return EGScheme.Manager.GetRelaySourceRateName(Group.Relay.Value.Source);
            }
        }

        #endregion Properties
    }
}

/*
 * Exposes one relay's settings, held in the group's Relay data item, as properties and pick lists
 * for a settings editor, and builds a one-line text summary of them. Each setter writes through to
 * Group.Relay.Value and calls SetDirty only when the new value differs from the current one, so
 * writing the same value again leaves the item clean. Most pick lists are rebuilt on every read
 * and filtered by feature masks from GetFeatureMask. Rates travel as single ints: TOU rates are 1
 * to MaxTOUs and map to ActiveRates bits, while MD numbers are offset by 1000 and map to ActiveMDs
 * bits. Mode also drives Group.IsIncluded, and RelayDescription feeds both ToString and
 * PopulateReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// A1700 meter
    /// </summary>
    class ECSetRelayA1700Relays1to4 : ECPMUSet<ECGroupRelayA1700>
    {
        public ECSetRelayA1700Relays1to4(ECGroupRelayA1700 pGroup) : base(pGroup) { }
        protected override ENPMUSetType GetSetType()
        {
            // Relays5to8 derives from this class and overrides only this value, so this is what
            // tells the two sets apart.
            return ENPMUSetType.SetRelayA1700Relays1to4;
        }
        protected override void InitialiseDataItems()
        {
            // Group.Relay is this set's only data item, and every property below reads and writes
            // through it.
            DataItems.Add(Group.Relay);
        }
        /// <summary>
        /// Uses the same int encoding as RateSelections: values above 1000 are MD numbers, so 1003
        /// tests bit 2 of ActiveMDs, and any other value is a TOU rate, so 5 tests bit 4 (0x10) of
        /// ActiveRates.
        /// </summary>
        public bool IsRateInUse(int pRate)
        {
            if (pRate > 1000)
            {
                if ((ActiveMDs & (1 << (pRate - 1001))) > 0)
                    return true;
                return false;
            }
            else
            {
                if ((ActiveRates & (1 << (pRate - 1))) > 0)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Each ENRelayMeterAlarm value is a bit position in the 64-bit AlarmFlags, so an alarm
        /// whose value is 3 is tested against 0x8. The 1ul literal lets positions up to 63 work.
        /// </summary>
        public bool IsAlarmInUse(ENRelayMeterAlarm pAlarm)
        {
            if ((AlarmFlags & (1ul << (int)pAlarm)) > 0)
                return true;
            return false;
        }
        /// <summary>
        /// The report gets the same one-line summary that ToString returns, added as a single text
        /// sub-item.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportText text = EGScheme.Factory.NewReportText(RelayDescription);
            pReport.AddSubItem(text);
        }
        /// <summary>
        /// Sets or clears one alarm bit. The write goes through the AlarmFlags setter, so the relay
        /// is marked dirty only if the bit actually changes.
        /// </summary>
        public void SetAlarmsInUse(ENRelayMeterAlarm pAlarm, bool pInUse)
        {
            if (pInUse)
                AlarmFlags |= (1ul << (int)pAlarm);
            else
                AlarmFlags &= ~(1ul << (int)pAlarm);
        }
        /// <summary>
        /// Mirrors IsRateInUse. For example, SetRateInUse(1002, true) ORs 0x02 into ActiveMDs, and
        /// SetRateInUse(3, false) clears 0x04 in ActiveRates. Both writes go through the property
        /// setters, so their dirty checks apply.
        /// </summary>
        public void SetRateInUse(int pRate, bool pInUse)
        {
            if (pRate > 1000)
            {
                if (pInUse)
                    ActiveMDs |= (byte)(1 << (pRate - 1001));
                else
                    ActiveMDs &= (byte)(~(1 << (pRate - 1001)));
            }
            else
            {
                if (pInUse)
                    ActiveRates |= (UInt32)(1 << (pRate - 1));
                else
                    ActiveRates &= ~(UInt32)(1 << (pRate - 1));
            }
        }
        /// <summary>
        /// Returning the summary means any list or control that shows this object displays the
        /// relay's description.
        /// </summary>
        public override string ToString()
        {
            return RelayDescription;
        }

        /// <summary>
        /// The getter is virtual so a derived set can offer other pulse values.
        /// PulseValueSelections reads it, and a new array is built on each read.
        /// </summary>
        protected virtual int[] PulseValues
        {
            get { return new int[] { 1, 2, 4, 5, 10, 20, 40, 50, 100, 200, 250 }; }
        }
        /// <summary>
        /// Bit d-1 is set when MD number d is selected, as decoded by RelayDescription and
        /// IsRateInUse.
        /// </summary>
        public Byte ActiveMDs
        {
            get { return Group.Relay.Value.ActiveMDs; }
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
        /// Bit r-1 is set when TOU rate r is selected. MaxTOUs can reach 32, which uses every bit
        /// of this UInt32.
        /// </summary>
        public UInt32 ActiveRates
        {
            get { return Group.Relay.Value.ActiveRates; }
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
        /// Bit mask of selected meter alarms, indexed by ENRelayMeterAlarm value. It is used only
        /// in MeterAlarms7 mode.
        /// </summary>
        public UInt64 AlarmFlags
        {
            get { return Group.Relay.Value.AlarmFlags; }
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
        /// RelayDescription names alarms from this list, not from AlarmFlags, and reads it only
        /// when AlarmFlags is non-zero.
        /// </summary>
        public List<ENRelayMeterAlarm> Alarms
        {
            get { return Group.Relay.Value.Alarms; }
        }
        /// <summary>
        /// Shared by the MeterAlarms7 and InstantaneousEvent10 modes. Both descriptions map it to a
        /// pulsed, latched or while-active wording.
        /// </summary>
        public ENRelayAlarmMode AlarmMode
        {
            get { return Group.Relay.Value.AlarmMode; }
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
        /// In Demand5 mode, a true value appends Demand90AlarmDescription, formatted with
        /// PulseWidth, to the summary.
        /// </summary>
        public bool Demand90Enabled
        {
            get { return Group.Relay.Value.Demand90Enabled; }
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
        /// Gives the demand-style name of the shared Source field. RetransmitSourceName gives the
        /// rate-style name of the same field.
        /// </summary>
        public string DemandSourceName
        {
            get { return EGScheme.Manager.GetRelaySourceDemandName(Group.Relay.Value.Source); }
        }
        /// <summary>
        /// DemandSource and RetransmitSource both read and write the same Source field, so changing
        /// one also changes the other. Like the other setters, this one marks the relay dirty
        /// when the value changes.
        /// </summary>
        public ENRelaySource DemandSource
        {
            get { return Group.Relay.Value.Source; }
            set
            {
                if (DemandSource != value)
                {
                    Group.Relay.Value.Source = value;
                    Group.Relay.SetDirty();
                }
            }
        }

        /// <summary>
        /// Lists only the sources allowed by the RelayDemandSources feature mask, labelled with
        /// demand-style names. Each entry's value is the ENRelaySource itself.
        /// </summary>
        public IESelectionList DemandSourceSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENRelaySource source in EGMeterType.Manager.GetRelaySourcesFromMask(GetFeatureMask(ENMaskedFeature.RelayDemandSources)))
                    list.Add(EGGlobal.Factory.NewSelection(EGScheme.Manager.GetRelaySourceDemandName(source), source));
                return list;
            }
        }
        /// <summary>
        /// A separate 64-bit mask for instantaneous event alarms, used only in InstantaneousEvent10
        /// mode. No helper here sets or tests its bits.
        /// </summary>
        public UInt64 InstAlarmFlags
        {
            get { return Group.Relay.Value.InstAlarmFlags; }
            set
            {
                if (InstAlarmFlags != value)
                {
                    Group.Relay.Value.InstAlarmFlags = value;
                    Group.Relay.SetDirty();
                }
            }
        }
        /// <summary>
        /// RelayDescription names these when InstAlarmFlags is non-zero, in the same way Alarms is
        /// used for meter alarms.
        /// </summary>
        public List<ENRelayInstMeterAlarm> InstAlarms
        {
            get { return Group.Relay.Value.InstAlarms; }
        }
        /// <summary>
        /// Unlike MeterAlarmSelections, this offers every enum value without any feature-mask
        /// filter. Each label combines the alarm's code and name through AlarmDescription.
        /// </summary>
        public IESelectionList InstAlarmSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENRelayInstMeterAlarm code in Enum.GetValues(typeof(ENRelayInstMeterAlarm)))
                    list.Add(EGGlobal.Factory.NewSelection(String.Format(ELRelaySetup.AlarmDescription, EGScheme.Manager.GetRelayInstAlarmCode(code), EGScheme.Manager.GetRelayInstAlarmName(code)), code));
                return list;
            }
        }
        /// <summary>
        /// Looks up the display name of the stored LEDTrackingSource. It is used in the
        /// LEDTracking11 summary.
        /// </summary>
        public string LEDTrackingSourceName
        {
            get { return EGScheme.Manager.GetLEDTrackingSourceName(Group.Relay.Value.LEDTrackingSource); }
        }
        /// <summary>
        /// Offers every ENLEDTrackingSource value, with no feature filter.
        /// </summary>
        public IESelectionList LEDTrackingSourceSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENLEDTrackingSource code in Enum.GetValues(typeof(ENLEDTrackingSource)))
                    list.Add(EGGlobal.Factory.NewSelection(EGScheme.Manager.GetLEDTrackingSourceName(code), code));
                return list;
            }
        }
        /// <summary>
        /// Checks the largest option first, so a mask listing both TwoMDs and FourMDs gives 8.
        /// FourMDs gives 8, TwoMDs 4, OneMD 2 and NoMD 1. If none is listed the result is 0, and
        /// RateSelections then adds no MD entries.
        /// </summary>
        public int MaxMDs
        {
            get
            {
                int maxMDs = 0;

                List<ENSupportedMDs> mdsList = EGMeterType.Manager.GetSupportedMDsFromMask(GetFeatureMask(ENMaskedFeature.SupportedMDs));
                if (mdsList.Contains(ENSupportedMDs.FourMDs))
                    maxMDs = 8;
                else if (mdsList.Contains(ENSupportedMDs.TwoMDs))
                    maxMDs = 4;
                else if (mdsList.Contains(ENSupportedMDs.OneMD))
                    maxMDs = 2;
                else if (mdsList.Contains(ENSupportedMDs.NoMD))
                    maxMDs = 1;

                return maxMDs;
            }
        }

        /// <summary>
        /// Defaults to 16 unless the feature mask lists _32. The result bounds both RateSelections
        /// and the rate list in RelayDescription.
        /// </summary>
        public int MaxTOUs
        {
            get
            {
                int maxTOUs = 16;
                List<ENSupportedTOUs> touList = EGMeterType.Manager.GetSupportedTOUsFromMask(GetFeatureMask(ENMaskedFeature.SupportedTOUs));
                if (touList.Contains(ENSupportedTOUs._32))
                    maxTOUs = 32;
                return maxTOUs;
            }
        }
        /// <summary>
        /// Only alarms allowed by the MeterAlarms feature mask are offered. Each label combines the
        /// alarm's code and name.
        /// </summary>
        public IESelectionList MeterAlarmSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENRelayMeterAlarm code in EGMeterType.Manager.GetMeterAlarmsFromMask(GetFeatureMask(ENMaskedFeature.MeterAlarms)))
                    list.Add(EGGlobal.Factory.NewSelection(String.Format(ELRelaySetup.AlarmDescription, EGScheme.Manager.GetRelayAlarmCode(code), EGScheme.Manager.GetRelayAlarmName(code)), code));
                return list;
            }
        }

        /// <summary>
        /// While the group is excluded, the getter reports NoUse0 whatever mode is stored. The
        /// setter compares against the getter, so on an excluded group, writing a mode that is
        /// already stored still writes it, marks the relay dirty and re-includes the group. Writing
        /// NoUse0 excludes the group, and any other mode includes it.
        /// </summary>
        public ENRelayMode Mode
        {
            get
            {
                if (Group.IsIncluded == false)
                    return ENRelayMode.NoUse0;

                return Group.Relay.Value.Mode;
            }
            set
            {
                if (Mode != value)
                {
                    Group.Relay.Value.Mode = value;
                    Group.Relay.SetDirty();

                    Group.IsIncluded = (value != ENRelayMode.NoUse0);
                }
            }
        }
        /// <summary>
        /// LEDTracking11 is offered only when RelayIndex is below 4, the same range
        /// RelayDescription labels as onboard. Because Relays5to8 inherits this, its relays at
        /// index 4 or above never see it.
        /// </summary>
        public IESelectionList ModeSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENRelayMode function in EGMeterType.Manager.GetRelayFunctionsFromMask(GetFeatureMask(ENMaskedFeature.RelayModes)))
                {
                    if (function != ENRelayMode.LEDTracking11
                     || Group.RelayIndex < 4)
                        list.Add(EGGlobal.Factory.NewSelection(EGScheme.Manager.GetRelayModeName(function), function));
                }
                return list;
            }
        }
        /// <summary>
        /// In the alarm and event summaries, true switches the action wording from CloseRelay to
        /// OpenRelay.
        /// </summary>
        public bool NormallyClosed
        {
            get { return Group.Relay.Value.NormallyClosed; }
            set
            {
                if (NormallyClosed != value)
                {
                    Group.Relay.Value.NormallyClosed = value;
                    Group.Relay.SetDirty();
                }
            }
        }
        /// <summary>
        /// Stored as a double, though PulseValueSelections offers int values. It appears in the
        /// Retransmit4 and Demand5 summaries.
        /// </summary>
        public double PulseValue
        {
            get { return Group.Relay.Value.PulseValue; }
            set
            {
                if (PulseValue != value)
                {
                    Group.Relay.Value.PulseValue = value;
                    Group.Relay.SetDirty();
                }
            }
        }
        /// <summary>
        /// Used by the Retransmit4, Demand90 and LEDTracking11 summaries.
        /// </summary>
        public UInt32 PulseWidth
        {
            get { return Group.Relay.Value.PulseWidth; }
            set
            {
                if (PulseWidth != value)
                {
                    Group.Relay.Value.PulseWidth = value;
                    Group.Relay.SetDirty();
                }
            }
        }
        /// <summary>
        /// Each entry uses the same number for its label and its value.
        /// </summary>
        public IESelectionList PulseValueSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (int p in PulseValues)
                    list.Add(EGGlobal.Factory.NewSelection(p.ToString(), p));
                return list;
            }
        }

        /// <summary>
        /// The values are UInt32 to match the type of PulseWidth.
        /// </summary>
        public IESelectionList PulseWidthSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (UInt32 p in new UInt32[] { 10, 20, 30, 40, 50, 60, 80, 100, 120, 160, 200, 250 })
                    list.Add(EGGlobal.Factory.NewSelection(p.ToString(), p));
                return list;
            }
        }

        /// <summary>
        /// Lists TOU entries with values 1 to MaxTOUs, then MD entries with values 1001 to
        /// 1000+MaxMDs. For example, 16 TOUs and 4 MDs give 20 entries, the last worth 1004. These
        /// are the ints that IsRateInUse and SetRateInUse decode.
        /// </summary>
        public IESelectionList RateSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                for (int t = 1; t <= MaxTOUs; t++)
                    list.Add(EGGlobal.Factory.NewSelection(string.Format(ELRelaySetup.TOUName, t), t));
                for (int d = 1; d <= MaxMDs; d++)
                    list.Add(EGGlobal.Factory.NewSelection(string.Format(ELRelaySetup.MDName, d), d + 1000));
                return list;
            }
        }
        /// <summary>
        /// RelayIndex starts at 0, so index 4 appears as relay 5 and falls outside the onboard
        /// range. The text after the colon depends on Mode.
        /// </summary>
        public string RelayDescription
        {
            get
            {
                String description = String.Format(ELRelaySetup.RelaySection, Group.RelayIndex + 1) + " (";
                if (Group.RelayIndex < 4)
                    description += ELRelaySetup.OnboardRelay;
                else
                    description += ELRelaySetup.ModuleRelay;

                description += "): ";

                // The switch reads Mode through the property, so an excluded group always gets
                // LeaveDescription.
                switch (Mode)
                {
                    case ENRelayMode.NoUse0:
                        description += ELRelaySetup.LeaveDescription;
                        break;
                    case ENRelayMode.NoFunction1:
                        description += ELRelaySetup.NoFunctionDescription;
                        break;
                    case ENRelayMode.EndOfBillingPeriod2:
                        description += ELRelaySetup.EndOfBillingPeriodDescription;
                        break;
                    case ENRelayMode.EndOfIntegrationPeriod3:
                        description += ELRelaySetup.EndOfIntegrationPeriodDescription;
                        break;
                    case ENRelayMode.Retransmit4:
                        description += String.Format(ELRelaySetup.RetransmitDescription, PulseValue, RetransmitSourceName, PulseWidth);
                        break;
                    case ENRelayMode.Demand5:
                        description += String.Format(ELRelaySetup.DemandAlarmDescription, PulseValue, DemandSourceName);
                        if (Demand90Enabled)
                            description += ". " + String.Format(ELRelaySetup.Demand90AlarmDescription, PulseWidth);
                        break;
                    // Rate numbers are listed in ascending order, so an ActiveRates of 0x5 gives
                    // "1, 3". Bits above MaxTOUs are ignored, and if nothing is set the list reads
                    // NoneDescription.
                    case ENRelayMode.FunctionOfRates6:
                        {
                            string rates = "";
                            for (int r = 1; r <= MaxTOUs; r++)
                            {
                                if ((ActiveRates & (1 << (r - 1))) > 0)
                                {
                                    if (rates != "")
                                        rates += ", ";
                                    rates += r.ToString();
                                }
                            }
                            if (rates == "")
                                rates = ELRelaySetup.NoneDescription;

                            // Same scan over ActiveMDs, limited to MaxMDs.
                            string MDs = "";
                            for (int d = 1; d <= MaxMDs; d++)
                            {
                                if ((ActiveMDs & (1 << (d - 1))) > 0)
                                {
                                    if (MDs != "")
                                        MDs += ", ";
                                    MDs += d.ToString();
                                }
                            }
                            if (MDs == "")
                                MDs = ELRelaySetup.NoneDescription;
                            description += String.Format(ELRelaySetup.RateDescription, rates, MDs);
                        }
                        break;
                    // A normally closed relay opens on alarm, so NormallyClosed switches the
                    // action word.
                    case ENRelayMode.MeterAlarms7:
                        {
                            string action = ELRelaySetup.CloseRelay;
                            string alarms = "";
                            string mode = "";

                            if (NormallyClosed)
                                action = ELRelaySetup.OpenRelay;

                            // The empty test uses the flag mask, but the names shown come from the
                            // Alarms list.
                            if (AlarmFlags == 0)
                                alarms = ELRelaySetup.NoneDescription;
                            else
                            {
                                foreach (ENRelayMeterAlarm code in Alarms)
                                {
                                    if (alarms != "")
                                        alarms += ", ";
                                    alarms += EGScheme.Manager.GetRelayAlarmCode(code);
                                }
                            }

                            // If AlarmMode matches none of these cases, mode stays empty in the
                            // formatted text.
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
                            description += String.Format(ELRelaySetup.MeterAlarmDescription, action, alarms, mode);
                        }
                        break;
                    case ENRelayMode.PoweredOnDetect8:
                        description += ELRelaySetup.PowerOnDescription;
                        break;
                    // Same layout as MeterAlarms7, but built from InstAlarmFlags, InstAlarms and
                    // InstEventDescription.
                    case ENRelayMode.InstantaneousEvent10:
                        {
                            string action = ELRelaySetup.CloseRelay;
                            string alarms = "";
                            string mode = "";

                            if (NormallyClosed)
                                action = ELRelaySetup.OpenRelay;

                            if (InstAlarmFlags == 0)
                                alarms = ELRelaySetup.NoneDescription;
                            else
                            {
                                foreach (ENRelayInstMeterAlarm code in InstAlarms)
                                {
                                    if (alarms != "")
                                        alarms += ", ";
                                    alarms += EGScheme.Manager.GetRelayInstAlarmCode(code);
                                }
                            }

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
                            description += String.Format(ELRelaySetup.InstEventDescription, action, alarms, mode);
                        }
                        break;
                    case ENRelayMode.LEDTracking11:
                        description += String.Format(ELRelaySetup.LEDTrackingDescription, LEDTrackingSourceName, PulseWidth);
                        break;

                    // Any mode without its own case above gets UndefinedDescription.
                    default:
                        description += ELRelaySetup.UndefinedDescription;
                        break;
                }
                return description;


            }
        }
        /// <summary>
        /// Filtered by the RelayRetransmitSources mask rather than the demand mask, and labelled
        /// with rate-style names.
        /// </summary>
        public IESelectionList RetransmitSourceSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                foreach (ENRelaySource source in EGMeterType.Manager.GetRelaySourcesFromMask(GetFeatureMask(ENMaskedFeature.RelayRetransmitSources)))
                    list.Add(EGGlobal.Factory.NewSelection(EGScheme.Manager.GetRelaySourceRateName(source), source));
                return list;
            }
        }
        public ENRelaySource RetransmitSource
        {
            get { return Group.Relay.Value.Source; }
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
        /// Used by the Retransmit4 summary. It reads the same Source field as DemandSourceName.
        /// </summary>
        public string RetransmitSourceName
        {
            get { return EGScheme.Manager.GetRelaySourceRateName(Group.Relay.Value.Source); }
        }
    }
}

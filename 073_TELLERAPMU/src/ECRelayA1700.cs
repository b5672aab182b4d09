/*
 * Holds relay settings: mode, source, pulse, demand, rate and alarm options. The two alarm groups
 * are stored as enum lists and also exposed as bit masks. AlarmFlags converts through the meter
 * type manager. InstAlarmFlags sets bit n for enum value n. Fields declared at the end give the
 * starting source (Unchanged), normally closed as true, and empty alarm lists.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECRelayA1700 : ECBase, IERelayA1700
    {
        private ENRelayMode FMode;
        private ENLEDTrackingSource FLEDTrackingSource;
        private double FPulseValue;
        private uint FPulseWidth;
        private bool FDemand90Enabled;
        private byte FActiveMDs;
        private uint FActiveRates;
        private ENRelayAlarmMode FAlarmMode;

        public byte ActiveMDs
        {
            get { return FActiveMDs; }
            set { FActiveMDs = value; }
        }

        public uint ActiveRates
        {
            get { return FActiveRates; }
            set { FActiveRates = value; }
        }

        /// <summary>
        /// The mask is built from and parsed into the Alarms list by the meter type manager.
        /// Setting it replaces FAlarms with the list that the manager returns.
        /// </summary>
        public ulong AlarmFlags
        {
            get { return EGMeterType.Manager.BuildMeterAlarmMask(Alarms); }
            set { FAlarms = EGMeterType.Manager.GetMeterAlarmsFromMask(value); }
        }

        public ENRelayAlarmMode AlarmMode
        {
            get { return FAlarmMode; }
            set { FAlarmMode = value; }
        }

        /// <summary>
        /// Returns the live list, so changes to it show in the next AlarmFlags read.
        /// </summary>
        public List<ENRelayMeterAlarm> Alarms
        {
            get { return FAlarms; }
        }

        public bool Demand90Enabled
        {
            get { return FDemand90Enabled; }
            set { FDemand90Enabled = value; }
        }

        public ulong InstAlarmFlags
        {
            get
            {
                // Each alarm sets the bit at its enum value, so values 0 and 3 give 0x9. Duplicate
                // entries set the same bit again. A ulong shift uses only the low six bits of the
                // count, so a value of 64 would set bit 0.
                ulong RVal = 0;
                foreach (ENRelayInstMeterAlarm LAlarm in FInstAlarms)
                {
                    RVal = RVal | (((ulong)1) << (int)LAlarm);
                }
                return RVal;
            }
            set
            {
                // A new list takes the place of the old one, so a list obtained from InstAlarms
                // before the set no longer reflects the flags. Bits with no matching enum value
                // are dropped, and the list is in Enum.GetValues order.
                FInstAlarms = new List<ENRelayInstMeterAlarm>();
                foreach (ENRelayInstMeterAlarm LAlarm in Enum.GetValues(typeof(ENRelayInstMeterAlarm)))
                {
                    if ((value & (((ulong)1) << (int)LAlarm)) > (ulong)0)
                    {
                        FInstAlarms.Add(LAlarm);
                    }
                }
            }
        }

        public List<ENRelayInstMeterAlarm> InstAlarms
        {
            get { return FInstAlarms; }
        }

        public ENLEDTrackingSource LEDTrackingSource
        {
            get { return FLEDTrackingSource; }
            set { FLEDTrackingSource = value; }
        }

        public ENRelayMode Mode
        {
            get { return FMode; }
            set { FMode = value; }
        }

        public bool NormallyClosed
        {
            get { return FNormallyClosed; }
            set { FNormallyClosed = value; }
        }

        public double PulseValue
        {
            get { return FPulseValue; }
            set { FPulseValue = value; }
        }

        public uint PulseWidth
        {
            get { return FPulseWidth; }
            set { FPulseWidth = value; }
        }

        public ENRelaySource Source
        {
            get { return FSource; }
            set { FSource = value; }
        }

        /// <summary>
        /// These initial values stand until callers set them.
        /// </summary>
        private ENRelaySource FSource = ENRelaySource.Unchanged;
        private bool FNormallyClosed = true;
        private List<ENRelayMeterAlarm> FAlarms = new List<ENRelayMeterAlarm>();
        private List<ENRelayInstMeterAlarm> FInstAlarms = new List<ENRelayInstMeterAlarm>();
    }
}

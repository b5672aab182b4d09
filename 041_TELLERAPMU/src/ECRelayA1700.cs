using TELLERA.AppFwk;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class representing an A1700 relay symbolically.
    /// </summary>
    internal class ECRelayA1700 : ECBase, IERelayA1700
    {
        private ENRelayMode FMode;
        private ENRelaySource FSource = ENRelaySource.ImportWh;
        private ENLEDTrackingSource FLEDTrackingSource;
        private double FPulseValue;
        private uint FPulseWidth;
        private bool FDemand90Enabled;
        private byte FActiveMDs;
        private uint FActiveRates;
        private ENRelayAlarmMode FAlarmMode;
        /// <summary>
        /// A new relay starts as normally closed with source None, and with both alarm lists empty.
        /// </summary>
        private bool FNormallyClosed = true;
        private IList<ENRelayMeterAlarm> FAlarms = new List<ENRelayMeterAlarm>();
        private IList<ENRelayInstMeterAlarm> FInstAlarms = new List<ENRelayInstMeterAlarm>();

        /// <summary>
        /// Add debug data: mainly to assist in debugging.
        /// </summary>
        /// <param name="pNode">XML node to add data to.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Mode", FMode);
            AddDebugData(pNode, "Source", FSource);
            AddDebugData(pNode, "LED Tracking Source", FLEDTrackingSource);
            AddDebugData(pNode, "Pulse Value", FPulseValue);
            AddDebugData(pNode, "Pulse Width", FPulseWidth);
            AddDebugData(pNode, "Demand 90% Enabled?", FDemand90Enabled);
            AddDebugData(pNode, "Active MDs", FActiveMDs);
            AddDebugData(pNode, "Active Rates", FActiveRates);
            AddDebugData(pNode, "Alarm Mode", FAlarmMode);
            AddDebugData(pNode, "Normally Closed?", FNormallyClosed);
            AddDebugData(pNode, "Alarms", FAlarms);
            AddDebugData(pNode, "Inst Alarms", FInstAlarms);
        }

        /// <summary>
        /// Construct new instance.
        /// </summary>
        public ECRelayA1700()
        {
        }

        /// <summary>
        /// Gets/sets active MDs.
        /// </summary>
        /// <returns>Bit field representing MDs.</returns>
        public Byte ActiveMDs
        {
            get
            {
                return FActiveMDs;
            }
            set
            {
                FActiveMDs = value;
            }
        }

        /// <summary>
        /// Gets and sets active rates.
        /// </summary>
        /// <returns>Bit field off active rates enabled.</returns>
        public uint ActiveRates
        {
            get
            {
                return FActiveRates;
            }
            set
            {
                FActiveRates = value;
            }
        }

        /// <summary>
        /// Gets and sets a bitmap of flags representing alarms enabled.
        /// </summary>
        /// <returns>Bitmap of flags enabled.</returns>
        public ulong AlarmFlags
        {
            get
            {
                // The mask is rebuilt from the Alarms list on every read, so items added to that
                // list show up in the next read.
                return EGMeterType.Manager.BuildMask<ENRelayMeterAlarm>(Alarms);
            }
            set
            {
                // Setting the mask likewise swaps in a new list. Lists obtained earlier from
                // Alarms are left unchanged.
                FAlarms = EGMeterType.Manager.GetFlagsFromMask<ENRelayMeterAlarm>(value);
            }
        }

        /// <summary>
        /// Gets/sets alarm mode.
        /// </summary>
        /// <returns>Alarm mode configured.</returns>
        public ENRelayAlarmMode AlarmMode
        {
            get
            {
                return FAlarmMode;
            }
            set
            {
                FAlarmMode = value;
            }
        }

        /// <summary>
        /// Get list of enumerations representing meter alarms flags.
        /// </summary>
        public IList<ENRelayMeterAlarm> Alarms
        {
            get
            {
                return FAlarms;
            }
        }

        /// <summary>
        /// Gets/sets demand 90% enable flag.
        /// </summary>
        /// <returns>true if flag is set.</returns>
        public Boolean Demand90Enabled
        {
            get
            {
                return FDemand90Enabled;
            }
            set
            {
                FDemand90Enabled = value;
            }
        }

        /// <summary>
        /// Retrieve bitmap of instantaneous alarm flags
        /// .</summary>
        public ulong InstAlarmFlags
        {
            get
            {
                // Each alarm sets the bit at its enum value. For example, alarms with values 0 and
                // 3 give 0b1001, which is 9. Values of 64 or more wrap the shift and set the wrong
                // bit.
                return InstAlarms.Aggregate<ENRelayInstMeterAlarm, ulong>(0, (pCurrent, pFeature) => pCurrent | (1UL << (int)pFeature));
            }
            set
            {
                // The setter replaces the list, so references taken earlier from InstAlarms no
                // longer reflect the current flags.
                FInstAlarms = new List<ENRelayInstMeterAlarm>();
                // Only bits that match a defined enum member are kept. Other set bits are dropped,
                // so reading the value back can return a smaller mask.
                foreach (ENRelayInstMeterAlarm lAlarm in Enum.GetValues(typeof(ENRelayInstMeterAlarm)))
                {
                    if ((value & ((ulong)1 << (int)lAlarm)) > 0)
                    {
                        FInstAlarms.Add(lAlarm);
                    }
                }
            }
        }

        /// <summary>
        /// Enumeration of instantaneous alarms.
        /// </summary>
        public IList<ENRelayInstMeterAlarm> InstAlarms
        {
            get
            {
                return FInstAlarms;
            }
        }

        /// <summary>
        /// Gets/sets LED tracking source.
        /// </summary>
        /// <returns>Current setting of flag.</returns>
        public ENLEDTrackingSource LEDTrackingSource
        {
            get
            {
                return FLEDTrackingSource;
            }
            set
            {
                FLEDTrackingSource = value;
            }
        }

        /// <summary>
        /// Gets/sets mode configuration.
        /// </summary>
        /// <returns>Mode enabled.</returns>
        public ENRelayMode Mode
        {
            get
            {
                return FMode;
            }
            set
            {
                FMode = value;
            }
        }

        /// <summary>
        /// Gets/sets normally closed flag.
        /// </summary>
        /// <returns>true if normally close.</returns>
        public Boolean NormallyClosed
        {
            get
            {
                return FNormallyClosed;
            }
            set
            {
                FNormallyClosed = value;
            }
        }

        /// <summary>
        /// Gets/sets configured pulse value in the setup.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This value is the setting on the relay setup, expressed as a decimal value.
        /// To convert primary values to decimal values for display, i.e. what the operator
        /// sees on screen, transform the value using ECMeterEngineA1700.FormatSignificantFigures.
        /// Use the value in PulseWidth to determine exponent scaling to apply.
        /// </para>
        /// </remarks>
        public double PulseValue
        {
            get
            {
                return FPulseValue;
            }
            set
            {
                FPulseValue = value;
            }
        }

        /// <summary>
        /// Gets/sets configured pulse width.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This value is the setting on the relay setup, and implies the scale applied to
        /// the value reported in PulseValue. The value is interpreted to include
        /// the multiplier and units symbol according to the following table.
        /// </para>
        /// <list type="table">
        ///     <item>
        ///         <term>Value</term>
        ///         <description>Exponent Scaling</description>
        ///     </item>
        ///     <item>
        ///         <term>20</term>
        ///         <description>1x</description>
        ///     </item>
        ///     <item>
        ///         <term>40</term>
        ///         <description>10x</description>
        ///     </item>
        ///     <item>
        ///         <term>60</term>
        ///         <description>100x</description>
        ///     </item>
        /// </list>
        /// </remarks>
        public uint PulseWidth
        {
            get
            {
                return FPulseWidth;
            }
            set
            {
                FPulseWidth = value;
            }
        }

        /// <summary>
        /// Gets/sets parameter source.
        /// </summary>
        /// <returns>Source configured.</returns>
        public ENRelaySource Source
        {
            get
            {
                return FSource;
            }
            set
            {
                FSource = value;
            }
        }
    }
}

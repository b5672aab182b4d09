/*
 * Specialises the instrumentation profile channel definition set for the A1700. It caps the set at
 * eight channels, formats a channel's source as storage, phase and value text, and restricts the
 * choices offered. Nine value choices are offered, and Off is the first of them. The phase choices
 * for a channel are worked out from that channel's current value configuration, so they change
 * whenever the value is changed.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetInstrProfChannelDefinitionA1700 : ECSetInstrProfChannelDefinitionBase
    {
        /// <summary>
        /// Returned through MaximumChannels; the base class uses it as the channel limit for this
        /// set.
        /// </summary>
        private const int MAX_CHANNELS = 8;

        internal ECSetInstrProfChannelDefinitionA1700(ECGroupInstrProfChannelDefinition pGroup)
            : base(pGroup)
        { }

        /// <summary>
        /// Joins the three texts with single spaces in the order storage, phase, value. The order
        /// is fixed here, not in the base class.
        /// </summary>
        protected override string ChannelSourceToString(IEChannelDefinition pChannel)
        {
            return (StorageToString(pChannel.StorageConfiguration) + " " + PhaseToString(pChannel.PhaseConfiguration) + " " + ValueToString(pChannel.ValueConfiguration));
        }

        protected override ENPMUSetType GetSetType()
        {
            return (ENPMUSetType.InstrProfChannelDefinitionA1700);
        }

        protected override int MaximumChannels
        {
            get { return (MAX_CHANNELS); }
        }

        /// <summary>
        /// Builds a fresh list on every call, in three groups. RMS current or voltage (primary or
        /// secondary), frequency and phase angle get PhaseA to PhaseC only. Off gets System only.
        /// Every other value, such as power factor or the power quantities, gets System followed by
        /// PhaseA to PhaseC.
        /// </summary>
        internal override List<IESelection<ENPhaseConfiguration>> GetPhaseConfigurationSelectionsForChannel(IEChannelDefinition pChannel)
        {
            switch (pChannel.ValueConfiguration)
            {
                case ENValueConfiguration.RMSCurrentSecondary:
                case ENValueConfiguration.RMSVoltsSecondary:
                case ENValueConfiguration.Frequency:
                case ENValueConfiguration.PhaseAngle:
                case ENValueConfiguration.RMSCurrentPrimary:
                case ENValueConfiguration.RMSVoltsPrimary:
                    return new List<IESelection<ENPhaseConfiguration>>()
					{EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseA, ENPhaseConfiguration.PhaseA),
				    EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseB, ENPhaseConfiguration.PhaseB),
                    EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseC, ENPhaseConfiguration.PhaseC)};
                case ENValueConfiguration.Off:
                    return new List<IESelection<ENPhaseConfiguration>>()
					{EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.System, ENPhaseConfiguration.System)};
                default:
                    return new List<IESelection<ENPhaseConfiguration>>()
					{EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.System, ENPhaseConfiguration.System),
					EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseA, ENPhaseConfiguration.PhaseA),
					EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseB, ENPhaseConfiguration.PhaseB),
					EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.PhaseC, ENPhaseConfiguration.PhaseC)};
            }
        }

        /// <summary>
        /// Returns a new list each time, with Off first and then eight measured quantities.
        /// Current, voltage and the three power values are offered only in their primary form.
        /// </summary>
        internal override List<IESelection<ENValueConfiguration>> ValueConfigurationSelections
        {
            get
            {
                return new List<IESelection<ENValueConfiguration>>()
				{EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Off, ENValueConfiguration.Off),
                EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.RMS_current, ENValueConfiguration.RMSCurrentPrimary),
                EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.RMS_volts, ENValueConfiguration.RMSVoltsPrimary), 
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Power_Factor, ENValueConfiguration.PowerFactor),
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Active_Power, ENValueConfiguration.ActivePowerPrimary), 
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Reactive_Power, ENValueConfiguration.ReactivePowerPrimary),
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Apparent_Power, ENValueConfiguration.ApparentPowerPrimary),
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Frequency, ENValueConfiguration.Frequency),
				EGFwk.Factory.NewSelection(ELInstrumentationProfileConfig.Phase_Angle_V_to_I, ENValueConfiguration.PhaseAngle)};
            }
        }
    }
}

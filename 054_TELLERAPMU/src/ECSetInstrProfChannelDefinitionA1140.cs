/*
 * Supplies the channel choices for a set type that uses eight channels: how a channel is described
 * in reports, and which value and phase options an editor may offer. The value list offers only
 * the secondary form of each RMS and power quantity. The phase list for a channel depends on the
 * value the channel currently holds, so changing the value changes which phases are offered.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetInstrProfChannelDefinitionA1140
        : ECSetInstrProfChannelDefinitionBase
    {
        /// <summary>
        /// Passed through MaximumChannels to the base, which asks the group for this many channels;
        /// the group itself creates eight.
        /// </summary>
        private const int MAX_CHANNELS = 8;

        internal ECSetInstrProfChannelDefinitionA1140(
            ECGroupInstrProfChannelDefinition pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Joins three labels with single spaces in storage, phase, value order; for example, a
        /// channel at Maximum, PhaseB and RMSVoltsSecondary gives the maximum label, then the phase
        /// B label, then the RMS volts label.
        /// </summary>
        protected override string ChannelSourceToString(IEChannelDefinition pChannel)
        {
            return StorageToString(pChannel.StorageConfiguration) +
                " " + PhaseToString(pChannel.PhaseConfiguration) +
                " " + ValueToString(pChannel.ValueConfiguration);
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrProfChannelDefinitionA1140;
        }

        protected override int MaximumChannels
        {
            get { return MAX_CHANNELS; }
        }

        internal override List<IESelection<ENPhaseConfiguration>> GetPhaseConfigurationSelectionsForChannel(IEChannelDefinition pChannel)
        {
            // Switches on the value rather than the phase, so the answer changes whenever
            // ValueConfiguration changes.
            switch (pChannel.ValueConfiguration)
            {
                // Per-phase quantities, including their primary forms, get only phases A to C,
                // with no System entry.
                case ENValueConfiguration.RMSCurrentSecondary:
                case ENValueConfiguration.RMSCurrentPrimary:
                case ENValueConfiguration.RMSVoltsSecondary:
                case ENValueConfiguration.RMSVoltsPrimary:
                case ENValueConfiguration.PhaseAngle:

                    return new List<IESelection<ENPhaseConfiguration>>
                {
                    EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                        ELInstrumentationProfileConfig.PhaseA,
                        ENPhaseConfiguration.PhaseA),
                    EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                        ELInstrumentationProfileConfig.PhaseB,
                        ENPhaseConfiguration.PhaseB),
                    EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                        ELInstrumentationProfileConfig.PhaseC,
                        ENPhaseConfiguration.PhaseC)
                };

                // Off and Frequency offer System alone.
                case ENValueConfiguration.Off:
                case ENValueConfiguration.Frequency:

                    return new List<IESelection<ENPhaseConfiguration>>
                {
                    EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                        ELInstrumentationProfileConfig.System,
                        ENPhaseConfiguration.System)
                };
            }

            // Every other value, such as power factor, the power values in either form, or a byte
            // with no named member, offers System and all three phases.
            return new List<IESelection<ENPhaseConfiguration>>
            {
                EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                    ELInstrumentationProfileConfig.System,
                    ENPhaseConfiguration.System),
                EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                    ELInstrumentationProfileConfig.PhaseA,
                    ENPhaseConfiguration.PhaseA),
                EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                    ELInstrumentationProfileConfig.PhaseB,
                    ENPhaseConfiguration.PhaseB),
                EGFwk.Factory.NewSelection<ENPhaseConfiguration>(
                    ELInstrumentationProfileConfig.PhaseC,
                    ENPhaseConfiguration.PhaseC)
            };
        }

        /// <summary>
        /// Built anew on each read with nine choices. The RMS and power entries map to the
        /// Secondary members only, while ValueToString in the base also labels the Primary members,
        /// so a channel loaded with a Primary value shows a label but has no matching entry here.
        /// </summary>
        internal override List<IESelection<ENValueConfiguration>> ValueConfigurationSelections
        {
            get
            {
                return new List<IESelection<ENValueConfiguration>>
                        {
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Off,
                                ENValueConfiguration.Off),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.RMS_current,
                                ENValueConfiguration.RMSCurrentSecondary),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.RMS_volts,
                                ENValueConfiguration.RMSVoltsSecondary),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Power_Factor,
                                ENValueConfiguration.PowerFactor),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Active_Power,
                                ENValueConfiguration.ActivePowerSecondary),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Reactive_Power,
                                ENValueConfiguration.ReactivePowerSecondary),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Apparent_Power,
                                ENValueConfiguration.ApparentPowerSecondary),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Frequency,
                                ENValueConfiguration.Frequency),
                            EGFwk.Factory.NewSelection<ENValueConfiguration>(
                                ELInstrumentationProfileConfig.Phase_Angle_V_to_I,
                                ENValueConfiguration.PhaseAngle)
                        };
            }
        }
    }
}

/*
 * Channel definition set for the instrumentation profile, holding at most eight channels. Each
 * channel is offered a single System phase configuration and one of nine value choices, from Off
 * through phase angle. A channel's source is shown as its storage text and its value text
 * separated by one space.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetInstrProfChannelDefinition : ECSetInstrProfChannelDefinitionBase
    {
        internal ECSetInstrProfChannelDefinition(ECGroupInstrProfChannelDefinition pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// pChannel is not read, so every channel gets the same one-item list holding only the
        /// System option.
        /// </summary>
        internal override List<IESelection<ENPhaseConfiguration>> GetPhaseConfigurationSelectionsForChannel(IEChannelDefinition pChannel)
        {
            return new List<IESelection<ENPhaseConfiguration>>()
            {
                EGFwk.Factory.NewSelection<ENPhaseConfiguration>(ELInstrumentationProfileConfig.System, ENPhaseConfiguration.System)
            };
        }

        protected override string ChannelSourceToString(IEChannelDefinition pChannel)
        {
            // For example, storage text "A" and value text "B" give "A B".
            return StorageToString(pChannel.StorageConfiguration) + " " + ValueToString(pChannel.ValueConfiguration);
        }
        #region Private Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrProfChannelDefinition;
        }

        #endregion

        #region ECChannelDefinitionSetBase Properties

        /// <summary>
        /// A fresh list is built on each read, and its order is the order in which the choices are
        /// listed.
        /// </summary>
        internal override List<IESelection<ENValueConfiguration>> ValueConfigurationSelections
        {
            get
            {
                return new List<IESelection<ENValueConfiguration>>()
                {
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Off, ENValueConfiguration.Off),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.RMS_current, ENValueConfiguration.RMSCurrentSecondary),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.RMS_volts, ENValueConfiguration.RMSVoltsSecondary),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Power_Factor, ENValueConfiguration.PowerFactor),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Active_Power, ENValueConfiguration.ActivePowerSecondary),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Reactive_Power, ENValueConfiguration.ReactivePowerSecondary),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Apparent_Power, ENValueConfiguration.ApparentPowerSecondary),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Frequency, ENValueConfiguration.Frequency),
                    EGFwk.Factory.NewSelection<ENValueConfiguration>(ELInstrumentationProfileConfig.Phase_Angle_V_to_I, ENValueConfiguration.PhaseAngle)
                };
            }
        }

        protected override int MaximumChannels
        {
            get
            {
                return MAX_CHANNELS;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Returned by MaximumChannels, which caps this set at eight channels.
        /// </summary>
        private const Int32 MAX_CHANNELS = 8;

        #endregion
    }
}

/*
 * Shared base for channel definition sets. It registers every channel's items with the set, turns
 * channel enums into display labels, writes the channel section of a report and builds the
 * selection lists an editor binds to. Subclasses supply the channel count, the per-channel source
 * text and the value and phase choices. The base asks the group for that many channels each time
 * ChannelDefinitions is read, so each read returns a new list. Storage choices and the label
 * mappings are fixed here for all subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECSetInstrProfChannelDefinitionBase
        : ECPMUSet<ECGroupInstrProfChannelDefinition>
    {
        internal ECSetInstrProfChannelDefinitionBase(
            ECGroupInstrProfChannelDefinition pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            // Uses the group's full channel list, not the MaximumChannels subset, so a set
            // registers items for every channel the group holds, or for none if that list is still
            // empty. Items go in value, phase, storage order, unlike the phase-first order the
            // group uses.
            foreach (IEChannelDefinition channel in Group.ChannelDefinitions)
            {
                DataItems.Add(channel.ValueConfigurationItem);
                DataItems.Add(channel.PhaseConfigurationItem);
                DataItems.Add(channel.StorageConfigurationItem);
                DataItems.Add(channel.NotUsed1Item);
                DataItems.Add(channel.NotUsed2Item);
            }
        }

        protected abstract string ChannelSourceToString(IEChannelDefinition pChannel);

        /// <summary>
        /// Primary and Secondary forms share one label, so the text alone cannot tell them apart;
        /// any unmatched value, such as a byte with no named member, gives UnknownValue.
        /// </summary>
        internal string ValueToString(ENValueConfiguration pValue)
        {
            switch (pValue)
            {
                case ENValueConfiguration.Off:
                    return ELInstrumentationProfileConfig.Off;
                case ENValueConfiguration.RMSCurrentSecondary:
                case ENValueConfiguration.RMSCurrentPrimary:
                    return ELInstrumentationProfileConfig.RMS_current;

                case ENValueConfiguration.RMSVoltsSecondary:
                case ENValueConfiguration.RMSVoltsPrimary:
                    return ELInstrumentationProfileConfig.RMS_volts;

                case ENValueConfiguration.PowerFactor:
                    return ELInstrumentationProfileConfig.Power_Factor;

                case ENValueConfiguration.ActivePowerSecondary:
                case ENValueConfiguration.ActivePowerPrimary:
                    return ELInstrumentationProfileConfig.Active_Power;

                case ENValueConfiguration.ReactivePowerSecondary:
                case ENValueConfiguration.ReactivePowerPrimary:
                    return ELInstrumentationProfileConfig.Reactive_Power;

                case ENValueConfiguration.ApparentPowerSecondary:
                case ENValueConfiguration.ApparentPowerPrimary:
                    return ELInstrumentationProfileConfig.Apparent_Power;

                case ENValueConfiguration.Frequency:
                    return ELInstrumentationProfileConfig.Frequency;

                case ENValueConfiguration.PhaseAngle:
                    return ELInstrumentationProfileConfig.Phase_Angle_V_to_I;

                default:
                    return ELInstrumentationProfileConfig.UnknownValue;
            }
        }

        /// <summary>
        /// Any storage value other than the four named ones gives StorageUnknown.
        /// </summary>
        internal string StorageToString(ENStorageConfiguration pStorage)
        {
            switch (pStorage)
            {
                case ENStorageConfiguration.Average:
                    return ELInstrumentationProfileConfig.StorageAverage;

                case ENStorageConfiguration.Maximum:
                    return ELInstrumentationProfileConfig.StorageMaximum;

                case ENStorageConfiguration.Minimum:
                    return ELInstrumentationProfileConfig.StorageMinimum;

                case ENStorageConfiguration.Last:
                    return ELInstrumentationProfileConfig.StorageLast;

                default:
                    return ELInstrumentationProfileConfig.StorageUnknown;
            }
        }

        /// <summary>
        /// An unmatched phase falls through to the generic UnknownValue label, not the
        /// storage-specific one.
        /// </summary>
        internal string PhaseToString(ENPhaseConfiguration pPhase)
        {
            switch (pPhase)
            {
                case ENPhaseConfiguration.System:
                    return ELInstrumentationProfileConfig.System;

                case ENPhaseConfiguration.PhaseA:
                    return ELInstrumentationProfileConfig.PhaseA;

                case ENPhaseConfiguration.PhaseB:
                    return ELInstrumentationProfileConfig.PhaseB;

                case ENPhaseConfiguration.PhaseC:
                    return ELInstrumentationProfileConfig.PhaseC;
            }

            return ELInstrumentationProfileConfig.UnknownValue;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The section is always added, whether or not the user may view channels.
            IEReportSection section = EGScheme.Factory.NewReportSection(ELInstrumentationProfileConfig.ChannelDefSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileChannels))
            {
                IEReportTable table = EGScheme.Factory.NewReportTable(false, false);
                // One untitled column, so each row is a single formatted string.
                table.AddColumn("");

                // ChannelDefinitions builds a new list on every access, so both the loop test and
                // each row call the group again; with eight channels the rows are numbered 1 to 8,
                // for example i = 0 prints channel 1.
                for (int i = 0; i < ChannelDefinitions.Count; i++)
                {
                    table.AddRow()[0].Value = 
                        string.Format(
                        ELInstrumentationProfileConfig.ChannelReportRow, 
                        i + 1, ChannelSourceToString(ChannelDefinitions[i]));
                }

                // The table goes into pReport beside the section, while the access-denied text
                // below goes inside the section.
                pReport.AddSubItem(table);
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(
                    ELInstrumentationProfileConfig.AccessDenied));
            }
        }

        protected abstract int MaximumChannels
        { get; }

        internal IEChannelDefinitionList ChannelDefinitions
        {
            get
            {
                // Each read builds a new list of the first MaximumChannels channels from the
                // group.
                return Group.GetChannelDefinitions(MaximumChannels);
            }
        }

        internal List<IESelection<IEChannelDefinition>> ChannelSelections
        {
            get
            {
                return ChannelDefinitions.Select(
                        (pChannel) =>
                        {
                            // Label numbers are one-based from the channel's Index, so Index 0 is
                            // shown as channel 1; the selection's value is the channel object
                            // itself.
                            return EGFwk.Factory.NewSelection(
                                string.Format(ELInstrumentationProfileConfig.ChannelName,
                                pChannel.Index + 1), pChannel);
                        }
                    )
                    .ToList();
            }
        }

        internal abstract List<IESelection<ENValueConfiguration>> ValueConfigurationSelections
        { get; }

        internal List<IESelection<ENStorageConfiguration>> StorageConfigurationSelections
        {
            get
            {
                // Four fixed choices, built anew on each read and the same for every subclass.
                return new List<IESelection<ENStorageConfiguration>> 
                {
                    EGFwk.Factory.NewSelection<ENStorageConfiguration>(
                        ELInstrumentationProfileConfig.StorageAverage, ENStorageConfiguration.Average),
		            EGFwk.Factory.NewSelection<ENStorageConfiguration>(
                        ELInstrumentationProfileConfig.StorageMaximum, ENStorageConfiguration.Maximum),
		            EGFwk.Factory.NewSelection<ENStorageConfiguration>(
                        ELInstrumentationProfileConfig.StorageMinimum, ENStorageConfiguration.Minimum),
		            EGFwk.Factory.NewSelection<ENStorageConfiguration>(
                        ELInstrumentationProfileConfig.StorageLast, ENStorageConfiguration.Last)
                };
            }
        }

        internal abstract List<IESelection<ENPhaseConfiguration>> GetPhaseConfigurationSelectionsForChannel(IEChannelDefinition pChannel);
    }
}

/*
 * Channel set for the A1140, offering all sixteen group channels with position equal to group
 * index. The maximum number of selections is also sixteen, so any combination may be chosen.
 * CheckPerPhaseRegistration keeps the per-phase registers item in AssertItems exactly while a
 * per-phase channel is selected. It needs to run after channel changes for the assertion to follow
 * them.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Channel set for the A1140: all sixteen channels, the per-phase ones needing the meter's
    /// per-phase registers.
    /// </summary>
    internal class ECSetLoadProfileChannelsA1140 : ECSetLoadProfileChannels
    {
        private const int MAX_CHANNEL_SELECTIONS = 16;
        /// <summary>
        /// Positions 8 to 13 are the phase A–C import and export channels in ChannelNames.
        /// </summary>
        private static readonly int[] PER_PHASE_INDICES = { 8, 9, 10, 11, 12, 13 };

        public ECSetLoadProfileChannelsA1140(ECGroupLoadProfileChannels pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadProfileChannelA1140;
        }

        protected override int[] AvailableIndices
        {
            // An identity mapping 0..15, so GetChannel(i) reads group channel i; a new array is
            // built on every read.
            get { return Enumerable.Range(0, 16).ToArray(); }
        }

        /// <summary>
        /// The meter is asked to confirm its per-phase registers are enabled only while a per-phase
        /// channel is selected.
        /// </summary>
        public void CheckPerPhaseRegistration()
        {
            bool lPerPhase = PER_PHASE_INDICES.Any(GetChannelConfiguration);
            // The Contains check keeps a second selection from adding the item twice.
            if (lPerPhase && !AssertItems.Contains(Group.PerPhaseRegistersItem))
            {
                AssertItems.Add(Group.PerPhaseRegistersItem);
            }
            else if (!lPerPhase)
            {
                // Runs whether or not the item is present, so it also covers the case where none
                // was added.
                AssertItems.Remove(Group.PerPhaseRegistersItem);
            }
        }

        public override string[] ChannelNames
        {
            get
            {
                // The order must match the indices: 0–7 totals, 8–13 per phase, 14–15 CD1 and CD2.
                return new string[] { ELLoadProfileConfig.ImportW,
                                      ELLoadProfileConfig.ExportW,
                                      ELLoadProfileConfig.Q1,
                                      ELLoadProfileConfig.Q2,
                                      ELLoadProfileConfig.Q3,
                                      ELLoadProfileConfig.Q4,
                                      ELLoadProfileConfig.VA1,
                                      ELLoadProfileConfig.VA2,
                                      ELLoadProfileConfig.ImportWPhaseA,
                                      ELLoadProfileConfig.ImportWPhaseB,
                                      ELLoadProfileConfig.ImportWPhaseC,
                                      ELLoadProfileConfig.ExportWPhaseA,
                                      ELLoadProfileConfig.ExportWPhaseB,
                                      ELLoadProfileConfig.ExportWPhaseC,
                                      ELLoadProfileConfig.CD1,
                                      ELLoadProfileConfig.CD2 };
            }
        }

        public override int MaximumChannelSelections
        {
            // Equal to the channel count, so the limit never rejects a selection on this meter.
            get { return MAX_CHANNEL_SELECTIONS; }
        }
    }
}

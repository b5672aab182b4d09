/*
 * Describes the AMI variant of the load profile channel set. It exposes nine of the group's
 * sixteen channel slots, each with a display name, and lets at most four of them be selected at
 * once.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetLoadProfileChannelsAMI : ECSetLoadProfileChannels
    {
        private const int MAX_CHANNEL_SELECTIONS = 4;

        /// <param name="pGroup">The p group.</param>
        public ECSetLoadProfileChannelsAMI(ECGroupLoadProfileChannels pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadProfileChannelAMI;
        }

        protected override int[] AvailableIndices
        {
            get
            {
                // Slots 7 to 13 are not offered. This array and ChannelNames both have nine
                // entries in the same order, so slot 14 lines up with Importvar and slot 15 with
                // Exportvar.
                return new int[] { 0, 1, 2, 3, 4, 5, 6, 14, 15 };
            }
        }

        public override string[] ChannelNames
        {
            get
            {
                return new string[] { ELLoadProfileConfig.ImportW,
                                      ELLoadProfileConfig.ExportW,
                                      ELLoadProfileConfig.Q1,
                                      ELLoadProfileConfig.Q2,
                                      ELLoadProfileConfig.Q3,
                                      ELLoadProfileConfig.Q4,
                                      ELLoadProfileConfig.VA1,
                                      ELLoadProfileConfig.Importvar,
                                      ELLoadProfileConfig.Exportvar};
            }
        }

        public override int MaximumChannelSelections
        {
            get
            {
                // The cap of four applies to the nine slots listed above.
                return MAX_CHANNEL_SELECTIONS;
            }
        }
    }
}

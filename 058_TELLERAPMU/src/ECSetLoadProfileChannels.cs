/*
 * Base for channel sets over the group's channel list, where a derived set chooses which channels
 * it offers through AvailableIndices. Callers address channels by position in that array, not by
 * group index, and GetChannel translates between the two. The set's data items are the
 * configuration items of the offered channels in that order. The report lists one row per offered
 * position, using ChannelNames by position.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Channel set over the group's sixteen channels: a meter's set offers some of them, in the
    /// order of AvailableIndices, and limits how many may be selected.
    /// </summary>
    internal abstract class ECSetLoadProfileChannels : ECPMUSet<ECGroupLoadProfileChannels>
    {
        protected ECSetLoadProfileChannels(ECGroupLoadProfileChannels pGroup)
            : base(pGroup)
        {
        }

        protected abstract int[] AvailableIndices { get; }

        /// <summary>
        /// pIndex must be 0 to MaximumChannels − 1. For example, with AvailableIndices {0, 2, 5},
        /// position 1 maps to group channel 2, and position 3 throws.
        /// </summary>
        private IELoadProfileChannel GetChannel(int pIndex)
        {
            if (pIndex < 0 || pIndex >= MaximumChannels)
            {
                throw EGFwk.Factory.NewException(string.Format(ELLoadProfileConfig.InvalidChannelIndex, pIndex, MaximumChannels));
            }
            return Group.LoadProfileChannels[AvailableIndices[pIndex]];
        }

        protected override void InitialiseDataItems()
        {
            foreach (int lIndex in AvailableIndices)
            {
                // Adds one data item per offered channel, in AvailableIndices order.
                DataItems.Add(Group.LoadProfileChannels[lIndex].LoadProfileChannelConfigurationItem);
            }
        }

        /// <summary>
        /// Takes the group's current channel items, which the group makes anew when it resets them.
        /// </summary>
        public void UpdateDataItems()
        {
            // Clearing first keeps the old, replaced items from staying beside the new ones.
            DataItems.Clear();
            InitialiseDataItems();
        }

        public bool GetChannelConfiguration(int pIndex)
        {
            return GetChannel(pIndex).LoadProfileChannelConfiguration;
        }

        public void SetChannelConfiguration(int pIndex, bool pValue)
        {
            GetChannel(pIndex).LoadProfileChannelConfiguration = pValue;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The section title carries the selection limit, not the number of offered channels.
            IEReportSection lSection = EGScheme.Factory.NewReportSection(string.Format(ELLoadProfileConfig.LoadProfileChannelSection, MaximumChannelSelections));
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileChannels))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                // ChannelNames is read by position, so it needs at least MaximumChannels entries.
                for (int i = 0; i < MaximumChannels; i++)
                {
                    lTable.AddRow(ChannelNames[i], EGFwk.ToText(GetChannelConfiguration(i)));
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELLoadProfileConfig.AccessDenied));
            }
        }

        public abstract string[] ChannelNames { get; }

        public int MaximumChannels
        {
            get { return AvailableIndices.Length; }
        }

        public abstract int MaximumChannelSelections { get; }

        public int SelectedChannelsCount
        {
            // Counts the positions whose channel is configured on; e.g. positions 0 and 3 on gives
            // 2.
            get { return Enumerable.Range(0, MaximumChannels).Count(GetChannelConfiguration); }
        }
    }
}

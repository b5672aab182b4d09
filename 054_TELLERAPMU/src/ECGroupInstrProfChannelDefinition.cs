/*
 * Represents the channel definition group of a page. It owns a list of eight channels and
 * registers that list as sub-data, so loading the group also loads the page's channel rows. It
 * also hands its sets a slice of those channels sized to each set's own maximum.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupInstrProfChannelDefinition : ECPMUGroup
    {
        private IEChannelDefinitionList FChannelDefinitions;

        private const int MAX_CHANNELS = 8;

        internal ECGroupInstrProfChannelDefinition(
            IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInstrProfChannelDefinition.TABLE_NAME, pPage)
        {
            // All three sets added here wrap this same group and its channels.
            Sets.Add(new ECSetInstrProfChannelDefinition(this));
            Sets.Add(new ECSetInstrProfChannelDefinitionA1140(this));
            Sets.Add(new ECSetInstrProfChannelDefinitionA1700(this));
        }

        protected override void DoSubGet()
        {
            FChannelDefinitions.GetForPage(Page.ID);
        }

        protected override void InitFields()
        {
            base.InitFields();
            FChannelDefinitions = new ECChannelDefinitionList(DB);
            RegisterSubData(FChannelDefinitions);
        }

        protected override void InitialiseDataItems()
        {
            // InitFields must have run first, because FChannelDefinitions is null until then;
            // clearing keeps repeated calls at eight channels instead of growing the list.
            FChannelDefinitions.Clear();

            // Each of the eight channels adds five items, so DataItems gets 40 entries, in phase,
            // value, storage, NotUsed1, NotUsed2 order for each channel.
            for (int i = 0; i < MAX_CHANNELS; i++)
            {
                IEChannelDefinition channel = new ECChannelDefinition(DB, this, i);
                FChannelDefinitions.Add(channel);

                DataItems.Add(channel.PhaseConfigurationItem);
                DataItems.Add(channel.ValueConfigurationItem);
                DataItems.Add(channel.StorageConfigurationItem);
                DataItems.Add(channel.NotUsed1Item);
                DataItems.Add(channel.NotUsed2Item);
            }
        }

        public IEChannelDefinitionList GetChannelDefinitions(int pMaximumChannels)
        {
            // Takes the first pMaximumChannels entries of FChannelDefinitions in index order; zero
            // or less gives an empty list, and the new list is never loaded from the database.
            IEChannelDefinitionList list = new ECChannelDefinitionList(DB);

            for (int i = 0; i < pMaximumChannels; i++)
            {
                list.Add(FChannelDefinitions[i]);
            }

            return list;
        }

        internal IEChannelDefinitionList ChannelDefinitions { get { return FChannelDefinitions; } }
    }
}

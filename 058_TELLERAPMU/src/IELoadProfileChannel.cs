using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One load profile channel of a page: its index and whether it is recorded.
    /// </summary>
    public interface IELoadProfileChannel : IEPersisted
    {
        int Index { get; }

        bool LoadProfileChannelConfiguration { get; set; }

        IEPMUItem<bool> LoadProfileChannelConfigurationItem { get; }
    }

    public interface IELoadProfileChannelList : IEPersistedList<IELoadProfileChannel>
    {
        /// <summary>
        /// Loads the channel rows of the given page onto the channels of the same index.
        /// </summary>
        void GetForPage(int pPageID);
    }
}

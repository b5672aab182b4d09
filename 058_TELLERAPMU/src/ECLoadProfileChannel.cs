using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One persisted channel row, identified by page and index, with an enabled flag that defaults
    /// to false.
    /// </summary>
    internal class ECLoadProfileChannel : ECPersisted, IELoadProfileChannel
    {
        private readonly ECPMUGroup FGroup;
        private int FIndex;
        private readonly IEPMUItem<bool> FLoadProfileChannelConfigurationItem;
        private const bool DEF_LOAD_PROFILE_CONFIGURATION = false;

        /// <param name="pDB">The p DB.</param>
        /// <param name="pGroup">The p group.</param>
        /// <param name="pIndex">Index of the p.</param>
        public ECLoadProfileChannel(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex,
                                    ENPMUItemType pLoadProfileChannelConfigurationItemType)
            : base(pDB, "LoadProfileChannel")
        {
            FGroup = pGroup;
            FIndex = pIndex;
            // The item type is shared by all channels, and the index tells the sixteen data items
            // apart.
            FLoadProfileChannelConfigurationItem = EGScheme.Factory.NewDataItem(pLoadProfileChannelConfigurationItemType, pIndex, DEF_LOAD_PROFILE_CONFIGURATION);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        protected override bool GetIsDirty()
        {
            // A change to the flag alone marks the row dirty, so it is saved.
            return (base.GetIsDirty() || FLoadProfileChannelConfigurationItem.IsDirty);
        }

        /// <param name="pRecord"></param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing columns read as -1 for ID and index. An index of -1 matches no channel slot.
            ID = Mapping.GetValue<int>(pRecord, "LoadProfileChannelID", -1);
            FIndex = Mapping.GetValue<int>(pRecord, "IndexNumber", -1);
            FLoadProfileChannelConfigurationItem.Load(Mapping.GetValue<bool>(pRecord, "LoadProfileChannelConfiguration", DEF_LOAD_PROFILE_CONFIGURATION));
        }

        /// <summary>
        /// Writes the data record.
        /// </summary>
        /// <param name="pRecord">The p record.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "LoadProfileChannelID", ID);
            // PageID comes from the owning group's page, not from the channel itself.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "IndexNumber", FIndex);
            Mapping.SetValue(pRecord, "LoadProfileChannelConfiguration", FLoadProfileChannelConfigurationItem.Value);
        }

        public int Index
        {
            get
            {
                return FIndex;
            }
        }

        public bool LoadProfileChannelConfiguration
        {
            get
            {
                return FLoadProfileChannelConfigurationItem.Value;
            }
            set
            {
                FLoadProfileChannelConfigurationItem.Value = value;
            }
        }

        /// <summary>
        /// Gets the load profile channel configuration item.
        /// </summary>
        /// <value>The load profile channel configuration item.</value>
        public IEPMUItem<bool> LoadProfileChannelConfigurationItem
        {
            get
            {
                return FLoadProfileChannelConfigurationItem;
            }
        }
    }
}

/*
 * Holds the configuration of one instrumentation profile channel as byte data items for phase,
 * value and storage, plus two further items that only carry a zero. The constructor creates every
 * item with the channel index. ReadDataRecord fills the three configuration items from a database
 * row, and WriteDataRecord puts them back together with the owning group's page ID. The typed
 * properties cast those bytes to and from enums and mark an item dirty only when the value
 * actually changes. GetIsDirty folds the three configuration items into the record's own dirty
 * state.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECChannelDefinition : ECPersisted, IEChannelDefinition
    {
        /// <summary>
        /// Owning group, used only when writing, to take the page ID from its Page.
        /// </summary>
        private readonly ECGroupInstrProfChannelDefinition FGroup;
        /// <summary>
        /// Zero-based channel position, set by the constructor and overwritten from the IndexNumber
        /// column on read, where it falls back to -1.
        /// </summary>
        private int FIndex;
        private readonly IEPMUItem<byte> FPhaseConfigurationItem;
        private readonly IEPMUItem<byte> FValueConfigurationItem;
        private readonly IEPMUItem<byte> FStorageConfigurationItem;
        /// <summary>
        /// Within this class the two NotUsed items are never loaded, written or counted by
        /// GetIsDirty, so they keep the zero they are created with.
        /// </summary>
        private readonly IEPMUItem<byte> FNotUsed1Item;
        private readonly IEPMUItem<byte> FNotUsed2Item;

        internal const byte DEF_PHASE_CONFIGURATION = 0;
        internal const byte DEF_VALUE_CONFIGURATION = 0;
        internal const byte DEF_STORAGE_CONFIGURATION = 0;

        /// <summary>
        /// pIndex is passed to every item, so the items keep the index given here even if
        /// ReadDataRecord later changes FIndex.
        /// </summary>
        internal ECChannelDefinition(IEDBConnection pDB, ECGroupInstrProfChannelDefinition pGroup, int pIndex)
            : base(pDB, "ChannelDefinition")
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FPhaseConfigurationItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PInstrChanDef, pIndex, DEF_PHASE_CONFIGURATION);
            FValueConfigurationItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.VInstrChanDef, pIndex, DEF_VALUE_CONFIGURATION);
            FStorageConfigurationItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SInstrChanDef, pIndex, DEF_STORAGE_CONFIGURATION);
            FNotUsed1Item = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.NU1InstrChanDef, pIndex, (byte)0);
            FNotUsed2Item = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.NU2InstrChanDef, pIndex, (byte)0);
        }

        /// <summary>
        /// True when the base record is dirty or any of the three configuration items is; for
        /// example, setting StorageConfiguration to a new value makes this return true through its
        /// item.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FPhaseConfigurationItem.IsDirty ||
                FValueConfigurationItem.IsDirty || FStorageConfigurationItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The last argument is the fallback GetValue uses: -1 for ID and index, and 0 for each
            // of the three configuration bytes.
            ID = Mapping.GetValue<int>(pRecord, EDChannelDefinition.CHANNEL_DEFINITION_ID, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDChannelDefinition.INDEX_NUMBER, -1);
            // Load is used here rather than the Value setter, so reading a row does not go through
            // the SetDirty calls that the properties make.
            FPhaseConfigurationItem.Load(Mapping.GetValue<byte>(pRecord, EDChannelDefinition.PHASE_CONFIGURATION, DEF_PHASE_CONFIGURATION));
            FValueConfigurationItem.Load(Mapping.GetValue<byte>(pRecord, EDChannelDefinition.VALUE_CONFIGURATION, DEF_VALUE_CONFIGURATION));
            FStorageConfigurationItem.Load(Mapping.GetValue<byte>(pRecord, EDChannelDefinition.STORAGE_CONFIGURATION, DEF_STORAGE_CONFIGURATION));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDChannelDefinition.CHANNEL_DEFINITION_ID, ID);
            // PAGE_ID is only written; ReadDataRecord does not read it back.
            Mapping.SetValue(pRecord, EDChannelDefinition.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDChannelDefinition.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDChannelDefinition.PHASE_CONFIGURATION, FPhaseConfigurationItem.Value);
            Mapping.SetValue(pRecord, EDChannelDefinition.VALUE_CONFIGURATION, FValueConfigurationItem.Value);
            Mapping.SetValue(pRecord, EDChannelDefinition.STORAGE_CONFIGURATION, FStorageConfigurationItem.Value);
        }

        public int Index
        {
            get { return FIndex; }
        }

        public ENPhaseConfiguration PhaseConfiguration
        {
            get
            {
                // The stored byte is cast without a range check, so a byte with no matching member
                // comes back as an unnamed enum value.
                return (ENPhaseConfiguration)FPhaseConfigurationItem.Value;
            }
            set
            {
                // Assigning the current value does nothing; for example, setting PhaseA on a
                // channel already at PhaseA calls neither Value nor SetDirty, so the item's dirty
                // state is left as it was.
                if (this.PhaseConfiguration != value)
                {
                    FPhaseConfigurationItem.Value = (byte)value;
                    FPhaseConfigurationItem.SetDirty();
                }
            }
        }

        public ENValueConfiguration ValueConfiguration
        {
            get
            {
                return (ENValueConfiguration)FValueConfigurationItem.Value;
            }
            set
            {
                if (this.ValueConfiguration != value)
                {
                    FValueConfigurationItem.Value = (byte)value;
                    FValueConfigurationItem.SetDirty();
                }
            }
        }

        public ENStorageConfiguration StorageConfiguration
        {
            get
            {
                return (ENStorageConfiguration)FStorageConfigurationItem.Value;
            }
            set
            {
                if (this.StorageConfiguration != value)
                {
                    FStorageConfigurationItem.Value = (byte)value;
                    FStorageConfigurationItem.SetDirty();
                }
            }
        }

        public byte NotUsed1 { get { return FNotUsed1Item.Value; } }

        public byte NotUsed2 { get { return FNotUsed2Item.Value; } }

        /// <summary>
        /// These properties expose the items themselves, so the group and its sets can register
        /// them in their DataItems lists.
        /// </summary>
        public IEPMUItem<byte> PhaseConfigurationItem { get { return FPhaseConfigurationItem; } }

        public IEPMUItem<byte> ValueConfigurationItem { get { return FValueConfigurationItem; } }

        public IEPMUItem<byte> StorageConfigurationItem { get { return FStorageConfigurationItem; } }

        public IEPMUItem<byte> NotUsed1Item { get { return FNotUsed1Item; } }

        public IEPMUItem<byte> NotUsed2Item { get { return FNotUsed2Item; } }
    }
}

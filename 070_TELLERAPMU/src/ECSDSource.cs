/*
 * Persists one selected source byte per set number as a row of the SD source table, tied to the
 * group's page. The constructor creates the byte item through the scheme factory with the default
 * 0xFF. ReadDataRecord loads the stored byte, or 0xFF when it is missing. WriteDataRecord writes
 * the ID, page, set number and source. The object is dirty when either the record or the item is
 * dirty.
 */
using System;
using TELLERA.AppFwk;
 

namespace TELLERA.PMU
{
    internal class ECSDSource : ECPersisted, IESDSource
    {
        /// <summary>
        /// The group the source belongs to
        /// </summary>
        private readonly ECPMUGroup FGroup = null;  // unassigned 

        /// <summary>
        /// The set number
        /// </summary>
        private int FIndex = 0x00;

        /// <summary>
        /// The selected source
        /// </summary>
        private readonly IEPMUItem<byte> FSDSourceItem = null;

        /// <summary>
        /// Used both as the initial item value and as the fallback when the source column is
        /// missing.
        /// </summary>
        private const byte DEF_SD_SOURCE = 0xFF;


        public ECSDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType)
            : base(pDB, EDSDSource.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;

            FSDSourceItem = EGScheme.Factory.NewDataItem(pSDSourceItemType, pIndex, DEF_SD_SOURCE);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FSDSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDSDSource.SD_SOURCE_ID, -1);
            // The set number becomes the index that ECSDSourceList uses to match rows. It is -1
            // when the column is missing.
            FIndex = Mapping.GetValue<int>(pRecord, EDSDSource.SET_NUMBER, -1);

            FSDSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDSDSource.SD_SOURCE, DEF_SD_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDSDSource.SD_SOURCE_ID, ID);
            // Reads the page ID from the group at write time, so the group and its page must be
            // set.
            Mapping.SetValue(pRecord, EDSDSource.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDSDSource.SET_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDSDSource.SD_SOURCE, FSDSourceItem.Value);
        }

        public byte Source
        {
            get { return FSDSourceItem.Value; }
            set
            {
                // Only assigns when the value differs, so setting the current value leaves the
                // item untouched.
                if (Source != value)
                    FSDSourceItem.Value = value;
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<byte> SDSourceItem
        {
            get { return FSDSourceItem; }
        }
    }
}

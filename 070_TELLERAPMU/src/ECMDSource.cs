/*
 * Holds the MD source byte for one numbered set on a page, and persists it as one row of the
 * MDSource table. The byte lives in a scheme data item created with a default of 255. Loading
 * fills the ID, set number and byte from a record. Saving writes them back with the owning group's
 * page ID.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMDSource : ECPersisted, IEMDSource
    {
        private int FIndex;
        private readonly ECPMUGroup FGroup;
        private readonly IEPMUItem<byte> FMDSourceItem;
        private const byte DEF_MD_SOURCE = 255;

        public byte Source
        {
            get
            {
                return FMDSourceItem.Value;
            }
            set
            {
                // The value is only written and marked dirty when it differs, so assigning the
                // current value leaves the item clean.
                if (this.Source != value)
                {
                    FMDSourceItem.Value = value;
                    FMDSourceItem.SetDirty();
                }
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<byte> MDSourceItem
        {
            get { return FMDSourceItem; }
        }

        public ECMDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType)
            : base(pDB, EDMDSource.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FMDSourceItem = EGScheme.Factory.NewDataItem<byte>(pMDSourceItemType, pIndex, DEF_MD_SOURCE);
        }

        protected override bool GetIsDirty()
        {
            // A changed source alone is enough for the record to be saved, even when the base data
            // is unchanged.
            return base.GetIsDirty() || FMDSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ID = base.Mapping.GetValue<int>(pRecord, EDMDSource.MD_SOURCE_ID, -1);
            // Loading replaces the index given to the constructor with the stored SetNumber,
            // passing -1 as the default.
            FIndex = base.Mapping.GetValue<int>(pRecord, EDMDSource.SET_NUMBER, -1);
            FMDSourceItem.Load(base.Mapping.GetValue<byte>(pRecord, EDMDSource.MD_SOURCE, ECMDSource.DEF_MD_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, EDMDSource.MD_SOURCE_ID, ID);
            // The page ID is read through the group at write time, so the group's page must exist
            // and have an ID by then.
            base.Mapping.SetValue(pRecord, EDMDSource.PAGE_ID, FGroup.Page.ID);
            base.Mapping.SetValue(pRecord, EDMDSource.SET_NUMBER, FIndex);
            base.Mapping.SetValue(pRecord, EDMDSource.MD_SOURCE, FMDSourceItem.Value);
        }
    }
}

/*
 * Represents one indexed SD source setting of a page as a single byte data item, mapped to and
 * from an SDSource table row by column name. PageID is taken from the owning group's page.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECSDSource : ECPersisted, IESDSource
    {
        #region Constants
        /// <summary>
        /// Serves as the item's starting value and as the fallback when a row has no SDSource
        /// value.
        /// </summary>
        const byte DEF_SD_SOURCE = 255;
        #endregion

        #region Fields
        private ECPMUGroup FGroup;
        private int FIndex;
        private IEPMUItem<byte> FSDSourceItem;
        #endregion

        #region Constructors
        public ECSDSource(ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FSDSourceItem = EGScheme.Factory.NewDataItem<byte>(pSDSourceItemType, pIndex, DEF_SD_SOURCE);
        }
        #endregion

        #region Methods (alphabetical)
        protected override void DoSubGet() { }
        protected override void DoSubSave() { }
        protected override void DoSubState(IEState pState) { }
        protected override void DoValidate() { }

        protected override IEDataTable GetDataTable()
        {
            return new EDSDSource();
        }

        protected override bool GetIsDirty()
        {
            // The object is dirty if the base object or the source item is dirty.
            return base.GetIsDirty() || FSDSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // Missing ID or SetNumber columns give -1, and the stored SetNumber replaces the index
            // given at construction.
            base.ID = pRecord.GetIntByName("SDSourceID", -1);
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            FSDSourceItem.Load(pRecord.GetByteByName("SDSource", DEF_SD_SOURCE));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("SDSourceID", base.ID);
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            pRecord.SetValue("SDSource", FSDSourceItem.Value);
        }
        #endregion

        #region Properties
        public byte Source
        {
            get { return FSDSourceItem.Value; }
            // Assigns the item value only when it differs from the current one.
            set { if (Source != value) FSDSourceItem.Value = value; }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<byte> SDSourceItem
        {
            get { return FSDSourceItem; }
        }
        #endregion
    }
}

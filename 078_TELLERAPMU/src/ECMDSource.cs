/*
 * Represents one indexed MD source setting of a page as a single byte data item and maps it to and
 * from an MDSource table row. ReadDataRecord and WriteDataRecord translate between the row columns
 * and the item. PageID is taken from the owning group's page rather than from a field of this
 * object.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECMDSource : ECPersisted, IEMDSource
    {
        #region Constants
        /// <summary>
        /// Serves both as the item's starting value and as the fallback when a row lacks an
        /// MDSource value.
        /// </summary>
        const byte DEF_MD_SOURCE = 255;
        #endregion

        #region Fields
        private ECPMUGroup FGroup;
        private int FIndex;
        private IEPMUItem<byte> FMDSourceItem;
        #endregion

        #region Constructors
        public ECMDSource(ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FMDSourceItem = EGScheme.Factory.NewDataItem<byte>(pMDSourceItemType, pIndex, DEF_MD_SOURCE);
        }
        #endregion

        #region Methods (alphabetical)
        protected override void DoSubGet() { }
        protected override void DoSubSave() { }
        protected override void DoSubState(IEState pState) { }
        protected override void DoValidate() { }

        protected override IEDataTable GetDataTable()
        {
            return new EDMDSource();
        }

        protected override bool GetIsDirty()
        {
            // The object is dirty if the base object or the source item is dirty.
            return base.GetIsDirty() || FMDSourceItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // Missing ID or SetNumber columns give -1, and the stored SetNumber replaces the index
            // given at construction.
            base.ID = pRecord.GetIntByName("MDSourceID", -1);
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            FMDSourceItem.Load(pRecord.GetByteByName("MDSource", DEF_MD_SOURCE));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("MDSourceID", base.ID);
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            pRecord.SetValue("MDSource", FMDSourceItem.Value);
        }
        #endregion

        #region Properties
        public byte Source
        {
            get { return FMDSourceItem.Value; }
            // Assigns the value and marks the item dirty only when the value changes, so setting
            // the current value leaves the dirty flag as it was.
            set { if (Source != value) { FMDSourceItem.Value = value; FMDSourceItem.SetDirty(); } }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<byte> MDSourceItem
        {
            get { return FMDSourceItem; }
        }
        #endregion


    }
}

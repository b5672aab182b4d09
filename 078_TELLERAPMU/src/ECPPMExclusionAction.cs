using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    ///<summary>Represents one action that is set to occur when the exclusion action condition is met</summary>
    internal class ECPPMExclusionAction : ECPersisted, IEPPMExclusionAction
    {
        ///<summary>New day default value</summary>
        private const byte DEF_NEW_DAY = (byte)0;
        ///<summary>New season default value</summary>
        private const byte DEF_NEW_SEASON = (byte)0;

        /// <summary>
        /// Owning group; used only when writing, to fill PageID from the group's page.
        /// </summary>
        private ECGroupPPMTariffBase FGroup;

        /// <summary>
        /// One-based or zero-based as the caller supplies; it is the SetNumber key that list
        /// loading matches on.
        /// </summary>
        private int FIndex;
        private IEPMUItem<byte> FNewDayItem;
        private IEPMUItem<byte> FNewSeasonItem;

        ///<summary>Default constructor</summary>
        public ECPPMExclusionAction(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pNewDayItemType, 
            ENPMUItemType pNewSeasonItemType)
            : base()
        {
            FGroup = pGroup;
            FIndex = pIndex;
            // Both items are keyed by this index and start at 0 until a record is loaded.
            FNewDayItem = EGScheme.Factory.NewDataItem<byte>(pNewDayItemType, pIndex, DEF_NEW_DAY);
            FNewSeasonItem = EGScheme.Factory.NewDataItem<byte>(pNewSeasonItemType, pIndex, DEF_NEW_SEASON);
        }

        #region Properties

        ///<summary>New day number</summary>
        public byte NewDay
        {
            get { return FNewDayItem.Value; }
            set { FNewDayItem.Value = value; }
        }

        ///<summary>New season number</summary>
        public byte NewSeason
        {
            get { return FNewSeasonItem.Value; }
            set { FNewSeasonItem.Value = value; }
        }

        ///<summary>The index of this exclusion action</summary>
        public int Index
        {
            get { return FIndex; }
        }

        ///<summary>Item for new day</summary>
        public IEPMUItem<byte> NewDayItem
        {
            get { return FNewDayItem; }
        }

        ///<summary>Item for new season</summary>
        public IEPMUItem<byte> NewSeasonItem
        {
            get { return FNewSeasonItem; }
        }

        #endregion

        #region State Methods

        ///<summary>Get from the database (only called when ID is set)</summary>
        protected override void DoSubGet()
        {}

        ///<summary>Put to the database</summary>
        protected override void DoSubSave()
        {}

        ///<summary>Set the state of the current item to that specified</summary>
        protected override void DoSubState(IEState pState)
        {}

        ///<summary>Check the validity of the current data</summary>
        protected override void DoValidate()
        {}

        ///<summary>Create and return the data table object specific to the current class</summary>
        protected override IEDataTable GetDataTable()
        {
            return new EDPPMExclusionAction();
        }

        ///<summary>Checks if the current item has been changed since last save</summary>
        ///<returns>TRUE if any changes have been made that need to be saved, else FALSE</returns>
        protected override bool GetIsDirty()
        {
            // The persisted base alone does not see edits made through the two data items, so
            // their dirty flags are added here.
            return (base.GetIsDirty() || FNewDayItem.IsDirty || FNewSeasonItem.IsDirty);
        }

        ///<summary>Extracts data from the supplied data record</summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // -1 marks a record with no stored ID or set number.
            ID = pRecord.GetIntByName("ExclusionActionID", -1);
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            // Load sets the value as the saved state, so reading a record does not mark the action
            // dirty.
            FNewDayItem.Load(pRecord.GetByteByName("NewDayNumber", DEF_NEW_DAY));
            FNewSeasonItem.Load(pRecord.GetByteByName("NewSeasonNumber", DEF_NEW_SEASON));
        }

        ///<summary>Write data to the supplied data record in the structure defined by the specific data table</summary>
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ExclusionActionID", ID);
            // Requires FGroup and its Page to be set; a null group fails here on save.
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            pRecord.SetValue("NewDayNumber", FNewDayItem.Value);
            pRecord.SetValue("NewSeasonNumber", FNewSeasonItem.Value);
        }
        #endregion
    }
}

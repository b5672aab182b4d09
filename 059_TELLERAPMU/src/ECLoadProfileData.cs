/*
 * Stores each chunk of load profile text as one persisted row, and provides the list that loads
 * every chunk of a page. Each chunk wraps a string read item created with the chunk's index and
 * padded with F. Its row stores the page ID, the index and that string. The list loads rows
 * filtered by page ID and places each row into the chunk with the same index, so the chunks must
 * exist before loading. LoadProfileData joins all the chunk strings in list order.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // ---------------------------------------------------------------
    internal class ECLoadProfileData : ECPersisted, IELoadProfileData
    {
        #region local members
        // ---------------------------------------------------------------
        private readonly ECGroupLoadProfile FGroup;
        /// <summary>
        /// Not readonly, because ReadDataRecord replaces it with the stored index.
        /// </summary>
        private int FIndex;
        private readonly IEPMUItem<String> FLoadProfileDataItem;
        private const String DEF_LOAD_PROFILE_DATA = "";
        #endregion

        #region Construction
        // ---------------------------------------------------------------
        public ECLoadProfileData(IEDBConnection pDB, ECGroupLoadProfile pGroup, int pIndex, ENPMUItemType pLoadProfileDataItemType)
            : base(pDB, EDLoadProfileData.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            // The item starts as an empty string and carries the chunk index, so each chunk maps
            // to its own read item.
            FLoadProfileDataItem = EGScheme.Factory.NewDataItem<String>(pLoadProfileDataItemType, pIndex, DEF_LOAD_PROFILE_DATA);
            // 'F' is the same character that FinaliseReading treats as filler.
            FLoadProfileDataItem.PaddingChar = 'F';
        }
        #endregion

        #region ECPersisted overrides
        // ---------------------------------------------------------------
        protected override bool GetIsDirty()
        {
            // A changed read value marks the row dirty even when the base fields are unchanged, so
            // new meter data is saved.
            return base.GetIsDirty() || FLoadProfileDataItem.IsDirty;
        }

        // ---------------------------------------------------------------
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing values fall back to -1 for the ID and the index, and to an empty string for
            // the data.
            ID = Mapping.GetValue<Int32>(pRecord, EDLoadProfileData.LOAD_PROFILE_DATA_ID, -1);
            FIndex = Mapping.GetValue<Int32>(pRecord, EDLoadProfileData.INDEX_NUMBER, -1);
            FLoadProfileDataItem.Load(Mapping.GetValue<string>(pRecord, EDLoadProfileData.LOAD_PROFILE_DATA, DEF_LOAD_PROFILE_DATA));
        }
        // ---------------------------------------------------------------
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDLoadProfileData.LOAD_PROFILE_DATA_ID, ID);
            // The page ID is not held by the chunk; it is taken from the owning group each time
            // the row is written.
            Mapping.SetValue(pRecord, EDLoadProfileData.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDLoadProfileData.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDLoadProfileData.LOAD_PROFILE_DATA, FLoadProfileDataItem.Value);
        }
        #endregion

        #region interface property
        // ---------------------------------------------------------------
        public string LoadProfileData
        {
            get { return FLoadProfileDataItem.Value; }
        }
        public int Index
        {
            get { return FIndex; }
        }
        public IEPMUItem<string> LoadProfileDataItem
        {
            get { return FLoadProfileDataItem; }
        }
        #endregion
    }

    // ---------------------------------------------------------------
    internal class ECLoadProfileDataList : ECPersistedList<IELoadProfileData>, IELoadProfileDataList
    {
        // ---------------------------------------------------------------
        public ECLoadProfileDataList(IEDBConnection pDB)
            : base(pDB, EDLoadProfileData.TABLE_NAME)
        {
        }
        // ---------------------------------------------------------------
        protected override IELoadProfileData GetItemToLoad(IEDBResult pDataRow)
        {
            // Finds the chunk whose Index equals the row's IndexNumber; a row whose index matches
            // no chunk yields null.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue<Int32>(pDataRow, EDLoadProfileData.INDEX_NUMBER, -1));
        }
        
        // ---------------------------------------------------------------
        // *** PUBLIC ***
        // ---------------------------------------------------------------
        /// <summary>
        /// Populates the list with data as linked to the specified page.
        /// </summary>
        //- *** PUBLIC ***
        public void GetForPage(int pPageID)
        {
            // The filter is on PageID alone, so every stored chunk row of the page is loaded.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDLoadProfileData.PAGE_ID }, new object[] { pPageID }), false);
        }
        // ---------------------------------------------------------------
        public String LoadProfileData
        {
            // Concatenates the chunk strings in list order; an empty list gives an empty string.
            get { return this.Aggregate(String.Empty, (pCurrent, pItem) => pCurrent + pItem.LoadProfileData); }
        }
    }
}

/*
 * Stores which page types are to be read for a PMU group, one persisted record per group and page
 * type, in the PageToRead table. ReadDataRecord restores only the record ID and page type, not the
 * group. ECPageToReadList.GetForGroup therefore filters rows by group ID and then hands the same
 * group object to every loaded item.
 */
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECPageToRead : ECPersisted, IEPageToRead
    {
        public ECPageToRead(IEDBConnection pDB) : base(pDB, EDPageToRead.TABLE_NAME) { }
        /// <summary>
        /// Sets the fields directly, so SetDirty is not called here.
        /// </summary>
        public ECPageToRead(IEDBConnection pDB, IEPMUGroup pGroup, ENPageType pType) : this(pDB)
        {
            FGroup = pGroup;
            FType = pType;
        }


        protected override void AddDebugData(XmlNode pNode)
        {
            if (FGroup != null)
            {
                AddDebugData(pNode, "Group ID", FGroup.ID);
            }

            AddDebugData(pNode, "Page Type", FType);
        }
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A -1 is passed as the fallback for both the ID and the page type.
            ID = Mapping.GetValue<int>(pRecord, EDPageToRead.PAGE_TO_READ_ID, -1);
            FType = (ENPageType)Mapping.GetValue<int>(pRecord, EDPageToRead.PAGE_TYPE, -1);
        }
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDPageToRead.PAGE_TO_READ_ID,    ID);
            // Needs a group to be assigned first: FGroup.ID is read with no null check, unlike in
            // AddDebugData.
            Mapping.SetValue(pRecord, EDPageToRead.GROUP_ID,           FGroup.ID);
            Mapping.SetValue(pRecord, EDPageToRead.PAGE_TYPE,          (int)FType);
        }

        private IEPMUGroup FGroup;
        private ENPageType FType;
        public IEPMUGroup Group
        {
            get
            {
                return FGroup;
            }
            set
            {
                // Compares references, so assigning the same group object again leaves the record
                // clean.
                if (FGroup != value)
                {
                    FGroup = value;
                    SetDirty();
                }
            }
        }
        /// <summary>
        /// There is no setter, so the page type only comes from the constructor or from
        /// ReadDataRecord.
        /// </summary>
        public ENPageType PageType
        {
            get
            {
                return FType;
            }
        }
    }

    public class ECPageToReadList : ECPersistedList<IEPageToRead>
    {
        public ECPageToReadList(IEDBConnection pDB) : base(pDB, EDPageToRead.TABLE_NAME)
        {
            OnNeedNewItem += ECPageToReadList_OnNeedNewItem;
        }

        /// <summary>
        /// Gives the base list empty records to fill while loading rows.
        /// </summary>
        private IEPageToRead ECPageToReadList_OnNeedNewItem(IEDBConnection pDB)
        {
            return new ECPageToRead(pDB);
        }

        public void GetForGroup(IEPMUGroup pGroup)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDPageToRead.GROUP_ID }, new object[] { pGroup.ID }), true);

            // Loaded records carry no group, so each one gets the group that was used as the
            // filter.
            foreach (IEPageToRead CurPage in this)
            {
                CurPage.Group = pGroup;
            }
        }
    }
}

/*
 * Persists the historical time-of-use registers of an AMI group, one row per pair of set and
 * register index, in the HistoricalTOURegisterAMI table. ECHistoricalTOURegisterAMI keeps a single
 * ulong item, maps it and its two indices to columns, and exposes the value scaled down by 1000.
 * ECHistoricalTOURegisterAMIList loads one page's rows and matches them by set and register index.
 * EDHistoricalTOURegisterAMI declares the five columns and an index on PageID.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Unlike the other two files, the constructor takes an ECGroupAMIHistoricalData, which it
    /// stores in an ECPMUGroup field.
    /// </summary>
    internal class ECHistoricalTOURegisterAMI : ECPersisted, IEHistoricalTOURegisterAMI
    {
        private readonly ECPMUGroup FGroup;
        private int FSetIndex;
        private int FRegisterIndex;

        private readonly IEPMUItem<ulong> FRegisterItem;

        private const UInt64 DEF_REGISTER = 0UL;

        public ECHistoricalTOURegisterAMI(IEDBConnection pDB, ECGroupAMIHistoricalData pGroup, Int32 pSetIndex, Int32 pRegisterIndex)
            : base(pDB, EDHistoricalTOURegisterAMI.TABLE_NAME)
        {
            // This assignment compiles only because ECGroupAMIHistoricalData can be assigned to
            // ECPMUGroup; later the group is used only for its page ID.
            FGroup = pGroup;
            FSetIndex = pSetIndex;
            FRegisterIndex = pRegisterIndex;

            FRegisterItem = EGScheme.Factory.NewDataItem<UInt64>(
                ENPMUItemType.TOURegister,
                pSetIndex,
                pRegisterIndex,
                DEF_REGISTER);
            // As with the billing flags, set 0 keeps the factory's padding and higher sets pad
            // with 'F'.
            if (pSetIndex > 0)
            {
                FRegisterItem.PaddingChar = 'F';
            }
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() ||
                FRegisterItem.IsDirty;
        }

        /// <summary>
        /// Indices fall back to -1 and the register to 0 when a column gives nothing; the item
        /// keeps the indices given in the constructor.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDHistoricalTOURegisterAMI.TOU_REGISTER_ID, -1);
            FSetIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalTOURegisterAMI.HISTORICAL_SET_NUMBER, -1);
            FRegisterIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalTOURegisterAMI.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, EDHistoricalTOURegisterAMI.REGISTER_VALUE, DEF_REGISTER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalTOURegisterAMI.TOU_REGISTER_ID, ID);
            Mapping.SetValue(pRecord, EDHistoricalTOURegisterAMI.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalTOURegisterAMI.HISTORICAL_SET_NUMBER, FSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalTOURegisterAMI.INDEX_NUMBER, FRegisterIndex);
            Mapping.SetValue(pRecord, EDHistoricalTOURegisterAMI.REGISTER_VALUE, FRegisterItem.Value);
        }

        #region IEHistoricalTOURegisterAMI メンバ

        /// <summary>
        /// Scales the raw count by 1/1000: 2500 stored reads as 2.5.
        /// </summary>
        public Double Register
        {
            get { return FRegisterItem.Value / 1000.0; }
        }

        public int HistoricalSetIndex
        {
            get { return FSetIndex; }
        }

        public int RegisterIndex
        {
            get { return FRegisterIndex; }
        }

        public IEPMUItem<ulong> RegisterItem
        {
            get { return FRegisterItem; }
        }

        #endregion
    }

    internal class ECHistoricalTOURegisterAMIList : ECPersistedList<IEHistoricalTOURegisterAMI>, IEHistoricalTOURegisterAMIList
    {
        public ECHistoricalTOURegisterAMIList(IEDBConnection pDB)
            : base(pDB, EDHistoricalTOURegisterAMI.TABLE_NAME)
        {
        }

        /// <summary>
        /// Matches an existing entry on both HistoricalSetNumber and IndexNumber; rows without
        /// either column read -1 and match only entries with that index.
        /// </summary>
        protected override IEHistoricalTOURegisterAMI GetItemToLoad(IEDBResult pDataRow)
        {
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<Int32>(pDataRow, EDHistoricalTOURegisterAMI.HISTORICAL_SET_NUMBER, -1)
                    && pItem.RegisterIndex == Mapping.GetValue<Int32>(pDataRow, EDHistoricalTOURegisterAMI.INDEX_NUMBER, -1));
        }

        #region IEHistoricalTOURegisterAMIList メンバ

        /// <summary>
        /// Loads the rows of one page through the PageID filter, which the index from CreateIndices
        /// serves.
        /// </summary>
        public void GetForPage(Int32 pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB,
              new String[] { EDHistoricalTOURegisterAMI.PAGE_ID },
              new Object[] { pPageID }), false);
        }

        #endregion
    }

    internal class EDHistoricalTOURegisterAMI : ECDBTable
    {
        internal const String TABLE_NAME = "HistoricalTOURegisterAMI";

        internal const String TOU_REGISTER_ID = "TOURegisterID";
        internal const String PAGE_ID = "PageID";
        internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const String INDEX_NUMBER = "IndexNumber";
        internal const String REGISTER_VALUE = "RegisterValue";

        /// <summary>
        /// The columns are the integer ID, PageID, set number and index, and a Float register
        /// value; this table has no source column.
        /// </summary>
        public EDHistoricalTOURegisterAMI()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TOU_REGISTER_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Float, false, false))
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }
    }
}

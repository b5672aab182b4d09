/*
 * Keeps a single multi-utility register value for a page, plus the list that loads such registers
 * from the database. Each register wraps one ulong data item and reports it divided by 1000.
 * Reading a record loads its ID, index and value. Writing stores those along with the owning
 * group's page ID. The list matches incoming rows to registers it already holds by index rather
 * than building new ones.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

#pragma warning disable 1591

namespace TELLERA.PMU
{
    #region ECMultiUtilityRegister
    internal class ECMultiUtilityRegister : ECPersisted, IEMultiUtilityRegister
    {
        private readonly ECPMUGroup FGroup;
        private readonly IEPMUItem<ulong> FRegisterItem;

        private int FIndex;

        private const ulong DEF_REGISTER = 0;

        /// <summary>
        /// The data item is keyed by the multi-utility item type and pIndex and starts at 0.
        /// </summary>
        public ECMultiUtilityRegister(IEDBConnection pDB, ECGroupCurrentValuesA1700 pGroup, int pIndex)
            : base(pDB, EDMultiUtilityRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.MultiUtilityRegister, pIndex,
                DEF_REGISTER);
        }

        // properties
        public double Register
        {
            // The stored value is in thousandths, so 12345 gives 12.345.
            get { return FRegisterItem.Value / 1000d; }
        }
        public int Index
        {
            get { return FIndex; }
        }
        public IEPMUItem<ulong> RegisterItem
        {
            get { return FRegisterItem; }
        }

        protected override bool GetIsDirty()
        {
            // Dirty when either the base state or the value item has changed.
            return base.GetIsDirty() || FRegisterItem.IsDirty;
        }

        /// <summary>Reads object data from the record.</summary>
        /// <param name="pRecord">A record.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing ID or index columns fall back to -1, and a missing value falls back to 0.
            ID = Mapping.GetValue<int>(pRecord, EDMultiUtilityRegister.MU_REGISTER_ID, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDMultiUtilityRegister.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<ulong>(pRecord, EDMultiUtilityRegister.REGISTER_VALUE, DEF_REGISTER));
        }

        /// <summary>Writes object data to the record.</summary>
        /// <param name="pRecord">A record.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDMultiUtilityRegister.MU_REGISTER_ID, ID);
            // The page ID comes from the owning group, so that group must have a page when the
            // record is written.
            Mapping.SetValue(pRecord, EDMultiUtilityRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDMultiUtilityRegister.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDMultiUtilityRegister.REGISTER_VALUE, FRegisterItem.Value);
        }
    }
    #endregion ECMultiUtilityRegister

    #region ECMultiUtilityRegisterList
    internal class ECMultiUtilityRegisterList : ECPersistedList<IEMultiUtilityRegister>, IEMultiUtilityRegisterList
    {
        public ECMultiUtilityRegisterList(IEDBConnection pDB)
            : base(pDB, EDMultiUtilityRegister.TABLE_NAME)
        {
        }

        protected override IEMultiUtilityRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Picks the register already in the list whose Index equals the row's IndexNumber, or
            // -1 when that column is absent. FirstOrDefault yields null when none matches.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue<int>(pDataRow, EDMultiUtilityRegister.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Fetches only the rows whose PageID equals pPageID.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDMultiUtilityRegister.PAGE_ID}, new object[] {pPageID}),
                false);
        }
    }
    #endregion ECMultiUtilityRegisterList
}

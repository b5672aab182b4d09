/*
 * Maps one daily CMD register, made of a value and a source byte, for one billing set and index,
 * between a database row and two meter data items, and lists those rows for a page. The group
 * builds one object per set and index and registers both items. The list loads one page's rows and
 * pairs each row with the object of the same set number and index. ReadDataRecord then fills that
 * object, and WriteDataRecord stores it under the owning page's ID.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access (CMD) data stored in within database.  
    // Object will access DailyBillingCMDRegister table.
    internal class ECDailyCMDRegister : ECPersisted, IEDailyCMDRegister
    {
        #region Private Utility/Default Values
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Set number and index are overwritten by ReadDataRecord, so neither field is readonly.
        /// </summary>
        private int FDailyBillingSetIndex;
        private int FIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;
        /// <summary>
        /// These defaults seed the new items and also replace missing column values in
        /// ReadDataRecord.
        /// </summary>
        private const ulong DEF_REGISTER = 0;
        private const byte DEF_SOURCE = 255;

        #endregion

        public ECDailyCMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex, int pIndex)
            : base(pDB, EDDailyCMDRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            this.FIndex = pIndex;
            this.FDailyBillingSetIndex = pDailyBillingSetIndex;
            this.FRegisterItem = EGScheme.Factory.NewDataItem<System.UInt64>(ENPMUItemType.ipitRegisterDailyCMD, pDailyBillingSetIndex, pIndex, DEF_REGISTER);
            this.FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ipitAlarmDailyCMDSource, pDailyBillingSetIndex, pIndex, DEF_SOURCE);

            // Sets above 0 give both items 'F' as PaddingChar; set 0 keeps the factory's setting.
            if (pDailyBillingSetIndex > 0)
            {
                FSourceItem.PaddingChar = 'F';
                FRegisterItem.PaddingChar = 'F';
            }
        }

        #region Mapping

        // This allows the object to track whether the values held in the item are greater than the database
        protected override bool GetIsDirty()
        {
            // A change to the source item alone still marks the object as dirty, as does a change
            // to the register or the base state.
            return (base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty);
        }

        #endregion

        #region Database

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing ID, set number and index columns read as -1.
            ID = Mapping.GetValue<int>(pRecord, EDDailyCMDRegister.CMD_REGISTER_ID, -1);

            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyCMDRegister.DAILY_BILLING_SET_NUMBER, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDDailyCMDRegister.INDEX_NUMBER, -1);

            FRegisterItem.Load(Mapping.GetValue<System.UInt64>(pRecord, EDDailyCMDRegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue<byte>(pRecord, EDDailyCMDRegister.REGISTER_SOURCE, DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyCMDRegister.CMD_REGISTER_ID, ID);

            Mapping.SetValue(pRecord, EDDailyCMDRegister.PAGE_ID, FGroup.Page.ID);

            Mapping.SetValue(pRecord, EDDailyCMDRegister.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyCMDRegister.INDEX_NUMBER, FIndex);

            // The raw ulong is written unchanged; the division by 1000 happens only in Register.
            Mapping.SetValue(pRecord, EDDailyCMDRegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDDailyCMDRegister.REGISTER_SOURCE, FSourceItem.Value);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Scales the stored integer by 1/1000 as a double, e.g. a raw value of 12345 reads as
        /// 12.345.
        /// </summary>
        public double Register { get { return ((double)FRegisterItem.Value / 1000); } }

        public byte Source { get { return FSourceItem.Value; } }

        public int Index { get { return FIndex; } }

        public int DailyBillingSetNumber { get { return FDailyBillingSetIndex; } }
        #endregion

        #region Public Properties - Data Items

        public IEPMUItem<ulong> RegisterItem { get { return FRegisterItem; } }

        public IEPMUItem<byte> SourceItem { get { return FSourceItem; } }
        #endregion
    }
    // Object used to get all CMD Registers with Database
    internal class ECDailyCMDRegisterList : ECPersistedList<IEDailyCMDRegister>, IEDailyCMDRegisterList
    {
        #region Construction and Destruction

        public ECDailyCMDRegisterList(IEDBConnection pDB)
            : base(pDB, EDDailyCMDRegister.TABLE_NAME)
        {
        }
        #endregion


        #region Properties
        protected override IEDailyCMDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Both set number and index must match; a row lacking either column reads -1, matches
            // no created object and yields null.
            return this.FirstOrDefault(pItem => (pItem.DailyBillingSetNumber == Mapping.GetValue<int>(pDataRow, EDDailyCMDRegister.DAILY_BILLING_SET_NUMBER, -1) &&
                                                 pItem.Index == Mapping.GetValue<int>(pDataRow, EDDailyCMDRegister.INDEX_NUMBER, -1)));
        }

        public void GetForPage(int pPageID)
        {
            // Loads only this page's rows.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyCMDRegister.PAGE_ID }, new object[] { pPageID }), false);
        }
        #endregion
    }
}

/*
 * Maps one daily cumulative register value, for one billing set and register number, between a
 * database row and a meter data item, and lists those rows for a page. The group creates one
 * object per set and register number and adds its register item to the group's data items. The
 * list loads a page's rows and pairs each row with the object of the same set and register number.
 * ReadDataRecord then fills that object, and WriteDataRecord writes it back with the owning page's
 * ID.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access (Cumulative) data stored in within database.  
    // Object will access DailyBillingCumulativeRegister table.
    internal class ECDailyCumulativeRegister : ECPersisted, IEDailyCumulativeRegister
    {
        #region Private Utility/Default Values
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Set and register indices are replaced from the row in ReadDataRecord, so they are not
        /// readonly.
        /// </summary>
        private int FDailyBillingSetIndex;
        private int FRegisterIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;

        /// <summary>
        /// Used as the new item's value and as the fallback when the stored value is missing.
        /// </summary>
        private const ulong DEF_REGISTER = 0;
        #endregion

        public ECDailyCumulativeRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex, int pRegisterIndex)
            : base(pDB, EDDailyCumulativeRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            this.FDailyBillingSetIndex = pDailyBillingSetIndex;
            this.FRegisterIndex = pRegisterIndex;
            this.FRegisterItem = EGScheme.Factory.NewDataItem<System.UInt64>(ENPMUItemType.ipitRegisterDailyCumulative, pDailyBillingSetIndex, pRegisterIndex, DEF_REGISTER);
            // Sets above 0 give the item 'F' as PaddingChar; set 0 keeps the factory's setting.
            if (pDailyBillingSetIndex > 0)
                FRegisterItem.PaddingChar = 'F';
        }

        #region Mapping

        // This allows the object to track whether the values held in the item are greater than the database
        protected override bool GetIsDirty()
        {
            // A changed register value alone marks the object as needing a save.
            return (base.GetIsDirty() || FRegisterItem.IsDirty);
        }
        #endregion

        #region Database

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing ID, set and register number columns read as -1.
            ID = Mapping.GetValue<int>(pRecord, EDDailyCumulativeRegister.CUMULATIVE_REGISTER_ID, -1);

            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyCumulativeRegister.DAILY_BILLING_SET_NUMBER, -1);
            FRegisterIndex = Mapping.GetValue<int>(pRecord, EDDailyCumulativeRegister.CUMULATIVE_REGISTER_NUMBER, -1);

            // A missing value loads as 0.
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDDailyCumulativeRegister.REGISTER_VALUE, DEF_REGISTER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyCumulativeRegister.CUMULATIVE_REGISTER_ID, ID);

            Mapping.SetValue(pRecord, EDDailyCumulativeRegister.PAGE_ID, FGroup.Page.ID);

            Mapping.SetValue(pRecord, EDDailyCumulativeRegister.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyCumulativeRegister.CUMULATIVE_REGISTER_NUMBER, FRegisterIndex);

            // Writes the raw unscaled integer; RegisterValue applies the scaling.
            Mapping.SetValue(pRecord, EDDailyCumulativeRegister.REGISTER_VALUE, FRegisterItem.Value);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Divides the raw count by 1000, e.g. 5000 gives 5.0 and 1 gives 0.001.
        /// </summary>
        public double RegisterValue { get { return ((double)FRegisterItem.Value / 1000); } }

        public int DailyBillingSetIndex { get { return FDailyBillingSetIndex; } }

        public int RegisterIndex { get { return FRegisterIndex; } }

        #endregion

        #region Public Properties - Data Items

        public IEPMUItem<ulong> RegisterItem { get { return FRegisterItem; } }


        #endregion
    }
    // Object used to get all Cumulative Registers with Database
    internal class ECDailyCumulativeRegisterList : ECPersistedList<IEDailyCumulativeRegister>, IEDailyCumulativeRegisterList
    {
        #region Construction and Destruction

        public ECDailyCumulativeRegisterList(IEDBConnection pDB):
            base(pDB, EDDailyCumulativeRegister.TABLE_NAME)
        {
        }

        #endregion

        protected override IEDailyCumulativeRegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Matches on both set number and register number; with no match, or a missing column
            // read as -1, the result is null.
            return this.FirstOrDefault(pItem => (pItem.DailyBillingSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyCumulativeRegister.DAILY_BILLING_SET_NUMBER, -1) &&
                                                 pItem.RegisterIndex == Mapping.GetValue<int>(pDataRow, EDDailyCumulativeRegister.CUMULATIVE_REGISTER_NUMBER, -1)));
        }

        public void GetForPage(int pPageID)
        {
            // Restricts loading to rows of the given page.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyCumulativeRegister.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}

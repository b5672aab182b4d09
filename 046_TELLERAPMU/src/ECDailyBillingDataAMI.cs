/*
 * Maps one daily billing set's timestamp between a database row and a meter data item, and lists
 * those rows for a page. The group creates one ECDailyBillingDataAMI per set index and registers
 * its timestamp item. ECDailyBillingDataAMIList loads the rows for one page and pairs each row
 * with the already-created object of the same set number. ReadDataRecord fills that object from
 * the row, and WriteDataRecord stores it back under the group's page ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access data stored in "DailyBillingBillingDataAMI" table within database.
    internal class ECDailyBillingDataAMI : ECPersisted, IEDailyBillingDataAMI
    {
        /// <summary>
        /// Owning group; only its Page.ID is used, when writing a row.
        /// </summary>
        private readonly ECGroupDailyBillingsAMI FGroup;
        /// <summary>
        /// Not readonly because ReadDataRecord replaces it with the stored set number.
        /// </summary>
        private int FDailyBillingSetIndex;
        private readonly IEPMUItem<DateTime> FBillingTimestampItem;

        public ECDailyBillingDataAMI(IEDBConnection pDB, ECGroupDailyBillingsAMI pGroup, int pDailyBillingSetIndex)
            : base(pDB, EDDailyBillingDataAMI.TABLE_NAME)
        {
            FGroup = pGroup;
            FDailyBillingSetIndex = pDailyBillingSetIndex;
            FBillingTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.ipitTimestampHistorical, pDailyBillingSetIndex, EGScheme.DefaultTimestamp);
            // Sets above 0 get '0' as the item's PaddingChar; set 0 keeps the factory's setting.
            if (pDailyBillingSetIndex > 0)
                FBillingTimestampItem.PaddingChar = '0';
        }

        #region Mapping

        // This allows the object to track whether the values held in the item are greater than the database
        protected override bool GetIsDirty()
        {
            // An edited timestamp alone is enough to mark the object as needing a save, even when
            // the base state is unchanged.
            return base.GetIsDirty() || FBillingTimestampItem.IsDirty;
        }
        #endregion

        #region Database

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A missing ID or set number reads as -1, and a missing timestamp reads as
            // DefaultTimestamp, the value NumberDailyBillingSetsRead treats as an unread set.
            ID = Mapping.GetValue<int>(pRecord, EDDailyBillingDataAMI.DAILY_BILLING_BILLING_DATA_ID, -1);

            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyBillingDataAMI.DAILY_BILLING_SET_NUMBER, -1);

            FBillingTimestampItem.Load(Mapping.GetValue(pRecord, EDDailyBillingDataAMI.BILLING_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyBillingDataAMI.DAILY_BILLING_BILLING_DATA_ID, ID);

            // The page ID comes from the group, not from a field, and is the column GetForPage
            // filters on.
            Mapping.SetValue(pRecord, EDDailyBillingDataAMI.PAGE_ID, FGroup.Page.ID);

            Mapping.SetValue(pRecord, EDDailyBillingDataAMI.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);

            Mapping.SetValue(pRecord, EDDailyBillingDataAMI.BILLING_TIMESTAMP, FBillingTimestampItem.Value);
        }
        #endregion

        #region Public Properties

        public DateTime BillingTimestamp { get { return FBillingTimestampItem.Value; } }

        public int DailyBillingSetIndex { get { return FDailyBillingSetIndex; } }

        #endregion

        #region Public Properties - Data Items

        public IEPMUItem<DateTime> BillingTimestampItem { get { return FBillingTimestampItem; } }


        #endregion
    }

    // List object used to get all data within Database
    internal class ECDailyBillingDataAMIList : ECPersistedList<IEDailyBillingDataAMI>, IEDailyBillingDataAMIList
    {
        #region Construction and Destruction

        public ECDailyBillingDataAMIList(IEDBConnection pDB):
            base(pDB, EDDailyBillingDataAMI.TABLE_NAME)
        {
        }

        #endregion

        #region Properties

        protected override IEDailyBillingDataAMI GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the existing object whose set index equals the row's set number, or null
            // when none matches; a row lacking the column gives -1, which no set index created by
            // the group (0 upward) equals.
            return this.FirstOrDefault(pItem => (pItem.DailyBillingSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyBillingDataAMI.DAILY_BILLING_SET_NUMBER, -1)));
        }

        public void GetForPage(int pPageID)
        {
            // Loads only the rows whose PageID equals pPageID.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyBillingDataAMI.PAGE_ID }, new object[] { pPageID }), false);
        }
        #endregion
    }
}

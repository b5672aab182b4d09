/*
 * Persists one set of billing-event flags and a billing timestamp per historical set of a PMU
 * page, as rows of the HistoricalBillingDataA1140 table. ECHistoricalBillingDataA1140 wraps eight
 * Boolean items and one DateTime item made by EGScheme.Factory. Its ReadDataRecord and
 * WriteDataRecord map those items to and from the columns named in EDHistoricalBillingDataA1140,
 * and GetIsDirty reports a change when any item changes. ECHistoricalBillingDataA1140List loads
 * the rows of one page and pairs each row with an existing entry by historical set number.
 * EDHistoricalBillingDataA1140 declares the columns, an index on PageID and a helper that inserts
 * a row directly.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One record holds the flags of a single historical set; the group supplies the page the row
    /// belongs to, and the set index ties the record to its items and its row.
    /// </summary>
    internal class ECHistoricalBillingDataA1140 : ECPersisted, IEHistoricalBillingDataA1140
    {
        /// <summary>
        /// Read only in WriteDataRecord, where it supplies the PageID column, so it must have a
        /// Page with a valid ID before the record is written.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly because ReadDataRecord replaces it with the stored set number; the items
        /// below keep the index they were created with in the constructor.
        /// </summary>
        private int FHistoricalSetIndex;

        /// <summary>
        /// Each item carries one column's value; the public IsXxx properties read Value from these
        /// same instances, so what callers see is what WriteDataRecord saves.
        /// </summary>
        private readonly IEPMUItem<Boolean> FIsBillingDateItem;
        private readonly IEPMUItem<Boolean> FIsSeasonChangeItem;
        private readonly IEPMUItem<Boolean> FIsTariffChangeoverItem;
        private readonly IEPMUItem<Boolean> FIsViaSerialPortItem;
        private readonly IEPMUItem<Boolean> FIsViaOpticalPortItem;
        private readonly IEPMUItem<Boolean> FIsBillingButtonItem;
        private readonly IEPMUItem<Boolean> FIsCTRatioChangeItem;
        private readonly IEPMUItem<Boolean> FIsPowerUpItem;
        private readonly IEPMUItem<DateTime> FBillingTimestampItem;

        /// <summary>
        /// Shared default for every flag: new items start false, and a flag column that is missing
        /// or empty in a record also loads as false.
        /// </summary>
        private const Boolean DEF_BILLING_FLAG = false;

        public ECHistoricalBillingDataA1140(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex)
            : base(pDB, EDHistoricalBillingDataA1140.TABLE_NAME)
        {
            FGroup = pGroup;
            FHistoricalSetIndex = pHistSetIndex;

            // Every item is created with the same set index, so all nine belong to the same
            // historical set as this record.
            FIsBillingDateItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_BILLING_DATE,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsSeasonChangeItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_SEASON_CHANGE,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsTariffChangeoverItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_TARIFF_CHANGEOVER,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsViaSerialPortItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_VIA_SERIAL_PORT,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsViaOpticalPortItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_VIA_OPTICAL_PORT,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsBillingButtonItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_BILLING_BUTTON,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsCTRatioChangeItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_CTRATIO_CHANGE,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            FIsPowerUpItem = EGScheme.Factory.NewDataItem<Boolean>(
              ENPMUItemType.IS_POWER_UP,
              pHistSetIndex,
              DEF_BILLING_FLAG);
            // The timestamp falls back to EGScheme.DefaultTimestamp, both here and in
            // ReadDataRecord, instead of a DateTime default.
            FBillingTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(
              ENPMUItemType.BILLING_TIMESTAMP,
              pHistSetIndex,
              EGScheme.DefaultTimestamp);

            // Only sets numbered above zero change the padding: flags pad with 'F' and the
            // timestamp with '0'. Set 0 keeps whatever padding the factory assigns, so with
            // pHistSetIndex 0 none of these lines run.
            if (pHistSetIndex > 0)
            {
                FIsBillingDateItem.PaddingChar = 'F';
                FIsSeasonChangeItem.PaddingChar = 'F';
                FIsTariffChangeoverItem.PaddingChar = 'F';
                FIsViaSerialPortItem.PaddingChar = 'F';
                FIsViaOpticalPortItem.PaddingChar = 'F';
                FIsBillingButtonItem.PaddingChar = 'F';
                FIsCTRatioChangeItem.PaddingChar = 'F';
                FIsPowerUpItem.PaddingChar = 'F';
                FBillingTimestampItem.PaddingChar = '0';
            }
        }

        /// <summary>
        /// The record counts as dirty if the base state is dirty or any of the nine items is, so a
        /// change to a single flag is enough for the whole row to be written.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() ||
              FIsBillingDateItem.IsDirty ||
              FIsSeasonChangeItem.IsDirty ||
              FIsTariffChangeoverItem.IsDirty ||
              FIsViaSerialPortItem.IsDirty ||
              FIsViaOpticalPortItem.IsDirty ||
              FIsBillingButtonItem.IsDirty ||
              FIsCTRatioChangeItem.IsDirty ||
              FIsPowerUpItem.IsDirty ||
              FBillingTimestampItem.IsDirty;
        }

        /// <summary>
        /// Each Mapping.GetValue falls back when the column yields nothing: -1 for ID and set
        /// number, false for flags and DefaultTimestamp for the timestamp.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDHistoricalBillingDataA1140.HISTORICAL_BILLING_DATA_ID, -1);
            // After this, HistoricalSetIndex reports the stored number, which is what the list's
            // GetItemToLoad compares against.
            FHistoricalSetIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalBillingDataA1140.HISTORICAL_SET_NUMBER, -1);

            // The values go through each item's Load, in the same order as the columns are
            // declared in the table definition.
            FIsBillingDateItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_BILLING_DATE, DEF_BILLING_FLAG));
            FIsSeasonChangeItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_SEASON_CHANGE, DEF_BILLING_FLAG));
            FIsTariffChangeoverItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_TARIFF_CHANGEOVER, DEF_BILLING_FLAG));
            FIsViaSerialPortItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_VIA_SERIAL_PORT, DEF_BILLING_FLAG));
            FIsViaOpticalPortItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_VIA_OPTICAL_PORT, DEF_BILLING_FLAG));
            FIsBillingButtonItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_BILLING_BUTTON, DEF_BILLING_FLAG));
            FIsCTRatioChangeItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_CT_RATIO_CHANGE, DEF_BILLING_FLAG));
            FIsPowerUpItem.Load(Mapping.GetValue<Boolean>(pRecord, EDHistoricalBillingDataA1140.IS_POWER_UP, DEF_BILLING_FLAG));
            FBillingTimestampItem.Load(Mapping.GetValue<DateTime>(pRecord, EDHistoricalBillingDataA1140.BILLING_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        /// <summary>
        /// Writes the ID, the page, the set number and then every item's current Value, one column
        /// each.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.HISTORICAL_BILLING_DATA_ID, ID);
            // The page is not stored on the record; it is read from the group each time a row is
            // written.
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.HISTORICAL_SET_NUMBER, FHistoricalSetIndex);

            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_BILLING_DATE, FIsBillingDateItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_SEASON_CHANGE, FIsSeasonChangeItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_TARIFF_CHANGEOVER, FIsTariffChangeoverItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_VIA_SERIAL_PORT, FIsViaSerialPortItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_VIA_OPTICAL_PORT, FIsViaOpticalPortItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_BILLING_BUTTON, FIsBillingButtonItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_CT_RATIO_CHANGE, FIsCTRatioChangeItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.IS_POWER_UP, FIsPowerUpItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataA1140.BILLING_TIMESTAMP, FBillingTimestampItem.Value);
        }

        #region IEHistoricalBillingDataA1140 Members

        /// <summary>
        /// The flag properties return the item's current Value, not the last value read from the
        /// database.
        /// </summary>
        public bool IsBillingDate
        {
            get
            {
                return FIsBillingDateItem.Value;
            }
        }

        public bool IsSeasonChange
        {
            get
            {
                return FIsSeasonChangeItem.Value;
            }
        }

        public bool IsTariffChangeover
        {
            get
            {
                return FIsTariffChangeoverItem.Value;
            }
        }

        public bool IsViaSerialPort
        {
            get
            {
                return FIsViaSerialPortItem.Value;
            }
        }

        public bool IsViaOpticalPort
        {
            get
            {
                return FIsViaOpticalPortItem.Value;
            }
        }

        public bool IsBillingButton
        {
            get
            {
                return FIsBillingButtonItem.Value;
            }
        }

        public bool IsCTRatioChange
        {
            get
            {
                return FIsCTRatioChangeItem.Value;
            }
        }

        public bool IsPowerUp
        {
            get
            {
                return FIsPowerUpItem.Value;
            }
        }

        /// <summary>
        /// Returns the item's value, which is DefaultTimestamp until a value is loaded or set.
        /// </summary>
        public DateTime BillingTimestamp
        {
            get { return FBillingTimestampItem.Value; }
        }

        /// <summary>
        /// Returns the constructor index until a record is read, then the stored
        /// HistoricalSetNumber.
        /// </summary>
        public int HistoricalSetIndex
        {
            get
            {
                return FHistoricalSetIndex;
            }
        }

        /// <summary>
        /// These accessors return the item objects themselves rather than copies of their values.
        /// </summary>
        public IEPMUItem<Boolean> IsBillingDateItem
        {
            get { return FIsBillingDateItem; }
        }

        public IEPMUItem<Boolean> IsSeasonChangeItem
        {
            get { return FIsSeasonChangeItem; }
        }

        public IEPMUItem<Boolean> IsTariffChangeoverItem
        {
            get { return FIsTariffChangeoverItem; }
        }

        public IEPMUItem<Boolean> IsViaSerialPortItem
        {
            get { return FIsViaSerialPortItem; }
        }

        public IEPMUItem<Boolean> IsViaOpticalPortItem
        {
            get { return FIsViaOpticalPortItem; }
        }

        public IEPMUItem<Boolean> IsBillingButtonItem
        {
            get { return FIsBillingButtonItem; }
        }

        public IEPMUItem<Boolean> IsCTRatioChangeItem
        {
            get { return FIsCTRatioChangeItem; }
        }

        public IEPMUItem<Boolean> IsPowerUpItem
        {
            get { return FIsPowerUpItem; }
        }

        public IEPMUItem<DateTime> BillingTimestampItem
        {
            get { return FBillingTimestampItem; }
        }

        #endregion
    }

    /// <summary>
    /// A list of billing records that keeps at most one match per set number while loading, because
    /// GetItemToLoad returns the first entry with that number.
    /// </summary>
    internal class ECHistoricalBillingDataA1140List : ECPersistedList<IEHistoricalBillingDataA1140>, IEHistoricalBillingDataA1140List
    {
        public ECHistoricalBillingDataA1140List(IEDBConnection pDB)
            : base(pDB, EDHistoricalBillingDataA1140.TABLE_NAME)
        {
        }

        /// <summary>
        /// Finds the existing entry whose set index equals the row's HistoricalSetNumber, or null
        /// if none. The column is read again for every entry tested; a row without it gives -1,
        /// which only an entry with index -1 would match.
        /// </summary>
        protected override IEHistoricalBillingDataA1140 GetItemToLoad(IEDBResult pDataRow)
        {
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<Int32>(pDataRow, EDHistoricalBillingDataA1140.HISTORICAL_SET_NUMBER, -1));
        }

        #region IEHistoricalBillingDataA1140List メンバ

        /// <summary>
        /// Loads only rows whose PageID equals pPageID; the PageID index created in
        /// EDHistoricalBillingDataA1140 serves this filter.
        /// </summary>
        public void GetForPage(Int32 pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB,
              new String[] { EDHistoricalBillingDataA1140.PAGE_ID },
              new Object[] { pPageID }), false);
        }

        #endregion
    }

    /// <summary>
    /// Names the table and its columns; the constants are the keys that Mapping, the list filter
    /// and ImportFromV2 use for each column.
    /// </summary>
    internal class EDHistoricalBillingDataA1140 : ECDBTable
    {
        internal const String TABLE_NAME = "HistoricalBillingDataA1140";

        internal const String HISTORICAL_BILLING_DATA_ID = "HistoricalBillingDataID";

        internal const String PAGE_ID = "PageID";
        internal const String HISTORICAL_SET_NUMBER = "HistoricalSetNumber";
        internal const String IS_BILLING_DATE = "IsBillingDate";
        internal const String IS_SEASON_CHANGE = "IsSeasonChange";
        internal const String IS_TARIFF_CHANGEOVER = "IsTariffChangeover";
        internal const String IS_VIA_SERIAL_PORT = "IsViaSerialPort";
        internal const String IS_VIA_OPTICAL_PORT = "IsViaOpticalPort";
        internal const String IS_BILLING_BUTTON = "IsBillingButton";
        internal const String IS_CT_RATIO_CHANGE = "IsCTRatioChange";
        internal const String IS_POWER_UP = "IsPowerUp";
        internal const String BILLING_TIMESTAMP = "BillingTimestamp";

        /// <summary>
        /// Twelve columns: the ID, the PageID and the set number as integers, eight Boolean flags
        /// and a Date timestamp. Only the ID column passes true as the first flag.
        /// </summary>
        public EDHistoricalBillingDataA1140()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
              EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_BILLING_DATA_ID, ENDBDataType.Integer, true, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORICAL_SET_NUMBER, ENDBDataType.Integer, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_DATE, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_SEASON_CHANGE, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_TARIFF_CHANGEOVER, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_VIA_SERIAL_PORT, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_VIA_OPTICAL_PORT, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_BILLING_BUTTON, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_CT_RATIO_CHANGE, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, IS_POWER_UP, ENDBDataType.Boolean, false, false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME, BILLING_TIMESTAMP, ENDBDataType.Date, false, false))
        {
        }

        /// <summary>
        /// Indexes PageID, the only column GetForPage filters on.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, PAGE_ID);
        }

        /// <summary>
        /// Writes one row straight to the database, bypassing the record and list classes and their
        /// items; the caller supplies every value.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Int32 pHistSet, Boolean pIsBillingDate,
          Boolean pIsSeasonChange, Boolean pIsTariffChangeover, Boolean pIsViaSerialPort, Boolean pIsViaOpticalPort,
          Boolean pIsBillingButton, Boolean pIsCTRatioChange, Boolean pIsPowerUp, DateTime pTimestamp)
        {
            // The ID comes from pDB.GetNextID on the ID column; the column and value arrays are
            // paired by position, so both must keep the same order.
            pDB.Insert(TABLE_NAME,
                new String[] { HISTORICAL_BILLING_DATA_ID, PAGE_ID, HISTORICAL_SET_NUMBER, IS_BILLING_DATE, IS_SEASON_CHANGE,
                    IS_TARIFF_CHANGEOVER, IS_VIA_SERIAL_PORT, IS_VIA_OPTICAL_PORT, IS_BILLING_BUTTON, IS_CT_RATIO_CHANGE, IS_POWER_UP, BILLING_TIMESTAMP },
                new Object[] { pDB.GetNextID(TABLE_NAME, HISTORICAL_BILLING_DATA_ID), pPageID, pHistSet,
                    pIsBillingDate, pIsSeasonChange, pIsTariffChangeover, pIsViaSerialPort, pIsViaOpticalPort,
                    pIsBillingButton, pIsCTRatioChange, pIsPowerUp, pTimestamp },
                true, "CURRENT");
        }
    }
}

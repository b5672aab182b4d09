/*
 * Holds one A1700 historical billing set for a page as a persisted record, and loads such records
 * back into a list. Each of the twelve values lives in its own IEPMUItem built by EGScheme.Factory
 * with the set index, so the record exposes both the plain value and the item itself. Dirty state
 * is the base flag OR-ed with every item's IsDirty. ReadDataRecord loads each item from a database
 * row, and WriteDataRecord copies each item's Value plus the ID, set number and the owning group's
 * page ID back out. The list matches incoming rows to existing records by set number, and
 * GetForPage loads all rows of one page.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// ==================================================
	// EC
	// ==================================================

	internal class ECHistoricalBillingDataA1700 : ECPersisted, IEHistoricalBillingDataA1700
	{
		// Constants

		private const ushort DEF_BILLING_COUNT = 0;
		/// <summary>
		/// Default for all eight flag items, passed both at creation and to Mapping.GetValue in
		/// ReadDataRecord.
		/// </summary>
		private const Boolean DEF_BILLING_FLAG = false;

		// Fields

		private readonly ECPMUGroup FGroup;
		/// <summary>
		/// Not readonly because ReadDataRecord replaces it with the row's HistoricalSetNumber, and
		/// WriteDataRecord writes it back under the same column.
		/// </summary>
		private Int32 FHistoricalSetIndex;

		/// <summary>
		/// Each value sits in an IEPMUItem, which carries its own IsDirty, Load, Value and padding
		/// settings; the Helper Members region hands these items out directly.
		/// </summary>
		private readonly IEPMUItem<UInt16> FBillingCountItem;
		private readonly IEPMUItem<DateTime> FBillingPeriodStartItem;
		private readonly IEPMUItem<DateTime> FBillingPeriodEndItem;
		private readonly IEPMUItem<Boolean> FIsBillingDateItem;
		private readonly IEPMUItem<Boolean> FIsSeasonChangeItem;
		private readonly IEPMUItem<Boolean> FIsTariffChangeoverItem;
		private readonly IEPMUItem<Boolean> FIsViaSerialPortItem;
		private readonly IEPMUItem<Boolean> FIsViaOpticalPortItem;
		private readonly IEPMUItem<Boolean> FIsBillingButtonItem;
		private readonly IEPMUItem<Boolean> FIsExternalInputItem;
		private readonly IEPMUItem<Boolean> FIsPowerUpItem;
		private readonly IEPMUItem<DateTime> FBillingTimestampItem;

		/// <summary>
		/// pGroup is kept only to read Page.ID in WriteDataRecord, so it needs a Page by the time
		/// the record is written. pHistSetIndex goes to every item the factory creates.
		/// </summary>
		public ECHistoricalBillingDataA1700(IEDBConnection pDB, ECPMUGroup pGroup, Int32 pHistSetIndex)
			: base(pDB, "HistoricalBillingDataA1700")
		{
			FGroup = pGroup;
			FHistoricalSetIndex = pHistSetIndex;

			FBillingCountItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalBillingCount, pHistSetIndex, DEF_BILLING_COUNT);
			FBillingPeriodStartItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalBillingPeriodStart, pHistSetIndex, EGScheme.DefaultTimestamp);
			FBillingPeriodEndItem = EGScheme.Factory.NewDataItem(ENPMUItemType.HistoricalBillingPeriodEnd, pHistSetIndex, EGScheme.DefaultTimestamp);
			FIsBillingDateItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsBillingDate, pHistSetIndex, DEF_BILLING_FLAG);
			FIsSeasonChangeItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsSeasonChange, pHistSetIndex, DEF_BILLING_FLAG);
			FIsTariffChangeoverItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsTariffChangeover, pHistSetIndex, DEF_BILLING_FLAG);
			FIsViaSerialPortItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsViaSerialPort, pHistSetIndex, DEF_BILLING_FLAG);
			FIsViaOpticalPortItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsViaOpticalPort, pHistSetIndex, DEF_BILLING_FLAG);
			FIsBillingButtonItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsBillingButton, pHistSetIndex, DEF_BILLING_FLAG);
			FIsExternalInputItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsExternalInput, pHistSetIndex, DEF_BILLING_FLAG);
			FIsPowerUpItem = EGScheme.Factory.NewDataItem(ENPMUItemType.IsPowerUp, pHistSetIndex, DEF_BILLING_FLAG);
			FBillingTimestampItem = EGScheme.Factory.NewDataItem(ENPMUItemType.BillingTimestamp, pHistSetIndex, EGScheme.DefaultTimestamp);

			// Set 0 keeps the factory defaults. Any later set marks the count optional, gives the
			// two period dates and the timestamp '0' padding, and gives each flag 'F' padding.
			// Example: index 0 leaves all twelve items as created, while index 2 changes all
			// twelve.
			if (pHistSetIndex > 0)
			{
				FBillingCountItem.IsOptional = true;
				FBillingPeriodStartItem.PaddingChar = '0'; 
				FBillingPeriodEndItem.PaddingChar = '0';
				FIsBillingDateItem.PaddingChar = 'F'; 
				FIsSeasonChangeItem.PaddingChar = 'F';
				FIsTariffChangeoverItem.PaddingChar = 'F'; 
				FIsViaSerialPortItem.PaddingChar = 'F'; 
				FIsViaOpticalPortItem.PaddingChar = 'F'; 
				FIsBillingButtonItem.PaddingChar = 'F'; 
				FIsExternalInputItem.PaddingChar = 'F'; 
				FIsPowerUpItem.PaddingChar = 'F'; 
				FBillingTimestampItem.PaddingChar = '0'; 
			}

		}

		#region Methods: (Abstract) Overrides

		/// <summary>
		/// An item added to this class must be added here as well as in ReadDataRecord and
		/// WriteDataRecord, or its changes will not mark the record dirty.
		/// </summary>
		protected override Boolean GetIsDirty()
		{
			return
				base.GetIsDirty() ||
				FBillingCountItem.IsDirty ||
				FBillingPeriodStartItem.IsDirty ||
				FBillingPeriodEndItem.IsDirty ||
				FIsBillingDateItem.IsDirty ||
				FIsSeasonChangeItem.IsDirty ||
				FIsTariffChangeoverItem.IsDirty ||
				FIsViaSerialPortItem.IsDirty ||
				FIsViaOpticalPortItem.IsDirty ||
				FIsBillingButtonItem.IsDirty ||
				FIsExternalInputItem.IsDirty ||
				FIsPowerUpItem.IsDirty ||
				FBillingTimestampItem.IsDirty;
		}

		/// <summary>
		/// The column names here are literals that must match the constants in
		/// EDHistoricalBillingDataA1700. The items keep the set index and padding chosen in the
		/// constructor; only FHistoricalSetIndex is replaced from the row.
		/// </summary>
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<Int32>(pRecord, "HistoricalBillingDataID", -1);

			FHistoricalSetIndex = Mapping.GetValue<Int32>(pRecord, "HistoricalSetNumber", -1);

			FBillingCountItem.Load(Mapping.GetValue<UInt16>(pRecord, "BillingCount", DEF_BILLING_COUNT));
			FBillingPeriodStartItem.Load(Mapping.GetValue<DateTime>(pRecord, "BillingPeriodStart", EGScheme.DefaultTimestamp));
			FBillingPeriodEndItem.Load(Mapping.GetValue<DateTime>(pRecord, "BillingPeriodEnd", EGScheme.DefaultTimestamp));
			FIsBillingDateItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsBillingDate", DEF_BILLING_FLAG));
			FIsSeasonChangeItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsSeasonChange", DEF_BILLING_FLAG));
			FIsTariffChangeoverItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsTariffChangeover", DEF_BILLING_FLAG));
			FIsViaSerialPortItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsViaSerialPort", DEF_BILLING_FLAG));
			FIsViaOpticalPortItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsViaOpticalPort", DEF_BILLING_FLAG));
			FIsBillingButtonItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsBillingButton", DEF_BILLING_FLAG));
			FIsExternalInputItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsExternalInput", DEF_BILLING_FLAG));
			FIsPowerUpItem.Load(Mapping.GetValue<Boolean>(pRecord, "IsPowerUp", DEF_BILLING_FLAG));
			FBillingTimestampItem.Load(Mapping.GetValue<DateTime>(pRecord, "BillingTimestamp", EGScheme.DefaultTimestamp));
		}

		/// <summary>
		/// PageID is not held on the record itself; it is taken from the group's page at write
		/// time, and it is the column GetForPage later filters on.
		/// </summary>
		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "HistoricalBillingDataID", ID);
			Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
			Mapping.SetValue(pRecord, "HistoricalSetNumber", FHistoricalSetIndex);

			Mapping.SetValue(pRecord, "BillingCount", FBillingCountItem.Value);
			Mapping.SetValue(pRecord, "BillingPeriodStart", FBillingPeriodStartItem.Value);
			Mapping.SetValue(pRecord, "BillingPeriodEnd", FBillingPeriodEndItem.Value);
			Mapping.SetValue(pRecord, "IsBillingDate", FIsBillingDateItem.Value);
			Mapping.SetValue(pRecord, "IsSeasonChange", FIsSeasonChangeItem.Value);
			Mapping.SetValue(pRecord, "IsTariffChangeover", FIsTariffChangeoverItem.Value);
			Mapping.SetValue(pRecord, "IsViaSerialPort", FIsViaSerialPortItem.Value);
			Mapping.SetValue(pRecord, "IsViaOpticalPort", FIsViaOpticalPortItem.Value);
			Mapping.SetValue(pRecord, "IsBillingButton", FIsBillingButtonItem.Value);
			Mapping.SetValue(pRecord, "IsExternalInput", FIsExternalInputItem.Value);
			Mapping.SetValue(pRecord, "IsPowerUp", FIsPowerUpItem.Value);
			Mapping.SetValue(pRecord, "BillingTimestamp", FBillingTimestampItem.Value);
		}

		#endregion

		#region IEHistoricalBillingDataA1700 Members

		/// <summary>
		/// These getters return the wrapped item's current Value, so they read whatever the item
		/// holds now, not what was last stored.
		/// </summary>
		public UInt16 BillingCount
		{
			get { return FBillingCountItem.Value; }
		}

		public DateTime BillingPeriodStart
		{
			get { return FBillingPeriodStartItem.Value; }
		}

		public DateTime BillingPeriodEnd
		{
			get { return FBillingPeriodEndItem.Value; }
		}

		public Boolean IsBillingDate
		{
			get { return FIsBillingDateItem.Value; }
		}

		public Boolean IsSeasonChange
		{
			get { return FIsSeasonChangeItem.Value; }
		}

		public Boolean IsTariffChangeover
		{
			get { return FIsTariffChangeoverItem.Value; }
		}

		public Boolean IsViaSerialPort
		{
			get { return FIsViaSerialPortItem.Value; }
		}

		public Boolean IsViaOpticalPort
		{
			get { return FIsViaOpticalPortItem.Value; }
		}

		public Boolean IsBillingButton
		{
			get { return FIsBillingButtonItem.Value; }
		}

		public Boolean IsExternalInput
		{
			get { return FIsExternalInputItem.Value; }
		}

		public Boolean IsPowerUp
		{
			get { return FIsPowerUpItem.Value; }
		}

		public DateTime BillingTimestamp
		{
			get { return FBillingTimestampItem.Value; }
		}

		#endregion

		#region IEHistoricalBillingDataA1700 Helper Members

		/// <summary>
		/// Read by the list's GetItemToLoad to pair rows with records.
		/// </summary>
		public Int32 HistoricalSetIndex
		{
			get { return FHistoricalSetIndex; }
		}

		/// <summary>
		/// Returns the item object held by this record, so callers work on the same object that
		/// ReadDataRecord loads and WriteDataRecord reads.
		/// </summary>
		public IEPMUItem<UInt16> BillingCountItem
		{
			get { return FBillingCountItem; }
		}

		public IEPMUItem<DateTime> BillingPeriodStartItem
		{
			get { return FBillingPeriodStartItem; }
		}

		public IEPMUItem<DateTime> BillingPeriodEndItem
		{
			get { return FBillingPeriodEndItem; }
		}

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

		public IEPMUItem<Boolean> IsExternalInputItem
		{
			get { return FIsExternalInputItem; }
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
	/// Keeps billing records for a page, keyed by historical set number.
	/// </summary>
	internal class ECHistoricalBillingDataA1700List : ECPersistedList<IEHistoricalBillingDataA1700>, IEHistoricalBillingDataA1700List
	{
		public ECHistoricalBillingDataA1700List(IEDBConnection pDB)
			: base(pDB, "HistoricalBillingDataA1700") { }

		/// <summary>
		/// Returns the first record already in the list whose HistoricalSetIndex equals the row's
		/// HistoricalSetNumber, or null when none does. The column is read again for each record
		/// checked. Example: a row with set number 3, checked against records with indices 0, 1 and
		/// 3, returns the third record.
		/// </summary>
		protected override IEHistoricalBillingDataA1700 GetItemToLoad(IEDBResult pDataRow)
		{
			return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<Int32>(pDataRow, "HistoricalSetNumber", -1));
		}

		/// <summary>
		/// Loads the rows whose PageID equals pPageID, the value WriteDataRecord stores from the
		/// group's page.
		/// </summary>
		public void GetForPage(Int32 pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new String[] { "PageID" }, new Object[] { pPageID }), false);
		}
	}
}

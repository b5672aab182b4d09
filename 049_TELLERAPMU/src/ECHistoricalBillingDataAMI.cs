/*
 * Holds one historical set's billing timestamp for an AMI page and maps it to and from a row of
 * the HistoricalBillingDataAMI table, using the column names in EDHistoricalBillingDataAMI. The
 * constructor sets the set index and timestamp item, and reading a row overwrites both. The page
 * ID is not stored here; it is taken from the owning group each time a row is written.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECHistoricalBillingDataAMI : ECPersisted, IEHistoricalBillingDataAMI
	{
		private readonly ECPMUGroup FGroup;
        private int FHistoricalSetIndex;
        private readonly IEPMUItem<DateTime> FBillingTimestampItem;

        public ECHistoricalBillingDataAMI(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex)
			: base(pDB, EDHistoricalBillingDataAMI.TABLE_NAME)
		{
			FGroup = pGroup;
            FHistoricalSetIndex = pHistSetIndex;
            FBillingTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.T320, pHistSetIndex, EGScheme.DefaultTimestamp);
            // Only sets after the first get '0' as their padding character; set 0 keeps the item's
            // default padding.
            if (pHistSetIndex > 0)
            {
                FBillingTimestampItem.PaddingChar = '0';
            }
		}

		protected override bool GetIsDirty()
		{
            // A change to the timestamp item alone marks the record dirty, even when the base
            // state is clean.
            return base.GetIsDirty() || FBillingTimestampItem.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// A missing ID or set number loads as -1, and a missing timestamp loads as
			// EGScheme.DefaultTimestamp.
			ID = Mapping.GetValue(pRecord, EDHistoricalBillingDataAMI.HISTORICAL_BILLING_DATA_ID, -1);
            FHistoricalSetIndex = Mapping.GetValue(pRecord, EDHistoricalBillingDataAMI.HISTORICAL_SET_NUMBER, -1);
            FBillingTimestampItem.Load(Mapping.GetValue(pRecord, EDHistoricalBillingDataAMI.BILLING_TIMESTAMP, EGScheme.DefaultTimestamp));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDHistoricalBillingDataAMI.HISTORICAL_BILLING_DATA_ID, ID);
			Mapping.SetValue(pRecord, EDHistoricalBillingDataAMI.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalBillingDataAMI.HISTORICAL_SET_NUMBER, FHistoricalSetIndex);
			Mapping.SetValue(pRecord, EDHistoricalBillingDataAMI.BILLING_TIMESTAMP, FBillingTimestampItem.Value);
		}
		public DateTime BillingTimestamp { get { return FBillingTimestampItem.Value; } }
        public int HistoricalSetIndex { get { return FHistoricalSetIndex; } }
        public IEPMUItem<DateTime> BillingTimestampItem { get { return FBillingTimestampItem; } }
	}
}

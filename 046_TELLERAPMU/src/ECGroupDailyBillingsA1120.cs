/*
 * Holds the daily billing history for one A1120 group in five sub-data lists: cumulative, TOU, MD
 * and CMD registers, plus billing data for each set. InitFields creates and registers the lists,
 * InitialiseDataItems fills them with one entry per set and register, and DoSubGet loads them for
 * the current page. GetDataItemsToRead builds the start and end items of the range of sets to
 * read, either all 14 or the count chosen on the historical page. The lookup methods find entries
 * by their indices, and NumberDailyBillingSetsRead counts sets up to the first one that still
 * holds the default timestamp.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupDailyBillingsA1120 : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Sub-data lists; they stay null until InitFields creates them.
        /// </summary>
        private IEDailyCumulativeRegisterList FDailyCumulativeRegisters;
        private IEDailyTOURegisterA1140List FDailyTOURegisters;
        private IEDailyMDRegisterList FDailyMDRegisters;
        private IEDailyCMDRegisterList FDailyCMDRegisters;
        private IEDailyBillingDataA1140List FDailyBillingData;

        /// <summary>
        /// Sizes of the history per group, multiplied out in InitialiseDataItems. Each set gets 16
        /// cumulative, 16 TOU, 4×3 MD and 4 CMD registers plus one billing-data entry. That is 49
        /// objects per set and 686 across the 14 sets.
        /// </summary>
        private const byte MAX_DAILY_BILLING_SETS = 14;
        private const byte MAX_CUMULATIVE_REGISTERS = 16;
        private const byte MAX_TOU_REGISTERS = 16;
        private const byte MAX_MD_SETS = 4;
        private const byte MAX_MD_RECORDS_PER_SET = 3;
        private const byte MAX_CMD_REGISTERS = 4;

        #endregion

        #region Construction

        /// <summary>
        /// Passes the A1120 group table name to the base group, then adds a single set object built
        /// around this group.
        /// </summary>
        public ECGroupDailyBillingsA1120(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDailyBillingsA1120.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetDailyBillingsA1120(this));
        }

        #endregion

        #region ECPMUGroup Members

        /// <summary>
        /// Loads each of the five lists for the current page ID. The lists must already exist, so
        /// this depends on InitFields having run.
        /// </summary>
        protected override void DoSubGet()
        {
            // Subordinate historical data

            // Daily cumulative registers
            FDailyCumulativeRegisters.GetForPage(Page.ID);

            // Daily TOU registers
            FDailyTOURegisters.GetForPage(Page.ID);

            // Daily MD registers
            FDailyMDRegisters.GetForPage(Page.ID);

            // Daily CMD registers
            FDailyCMDRegisters.GetForPage(Page.ID);

            // Daily billing data
            FDailyBillingData.GetForPage(Page.ID);
        }

        protected override void DoValidate()
        {
        }

        /// <summary>
        /// Calls the base first, then creates each list on the same connection and registers it as
        /// sub-data. DoSubGet, InitialiseDataItems and the lookups all dereference these fields.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();

            // Prepare historical sub-data

            // Daily cumulative registers
            FDailyCumulativeRegisters = new ECDailyCumulativeRegisterList(DB);
            RegisterSubData(FDailyCumulativeRegisters);

            // Daily TOU registers
            FDailyTOURegisters = new ECDailyTOURegisterA1140List(DB);
            RegisterSubData(FDailyTOURegisters);

            // Daily MD registers
            FDailyMDRegisters = new ECDailyMDRegisterList(DB);
            RegisterSubData(FDailyMDRegisters);

            // Daily CMD registers
            FDailyCMDRegisters = new ECDailyCMDRegisterList(DB);
            RegisterSubData(FDailyCMDRegisters);

            // Daily billing data
            FDailyBillingData = new ECDailyBillingDataA1140List(DB);
            RegisterSubData(FDailyBillingData);
        }

        /// <summary>
        /// Rebuilds the lists from scratch, and clearing first keeps entries from an earlier build
        /// out of them. For each set index i from 0 to 13 it creates the registers in a fixed order
        /// and adds their value items to DataItems. That gives 16 + 16×2 + 12×3 + 4×2 + 9 = 101
        /// items per set, 1414 in all.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FDailyCumulativeRegisters.Clear();
            FDailyTOURegisters.Clear();
            FDailyMDRegisters.Clear();
            FDailyCMDRegisters.Clear();
            FDailyBillingData.Clear();

            for (byte i = 0; i < MaximumDailyBillingSets; i++)
            {
                for (byte j = 0; j < MaximumCumulativeRegisters; j++)
                {
                    // Create
                    var lItem = new ECDailyCumulativeRegister(DB, this, i, j);

                    // Register
                    FDailyCumulativeRegisters.Add(lItem);
                    DataItems.Add(lItem.RegisterItem);
                }

                for (byte j = 0; j < MaximumTOURegisters; j++)
                {
                    // Create
                    var lItem = new ECDailyTOURegisterA1140(DB, this, i, j);

                    // Register
                    FDailyTOURegisters.Add(lItem);
                    DataItems.Add(lItem.RegisterItem);
                    DataItems.Add(lItem.SourceItem);
                }

                // MD registers are nested, with 4 MD sets of 3 records each and k varying fastest,
                // so set 0 yields (0,0), (0,1), (0,2), (1,0) and so on up to (3,2).
                for (byte j = 0; j < MaximumMDSets; j++)
                {
                    for (byte k = 0; k < MaximumMDRecordsPerSet; k++)
                    {
                        // Create
                        var lItem = new ECDailyMDRegister(DB, this, i, j, k);

                        // Register
                        FDailyMDRegisters.Add(lItem);
                        DataItems.Add(lItem.RegisterItem);
                        DataItems.Add(lItem.SourceItem);
                        DataItems.Add(lItem.TimestampItem);
                    }
                }

                for (byte j = 0; j < MaximumCMDRegisters; j++)
                {
                    // Create
                    var lItem = new ECDailyCMDRegister(DB, this, i, j);

                    // Register
                    FDailyCMDRegisters.Add(lItem);
                    DataItems.Add(lItem.RegisterItem);
                    DataItems.Add(lItem.SourceItem);
                }

                // Create
                var lBillingDataItem = new ECDailyBillingDataA1140(DB, this, i);

                // Register
                FDailyBillingData.Add(lBillingDataItem);
                // Billing data comes last in each set and adds nine items: the eight flags, then
                // the timestamp, in the same order as the flag columns of the A1140 billing data
                // table.
                DataItems.Add(lBillingDataItem.IsBillingDateItem);
                DataItems.Add(lBillingDataItem.IsSeasonChangeItem);
                DataItems.Add(lBillingDataItem.IsTariffChangeoverItem);
                DataItems.Add(lBillingDataItem.IsViaSerialPortItem);
                DataItems.Add(lBillingDataItem.IsViaOpticalPortItem);
                DataItems.Add(lBillingDataItem.IsBillingButtonItem);
                DataItems.Add(lBillingDataItem.IsCTRatioChangeItem);
                DataItems.Add(lBillingDataItem.IsPowerUpItem);
                DataItems.Add(lBillingDataItem.BillingTimestampItem);
            }
        }

        /// <summary>
        /// Returns the range of sets to read as two byte items, start and end, numbered from 1 even
        /// though InitialiseDataItems indexes sets from 0. Page must implement IEHistoricalPage,
        /// since otherwise the as-cast yields null and reading HistoricalRead throws. Modes other
        /// than the two handled below return an empty list.
        /// </summary>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            var lResult = EGScheme.Factory.NewDataItemList();
            ENHistoricalRead lMode = (Page as IEHistoricalPage).HistoricalRead;

            switch (lMode)
            {
                // AllData asks for sets 1 to 14.
                case ENHistoricalRead.AllData:
                    {
                        // start of range
                        var lStart = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PMUItemTypeCode10331, 0);
                        lStart.Value = 1;
                        lResult.Add(lStart);

                        // end of range
                        var lEnd = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PMUItemTypeCode10332, 0);
                        lEnd.Value = MaximumDailyBillingSets;
                        lResult.Add(lEnd);
                        break;
                    }

                case ENHistoricalRead.NumberOfSets:
                    {
                        // A count of 0 or less adds no items and leaves the result empty; a count
                        // of 5 gives a range of 1 to 5.
                        if ((Page as IEHistoricalPage).HistoricalDailySets > 0)
                        {
                            // start of range
                            var lStart = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PMUItemTypeCode10331, 0);
                            lStart.Value = 1;
                            lResult.Add(lStart);

                            // end of range
                            var lEnd = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PMUItemTypeCode10332, 0);
                            lEnd.Value = (byte)(Page as IEHistoricalPage).HistoricalDailySets;
                            lResult.Add(lEnd);
                        }

                        break;
                    }
            }

            return lResult;
        }

        #endregion

        #region Operations

        /// <summary>
        /// Linear scan that returns the first entry whose set index matches. An index with no
        /// entry, such as 14 when sets run from 0 to 13, throws a framework exception built from a
        /// formatted message.
        /// </summary>
        public IEDailyBillingDataA1140 GetBillingData(byte pDailyBillingIndex)
        {
            foreach (var lData in DailyBillingData)
            {
                if (lData.DailyBillingSetIndex == pDailyBillingIndex)
                {
                    return lData;
                }
            }

            throw EGFwk.Factory.NewException(string.Format(ELDailyBillings.InvalidBillingDataReference, pDailyBillingIndex));
        }

        /// <summary>
        /// Same pattern keyed on set and register index. CMD registers expose a set number rather
        /// than a set index, so the comparison reads DailyBillingSetNumber.
        /// </summary>
        public IEDailyCMDRegister GetCMDRegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (var lRegister in DailyCMDRegisters)
            {
                if (lRegister.DailyBillingSetNumber == pDailyBillingIndex && lRegister.Index == pRegisterIndex)
                {
                    return lRegister;
                }
            }

            throw EGFwk.Factory.NewException(string.Format(ELDailyBillings.InvalidCMDRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }

        public IEDailyCumulativeRegister GetCumulativeRegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (var lRegister in DailyCumulativeRegisters)
            {
                if (lRegister.DailyBillingSetIndex == pDailyBillingIndex && lRegister.RegisterIndex == pRegisterIndex)
                {
                    return lRegister;
                }
            }

            throw EGFwk.Factory.NewException(string.Format(ELDailyBillings.InvalidCumulativeRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }

        /// <summary>
        /// Matches all three indices; entries exist for set 0–13, MD set 0–3 and record 0–2.
        /// </summary>
        public IEDailyMDRegister GetMDRegister(byte pDailyBillingIndex, byte pSetIndex, byte pRecordIndex)
        {
            foreach (var lRegister in DailyMDRegisters)
            {
                if (lRegister.DailyBillingSetIndex == pDailyBillingIndex &&
                    lRegister.MDSetIndex == pSetIndex &&
                    lRegister.RecordIndex == pRecordIndex)
                {
                    return lRegister;
                }
            }

            throw EGFwk.Factory.NewException(string.Format(ELDailyBillings.InvalidMDRegisterReference, pDailyBillingIndex, pSetIndex, pRecordIndex));
        }

        public IEDailyTOURegisterA1140 GetTOURegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (var lRegister in DailyTOURegisters)
            {
                if (lRegister.DailyBillingSetIndex == pDailyBillingIndex && lRegister.Index == pRegisterIndex)
                {
                    return lRegister;
                }
            }

            throw EGFwk.Factory.NewException(string.Format(ELDailyBillings.InvalidMDRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }

        #endregion

        #region Properties

        public IEDailyCumulativeRegisterList DailyCumulativeRegisters
        {
            get { return FDailyCumulativeRegisters; }
        }

        public IEDailyTOURegisterA1140List DailyTOURegisters
        {
            get { return FDailyTOURegisters; }
        }

        public IEDailyMDRegisterList DailyMDRegisters
        {
            get { return FDailyMDRegisters; }
        }

        public IEDailyCMDRegisterList DailyCMDRegisters
        {
            get { return FDailyCMDRegisters; }
        }

        public IEDailyBillingDataA1140List DailyBillingData
        {
            get { return FDailyBillingData; }
        }

        /// <summary>
        /// These properties expose the size constants that InitialiseDataItems and
        /// GetDataItemsToRead read.
        /// </summary>
        public byte MaximumDailyBillingSets
        {
            get { return MAX_DAILY_BILLING_SETS; }
        }

        public byte MaximumCumulativeRegisters
        {
            get { return MAX_CUMULATIVE_REGISTERS; }
        }

        public byte MaximumTOURegisters
        {
            get { return MAX_TOU_REGISTERS; }
        }

        public byte MaximumMDSets
        {
            get { return MAX_MD_SETS; }
        }

        public byte MaximumMDRecordsPerSet
        {
            get { return MAX_MD_RECORDS_PER_SET; }
        }

        public byte MaximumCMDRegisters
        {
            get { return MAX_CMD_REGISTERS; }
        }

        /// <summary>
        /// Counts sets read by position in the billing data list. The list holds entries in set
        /// order because InitialiseDataItems adds them with i ascending. If no entry has the
        /// default timestamp, the full list count is returned.
        /// </summary>
        public byte NumberDailyBillingSetsRead
        {
            get
            {
                byte lDailySetCount = (byte)FDailyBillingData.Count;

                // Find when we stop reading (unread data detected)
                for (byte i = 0; i < FDailyBillingData.Count; i++)
                {
                    // For example, if entries 0–2 carry real timestamps and entry 3 the default
                    // one, the result is 3; an empty list gives 0.
                    if (FDailyBillingData[i].BillingTimestamp == EGScheme.DefaultTimestamp)
                    {
                        // This is the catch point - number of daily sets loaded = set we're about to read, as set numbers 
                        // are 0 - number of sets loaded
                        lDailySetCount = i;
                        break;
                    }
                }

                return lDailySetCount;
            }
        }

        #endregion
    }
}

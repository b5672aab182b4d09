/*
 * Builds, loads and looks up the historical data read from an A1700 meter for one page:
 * cumulative, TOU, MD, CMD, multi-utility and CD registers plus billing data, each kept in its own
 * persisted list. InitFields creates the lists and registers them as sub-data. InitialiseDataItems
 * then fills the lists with one register object per slot for each of the 36 historical sets and
 * adds each object's items to DataItems. DoSubGet reloads the lists for the page and re-sorts the
 * MD and CD records into descending order. GetDataItemsToRead tells the reader how many sets to
 * ask for, and the lookup methods find a single entry by its indexes.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// The A1700 Historical Data Group, used by the A1700 meter to read historical data from the meter
	public class ECGroupA1700HistoricalData: ECPMUGroup
	{
		/// <summary>
		/// These seven lists stay null until InitFields assigns them, so InitialiseDataItems,
		/// DoSubGet, the lookups and NumberHistoricalSetsRead all need InitFields to have run
		/// first.
		/// </summary>
		private IEHistoricalCumulativeRegisterList FHistoricalCumulativeRegisters;
		private IEHistoricalTOURegisterA1700List FHistoricalTOURegisters;
		private IEHistoricalMDRegisterList FHistoricalMDRegisters;
		private IEHistoricalCMDRegisterList FHistoricalCMDRegisters;
		private IEHistoricalMultiUtilityRegisterList FHistoricalMultiUtilityRegisters;
		private IEHistoricalCDRegisterList FHistoricalCDRegisters;
        private IEHistoricalBillingDataA1700List FHistoricalBillingData;

		/// <summary>
		/// SortMD, SortCD and InitialiseDataItems use this constant as their loop bound, so 36 sets
		/// are always built and sorted, even when MaximumHistoricalSets, taken from the chosen set,
		/// reports fewer.
		/// </summary>
		private const Byte MAX_HISTORICAL_SETS = 36;						// Maximum allowed HISTORICAL sets
        private const Byte MAX_CUMULATIVE_REGISTERS = 10;		            // The maximum number of cumulative registers
        /// <summary>
        /// With 3 records per set this gives 8 * 3 = 24 MD records per historical set in the flat
        /// list.
        /// </summary>
        private const Byte MAX_MD_SETS = 8;						            // The maximum number of MD sets
        private const Byte MAX_MD_RECORDS_PER_SET = 3;				        // The maximum number of MD records in an MD set
		/// <summary>
		/// With 3 records per set this gives 5 * 3 = 15 CD records per historical set in the flat
		/// list.
		/// </summary>
		private const Byte MAX_CD_SETS = 5;							        // The maximum number of CD sets
        private const Byte MAX_CD_RECORDS_PER_SET = 3;				        // The maximum number of CD records in a CD set
		/// <summary>
		/// InitialiseDataItems marks only the first 8 of these as required.
		/// </summary>
		private const Byte MAX_TOU_REGISTERS = 32;					        // The maximum number of TOU registers
		private const Byte MAX_CMD_REGISTERS = 8;					        // The maximum number of CMD registers
        private const Byte MAX_MU_REGISTERS = 4;					        // The maximum number of multi-utility registers

		/// <summary>
		/// Adds the two set variants, with the CD variant first; MaximumHistoricalSets later checks
		/// BestSet against both types.
		/// </summary>
		public ECGroupA1700HistoricalData(IEDBConnection pDB, IEPage pPage)
			: base(pDB, "A1700HistoricalData", pPage)
		{
			Sets.Add(new ECSetA1700HistoricalDataCD(this));
			Sets.Add(new ECSetA1700HistoricalData(this));
		}

		// Sort the md registers into highest to lowest order
		private void SortMD()
		{
			// Adjacent-swap passes are repeated per MD set until its records are fully ordered.
			for (Byte hist = 0; hist < MAX_HISTORICAL_SETS; hist++)
			{
				for (Byte set = 0; set < MaximumMDSets; set++)
				{
					// The outer loop makes MaximumMDRecordsPerSet - 1 = 2 passes, which is enough
					// for 3 records. For example, registers 5, 9, 7 become 9, 5, 7 and then 9, 7,
					// 5 on the first pass, and the second pass makes no swap.
					for (Byte pass = 1; pass < MaximumMDRecordsPerSet; pass++)
					for (Byte i = 0; i < MaximumMDRecordsPerSet - 1; i++)
					{
						// Records are compared at their list positions, which the swaps below change.
						IEHistoricalMDRegister mdr1 = FHistoricalMDRegisters[hist * MaximumMDSets * MaximumMDRecordsPerSet + set * MaximumMDRecordsPerSet + i];
						// The index reaches 35*24 + 7*3 + 2 = 863, so the list must hold all 864
						// records in the historical set, MD set, record order in which
						// InitialiseDataItems adds them.
						IEHistoricalMDRegister mdr2 = FHistoricalMDRegisters[hist * MaximumMDSets * MaximumMDRecordsPerSet + set * MaximumMDRecordsPerSet + i + 1];
						// Strict less-than leaves equal registers in place and moves larger values
						// toward record 0.
						if (mdr1.Register < mdr2.Register)
						{
							// Flat list position = hist * MaximumMDSets * MaximumMDRecordsPerSet + set *
							// MaximumMDRecordsPerSet + i. For hist 1, set 2, record 0 that gives
							// 1*24 + 2*3 + 0 = 30.
							FHistoricalMDRegisters.Swap(hist * MaximumMDSets * MaximumMDRecordsPerSet + set * MaximumMDRecordsPerSet + i,
								hist * MaximumMDSets * MaximumMDRecordsPerSet + set * MaximumMDRecordsPerSet + i + 1);
						}
					}
				}
			}
		}

		// Sort the cd registers into highest to lowest order
		private void SortCD()
		{
			// Same repeated adjacent-swap passes as SortMD, applied to each CD set.
			for (Byte hist = 0; hist < MAX_HISTORICAL_SETS; hist++)
			{
				for (Byte set = 0; set < MaximumCDSets; set++)
				{
					// As in SortMD, 3 records per set need 2 passes.
					for (Byte pass = 1; pass < MaximumCDRecordsPerSet; pass++)
					for (Byte i = 0; i < MaximumCDRecordsPerSet - 1; i++)
					{
						// The index reaches 35*15 + 4*3 + 2 = 539, so the list must hold all 540
						// CD records in the order that InitialiseDataItems adds them.
						IEHistoricalCDRegister cdr1 = FHistoricalCDRegisters[hist * MaximumCDSets * MaximumCDRecordsPerSet + set * MaximumCDRecordsPerSet + i];
						IEHistoricalCDRegister cdr2 = FHistoricalCDRegisters[hist * MaximumCDSets * MaximumCDRecordsPerSet + set * MaximumCDRecordsPerSet + i + 1];
						if (cdr1.Register < cdr2.Register)
						{
							// Flat list position = hist * MaximumCDSets * MaximumCDRecordsPerSet + set *
							// MaximumCDRecordsPerSet + i. For hist 1, set 1, record 2 that gives
							// 1*15 + 1*3 + 2 = 20.
							FHistoricalCDRegisters.Swap(hist * MaximumCDSets * MaximumCDRecordsPerSet + set * MaximumCDRecordsPerSet + i,
								hist * MaximumCDSets * MaximumCDRecordsPerSet + set * MaximumCDRecordsPerSet + i + 1);
						}
					}
				}
			}
		}

		/// <summary>
		/// SortMD and SortCD run after their lists are loaded, so they reorder the rows loaded
		/// from the page.
		/// </summary>
		protected override void DoSubGet()
		{
			FHistoricalCumulativeRegisters.GetForPage(Page.ID);
            FHistoricalTOURegisters.GetForPage(Page.ID);
			FHistoricalMDRegisters.GetForPage(Page.ID);
			SortMD();
            FHistoricalCMDRegisters.GetForPage(Page.ID);
            FHistoricalMultiUtilityRegisters.GetForPage(Page.ID);
			FHistoricalCDRegisters.GetForPage(Page.ID);
			SortCD();
            FHistoricalBillingData.GetForPage(Page.ID);
		}

		protected override void DoValidate()
		{
		}

		protected override void InitFields()
		{
			base.InitFields();
			// Each list is built on the group's DB connection and handed to RegisterSubData
			// straight away, so every list created here is also registered.
			FHistoricalCumulativeRegisters = new ECHistoricalCumulativeRegisterList(DB);
			RegisterSubData(FHistoricalCumulativeRegisters);
            FHistoricalTOURegisters = new ECHistoricalTOURegisterA1700List(DB);
            RegisterSubData(FHistoricalTOURegisters);
			FHistoricalMDRegisters = new ECHistoricalMDRegisterList(DB);
			RegisterSubData(FHistoricalMDRegisters);
			FHistoricalCMDRegisters = new ECHistoricalCMDRegisterList(DB);
			RegisterSubData(FHistoricalCMDRegisters);
            FHistoricalMultiUtilityRegisters = new ECHistoricalMultiUtilityRegisterList(DB);
            RegisterSubData(FHistoricalMultiUtilityRegisters);
			FHistoricalCDRegisters = new ECHistoricalCDRegisterList(DB);
			RegisterSubData(FHistoricalCDRegisters);
            FHistoricalBillingData = new ECHistoricalBillingDataA1700List(DB);
            RegisterSubData(FHistoricalBillingData);
		}

		protected override void InitialiseDataItems()
		{
			// Clearing every list first means a repeated call rebuilds the slots rather than
			// appending a second full copy.
			FHistoricalCumulativeRegisters.Clear();
            FHistoricalTOURegisters.Clear();
			FHistoricalMDRegisters.Clear();
            FHistoricalCMDRegisters.Clear();
            FHistoricalMultiUtilityRegisters.Clear();
			FHistoricalCDRegisters.Clear();
            FHistoricalBillingData.Clear();
            // Each historical set adds 10 + 64 + 72 + 16 + 4 + 30 + 12 = 208 items to DataItems,
            // so the 36 sets give 7488.
            for (Byte hist = 0; hist < MAX_HISTORICAL_SETS; hist++)
			{
				for (Byte i = 0; i < MaximumCumulativeRegisters; i++)
				{
                    IEHistoricalCumulativeRegister cumulativeRegister = new ECHistoricalCumulativeRegister(DB, this, hist, i);
					FHistoricalCumulativeRegisters.Add(cumulativeRegister);
					DataItems.Add(cumulativeRegister.RegisterItem);
				}
                for (Byte i = 0; i < MaximumTOURegisters; i++)
                {
                    IEHistoricalTOURegisterA1700 touRegister = new ECHistoricalTOURegisterA1700(DB, this, hist, i);
                    // TOU registers 0 to 7 are required, and 8 to 31 are optional for both value
                    // and source.
                    touRegister.RegisterItem.IsOptional = (i >= 8);
                    touRegister.SourceItem.IsOptional = (i >= 8);
                    FHistoricalTOURegisters.Add(touRegister);
                    DataItems.Add(touRegister.RegisterItem);
                    DataItems.Add(touRegister.SourceItem);
	            }
				for (Byte set = 0; set < MaximumMDSets; set++)
				{
					for (Byte i = 0; i < MaximumMDRecordsPerSet; i++)
					{
						IEHistoricalMDRegister mdRegister = new ECHistoricalMDRegister(DB, this, hist, set, i);
                        // Only MD set 0 is required.
                        mdRegister.RegisterItem.IsOptional = (set >= 1);
                        mdRegister.SourceItem.IsOptional = (set >= 1);
                        mdRegister.TimestampItem.IsOptional = (set >= 1);
						FHistoricalMDRegisters.Add(mdRegister);
						DataItems.Add(mdRegister.RegisterItem);
                        DataItems.Add(mdRegister.SourceItem);
                        DataItems.Add(mdRegister.TimestampItem);
					}
				}
                for (Byte i = 0; i < MaximumCMDRegisters; i++)
                {
                    IEHistoricalCMDRegister cmdRegister = new ECHistoricalCMDRegister(DB, this, hist, i);
                    // Only CMD register 0 is required; registers 1 to 7 are optional.
                    cmdRegister.RegisterItem.IsOptional = (i >= 1);
                    cmdRegister.SourceItem.IsOptional = (i >= 1);
                    FHistoricalCMDRegisters.Add(cmdRegister);
                    DataItems.Add(cmdRegister.RegisterItem);
                    DataItems.Add(cmdRegister.SourceItem);
                }
                for (Byte i = 0; i < MaximumMultiUtilityRegisters; i++)
                {
                    IEHistoricalMultiUtilityRegister muRegister = new ECHistoricalMultiUtilityRegister(DB, this, hist, i);
                    // Every multi-utility register value is optional.
                    muRegister.RegisterItem.IsOptional = true;
                    FHistoricalMultiUtilityRegisters.Add(muRegister);
                    DataItems.Add(muRegister.RegisterItem);
                }
				for (Byte set = 0; set < MaximumCDSets; set++)
				{
					for (Byte i = 0; i < MaximumCDRecordsPerSet; i++)
					{
						// This CD loop does not set IsOptional, so the CD items keep whatever the
						// register class gives them.
						IEHistoricalCDRegister cdRegister = new ECHistoricalCDRegister(DB, this, hist, set, i);
						FHistoricalCDRegisters.Add(cdRegister);
						DataItems.Add(cdRegister.RegisterItem);
                        DataItems.Add(cdRegister.SourceItem);
					}
				}
                // One billing record is added per historical set, in set order.
                // NumberHistoricalSetsRead relies on this order when it treats a list position as
                // a count of sets.
                IEHistoricalBillingDataA1700 billingData = new ECHistoricalBillingDataA1700(DB, this, hist);
                FHistoricalBillingData.Add(billingData);
                DataItems.Add(billingData.BillingCountItem);
                DataItems.Add(billingData.BillingPeriodStartItem);
                DataItems.Add(billingData.BillingPeriodEndItem);
                DataItems.Add(billingData.IsBillingDateItem);
                DataItems.Add(billingData.IsSeasonChangeItem);
                DataItems.Add(billingData.IsTariffChangeoverItem);
                DataItems.Add(billingData.IsViaSerialPortItem);
                DataItems.Add(billingData.IsViaOpticalPortItem);
                DataItems.Add(billingData.IsBillingButtonItem);
                DataItems.Add(billingData.IsExternalInputItem);
                DataItems.Add(billingData.IsPowerUpItem);
                DataItems.Add(billingData.BillingTimestampItem);
            }
		}

        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            // Only the AllData and NumberOfSets modes add items; any other HistoricalRead value
            // returns this list empty because the switch has no default.
            IEPMUItemList Result = EGScheme.Factory.NewDataItemList();
            switch ((Page as IEHistoricalPage).HistoricalRead)
            {
                case ENHistoricalRead.AllData:
                    // AllData sends T10463 = 1 and T10464 = MaximumHistoricalSets.
                    IEPMUItem<Byte> readSet = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.T10463, 0);
                    readSet.Value = 1;
                    Result.Add(readSet);
                    IEPMUItem<Byte> maxToRead = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.T10464, 0);
                    maxToRead.Value = MaximumHistoricalSets;
                    Result.Add(maxToRead);
                    break;

                case ENHistoricalRead.NumberOfSets:
                    // A count of 0 or less adds nothing, so NumberOfSets then returns an empty
                    // list.
                    if ((Page as IEHistoricalPage).HistoricalBillingSets > 0)
                    {
                        IEPMUItem<Byte> hist = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.T10463, 0);
                        hist.Value = 1;
                        Result.Add(hist);
                        IEPMUItem<Byte> histMax = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.T10464, 0);
                        // For example, HistoricalBillingSets = 12 produces T10463 = 1 and T10464 =
                        // 12.
                        histMax.Value = (Byte)(Page as IEHistoricalPage).HistoricalBillingSets;
                        Result.Add(histMax);
                    }
                    break;
            }
            return Result;
        }

		// Find the requested cumulative register   
        public IEHistoricalCumulativeRegister GetCumulativeRegister(Byte pHistIndex, Byte pRegisterIndex)
		{
			// A linear scan that matches both indexes. A pair with no match, such as a register
			// index of 10 or more beyond the slots InitialiseDataItems builds, ends in the
			// exception below.
			foreach (IEHistoricalCumulativeRegister cumulativeRegister in HistoricalCumulativeRegisters)
			{
				if ((cumulativeRegister.HistoricalSetIndex == pHistIndex) && (cumulativeRegister.RegisterIndex == pRegisterIndex))
				{
					return cumulativeRegister;
				}
			}
			throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidCumulativeRegisterReference, pHistIndex, pRegisterIndex));
		}

		// Find the requested TOU register from the register collection
        public IEHistoricalTOURegisterA1700 GetTOURegister(Byte pHistIndex, Byte pRegisterIndex)
		{
			// TOU and CMD entries are matched on HistoricalSetNumber and Index, while the other
			// lookups use the HistoricalSetIndex-style properties.
			foreach (IEHistoricalTOURegisterA1700 TOURegister in HistoricalTOURegisters)
			{
				if (TOURegister.HistoricalSetNumber == pHistIndex && TOURegister.Index == pRegisterIndex)
				{
					return TOURegister;
				}
			}
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidTOURegisterReference, pHistIndex, pRegisterIndex));
		}

		// Find the requested MD register from the register collection
        public IEHistoricalMDRegister GetMDRegister(Byte pHistIndex, Byte pSetIndex, Byte pRecordIndex)
		{
			// The match is on the register's own three index properties, not on its position in
			// the list.
			foreach (IEHistoricalMDRegister mdRegister in HistoricalMDRegisters)
			{
				if (mdRegister.HistoricalSetIndex == pHistIndex && mdRegister.MDSetIndex == pSetIndex && mdRegister.RecordIndex == pRecordIndex)
				{
					return mdRegister;
				}
			}
			throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidMDRegisterReference, pHistIndex, pSetIndex, pRecordIndex));
		}

		// Find the requested CMD register from the register collection
        public IEHistoricalCMDRegister GetCMDRegister(Byte pHistIndex, Byte pRegisterIndex)
		{
			foreach (IEHistoricalCMDRegister cmdRegister in HistoricalCMDRegisters)
			{
                if (cmdRegister.HistoricalSetNumber == pHistIndex && cmdRegister.Index == pRegisterIndex)
				{
					return cmdRegister;
				}
			}
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidCMDRegisterReference, pHistIndex, pRegisterIndex));
		}

		// Find the requested MU register from the register collection
        public IEHistoricalMultiUtilityRegister GetMultiUtilityRegister(Byte pHistIndex, Byte pRegisterIndex)
		{
			foreach (IEHistoricalMultiUtilityRegister muRegister in HistoricalMultiUtilityRegisters)
			{
                if (muRegister.HistoricalSetIndex == pHistIndex && muRegister.RegisterIndex == pRegisterIndex)
				{
					return muRegister;
				}
			}
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidMURegisterReference, pHistIndex, pRegisterIndex));
		}

		// Find the requested CD register from the register collection
        public IEHistoricalCDRegister GetCDRegister(Byte pHistIndex, Byte pSetIndex, Byte pRecordIndex)
		{
			foreach (IEHistoricalCDRegister cdRegister in HistoricalCDRegisters)
			{
				if (cdRegister.HistoricalSetIndex == pHistIndex && cdRegister.CDSetIndex == pSetIndex && cdRegister.RecordIndex == pRecordIndex)
				{
					return cdRegister;
				}
			}
			throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidCDRegisterReference, pHistIndex, pSetIndex, pRecordIndex));
		}

        // Find the requested Billing Data
        public IEHistoricalBillingDataA1700 GetBillingData(Byte pHistIndex)
        {
            // There is one billing record per historical set, so only the set index is compared.
            foreach (IEHistoricalBillingDataA1700 billingData in HistoricalBillingData)
            {
                if (billingData.HistoricalSetIndex == pHistIndex)
                {
                    return billingData;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidBillingDataReference, pHistIndex));
        }

		public Byte MaximumCumulativeRegisters
		{
            get
            {
                return MAX_CUMULATIVE_REGISTERS;
            }
		}

		public Byte MaximumHistoricalSets
		{
            get
            {
                if (BestSet is ECSetA1700HistoricalDataCD)
                {
                    return (BestSet as ECSetA1700HistoricalData).MaximumHistoricalSets;
                }
                if (BestSet is ECSetA1700HistoricalData)
                {
                    return (BestSet as ECSetA1700HistoricalData).MaximumHistoricalSets;
                }
                // When BestSet is neither set type the result is 0, and AllData then sends 0 as
                // the T10464 value.
                return 0;
            }
		}

		public Byte MaximumMDSets
		{
            get
            {
                return MAX_MD_SETS;
            }
		}

		public Byte MaximumMDRecordsPerSet
		{
            get
            {
                return MAX_MD_RECORDS_PER_SET;
            }
		}

		public Byte MaximumCDSets
		{
            get
            {
                return MAX_CD_SETS;
            }
		}

        public byte MaximumCDRecordsPerSet
        {
            get
            {
                return MAX_CD_RECORDS_PER_SET;
            }
        }

		public Byte MaximumTOURegisters
		{
            get
            {
                return MAX_TOU_REGISTERS;
            }
		}

		public Byte MaximumCMDRegisters
		{
            get
            {
                return MAX_CMD_REGISTERS;
            }
		}

		public Byte MaximumMultiUtilityRegisters
		{
            get
            {
                return MAX_MU_REGISTERS;
            }
		}

		public IEHistoricalCumulativeRegisterList HistoricalCumulativeRegisters { get { return FHistoricalCumulativeRegisters; } }
        public IEHistoricalTOURegisterA1700List HistoricalTOURegisters { get { return FHistoricalTOURegisters; } }
		public IEHistoricalMDRegisterList HistoricalMDRegisters { get { return FHistoricalMDRegisters; } }
		public IEHistoricalCMDRegisterList HistoricalCMDRegisters { get { return FHistoricalCMDRegisters; } }
        public IEHistoricalBillingDataA1700List HistoricalBillingData { get { return FHistoricalBillingData; } }
        public IEHistoricalMultiUtilityRegisterList HistoricalMultiUtilityRegisters { get { return FHistoricalMultiUtilityRegisters; } }
		public IEHistoricalCDRegisterList HistoricalCDRegisters { get { return FHistoricalCDRegisters; } }

		/// <summary>
		/// Gets the number of historical sets read (by timestamp).
		/// </summary>
		/// <value>The number of historical sets read.</value>
		public Byte NumberHistoricalSetsRead
		{
			get
			{
				// Starts at Count and stops at the first billing record that still holds
				// EGScheme.DefaultTimestamp, returning that record's position. For example,
				// records 0 to 4 with other timestamps and record 5 at the default give 5. If no
				// record holds the default, the result is Count, which is 36 for the full layout.
				Byte numRead = (Byte)FHistoricalBillingData.Count;
				for (Byte i = 0; i < FHistoricalBillingData.Count; i++)
				{
					if (FHistoricalBillingData[i].BillingTimestamp == EGScheme.DefaultTimestamp)
					{
						numRead = i;
						break;
					}
				}
				return numRead;
			}
		}
	}
}

/*
 * Builds and serves historical register data stored in many sets: cumulative, TOU, MD and CMD
 * registers plus one billing record for each set. InitFields creates five lists and registers each
 * as sub-data, InitialiseDataItems clears them and then, for each of 36 sets, creates a register
 * object for every index, adds it to its list and adds its item objects to DataItems, and DoSubGet
 * loads each list for the current page ID. InitFields must run before the other methods, since
 * they use the lists without null checks. GetDataItemsToRead uses the page's historical read mode
 * to pick the start index and set count items. The Get lookups scan a list and throw when nothing
 * matches, and NumberHistoricalSetsRead counts billing records up to the first default timestamp.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Unlike a flat group of named fields, the items here live inside register objects held in
    /// lists, and DataItems gets the items pulled out of those objects.
    /// </summary>
    public class ECGroupA1140HistoricalData : ECPMUGroup
    {
        /// <summary>
        /// Lists created in InitFields and filled in InitialiseDataItems; the public properties
        /// return these same instances.
        /// </summary>
        private IEHistoricalCumulativeRegisterList FHistoricalCumulativeRegisters;
        private IEHistoricalTOURegisterA1140List FHistoricalTOURegisters;
        private IEHistoricalMDRegisterList FHistoricalMDRegisters;
        private IEHistoricalCMDRegisterList FHistoricalCMDRegisters;
        private IEHistoricalBillingDataA1140List FHistoricalBillingData;

        /// <summary>
        /// Used as the bound of the construction loop; the MaximumHistoricalSets property used when
        /// reading is taken from the set instead.
        /// </summary>
        private const byte MAX_HISTORICAL_SETS = 36;
        private const byte MAX_CUMULATIVE_REGISTERS = 16;
        private const byte MAX_TOU_REGISTERS = 16;

        /// <summary>
        /// Four MD sets of three records give twelve MD registers in each historical set.
        /// </summary>
        private const byte MAX_MD_SETS = 4;
        private const byte MAX_MD_RECORDS_PER_SET = 3;

        private const byte MAX_CMD_REGISTERS = 4;

        /// <summary>
        /// Only the set is added here; the lists come from InitFields.
        /// </summary>
        public ECGroupA1140HistoricalData(IEDBConnection pDB, IEPage pPage) : base(pDB, "A1140HistoricalData", pPage)
		{
            Sets.Add(new ECSetA1140HistoricalData(this));
		}

		#region Protected Methods

		/// <summary>
		/// Loads each of the five lists for the current page's ID; the lists must already exist.
		/// </summary>
		protected override void DoSubGet()
		{
            FHistoricalCumulativeRegisters.GetForPage(Page.ID);
            FHistoricalTOURegisters.GetForPage(Page.ID);
            FHistoricalMDRegisters.GetForPage(Page.ID);
            FHistoricalCMDRegisters.GetForPage(Page.ID);
            FHistoricalBillingData.GetForPage(Page.ID);
		}

		/// <summary>
		/// Validates this data against the data that currently exists in the meter.
		/// </summary>
		protected override void DoValidate()
		{
            // Do nothing.
		}

		/// <summary>
		/// Calls the base first, then creates each list on the group's connection and registers it
		/// as sub-data, which is what ties it to the group.
		/// </summary>
		protected override void InitFields()
		{
			base.InitFields();

			FHistoricalCumulativeRegisters = new ECHistoricalCumulativeRegisterList(DB);
			RegisterSubData(FHistoricalCumulativeRegisters);

            FHistoricalTOURegisters = new ECHistoricalTOURegisterA1140List(DB);
			RegisterSubData(FHistoricalTOURegisters);

            FHistoricalMDRegisters = new ECHistoricalMDRegisterList(DB);
			RegisterSubData(FHistoricalMDRegisters);

            FHistoricalCMDRegisters = new ECHistoricalCMDRegisterList(DB);
			RegisterSubData(FHistoricalCMDRegisters);

            FHistoricalBillingData = new ECHistoricalBillingDataA1140List(DB);
			RegisterSubData(FHistoricalBillingData);
		}


		/// <summary>
		/// Initialise all the data items in this group
		/// </summary>
		protected override void InitialiseDataItems()
		{
			// Clearing the five lists means a repeated call rebuilds them instead of appending to
			// them; DataItems itself is not cleared here.
			FHistoricalCumulativeRegisters.Clear();
			FHistoricalTOURegisters.Clear();
			FHistoricalMDRegisters.Clear();
			FHistoricalCMDRegisters.Clear();
			FHistoricalBillingData.Clear();

            // For each set index 0 to 35 the inner loops add 16 cumulative items, 32 TOU items
            // (two each), 36 MD items (three each for 12 records), 8 CMD items and 9 billing
            // items, so 101 items per set and 3636 in total.
            for (byte sIdx = 0; sIdx < ECGroupA1140HistoricalData.MAX_HISTORICAL_SETS; sIdx++)
            {
                // Each cumulative register contributes only its register item.
                for (byte i = 0; i < MaximumCumulativeRegisters; i++)
				{
					IEHistoricalCumulativeRegister historicalCumulativeRegister;

					historicalCumulativeRegister = new ECHistoricalCumulativeRegister(DB, this, sIdx, i);
					FHistoricalCumulativeRegisters.Add(historicalCumulativeRegister);
					DataItems.Add(historicalCumulativeRegister.RegisterItem);
				}

				// Each TOU register contributes both its value item and its source item.
				for (byte i = 0; i < MaximumTOURegisters; i++)
				{
                    IEHistoricalTOURegisterA1140 historicalTOURegister;

					historicalTOURegister = new ECHistoricalTOURegisterA1140(DB, this, sIdx, i);
					FHistoricalTOURegisters.Add(historicalTOURegister);
					DataItems.Add(historicalTOURegister.RegisterItem);
					DataItems.Add(historicalTOURegister.SourceItem);
				}

				// Nested loop keyed by MD set i and record j; the pair, together with sIdx, is
				// what GetMDRegister matches on later.
				for (byte i = 0; i < MaximumMDSets; i++)
				{
					for (byte j = 0; j < MaximumMDRecordsPerSet; j++)
					{
						IEHistoricalMDRegister historicalMDRegister;

						historicalMDRegister = new ECHistoricalMDRegister(DB, this, sIdx, i, j);
						FHistoricalMDRegisters.Add(historicalMDRegister);
						DataItems.Add(historicalMDRegister.RegisterItem);
						DataItems.Add(historicalMDRegister.SourceItem);
						DataItems.Add(historicalMDRegister.TimestampItem);
					}
				}

				// Each CMD register contributes its value item and its source item.
				for (byte i = 0; i < MaximumCMDRegisters; i++)
				{
                    IEHistoricalCMDRegister historicalCMDRegister;

                    historicalCMDRegister = new ECHistoricalCMDRegister(DB, this, sIdx, i);
					FHistoricalCMDRegisters.Add(historicalCMDRegister);
					DataItems.Add(historicalCMDRegister.RegisterItem);
					DataItems.Add(historicalCMDRegister.SourceItem);
				}

                // Exactly one billing record per set, carrying eight flag items and a timestamp
                // item.
                IEHistoricalBillingDataA1140 historicalBillingData;
				historicalBillingData = new ECHistoricalBillingDataA1140(DB, this, sIdx);
				FHistoricalBillingData.Add(historicalBillingData);

				DataItems.Add(historicalBillingData.IsBillingDateItem);
				DataItems.Add(historicalBillingData.IsSeasonChangeItem);
				DataItems.Add(historicalBillingData.IsTariffChangeoverItem);
				DataItems.Add(historicalBillingData.IsViaSerialPortItem);
				DataItems.Add(historicalBillingData.IsViaOpticalPortItem);
				DataItems.Add(historicalBillingData.IsBillingButtonItem);
				DataItems.Add(historicalBillingData.IsCTRatioChangeItem);
				DataItems.Add(historicalBillingData.IsPowerUpItem);
				DataItems.Add(historicalBillingData.BillingTimestampItem);

			}
		}
        #endregion
        #region Public Properties & Methods

        /// <summary>
        /// Dynamically determines what should be read based on the Hist Read prop.
        /// </summary>
        /// <param name="pMeterType"></param>
        /// <returns></returns>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            // Returns a new list holding only control items (a start index and a set count), not
            // the stored register items.
            IEPMUItemList result = EGScheme.Factory.NewDataItemList();

            // Page must implement IEHistoricalPage; otherwise the as-cast yields null and reading
            // HistoricalRead throws.
            ENHistoricalRead hReadType = (Page as IEHistoricalPage).HistoricalRead;

            switch (hReadType)
            {
                // AllData asks for every set starting at index 1; the count is 0 when the best set
                // is not the expected set type.
                case ENHistoricalRead.AllData:
                    //read all of the registers: start at index 1 and read the maximum number of sets
                    IEPMUItem<byte> aIndex = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetIndex, 0);
                    aIndex.Value = 0x01;
                    result.Add(aIndex);

                    IEPMUItem<byte> aNrSets = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetCount, 0);
                    aNrSets.Value = MaximumHistoricalSets;
                    result.Add(aNrSets);
                    break;

                // NumberOfSets also starts at index 1 but takes the count from the page; with a
                // count of zero or less, nothing is added.
                case ENHistoricalRead.NumberOfSets:
                    //Write index 1 (so start at the beginning of the buffer)
                    //Write X sets to read (where X is the sets from HistoricalBillingSets prop)
                    if ((Page as IEHistoricalPage).HistoricalBillingSets > 0)
                    {
                        IEPMUItem<byte> bIndex = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetIndex, 0);
                        bIndex.Value = 0x01;
                        result.Add(bIndex);

                        IEPMUItem<byte> bNrSets = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetCount, 0);
                        // The count is cast to byte, so it must fit in 0 to 255 to be sent as
                        // given.
                        bNrSets.Value = (byte)(Page as IEHistoricalPage).HistoricalBillingSets;      //no of sets to read
                        result.Add(bNrSets);
                    }
                    break;
            }

            // Any other read mode, or NumberOfSets with no sets, gives an empty list.
            return result;
        }

        /// <summary>
        /// Linear scan for the first billing record whose set index matches; with no match it
        /// throws an exception whose message is formatted with the index.
        /// </summary>
        public IEHistoricalBillingDataA1140 GetBillingData(byte pHistIndex)
        {
            foreach (IEHistoricalBillingDataA1140 data in HistoricalBillingData)
            {
                if (data.HistoricalSetIndex == pHistIndex)
                    return data;
            }

            throw (EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidBillingDataReference, pHistIndex)));
        }

        /// <summary>
        /// Matches on both the set number and the register index; the first match wins.
        /// </summary>
        public IEHistoricalCMDRegister GetCMDRegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalCMDRegister register in HistoricalCMDRegisters)
            {
                if (register.HistoricalSetNumber == pHistIndex && register.Index == pRegisterIndex)
                    return register;
            }

            throw (EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidCMDRegisterReference, pHistIndex, pRegisterIndex)));
        }

        /// <summary>
        /// Cumulative registers match on HistoricalSetIndex and RegisterIndex rather than the
        /// number/index pair the CMD and TOU lookups use.
        /// </summary>
        public IEHistoricalCumulativeRegister GetCumulativeRegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalCumulativeRegister register in HistoricalCumulativeRegisters)
            {
                if (register.HistoricalSetIndex == pHistIndex && register.RegisterIndex == pRegisterIndex)
                    return register;
            }

            throw (EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidCumulativeRegisterReference, pHistIndex, pRegisterIndex)));
        }

        /// <summary>
        /// Needs all three keys to match, mirroring the nested sIdx, i, j construction loop.
        /// </summary>
        public IEHistoricalMDRegister GetMDRegister(byte pHistIndex, byte pSetIndex, byte pRecordIndex)
        {
            foreach (IEHistoricalMDRegister register in HistoricalMDRegisters)
            {
                if (register.HistoricalSetIndex == pHistIndex &&
                    register.MDSetIndex == pSetIndex &&
                    register.RecordIndex == pRecordIndex)
                    return register;
            }

            throw (EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidMDRegisterReference, pHistIndex, pSetIndex, pRecordIndex)));
        }

        /// <summary>
        /// Matches on set number and register index and throws when no TOU register matches.
        /// </summary>
        public IEHistoricalTOURegisterA1140 GetTOURegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalTOURegisterA1140 register in HistoricalTOURegisters)
            {
                if (register.HistoricalSetNumber == pHistIndex && register.Index == pRegisterIndex)
                    return register;
            }

            throw (EGFwk.Factory.NewException(string.Format(ELHistoricalData.InvalidMDRegisterReference, pHistIndex, pRegisterIndex)));
        }

        /// <summary>
        /// Returns the live list, so callers see what DoSubGet loaded and any later rebuild.
        /// </summary>
        public IEHistoricalCumulativeRegisterList HistoricalCumulativeRegisters
        {
            get { return FHistoricalCumulativeRegisters; }
        }

        public IEHistoricalTOURegisterA1140List HistoricalTOURegisters
        {
            get { return FHistoricalTOURegisters; }
        }

        public IEHistoricalMDRegisterList HistoricalMDRegisters
        {
            get { return FHistoricalMDRegisters; }
        }

        public IEHistoricalCMDRegisterList HistoricalCMDRegisters
        {
            get { return FHistoricalCMDRegisters; }
        }


        public IEHistoricalBillingDataA1140List HistoricalBillingData
        {
            get { return FHistoricalBillingData; }
        }

        /// <summary>
        /// Comes from the best set, not from the construction constant; it is 0 when the best set
        /// is missing or of another type.
        /// </summary>
        public byte MaximumHistoricalSets
        {
            get
            {
                if (!(BestSet is ECSetA1140HistoricalData))
                    return 0;
                return (BestSet as ECSetA1140HistoricalData).MaximumHistoricalSets;
            }
        }

        /// <summary>
        /// Fixed limits that the construction loops read through these properties.
        /// </summary>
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
        /// Counts leading billing records with a real timestamp: with 36 records where index 5 is
        /// the first whose timestamp equals the default, the result is 5; with none at the default
        /// it is the full count, and an empty list gives 0.
        /// </summary>
        public byte NumberHistoricalSetsRead
        {
            get
            {
                byte result;

                result = (byte)FHistoricalBillingData.Count;

                for (byte i = 0; i < FHistoricalBillingData.Count; i++)
				{
                    if (FHistoricalBillingData[i].BillingTimestamp == EGScheme.DefaultTimestamp)
                    {
                        result = i;
                        break;
                    }
                }

                return result;
            }
        }
        #endregion
    }
}

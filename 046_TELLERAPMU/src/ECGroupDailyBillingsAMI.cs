/*
 * Holds a page's daily billing data as five persisted lists: cumulative, TOU, MD and CMD
 * registers, plus per-set billing timestamps. It also decides which historical items the reader
 * should request. InitFields creates the lists and registers them as sub-data. InitialiseDataItems
 * fills each list with one object per set and index and adds their items to DataItems. DoSubGet
 * then loads each list's stored rows for the page, so those existing objects receive the stored
 * values.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;


namespace TELLERA.PMU
{
    // DailyBillings Group
    public class ECGroupDailyBillingsAMI : ECPMUGroup
    {
        /// <summary>
        /// These fields stay null until InitFields runs; every other member that uses them depends
        /// on it having run.
        /// </summary>
        private IEDailyCumulativeRegisterList FCumulativeRegisters;
        private IEDailyTOURegisterAMIList FTOURegisters;
        private IEDailyMDRegisterList FMDRegisters;
        private IEDailyCMDRegisterList FCMDRegisters;
        private IEDailyBillingDataAMIList FBillingData;

        /// <summary>
        /// Sizes used by InitialiseDataItems: 14 sets, each with 16 cumulative registers, 8 TOU
        /// registers, 1 MD set of 1 record and 1 CMD register.
        /// </summary>
        private const byte MAX_DAILY_BILLING_SETS = 14;
        private const byte MAX_CUMULATIVE_REGISTERS = 16;
        private const byte MAX_TOU_REGISTERS = 8;
        private const byte MAX_MD_SETS = 1;
        private const byte MAX_MD_RECORDS_PER_SET = 1;
        private const byte MAX_CMD_REGISTERS = 1;

        public ECGroupDailyBillingsAMI(IEDBConnection pDB, IEPage pPage) : base(pDB, "DailyBillingsAMI", pPage)
        {
            // The group starts with a single ECSetDailyBillingsAMI built around itself.
            Sets.Add(new ECSetDailyBillingsAMI(this));
        }

        #region Read/Validation

        protected override void DoSubGet()
        {
            // All five lists filter on the same page ID, so only this page's rows are read.
            FCumulativeRegisters.GetForPage(Page.ID);
            FTOURegisters.GetForPage(Page.ID);
            FMDRegisters.GetForPage(Page.ID);
            FCMDRegisters.GetForPage(Page.ID);
            FBillingData.GetForPage(Page.ID);
        }

        protected override void DoValidate()
        {
        }

        #endregion

        #region Initialisation

        protected override void InitFields()
        {
            // Base initialisation runs first; then each list is created on DB and handed to
            // RegisterSubData.
            base.InitFields();

            FCumulativeRegisters = new ECDailyCumulativeRegisterList(DB);
            RegisterSubData(FCumulativeRegisters);

            FTOURegisters = new ECDailyTOURegisterAMIList(DB);
            RegisterSubData(FTOURegisters);

            FMDRegisters = new ECDailyMDRegisterList(DB);
            RegisterSubData(FMDRegisters);

            FCMDRegisters = new ECDailyCMDRegisterList(DB);
            RegisterSubData(FCMDRegisters);

            FBillingData = new ECDailyBillingDataAMIList(DB);
            RegisterSubData(FBillingData);
        }

        protected override void InitialiseDataItems()
        {
            // Each list is cleared before it is refilled, so the objects from an earlier call are
            // not kept in it.
            FCumulativeRegisters.Clear();
            // With 14 sets and 16 registers this makes 224 cumulative objects, each adding one
            // item to DataItems.
            for (byte cDailyBillingIndex = 0; cDailyBillingIndex < MaximumDailyBillingSets; cDailyBillingIndex++)
            {
                for (byte I = 0; I < MaximumCumulativeRegisters; I++)
            {
                IEDailyCumulativeRegister FCumulativeRegister = new ECDailyCumulativeRegister(DB, this, cDailyBillingIndex, I);
                FCumulativeRegisters.Add(FCumulativeRegister);
                DataItems.Add(FCumulativeRegister.RegisterItem);
            }
            }

            // 14 × 8 = 112 TOU objects, each adding one item.
            FTOURegisters.Clear();
            for (byte cDailyBillingIndex = 0; cDailyBillingIndex < MaximumDailyBillingSets; cDailyBillingIndex++)
            {
                for (byte I = 0; I < MaximumTOURegisters; I++)
            {
                IEDailyTOURegisterAMI FTOURegister = new ECDailyTOURegisterAMI(DB, this, cDailyBillingIndex, I);
                FTOURegisters.Add(FTOURegister);
                DataItems.Add(FTOURegister.RegisterItem);
            }
            }

            // 14 × 1 × 1 = 14 MD objects, each adding three items: register, source and timestamp.
            FMDRegisters.Clear();
            for (byte cDailyBillingIndex = 0; cDailyBillingIndex < MaximumDailyBillingSets; cDailyBillingIndex++)
            {
                for (byte cSetIndex = 0; cSetIndex < MaximumMDSets; cSetIndex++)
            {
                for (byte cRecordIndex = 0; cRecordIndex < MaximumMDRecordsPerSet; cRecordIndex++)
            {
                IEDailyMDRegister FMDRegister = new ECDailyMDRegister(DB, this, cDailyBillingIndex, cSetIndex, cRecordIndex);
                FMDRegisters.Add(FMDRegister);
                DataItems.Add(FMDRegister.RegisterItem);
                DataItems.Add(FMDRegister.SourceItem);
                DataItems.Add(FMDRegister.TimestampItem);
            }
            }
            }

            // 14 × 1 = 14 CMD objects, each adding a register item and a source item.
            FCMDRegisters.Clear();
            for (byte cDailyBillingIndex = 0; cDailyBillingIndex < MaximumDailyBillingSets; cDailyBillingIndex++)
            {
                for (byte I = 0; I < MaximumCMDRegisters; I++)
            {
                IEDailyCMDRegister FCMDRegister = new ECDailyCMDRegister(DB, this, cDailyBillingIndex, I);
                FCMDRegisters.Add(FCMDRegister);
                DataItems.Add(FCMDRegister.RegisterItem);
                DataItems.Add(FCMDRegister.SourceItem);
            }
            }

            // 14 billing-data objects with one timestamp item each; in all DataItems gains 224 +
            // 112 + 42 + 28 + 14 = 420 items.
            FBillingData.Clear();
            for (byte cDailyBillingIndex = 0; cDailyBillingIndex < MaximumDailyBillingSets; cDailyBillingIndex++)
            {
                // This local has the same name as the field and hides it, so the list has to be
                // reached as this.FBillingData.
                IEDailyBillingDataAMI FBillingData = new ECDailyBillingDataAMI(DB, this, cDailyBillingIndex);
                this.FBillingData.Add(FBillingData);
                DataItems.Add(FBillingData.BillingTimestampItem);
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Builds a new list of parameter items that tell the meter read which history to fetch;
        /// the list stays empty unless a case below adds to it.
        /// </summary>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            IEPMUItemList tEmptyList = EGScheme.Factory.NewDataItemList();

            // Page must implement IEHistoricalPage, because the direct cast throws
            // InvalidCastException otherwise.
            switch (((IEHistoricalPage) Page).HistoricalRead)
            {
                case ENHistoricalRead.AllData:
                    #region  All historical billings
                    // Both parameter items are created with index 0; the first selects the daily
                    // history option.
                    IEPMUItem<byte> tParameter = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ipitUtilityHistoricalRead, 0);
                    tParameter.Value = (byte)ENHistoricalReadOption.Daily;
                    tEmptyList.Add(tParameter);

                    IEPMUItem<byte> tDailySets = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ipitUtilityHistoricalDailySets, 0);
                    // Asks for every daily set the group holds, 14.
                    tDailySets.Value = MaximumDailyBillingSets;
                    tEmptyList.Add(tDailySets);

                    // This is indicating that the utility attempts a full historical read  - 2ndry utility updates regardless
                    break;
                    #endregion
                case ENHistoricalRead.NumberOfSets:
                    #region Specific Number of Billing Registers

                    // This is specifically to account for the setting when the utility performs an 'Extended DLMS billing read'.
                    // The utility would therefore perform a historical billing acquire up to the specified setting, updates
                    // then take place for all registers.  This config setting should only be used for 2ndry utilities and should
                    // be arranged with the entity responsible for the HHU.
                    if ((Page as IEHistoricalPage).HistoricalDailySets > 0)
                    {
                        // The same two items as for AllData, but with the configured count cast to
                        // byte instead of the maximum.
                        tParameter = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ipitUtilityHistoricalRead, 0);
                        tParameter.Value = (byte)ENHistoricalReadOption.Daily;
                        tEmptyList.Add(tParameter);

                        tDailySets = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ipitUtilityHistoricalDailySets, 0);
                        tDailySets.Value = (byte)(Page as IEHistoricalPage).HistoricalDailySets;
                        tEmptyList.Add(tDailySets);
                    }
                    else
                    {
                        // No historical registers are configured to be read from the meter - Do not return the ipit
                        // 'UtilityHistoricalRead' (this will remove ALL the daily billing setting that may have been set
                        // for the interval data group).  This will mean that no historical daily billing are read.
                    }
                    break;
                    #endregion
                // Adds nothing, so the returned list is empty.
                case ENHistoricalRead.None:
                    #region No Historical Billings
                    // No information added to retrieve historical billings

                    // This is indicating that the meter does NOT support history reads

                    // Note: A 2ndry utility will still perform updates to the database from retrieved registers (
                    // just with no historical billing information
                    #endregion
                    break;
            }
            // For example, NumberOfSets with HistoricalDailySets of 5 returns two items, the Daily
            // option and 5; with 0 the list is empty, as for None.
            return tEmptyList;
        }
        #endregion

        #region Public Properties - Table Getters

        /// <summary>
        /// Linear search of the billing data by set index; if no object has that index, a framework
        /// exception formatted with the index is thrown.
        /// </summary>
        public IEDailyBillingDataAMI GetBillingData(byte pDailyBillingIndex)
        {
            foreach (IEDailyBillingDataAMI FBillingData in DailyBillingBillingData)
            {
                if (FBillingData.DailyBillingSetIndex == pDailyBillingIndex)
                    return FBillingData;
            }

            throw EGFwk.Factory.NewException(String.Format(ELDailyBillings.InvalidBillingDataReference, pDailyBillingIndex));
        }

        /// <summary>
        /// Same search, but both the set number and the register index must match.
        /// </summary>
        public IEDailyCMDRegister GetCMDRegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (IEDailyCMDRegister FCMDRegister in DailyBillingCMDRegisters)
            {
                if ((FCMDRegister.DailyBillingSetNumber == pDailyBillingIndex) && (FCMDRegister.Index == pRegisterIndex))
                    return FCMDRegister;
            }

            throw EGFwk.Factory.NewException(String.Format(ELDailyBillings.InvalidCMDRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }

        /// <summary>
        /// Matches on set index and register index, and throws when neither list entry fits.
        /// </summary>
        public IEDailyCumulativeRegister GetCumulativeRegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (IEDailyCumulativeRegister FCumulativeRegister in DailyBillingCumulativeRegisters)
            {
                if ((FCumulativeRegister.DailyBillingSetIndex == pDailyBillingIndex) && (FCumulativeRegister.RegisterIndex == pRegisterIndex))
                    return FCumulativeRegister;
            }

            throw EGFwk.Factory.NewException(String.Format(ELDailyBillings.InvalidCumulativeRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }

        /// <summary>
        /// All three indices (billing set, MD set and record) must match.
        /// </summary>
        public IEDailyMDRegister GetMDRegister(byte pDailyBillingIndex, byte pSetIndex, byte pRecordIndex)
        {
            foreach (IEDailyMDRegister FMDRegister in DailyBillingMDRegisters)
            {
                if ((FMDRegister.DailyBillingSetIndex == pDailyBillingIndex) && (FMDRegister.MDSetIndex == pSetIndex) && (FMDRegister.RecordIndex == pRecordIndex))
                    return FMDRegister;
            }

            throw EGFwk.Factory.NewException(String.Format(ELDailyBillings.InvalidMDRegisterReference, pDailyBillingIndex, pSetIndex, pRecordIndex));
        }

        /// <summary>
        /// Searches the TOU list on set index and register index, and throws when nothing matches.
        /// </summary>
        public IEDailyTOURegisterAMI GetTOURegister(byte pDailyBillingIndex, byte pRegisterIndex)
        {
            foreach (IEDailyTOURegisterAMI FTOURegister in DailyBillingTOURegisters)
            {
                if ((FTOURegister.DailyBillingSetIndex == pDailyBillingIndex) && (FTOURegister.RegisterIndex == pRegisterIndex))
                    return FTOURegister;
            }

            throw EGFwk.Factory.NewException(String.Format(ELDailyBillings.InvalidMDRegisterReference, pDailyBillingIndex, pRegisterIndex));
        }
        #endregion

        #region Public Properties - Tables

        /// <summary>
        /// Each table property returns the group's own list object, not a copy, so a caller's
        /// changes affect what the group holds.
        /// </summary>
        public IEDailyCumulativeRegisterList DailyBillingCumulativeRegisters
        {
            get
            {
                return FCumulativeRegisters;
            }
        }

        public IEDailyTOURegisterAMIList DailyBillingTOURegisters
        {
            get
            {
                return FTOURegisters;
            }
        }

        public IEDailyMDRegisterList DailyBillingMDRegisters
        {
            get
            {
                return FMDRegisters;
            }
        }

        public IEDailyCMDRegisterList DailyBillingCMDRegisters
        {
            get
            {
                return FCMDRegisters;
            }
        }

        public IEDailyBillingDataAMIList DailyBillingBillingData
        {
            get
            {
                return FBillingData;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// These maxima return the constants above and bound the loops in InitialiseDataItems.
        /// </summary>
        public byte MaximumDailyBillingSets
        {
            get { return MAX_DAILY_BILLING_SETS; }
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

        public byte MaximumCumulativeRegisters
        {
            get { return MAX_CUMULATIVE_REGISTERS; }
        }

        /// <summary>
        /// Counts the leading sets whose timestamp differs from DefaultTimestamp.
        /// </summary>
        public byte NumberDailyBillingSetsRead
        {
            get
            {
                // Starts at Count, so when no entry holds the default timestamp every set counts
                // as read.
                byte Result = (byte)FBillingData.Count;

                // Scans in list order and stops at the first entry still holding DefaultTimestamp;
                // e.g. with 14 entries where the fourth is the first default, the result is 3.
                for (byte cDailyBillingIndex = 0; cDailyBillingIndex < FBillingData.Count; cDailyBillingIndex++)
                {
                    if (FBillingData[cDailyBillingIndex].BillingTimestamp == EGScheme.DefaultTimestamp)
                    {
                        Result = cDailyBillingIndex;
                        break;
                    }
                }
                return Result;
            }
        }


        #endregion
    }
}

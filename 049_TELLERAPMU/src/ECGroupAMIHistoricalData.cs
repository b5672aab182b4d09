/*
 * Holds one page's historical meter readings in five sublists: cumulative, TOU, maximum demand and
 * CMD registers, plus billing timestamps. Each sublist is persisted separately. InitFields creates
 * and registers the sublists. InitialiseDataItems then fills them with a fixed grid of records per
 * historical set and publishes each record's items into DataItems. DoSubGet reloads all five lists
 * from the database for the current page. GetDataItemsToRead builds the request items that tell
 * the meter which sets to return, based on the page's historical read mode, and the Get lookups
 * and NumberHistoricalSetsRead work over the filled lists.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Group with a single set, ECSetAMIHistoricalData. All list sizes come from the constants
    /// below, read through the Maximum properties by the loops in InitialiseDataItems.
    /// </summary>
    public class ECGroupAMIHistoricalData : ECPMUGroup
    {
        private IEHistoricalCumulativeRegisterList FHistoricalCumulativeRegisters;
        private IEHistoricalTOURegisterAMIList FHistoricalTOURegisters;
        private IEHistoricalMDRegisterList FHistoricalMDRegisters;
        private IEHistoricalCMDRegisterList FHistoricalCMDRegisters;
        private IEHistoricalBillingDataAMIList FHistoricalBillingData;
        /// <summary>
        /// Twelve historical sets, indexed 0 to 11. Every sublist gets one block of records per
        /// set, and this same value is sent as the MD source in an AllData read.
        /// </summary>
        private const byte MAX_HISTORICAL_SETS = 12;
        /// <summary>
        /// Sixteen cumulative registers per set, so 12 x 16 = 192 cumulative records in all.
        /// </summary>
        private const byte MAX_CUMULATIVE_REGISTERS = 16;
        /// <summary>
        /// Eight TOU registers per set, so 12 x 8 = 96 TOU records in all.
        /// </summary>
        private const byte MAX_TOU_REGISTERS = 8;
        private const byte MAX_MD_SETS = 1; //1 = Reset at time of bulk window read
        private const byte MAX_MD_RECORDS_PER_SET = 1; //1 = Non-cumulative
        /// <summary>
        /// One CMD register per set, each contributing a register item and a source item.
        /// </summary>
        private const byte MAX_CMD_REGISTERS = 1;

        public ECGroupAMIHistoricalData(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupAMIHistoricalData.TABLE_NAME, pPage)
        {
            // The group carries exactly one set, built with a reference back to this group.
            Sets.Add(new ECSetAMIHistoricalData(this));
        }

        #region Overrides

        protected override void DoSubGet()
        {
            // All five lists are filtered by the same page ID, so they reload in step. This relies
            // on InitFields having created the lists, since the fields are null before it runs.
            FHistoricalCumulativeRegisters.GetForPage(Page.ID);
            FHistoricalTOURegisters.GetForPage(Page.ID);
            FHistoricalMDRegisters.GetForPage(Page.ID);
            FHistoricalCMDRegisters.GetForPage(Page.ID);
            FHistoricalBillingData.GetForPage(Page.ID);
        }

        /// <summary>
        /// No group-level checks are made for this data.
        /// </summary>
        protected override void DoValidate()
        {
        }

        protected override void InitFields()
        {
            // Base fields are set up first. Each sublist is then passed to RegisterSubData right
            // after it is created.
            base.InitFields();

            //Create sublists
            FHistoricalCumulativeRegisters = new ECHistoricalCumulativeRegisterList(DB);
            RegisterSubData(FHistoricalCumulativeRegisters);

            FHistoricalTOURegisters = new ECHistoricalTOURegisterAMIList(DB);
            RegisterSubData(FHistoricalTOURegisters);

            FHistoricalMDRegisters = new ECHistoricalMDRegisterList(DB);
            RegisterSubData(FHistoricalMDRegisters);

            FHistoricalCMDRegisters = new ECHistoricalCMDRegisterList(DB);
            RegisterSubData(FHistoricalCMDRegisters);

            FHistoricalBillingData = new ECHistoricalBillingDataAMIList(DB);
            RegisterSubData(FHistoricalBillingData);
        }

        protected override void InitialiseDataItems()
        {
            //Cumulative registers
            FHistoricalCumulativeRegisters.Clear();
            // Records are created set by set, then register by register. For example, set 2
            // register 5 is at zero-based position 2 x 16 + 5 = 37. Only each record's register
            // item goes into DataItems.
            for (byte set = 0; set < MaximumHistoricalSets; set++)
                for (byte register = 0; register < MaximumCumulativeRegisters; register++)
                {
                    IEHistoricalCumulativeRegister hcRegister = new ECHistoricalCumulativeRegister(DB, this, set, register);
                    FHistoricalCumulativeRegisters.Add(hcRegister);
                    DataItems.Add(hcRegister.RegisterItem);
                }

            //TOU registers
            FHistoricalTOURegisters.Clear();
            for (byte set = 0; set < MaximumHistoricalSets; set++)
                for (byte register = 0; register < MaximumTOURegisters; register++)
                {
                    IEHistoricalTOURegisterAMI hTOURegister = new ECHistoricalTOURegisterAMI(DB, this, set, register);
                    FHistoricalTOURegisters.Add(hTOURegister);
                    DataItems.Add(hTOURegister.RegisterItem);
                }

            //Maximum demands
            FHistoricalMDRegisters.Clear();
            // There are three nested loops, but with one MD set and one record per set this yields
            // just 12 records. Each adds register, source and timestamp items, 36 items in all.
            for (byte set = 0; set < MaximumHistoricalSets; set++)
                for (byte mdSet = 0; mdSet < MaximumMDSets; mdSet++)
                    for (byte mdCount = 0; mdCount < MaximumMDRecordsPerSet; mdCount++)
                    {
                        IEHistoricalMDRegister hmd = new ECHistoricalMDRegister(DB, this, set, mdSet, mdCount);
                        FHistoricalMDRegisters.Add(hmd);
                        DataItems.Add(hmd.RegisterItem);
                        DataItems.Add(hmd.SourceItem);
                        DataItems.Add(hmd.TimestampItem);
                    }

            // Twelve CMD records, one per set, adding 24 items.
            FHistoricalCMDRegisters.Clear();
            for (byte set = 0; set < MaximumHistoricalSets; set++)
                for (byte register = 0; register < MaximumCMDRegisters; register++)
                {
                    IEHistoricalCMDRegister hCMD = new ECHistoricalCMDRegister(DB, this, set, register);
                    FHistoricalCMDRegisters.Add(hCMD);
                    DataItems.Add(hCMD.RegisterItem);
                    DataItems.Add(hCMD.SourceItem);
                }

            //Billing data
            FHistoricalBillingData.Clear();
            // One billing record per set. Its timestamp item is what NumberHistoricalSetsRead
            // checks later.
            for (byte set = 0; set < MaximumHistoricalSets; set++)
            {
                IEHistoricalBillingDataAMI data = new ECHistoricalBillingDataAMI(DB, this, set);
                FHistoricalBillingData.Add(data);
                DataItems.Add(data.BillingTimestampItem);
            }
        }

        /// <summary>
        /// We are reading 1 set/assert hist set count
        /// </summary>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            IEPMUItemList lRead = EGScheme.Factory.NewDataItemList();
            // Requires the page to implement IEHistoricalPage, because the as-cast yields null
            // otherwise.
            ENHistoricalRead read = (Page as IEHistoricalPage).HistoricalRead;

            // Both handled modes add a set-count item of 1 followed by an MD source item; only the
            // source value differs. Any other read mode returns an empty list.
            switch (read)
            {
                case ENHistoricalRead.AllData:
                    IEPMUItem<byte> setCount = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemHistoricalCountSetsRead, 0);
                    setCount.Value = 0x01; //1 (historical) set
                    lRead.Add(setCount);

                    IEPMUItem<byte> src = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemHistoricalMDSource, 0);
                    // This is 12, one past the last set index of 11.
                    src.Value = MaximumHistoricalSets; //0x0C - virtual source (special case for AMI)
                    lRead.Add(src);
                    break;

                case ENHistoricalRead.NumberOfSets:
                    // When zero billing sets are requested, nothing is added and the returned list
                    // is empty.
                    if ((Page as IEHistoricalPage).HistoricalBillingSets > 0)
                    {
                        IEPMUItem<byte> setRead = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemHistoricalCountSetsRead, 0);
                        setRead.Value = 1; //1 (historical) set
                        lRead.Add(setRead);

                        IEPMUItem<byte> setCount2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ItemHistoricalMDSource, 0);
                        // The requested number of billing sets goes into the source item itself,
                        // so a request for 3 sends 3.
                        setCount2.Value = (Byte)(Page as IEHistoricalPage).HistoricalBillingSets;
                        lRead.Add(setCount2);
                    }
                    break;

                default:
                    break;
            }

            return lRead;
        }

        #endregion

        /// <summary>
        /// Linear scan by set index. An index with no record, such as 12 or above after
        /// InitialiseDataItems, raises a framework exception rather than returning null.
        /// </summary>
        public IEHistoricalBillingDataAMI GetBillingData(byte pHistIndex)
        {
            foreach (IEHistoricalBillingDataAMI bd in HistoricalBillingData)
                if (bd.HistoricalSetIndex == pHistIndex)
                    return bd;

            throw EGFwk.Factory.NewException(String.Format(ELHistoricalData.InvalidBillingDataReference, pHistIndex));
        }

        /// <summary>
        /// Matched on set number and register index. With one CMD register per set, only register
        /// index 0 can match.
        /// </summary>
        public IEHistoricalCMDRegister GetCMDRegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalCMDRegister r in HistoricalCMDRegisters)
                if (r.HistoricalSetNumber == pHistIndex && r.Index == pRegisterIndex)
                    return r;

            throw EGFwk.Factory.NewException(String.Format(ELHistoricalData.InvalidCMDRegisterReference, pHistIndex, pRegisterIndex));
        }

        /// <summary>
        /// Both the set index and the register index must match; valid register indices run 0 to
        /// 15.
        /// </summary>
        public IEHistoricalCumulativeRegister GetCumulativeRegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalCumulativeRegister r in HistoricalCumulativeRegisters)
                if (r.HistoricalSetIndex == pHistIndex && r.RegisterIndex == pRegisterIndex)
                    return r;

            throw EGFwk.Factory.NewException(String.Format(ELHistoricalData.InvalidCumulativeRegisterReference, pHistIndex, pRegisterIndex));
        }

        /// <summary>
        /// All three indices must match. With the current sizes, only records of the form (set, 0,
        /// 0) exist.
        /// </summary>
        public IEHistoricalMDRegister GetMDRegister(byte pHistIndex, byte pSetIndex, byte pRecordIndex)
        {
            foreach (IEHistoricalMDRegister r in HistoricalMDRegisters)
                if (r.HistoricalSetIndex == pHistIndex && r.MDSetIndex == pSetIndex && r.RecordIndex == pRecordIndex)
                    return r;

            throw EGFwk.Factory.NewException(String.Format(ELHistoricalData.InvalidMDRegisterReference, pHistIndex, pSetIndex, pRecordIndex));
        }

        public IEHistoricalTOURegisterAMI GetTOURegister(byte pHistIndex, byte pRegisterIndex)
        {
            foreach (IEHistoricalTOURegisterAMI r in HistoricalTOURegisters)
                if (r.HistoricalSetIndex == pHistIndex && r.RegisterIndex == pRegisterIndex)
                    return r;

            throw EGFwk.Factory.NewException(String.Format(ELHistoricalData.InvalidMDRegisterReference, pHistIndex, pRegisterIndex));
        }

        #region Properties

        public IEHistoricalCumulativeRegisterList HistoricalCumulativeRegisters
        { get { return FHistoricalCumulativeRegisters; } }

        public IEHistoricalTOURegisterAMIList HistoricalTOURegisters
        { get { return FHistoricalTOURegisters; } }

        public IEHistoricalMDRegisterList HistoricalMDRegisters
        { get { return FHistoricalMDRegisters; } }

        public IEHistoricalCMDRegisterList HistoricalCMDRegisters
        { get { return FHistoricalCMDRegisters; } }

        public IEHistoricalBillingDataAMIList HistoricalBillingData
        { get { return FHistoricalBillingData; } }

        public byte MaximumHistoricalSets
        { get { return MAX_HISTORICAL_SETS; } }

        public byte MaximumTOURegisters
        { get { return MAX_TOU_REGISTERS; } }

        public byte MaximumMDSets
        { get { return MAX_MD_SETS; } }

        public byte MaximumMDRecordsPerSet
        { get { return MAX_MD_RECORDS_PER_SET; } }

        public byte MaximumCMDRegisters
        { get { return MAX_CMD_REGISTERS; } }

        public byte MaximumCumulativeRegisters
        { get { return MAX_CUMULATIVE_REGISTERS; } }

        public byte NumberHistoricalSetsRead
        { 
            get 
            {
                // Defaults to the full count, 12 once the list is initialised, when no billing
                // timestamp is still at the default.
                Byte retVal = (Byte)FHistoricalBillingData.Count;

                for (byte x = 0; x < FHistoricalBillingData.Count; x++)
                {
                    // The first entry that still holds the default timestamp marks where read data
                    // stops, so its index is the count. For example, entries 0 to 2 filled and
                    // entry 3 at default gives 3. Filled entries after such a gap are not counted.
                    if (FHistoricalBillingData[x].BillingTimestamp == EGScheme.DefaultTimestamp)
                    {
                        retVal = x;
                        break;
                    }
                }

                return retVal; 
            } 
        }

        #endregion
 
    }
}

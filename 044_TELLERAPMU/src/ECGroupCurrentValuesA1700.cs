/*
 * Manages a page's current-values group built from six fixed-size register lists: cumulative, TOU,
 * MD, CMD, multi-utility and CD. InitFields creates the lists and registers each one as sub data.
 * InitialiseDataItems then clears and refills them in index order while adding every register's
 * items to DataItems. MD and CD are filled set by set, so each set occupies a consecutive block of
 * list positions. DoSubGet loads every list by the page's ID. DoSubSave first reorders the MD and
 * CD records inside each set by descending Register, then calls the base save, and lookups by set
 * and record scan a list and throw when nothing matches.
 */
using TELLERA.AppFwk;

#pragma warning disable 1591

namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public class ECGroupCurrentValuesA1700 : ECPMUGroup
    {
        /// <summary>
        /// Each list is created in InitFields, refilled by InitialiseDataItems and exposed through
        /// the matching property below.
        /// </summary>
        private IECumulativeRegisterList FCumulativeRegisters;
        private IETOURegisterList FTOURegisters;
        private IEMDRegisterList FMDRegisters;
        private IECMDRegisterList FCMDRegisters;
        private IEMultiUtilityRegisterList FMultiUtilityRegisters;
        private IECDRegisterList FCDRegisters;

        /// <summary>
        /// MD and CD are flat lists of sets times records per set, giving 8 × 3 = 24 MD entries and
        /// 5 × 3 = 15 CD entries.
        /// </summary>
        private const byte MAX_CUMULATIVE_REGISTERS = 10;
        private const byte MAX_TOU_REGISTERS = 32;
        private const byte MAX_MD_SETS = 8;
        private const byte MAX_MD_RECORDS_PER_SET = 3;
        private const byte MAX_CMD_REGISTERS = 8;
        private const byte MAX_MU_REGISTERS = 4;
        private const byte MAX_CD_SETS = 5;
        private const byte MAX_CD_RECORDS_PER_SET = 3;

        // constructors
        public ECGroupCurrentValuesA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupCurrentValuesA1700.TABLE_NAME, pPage)
        {
            // The CD set is added before the main set, so it comes first in Sets.
            Sets.Add(new ECSetCurrentValuesA1700CD(this));
            Sets.Add(new ECSetCurrentValuesA1700(this));
        }

        // persisted overrides

        protected override void DoSubSave()
        {
            // Sorting runs before the base save so the records written for each set are already in
            // descending Register order.
            SortMD();
            SortCD();
            base.DoSubSave();
        }

        /// <summary>
        /// Within each set, adjacent pairs of records are compared over repeated passes, and the
        /// larger value is moved earlier.
        /// </summary>
        private void SortMD()
        {
            // Set s occupies positions s × 3 to s × 3 + 2, and swaps only touch neighbours inside
            // that block, so records never move between sets; set 2, record 1 is position 7.
            for (byte set = 0; set < MaximumMDSets; set++)
            {
                // Records-per-set minus one passes, two for three records, are enough to push the
                // smallest value to the end; for Registers 1, 5, 3 the first pass gives 5, 1, 3
                // and then 5, 3, 1, and the second pass swaps nothing.
                for (byte pass = 0; pass < MaximumMDRecordsPerSet - 1; pass++)
                for (byte record = 0; record < MaximumMDRecordsPerSet - 1; record++)
                {
                    IEMDRegister curr = FMDRegisters[(set * MaximumMDRecordsPerSet) + record];
                    IEMDRegister next = FMDRegisters[(set * MaximumMDRecordsPerSet) + record + 1];

                    /// <summary>
                    /// Strict less-than leaves equal values where they are, so ties keep their
                    /// current order.
                    /// </summary>
                    if (curr.Register < next.Register)
                        FMDRegisters.Swap((set * MaximumMDRecordsPerSet) + record,
                            (set * MaximumMDRecordsPerSet) + record + 1);
                }
            }
        }

        /// <summary>
        /// Same descending per-set sort as SortMD, applied to the CD list with 5 sets of 3 records,
        /// each block starting at set × 3.
        /// </summary>
        private void SortCD()
        {
            for (byte set = 0; set < MaximumCDSets; set++)
            {
                for (byte pass = 0; pass < MaximumCDRecordsPerSet - 1; pass++)
                for (byte record = 0; record < MaximumCDRecordsPerSet - 1; record++)
                {
                    IECDRegister curr = FCDRegisters[(set * MaximumCDRecordsPerSet) + record];
                    IECDRegister next = FCDRegisters[(set * MaximumCDRecordsPerSet) + record + 1];

                    if (curr.Register < next.Register)
                        FCDRegisters.Swap((set * MaximumCDRecordsPerSet) + record,
                            (set * MaximumCDRecordsPerSet) + record + 1);
                }
            }
        }

        protected override void DoValidate()
        {
            // nothing to validate
        }

        // extend base class to track subclass objects
        protected override void DoSubGet()
        {
            // Each list fetches the rows stored for this page, so the lists must already exist
            // from InitFields.
            FCumulativeRegisters.GetForPage(Page.ID);
            FTOURegisters.GetForPage(Page.ID);
            FMDRegisters.GetForPage(Page.ID);
            FCMDRegisters.GetForPage(Page.ID);
            FMultiUtilityRegisters.GetForPage(Page.ID);
            FCDRegisters.GetForPage(Page.ID);
        }

        protected override void InitFields()
        {
            // Base fields are set up first, then each list is handed to RegisterSubData as soon as
            // it is created.
            base.InitFields();

            FCumulativeRegisters = new ECCumulativeRegisterList(DB);
            RegisterSubData(FCumulativeRegisters);
            FTOURegisters = new ECTOURegisterList(DB);
            RegisterSubData(FTOURegisters);
            FMDRegisters = new ECMDRegisterList(DB);
            RegisterSubData(FMDRegisters);
            FCMDRegisters = new ECCMDRegisterList(DB);
            RegisterSubData(FCMDRegisters);
            FMultiUtilityRegisters = new ECMultiUtilityRegisterList(DB);
            RegisterSubData(FMultiUtilityRegisters);
            FCDRegisters = new ECCDRegisterList(DB);
            RegisterSubData(FCDRegisters);
        }

        protected override void InitialiseDataItems()
        {
            // register items - these need to match the register lists exactly
            FCumulativeRegisters.Clear();
            // Cumulative registers are numbered 0 to 9, and IsOptional is not set for them here.
            for (byte i = 0; i < MaximumCumulativeRegisters; i++)
            {
                IECumulativeRegister CRegister = new ECCumulativeRegister(DB, this, i);
                FCumulativeRegisters.Add(CRegister);
                DataItems.Add(CRegister.RegisterItem);
            }

            FTOURegisters.Clear();
            for (byte i = 0; i < MaximumTOURegisters; i++)
            {
                IETOURegister TOURegister = new ECTOURegister(DB, this, i);
                // TOU registers 0 to 7 are not optional, while 8 to 31 are marked optional on both
                // their register and source items.
                TOURegister.RegisterItem.IsOptional = (i >= 8 ? true : false);
                TOURegister.SourceItem.IsOptional = (i >= 8 ? true : false);
                FTOURegisters.Add(TOURegister);
                DataItems.Add(TOURegister.RegisterItem);
                DataItems.Add(TOURegister.SourceItem);
            }

            FMDRegisters.Clear();
            // The outer loop is the set and the inner loop the record, giving the set-major layout
            // that SortMD indexes by. Only set 0 is not optional, and sets 1 to 7 are optional on
            // all three items.
            for (byte i = 0; i < MaximumMDSets; i++)
            {
                for (byte j = 0; j < MaximumMDRecordsPerSet; j++)
                {
                    IEMDRegister MDRegister = new ECMDRegister(DB, this, i, j);
                    MDRegister.RegisterItem.IsOptional = (i >= 1 ? true : false);
                    MDRegister.SourceItem.IsOptional = (i >= 1 ? true : false);
                    MDRegister.TimestampItem.IsOptional = (i >= 1 ? true : false);
                    FMDRegisters.Add(MDRegister);
                    DataItems.Add(MDRegister.RegisterItem);
                    DataItems.Add(MDRegister.SourceItem);
                    DataItems.Add(MDRegister.TimestampItem);
                }
            }

            FCMDRegisters.Clear();
            for (byte i = 0; i < MaximumCMDRegisters; i++)
            {
                IECMDRegister CMDRegister = new ECCMDRegister(DB, this, i);
                // Only CMD register 0 is not optional, and registers 1 to 7 are optional.
                CMDRegister.RegisterItem.IsOptional = (i >= 1 ? true : false);
                CMDRegister.SourceItem.IsOptional = (i >= 1 ? true : false);
                FCMDRegisters.Add(CMDRegister);
                DataItems.Add(CMDRegister.RegisterItem);
                DataItems.Add(CMDRegister.SourceItem);
            }

            FMultiUtilityRegisters.Clear();
            for (byte i = 0; i < MaximumMultiUtilityRegisters; i++)
            {
                IEMultiUtilityRegister MURegister = new ECMultiUtilityRegister(DB, this, i);
                // All four multi-utility registers are optional.
                MURegister.RegisterItem.IsOptional = true;
                FMultiUtilityRegisters.Add(MURegister);
                DataItems.Add(MURegister.RegisterItem);            
            }

            FCDRegisters.Clear();
            // Set-major order here matches the set × 3 + record positions SortCD works on, and CD
            // items get no IsOptional setting.
            for (byte set = 0; set < MaximumCDSets; set++)
            {
                for (byte register = 0; register < MaximumCDRecordsPerSet; register++)
                {
                    IECDRegister CDRegister = new ECCDRegister(DB, this, set, register);
                    FCDRegisters.Add(CDRegister);
                    DataItems.Add(CDRegister.RegisterItem);
                    DataItems.Add(CDRegister.SourceItem);
                }
            }
        }

        // properties
        public IECumulativeRegisterList CumulativeRegisters
        {
            get { return FCumulativeRegisters; }
        }
        public IETOURegisterList TOURegisters
        {
            get { return FTOURegisters; }
        }
        public IEMDRegisterList MDRegisters
        {
            get { return FMDRegisters; }
        }
        public IECMDRegisterList CMDRegisters
        {
            get { return FCMDRegisters; }
        }
        public IEMultiUtilityRegisterList MultiUtilityRegisters
        {
            get { return FMultiUtilityRegisters; }
        }
        public IECDRegisterList CDRegisters
        {
            get { return FCDRegisters; }
        }

        public byte MaximumCumulativeRegisters { get { return MAX_CUMULATIVE_REGISTERS; } }
        public byte MaximumTOURegisters { get { return MAX_TOU_REGISTERS; } }
        public byte MaximumMDSets { get { return MAX_MD_SETS; } }
        public byte MaximumMDRecordsPerSet { get { return MAX_MD_RECORDS_PER_SET; } }
        public byte MaximumCMDRegisters
        {
            get { return MAX_CMD_REGISTERS; }
        }
        public byte MaximumMultiUtilityRegisters
        {
            get { return MAX_MU_REGISTERS; }
        }
        public byte MaximumCDSets { get { return MAX_CD_SETS; } }
        public byte MaximumCDRecordsPerSet { get { return MAX_CD_RECORDS_PER_SET; } }

        // type specific methods
        public IEMDRegister GetMDRegister(byte pSetIndex, byte pRecordIndex)
        {
            // Matches on the register's SetIndex and RecordIndex rather than its list position,
            // which SortMD can change. A pair with no match, such as set 8 when sets run 0 to 7,
            // throws a framework exception naming both values.
            foreach (IEMDRegister MDRegister in MDRegisters)
                if (MDRegister.SetIndex == pSetIndex && MDRegister.RecordIndex == pRecordIndex)
                    return MDRegister;

            throw EGFwk.Factory.NewException(string.Format(ELCurrentValues.InvalidMDRegisterReference,
                pSetIndex, pRecordIndex));
        }

        public IECDRegister GetCDRegister(byte pSetIndex, byte pRecordIndex)
        {
            // Same lookup for CD registers, where valid sets are 0 to 4 and records 0 to 2.
            foreach (IECDRegister CDRegister in CDRegisters)
                if (CDRegister.SetIndex == pSetIndex && CDRegister.RecordIndex == pRecordIndex)
                    return CDRegister;

            throw EGFwk.Factory.NewException(string.Format(ELCurrentValues.InvalidCDRegisterReference,
                pSetIndex, pRecordIndex));
        }

    }
}

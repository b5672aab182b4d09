/*
 * Manages a page's current-values group made of five fixed-size register lists: 16 cumulative, 8
 * TOU, 2 MD sets of 1 record, 2 CMD and 3 external sets of 4 registers. InitFields creates the
 * lists and registers each as sub data. InitialiseDataItems clears and refills them in index
 * order, adding every register's items to DataItems, and DoSubGet loads each list by the page's
 * ID. No item is marked optional here and nothing is reordered before saving.
 */
using System;
using TELLERA.AppFwk;

#pragma warning disable 1591

namespace TELLERA.PMU
{
    public class ECGroupCurrentValuesAMI : ECPMUGroup
    {
        /// <summary>
        /// Each list is created in InitFields, refilled by InitialiseDataItems and exposed through
        /// the matching property below.
        /// </summary>
        private IECumulativeRegisterList FCumulativeRegisters;
        private IETOURegisterList FTOURegisters;
        private IEMDRegisterList FMDRegisters;
        private IECMDRegisterList FCMDRegisters;
        private IEExternalRegisterAS230List FExternalRegisters;

        /// <summary>
        /// MD holds 2 × 1 = 2 entries and external registers 3 × 4 = 12, each kept as one flat
        /// list.
        /// </summary>
        private const byte MAX_CUMULATIVE_REGISTERS = 16;
        private const byte MAX_TOU_REGISTERS = 8;
        private const byte MAX_MD_SETS = 2;
        private const byte MAX_MD_RECORDS_PER_SET = 1;
        private const byte MAX_CMD_REGISTERS = 2;
        private const byte MAX_EXTERNAL_REGISTER_SETS = 3;
        private const byte MAX_EXTERNAL_REGISTERS_PER_SET = 4;

        // constructors
        public ECGroupCurrentValuesAMI(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupCurrentValuesAMI.TABLE_NAME, pPage)
        {
            // Only one set is added for this group.
            Sets.Add(new ECSetCurrentValuesAMI(this));
        }

        // persisted overrides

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
            FExternalRegisters.GetForPage(Page.ID);
        }

        protected override void InitFields()
        {
            base.InitFields();

            FCumulativeRegisters = new ECCumulativeRegisterList(DB);
            RegisterSubData(FCumulativeRegisters);
            FTOURegisters = new ECTOURegisterList(DB);
            RegisterSubData(FTOURegisters);
            FMDRegisters = new ECMDRegisterList(DB);
            RegisterSubData(FMDRegisters);
            FCMDRegisters = new ECCMDRegisterList(DB);
            RegisterSubData(FCMDRegisters);
            FExternalRegisters = new ECExternalRegisterAS230List(DB);
            RegisterSubData(FExternalRegisters);
        }

        protected override void InitialiseDataItems()
        {
            // register items - these need to match the register lists exactly
            FCumulativeRegisters.Clear();
            // Cumulative registers are numbered 0 to 15 and contribute one data item each.
            for (byte i = 0; i < MaximumCumulativeRegisters; i++)
            {
                IECumulativeRegister CRegister = new ECCumulativeRegister(DB, this, i);
                FCumulativeRegisters.Add(CRegister);
                DataItems.Add(CRegister.RegisterItem);
            }

            FTOURegisters.Clear();
            for (byte i = 0; i < MaximumTOURegisters; i++)
            {
                // TOU registers add a register item and a source item each, 16 items in all.
                IETOURegister TOURegister = new ECTOURegister(DB, this, i);
                FTOURegisters.Add(TOURegister);
                DataItems.Add(TOURegister.RegisterItem);
                DataItems.Add(TOURegister.SourceItem);
            }

            FMDRegisters.Clear();
            // With one record per set the inner loop runs once, giving MD entries for set 0 and
            // set 1, each with record 0.
            for (byte i = 0; i < MaximumMDSets; i++)
            {
                for (byte j = 0; j < MaximumMDRecordsPerSet; j++)
                {
                    IEMDRegister MDRegister = new ECMDRegister(DB, this, i, j);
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
                FCMDRegisters.Add(CMDRegister);
                DataItems.Add(CMDRegister.RegisterItem);
                DataItems.Add(CMDRegister.SourceItem);
            }

            FExternalRegisters.Clear();
            // Filled set by set, with set 0 at indices 0 to 3, then set 1, then set 2. Each
            // register adds three data items, 36 in all.
            for (byte i = 0; i < MaximumExternalRegisterSets; i++)
            {
                for (byte j = 0; j < MaximumExternalRegistersPerSet; j++)
                {
                    IEExternalRegisterAS230 ExternalRegister = new ECExternalRegisterAS230(DB, this, i, j);
                    FExternalRegisters.Add(ExternalRegister);
                    DataItems.Add(ExternalRegister.RegisterItem);
                    DataItems.Add(ExternalRegister.DescriptionItem);
                    DataItems.Add(ExternalRegister.TimestampItem);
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
        public IEExternalRegisterAS230List ExternalRegisters
        {
            get { return FExternalRegisters; }
        }

        public byte MaximumCumulativeRegisters { get { return MAX_CUMULATIVE_REGISTERS; } }
        public byte MaximumTOURegisters { get { return MAX_TOU_REGISTERS; } }
        public byte MaximumMDSets { get { return MAX_MD_SETS; } }
        public byte MaximumMDRecordsPerSet { get { return MAX_MD_RECORDS_PER_SET; } }
        public byte MaximumCMDRegisters
        {
            get { return MAX_CMD_REGISTERS; }
        }
        public byte MaximumExternalRegisterSets { get { return MAX_EXTERNAL_REGISTER_SETS; } }
        public byte MaximumExternalRegistersPerSet { get { return MAX_EXTERNAL_REGISTERS_PER_SET; } }
        
        // type specific methods
        public IEExternalRegisterAS230 GetExternalRegister(byte pSet, byte pIndex)
        {
            // Matches by the register's Set and Index properties. A pair outside sets 0 to 2 and
            // indices 0 to 3 finds nothing and throws a framework exception naming both values.
            foreach (IEExternalRegisterAS230 ExternalRegister in ExternalRegisters)
                if (ExternalRegister.Set == pSet && ExternalRegister.Index == pIndex)
                    return ExternalRegister;

            throw EGFwk.Factory.NewException(string.Format(ELCurrentValues.InvalidExternalRegisterReference,
                pSet, pIndex));
        }

        public IEMDRegister GetMDRegister(byte pSetIndex, byte pRecordIndex)
        {
            // With one record per set only record index 0 can match, so a request such as set 1,
            // record 1 throws.
            foreach (IEMDRegister MDRegister in MDRegisters)
                if (MDRegister.SetIndex == pSetIndex && MDRegister.RecordIndex == pRecordIndex)
                    return MDRegister;

            throw EGFwk.Factory.NewException(string.Format(ELCurrentValues.InvalidMDRegisterReference,
                pSetIndex, pRecordIndex));
        }

    }
}

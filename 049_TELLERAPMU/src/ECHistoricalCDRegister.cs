using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Concrete class for CD Register
    /// </summary>
    /// <remarks>
    /// There may be many of these attached to a single historical CD record but they are all
    /// retrieved when the user opens the page and saved when the user saves the page.
    /// </remarks>
    internal class ECHistoricalCDRegister : ECPersisted, IEHistoricalCDRegister
    {
        #region Construction

        /// <summary>
        /// The three indices identify this register within its page and are passed to the item
        /// factory, so they must match the row being loaded or saved; ReadDataRecord overwrites
        /// them from the database.
        /// </summary>
        public ECHistoricalCDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex, int pCDSetIndex, int pRecordIndex)
            : base(pDB, EDHistoricalCDRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FHistSetIndex = pHistSetIndex;
            FCDSetIndex = pCDSetIndex;
            FRecordIndex = pRecordIndex;
            // Both items default to their DEF_ values, so a register never read from the database
            // holds 0 with source 0xFF until loaded or edited.
            FRegisterItem = EGScheme.Factory.NewDataItem<UInt64>(ENPMUItemType.ValueCD, pHistSetIndex, pCDSetIndex, pRecordIndex, DEF_REGISTER);
            FRegisterItem.PaddingChar = 'F';
            FSourceItem = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.IndicatorCD, pHistSetIndex, pCDSetIndex, pRecordIndex, DEF_SOURCE);
            FSourceItem.PaddingChar = 'F';
        }

        #endregion Construction

        #region Overrides

        protected override bool GetIsDirty()
        {
            // A change made only through RegisterItem or SourceItem does not touch the base dirty
            // flag, so both items must be checked here or the edit would not be saved.
            return base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty;
        }

        #endregion Overrides

        #region Base Class Overrides

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A missing column maps to -1 for the indices and ID, which no real set or record
            // uses, so such a row cannot match an existing register by index.
            ID = Mapping.GetValue<int>(pRecord, EDHistoricalCDRegister.CD_REGISTER_ID, -1);
            FHistSetIndex = Mapping.GetValue<int>(pRecord, EDHistoricalCDRegister.HISTORICAL_SET_NUMBER, -1);
            FCDSetIndex = Mapping.GetValue<int>(pRecord, EDHistoricalCDRegister.CD_SET_NUMBER, -1);
            FRecordIndex = Mapping.GetValue<int>(pRecord, EDHistoricalCDRegister.RECORD_INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, EDHistoricalCDRegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue<Byte>(pRecord, EDHistoricalCDRegister.REGISTER_SOURCE, DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.CD_REGISTER_ID, ID);
            // The page ID is taken from the owning group at write time rather than stored on the
            // register, so FGroup.Page must already have its ID assigned before saving.
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.HISTORICAL_SET_NUMBER, FHistSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.CD_SET_NUMBER, FCDSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.RECORD_INDEX_NUMBER, FRecordIndex);
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDHistoricalCDRegister.REGISTER_SOURCE, FSourceItem.Value);
        }

        #endregion Base Class Overrides

        #region Public Members

        /// <summary>
        /// Returns the register value
        /// </summary>
        public double Register
        {
            get
            {
                // The stored value is in thousandths, e.g. a stored 12345 reads as 12.345.
                return (double)FRegisterItem.Value / 1000;
            }
        }

        /// <summary>
        /// Returns the source value
        /// </summary>
        public byte Source
        {
            get
            {
                return FSourceItem.Value;
            }
        }

        /// <summary>
        /// Returns the CD set record number
        /// </summary>
        public int CDSetIndex
        {
            get
            {
                return FCDSetIndex;
            }
        }

        /// <summary>
        /// Returns the historical set record number
        /// </summary>
        public int HistoricalSetIndex
        {
            get
            {
                return FHistSetIndex;
            }
        }

        /// <summary>
        /// Returns the unique index for the register value
        /// </summary>
        public int RecordIndex
        {
            get
            {
                return FRecordIndex;
            }
        }

        /// <summary>
        /// Returns the register item
        /// </summary>
        public IEPMUItem<UInt64> RegisterItem
        {
            get
            {
                return FRegisterItem;
            }
        }

        /// <summary>
        /// Returns the source indicator item
        /// </summary>
        public IEPMUItem<byte> SourceItem
        {
            get
            {
                return FSourceItem;
            }
        }

        #endregion Public Members

        #region Fields

        private readonly ECPMUGroup FGroup;
        private int FHistSetIndex;
        private int FCDSetIndex;
        private int FRecordIndex;
        private readonly IEPMUItem<UInt64> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;

        private const UInt64 DEF_REGISTER = 0;
        /// <summary>
        /// A source of 0xFF marks a register whose source was never set or read.
        /// </summary>
        private const byte DEF_SOURCE = 0xFF;

        #endregion Fields
    }
}

/*
 * Persists one cumulative register of one historical set as a database row. The value is held in a
 * UInt64 meter item keyed by set and register index, row fields are read and written through
 * Mapping, and the page ID comes from the owning group.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalCumulativeRegister : ECPersisted, IEHistoricalCumulativeRegister
    {
        private readonly ECPMUGroup FGroup;
        private int FHistSetIndex;
        private int FRegisterIndex;
        private readonly IEPMUItem<UInt64> FRegisterItem;

        private const UInt64 DEF_REGISTER = 0;

        public ECHistoricalCumulativeRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSetIndex, int pRegisterIndex)
            : base(pDB, EDHistoricalCumulativeRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FHistSetIndex = pHistSetIndex;
            FRegisterIndex = pRegisterIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem<UInt64>(ENPMUItemType.ItemMDRegister, pHistSetIndex, pRegisterIndex, DEF_REGISTER);

            // Only sets above 0 get 'F' padding; set 0 keeps the item's default padding.
            if (pHistSetIndex > 0)
            {
                FRegisterItem.PaddingChar = 'F'; //Padding for historical data
            }
        }

        /// <summary>
        /// A changed register item marks the record dirty even when no base field has changed, so
        /// the value still gets written.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FRegisterItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A missing ID or index falls back to -1, and a missing value falls back to 0.
            ID = Mapping.GetValue<Int32>(pRecord, EDHistoricalCumulativeRegister.CUMULATIVE_REGISTER_ID, -1);
            FHistSetIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalCumulativeRegister.HISTORICAL_SET_NUMBER, -1);
            FRegisterIndex = Mapping.GetValue<Int32>(pRecord, EDHistoricalCumulativeRegister.REGISTER_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<UInt64>(pRecord, EDHistoricalCumulativeRegister.REGISTER_VALUE, DEF_REGISTER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistoricalCumulativeRegister.CUMULATIVE_REGISTER_ID, ID);
            // The page ID is not stored on the record; it is taken from the group's current page
            // at write time.
            Mapping.SetValue(pRecord, EDHistoricalCumulativeRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistoricalCumulativeRegister.HISTORICAL_SET_NUMBER, FHistSetIndex);
            Mapping.SetValue(pRecord, EDHistoricalCumulativeRegister.REGISTER_NUMBER, FRegisterIndex);
            Mapping.SetValue(pRecord, EDHistoricalCumulativeRegister.REGISTER_VALUE, FRegisterItem.Value);
        }

        #region Properties

        /// <summary>
        /// The raw value is divided by 1000, so 123456 reads as 123.456.
        /// </summary>
        public double RegisterValue
        { get { return (FRegisterItem.Value / 1000d); } }

        public int HistoricalSetIndex
        { get { return FHistSetIndex; } }

        public int RegisterIndex
        { get { return FRegisterIndex; } }

        public IEPMUItem<UInt64> RegisterItem
        { get { return FRegisterItem; } }

        #endregion

    }
}

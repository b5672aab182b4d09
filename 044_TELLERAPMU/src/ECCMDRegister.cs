/*
 * Stores one CMD register of a PMU page as a row of the CMDRegister table and exposes it as two
 * PMU data items: a raw 64-bit value and a one-byte source. The constructor creates both items
 * from the factory, keyed by the register's index. ReadDataRecord loads them from a row, and
 * WriteDataRecord writes them back with the page ID of the owning group. Register scales the raw
 * value to thousandths, and GetIsDirty also reports edits made through either item.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECCMDRegister.
    /// </summary>
    internal class ECCMDRegister : ECPersisted, IECMDRegister
    {
        private const UInt64 DEF_REGISTER = 0;
        /// <summary>
        /// 255 is the value that ECSetCurrentValuesAMI treats as having no source, so a register
        /// with no stored source reads that way.
        /// </summary>
        private const byte DEF_SOURCE = 255;

        #region Instance Data

        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// It is not readonly because ReadDataRecord replaces it with the index stored in the row.
        /// </summary>
        private int FIndex;
        private readonly IEPMUItem<UInt64> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;

        #endregion

        #region Life Cycle

        public ECCMDRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) : base(pDB, EDCMDRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            
            FIndex = pIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem<UInt64>(ENPMUItemType.DIR_CMDRegister, pIndex, DEF_REGISTER);
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DIR_CMDRegisterSource, pIndex, DEF_SOURCE);
        }

        #endregion

        #region Object Implementation

        /// <summary>
        /// The items' own dirty flags are folded in, so changing a value through RegisterItem or
        /// SourceItem alone makes the record count as changed.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return (base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty);
        }

        #endregion

        #region Persisted Implementation

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDCMDRegister.CMD_REGISTER_ID, -1);
            // -1 is passed as the fallback for a row without an index number.
            FIndex = Mapping.GetValue(pRecord, EDCMDRegister.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDCMDRegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue(pRecord, EDCMDRegister.REGISTER_SOURCE, DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDCMDRegister.CMD_REGISTER_ID, ID);
            // The page ID is taken from the owning group when the record is written, so the
            // group's Page must be set by then.
            Mapping.SetValue(pRecord, EDCMDRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDCMDRegister.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDCMDRegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDCMDRegister.REGISTER_SOURCE, FSourceItem.Value);
        }

        #endregion

        #region IECMDRegister Implementation

        public double Register
        {
            // The raw value is divided by 1000.0 in floating point, so a stored 12345 reads as
            // 12.345.
            get { return FRegisterItem.Value / 1000.0; }
        }

        public byte Source
        {
            get { return FSourceItem.Value; }
        }

        #endregion

        #region IEPMUCMDRegister Implementation

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<UInt64> RegisterItem
        {
            get { return FRegisterItem; }
        }

        public IEPMUItem<byte> SourceItem
        {
            get { return FSourceItem; }
        }

        #endregion
    }
}

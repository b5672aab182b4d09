/*
 * Stores one TOU register of a PMU page as a row of the TOURegister table and exposes a raw 64-bit
 * value and a one-byte source as PMU data items keyed by the register's index. The constructor
 * creates the items, ReadDataRecord loads them from a row, and WriteDataRecord writes them back
 * with the group's page ID. GetIsDirty also reports edits made through either item.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECTOURegister.
    /// </summary>
    internal class ECTOURegister : ECPersisted, IETOURegister
    {
        private const UInt64 DEF_REGISTER = 0;
        /// <summary>
        /// 255 is the no-source value, which the current-values report always shows.
        /// </summary>
        private const byte DEF_SOURCE = 255;

        #region Instance Data

        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// It is writable so that ReadDataRecord can replace it with the index stored in the row.
        /// </summary>
        private int FIndex;
        private readonly IEPMUItem<UInt64> FRegisterItem;
        private readonly IEPMUItem<byte> FSourceItem;

        #endregion

        #region Life Cycle

        public ECTOURegister(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex) : base(pDB, EDTOURegister.TABLE_NAME)
        {
            FGroup = pGroup;
            
            FIndex = pIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem<UInt64>(ENPMUItemType.DIR_TOURegister, pIndex, DEF_REGISTER);
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DIR_TOURegisterSource, pIndex, DEF_SOURCE);
        }

        #endregion

        #region Object Implementation

        protected override bool GetIsDirty()
        {
            return (base.GetIsDirty() || FRegisterItem.IsDirty || FSourceItem.IsDirty);
        }

        #endregion

        #region Persisted Implementation

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, EDTOURegister.TOU_REGISTER_ID, -1);
            FIndex = Mapping.GetValue(pRecord, EDTOURegister.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDTOURegister.REGISTER_VALUE, DEF_REGISTER));
            FSourceItem.Load(Mapping.GetValue(pRecord, EDTOURegister.REGISTER_SOURCE, DEF_SOURCE));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDTOURegister.TOU_REGISTER_ID, ID);
            // The owning group's Page must be set by the time the record is written.
            Mapping.SetValue(pRecord, EDTOURegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDTOURegister.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDTOURegister.REGISTER_VALUE, FRegisterItem.Value);
            Mapping.SetValue(pRecord, EDTOURegister.REGISTER_SOURCE, FSourceItem.Value);
        }

        #endregion

        #region IETOURegister Implementation

        public double Register
        {
            // The raw value is held in thousandths, so a stored 1500 reads as 1.5.
            get { return FRegisterItem.Value / 1000.0; }
        }

        public byte Source
        {
            get { return FSourceItem.Value; }
        }

        #endregion

        #region IEPMUTOURegister Implementation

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

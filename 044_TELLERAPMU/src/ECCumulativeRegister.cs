/*
 * Holds one cumulative register row: an unsigned counter kept in a scheme data item, keyed by an
 * index inside a group's page. Reading a record fills the ID, index and counter; writing stores
 * them along with the page ID taken from the group.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECCumulativeRegister : ECPersisted, IECumulativeRegister
    {
        private readonly ECPMUGroup FGroup;
        private const ulong DEF_REGISTER = 0UL;
        private int FIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;

        public ECCumulativeRegister(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
            : base(pDB, EDCumulativeRegister.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.CumulativeRegister, pIndex, DEF_REGISTER);
        }

        protected override bool GetIsDirty()
        {
            // A change to the counter alone still counts as unsaved, even when the base record is
            // clean.
            return base.GetIsDirty() || FRegisterItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing columns fall back to -1 for the ID and index, and to 0 for the counter.
            ID = Mapping.GetValue(pRecord, EDCumulativeRegister.CUMULATIVE_REGISTER_ID, -1);
            FIndex = Mapping.GetValue(pRecord, EDCumulativeRegister.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue(pRecord, EDCumulativeRegister.REGISTER_VALUE, DEF_REGISTER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDCumulativeRegister.CUMULATIVE_REGISTER_ID, ID);
            Mapping.SetValue(pRecord, EDCumulativeRegister.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDCumulativeRegister.INDEX_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDCumulativeRegister.REGISTER_VALUE, FRegisterItem.Value);
        }

        public double Register
        {
            // The stored counter is divided by 1000, so a raw 12345 reads as 12.345.
            get { return FRegisterItem.Value / 1000.0; }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<ulong> RegisterItem
        {
            get { return FRegisterItem; }
        }
    }
}

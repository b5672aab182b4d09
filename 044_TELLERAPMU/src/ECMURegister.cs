/*
 * Holds one indexed register value for a group's page and moves it to and from a MURegister row.
 * Loading reads the ID, index and raw value from a record into the data item. Saving writes them
 * back together with the owning group's page ID. The raw unsigned value lives in the data item,
 * which also feeds the dirty check, and is exposed scaled down by a thousand.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Events;

namespace TELLERA.PMU
{
    internal class ECMURegister : TELLERA.Base.ECPersisted, IEMURegister
    {

        const ulong DEF_REGISTER = 0;
        
        ECPMUGroup FGroup;
        int FIndex;
        IEPMUItem<ulong> FRegisterItem;

        public ECMURegister(ECGroupCurrentValuesA1700 pGroup, int pIndex, ENPMUItemType pRegisterItemType) {
            FGroup = pGroup;
            FIndex = pIndex;
            // The item starts at the zero default until a record is read into it.
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(pRegisterItemType, pIndex, DEF_REGISTER);
        }

        protected override void DoSubGet()
        {

        }
        protected override void DoSubSave()
        {

        }
        protected override void DoSubState(IEState pState)
        {

        }
        protected override void DoValidate()
        {

        }

        protected override TELLERA.Base.IEDataTable GetDataTable()
        {
            return new EDMURegister();
        }

        protected override bool GetIsDirty()
        {
           // The register is dirty if either the base state or the item changed, so an edit made
           // only through RegisterItem still causes a save.
           return (base.GetIsDirty() || FRegisterItem.IsDirty);
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {

            ID = pRecord.GetIntByName("MURegisterID", -1);
            FIndex = pRecord.GetIntByName("IndexNumber", -1);
            FRegisterItem.Load(pRecord.GetUInt64ByName("RegisterValue", DEF_REGISTER));
        }

        protected override void WriteDataRecord(TELLERA.Base.IEDataRecord pRecord)
        {
            pRecord.SetValue("MURegisterID", ID);
            // The page ID comes from the group, not from a field, so a group must be set before
            // writing.
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("IndexNumber", FIndex);
            pRecord.SetValue("RegisterValue", FRegisterItem.Value);  
        }

        public double Register
        {
            // The stored integer is divided by one thousand, so a raw 12345 reads as 12.345.
            get { return FRegisterItem.Value / 1000d; }
        }

        public int Index {
            
            get{return FIndex;}        
        
        
        }

        public IEPMUItem<ulong> RegisterItem
        {
            get { return FRegisterItem; }
        }
    }
}

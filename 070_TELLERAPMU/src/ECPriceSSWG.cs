/*
 * Models one price entry of a page, made of a numeric value and an OBIS code. Each is a PMU data
 * item built by the factory from the given index, rate and block, and the entry is stored with its
 * page, energy type and index. The matrix list loads the rows for one page and energy type, and
 * GetItemToLoad matches each row to an item it already holds by index. OBIS codes are stored as
 * hex text and held in the item in binary form.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECPriceSSWG:ECPersisted,IEPriceSSWG
    {
        private readonly ECPMUGroup FGroup;
        private int FIndex;
        private int FEnergyType;
        private IEPMUItem<UInt32> FPriceValue;
        private IEPMUItem<String> FPriceOBIS;

        private const UInt32 DEF_VALUE = 0;
        private const String DEF_OBIS = "000000000000";

        public ECPriceSSWG(IEDBConnection pDB, ECPMUGroup pGroup
            , int pIndex, int pEnergyType, int pRate, int pBlock, 
            ENPMUItemType pValueItemType, ENPMUItemType pObisItemType)
            : base(pDB, EDPriceSSWG.TABLE_NAME)           
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FEnergyType = pEnergyType;
            // Rate and block only feed item creation; they are not stored in fields or written to
            // the table.
            FPriceValue = (IEPMUItem<UInt32>)EGScheme.Factory.NewDataItem<UInt32>(pValueItemType, pIndex, pRate, pBlock, DEF_VALUE);
            FPriceOBIS = (IEPMUItem<String>)EGScheme.Factory.NewDataItem<String>(pObisItemType, pIndex, pRate, pBlock, DEF_OBIS);
        }

        /// <summary>
        /// A change to either the price value or the OBIS item marks the record dirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FPriceValue.IsDirty || FPriceOBIS.IsDirty;
        }
                

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDPriceSSWG.PRICE_ID, -1);
            FEnergyType = Mapping.GetValue<Int32>(pRecord, EDPriceSSWG.ENERGY_TYPE, -1);
            // A missing column yields -1 for energy type and index, replacing the values given to
            // the constructor.
            FIndex = Mapping.GetValue<Int32>(pRecord, EDPriceSSWG.PRICE_INDEX, - 1);
            FPriceValue.Load(Mapping.GetValue<UInt32>(pRecord, EDPriceSSWG.PRICE_VALUE, DEF_VALUE));
            // The hex text from the table, or the default hex constant, is converted to binary
            // before loading; WriteDataRecord converts it back to hex.
            FPriceOBIS.Load(EGCommsCommon.ConvertHexOBISToBinary(Mapping.GetValue<String>(pRecord, EDPriceSSWG.PRICE_OBIS, DEF_OBIS)));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDPriceSSWG.PRICE_ID, ID);
            Mapping.SetValue(pRecord, EDPriceSSWG.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDPriceSSWG.ENERGY_TYPE, FEnergyType);
            Mapping.SetValue(pRecord, EDPriceSSWG.PRICE_INDEX, FIndex);
            Mapping.SetValue(pRecord, EDPriceSSWG.PRICE_VALUE, FPriceValue.Value);
            Mapping.SetValue(pRecord, EDPriceSSWG.PRICE_OBIS, EGCommsCommon.ConvertBinaryOBISToHex(FPriceOBIS.Value));
        }

        public void Clear()
        {
            // Only the value item is reset; the OBIS item is left as it is.
            FPriceValue.LoadFromObject(null);
        }

        public int Index { get { return FIndex; } set { FIndex = value; } }
        public IEPMUItem<UInt32> PriceValue { get { return FPriceValue; } set { FPriceValue = value; } }
        public IEPMUItem<String> PriceOBIS { get { return FPriceOBIS; } set { FPriceOBIS = value; } }
    }

    internal class ECPriceMatrixSSWG : ECPersistedList<IEPriceSSWG>,IEPriceMatrixSSWG
    {
        public ECPriceMatrixSSWG(IEDBConnection pDB)
            :base(pDB,EDPriceSSWG.TABLE_NAME)
        {
        }

        protected override IEPriceSSWG GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns null when no held item has the row's index, and the first match when several
            // do; the row's index is read again for each item compared.
            return this.FirstOrDefault<IEPriceSSWG>(pItem =>
                pItem.Index == Mapping.GetValue<Int32>(pDataRow, EDPriceSSWG.PRICE_INDEX, -1));
        }

        public void GetForPage(Int32 pPageID, Int32 pEnergyType)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new String[] {
                EDPriceSSWG.PAGE_ID, EDPriceSSWG.ENERGY_TYPE}, 
                new Object[] { pPageID, pEnergyType }), false);
        }
    }    
}

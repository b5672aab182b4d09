/*
 * Adds ten byte-valued allocation settings to the tariff group it inherits. Five are rate-register
 * allocations and five are maximum-demand allocations, one of each for import kWh, export kWh,
 * import kVAr, export kVArh and total kVAh. InitialiseDataItems creates each setting as an
 * IEPMUItem<byte> through EGScheme.Factory, starting at 0, and adds it to DataItems after the
 * inherited items. DoReadDataRecord loads each item from a named record field, and
 * DoWriteDataRecord stores the current values back under the same names. The items are only
 * assigned in InitialiseDataItems, so that method has to run before either record method touches
 * the fields.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so it is only used through derived group classes. It sits between the plain tariff
    /// base and concrete groups that also need source allocations.
    /// </summary>
    public abstract class ECGroupPPMTariffAndSourceBase : ECGroupPPMTariffBase
    {        
        private const int MAX_TOU_SOURCES = 8;
        private const int MAX_MD_SOURCES = 4;
        /// <summary>
        /// Each new item starts at this value, and the same value is passed as the default to every
        /// GetByteByName call in DoReadDataRecord.
        /// </summary>
        const byte DEF_ALLOCATION = 0;

        #region Variables
        /// <summary>
        /// Each field keeps the item object that InitialiseDataItems created and registered, so the
        /// record methods and properties act on the same instance held in DataItems. The fields are
        /// null until that method has run.
        /// </summary>
        private IEPMUItem<byte> FRateRegisterAllocationFromImportkWh;
        private IEPMUItem<byte> FRateRegisterAllocationFromExportkWh;
        private IEPMUItem<byte> FRateRegisterAllocationFromImportkVAr;
        private IEPMUItem<byte> FRateRegisterAllocationFromExportkVArh;
        private IEPMUItem<byte> FRateRegisterAllocationFromTotalkVAh;
        private IEPMUItem<byte> FMaxDemandAllocationFromImportkWh;
        private IEPMUItem<byte> FMaxDemandAllocationFromExportkWh;
        private IEPMUItem<byte> FMaxDemandAllocationFromImportkVAr;
        private IEPMUItem<byte> FMaxDemandAllocationFromExportkVArh;
        private IEPMUItem<byte> FMaxDemandAllocationFromTotalkVAh;
        #endregion

        /// <summary>
        /// Passes the page and group type straight to the base constructor and does no work of its
        /// own. The allocation items are built in InitialiseDataItems, not here.
        /// </summary>
        public ECGroupPPMTariffAndSourceBase(IEPage pPage, ENPMUGroupType pGroupType)
            : base(pPage, pGroupType)
        {
            
        }

        protected override void InitialiseDataItems()
        {
            // Calling the base first places the inherited items ahead of these ten in DataItems.
            base.InitialiseDataItems();

            // Every item follows the same create-then-add pattern with DEF_ALLOCATION as its
            // starting value. An item added here also needs a matching line in DoReadDataRecord
            // and DoWriteDataRecord, or it will not be loaded or saved.
            FRateRegisterAllocationFromImportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_RATE_REG_ALLOC_IMP_KWH), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromImportkWh);
            FRateRegisterAllocationFromExportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_RATE_REG_ALLOC_EXP_KWH), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromExportkWh);
            FRateRegisterAllocationFromImportkVAr = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_RATE_REG_ALLOC_IMP_KVAR), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromImportkVAr);
            FRateRegisterAllocationFromExportkVArh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_RATE_REG_ALLOC_EXP_KVARH), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromExportkVArh);
            FRateRegisterAllocationFromTotalkVAh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_RATE_REG_ALLOC_TOTAL_KVAH), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromTotalkVAh);
            FMaxDemandAllocationFromImportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_MD_ALLOC_IMP_KWH), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromImportkWh);
            FMaxDemandAllocationFromExportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_MD_ALLOC_EXP_KWH), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromExportkWh);
            FMaxDemandAllocationFromImportkVAr = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_MD_ALLOC_IMP_KVAR), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromImportkVAr);
            FMaxDemandAllocationFromExportkVArh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_MD_ALLOC_EXP_KVARH), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromExportkVArh);
            FMaxDemandAllocationFromTotalkVAh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.TRSB_MD_ALLOC_TOTAL_KVAH), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromTotalkVAh);
        }

        protected override void DoValidate()
        {
            
        }

        /// <summary>
        /// Loads the ten values by field name instead of by position, so the order of these lines
        /// does not matter.
        /// </summary>
        protected override void DoReadDataRecord(IEDataRecord pRecord)
        {
            // Each name string must match the one used in DoWriteDataRecord. If a name differs, a
            // saved value will not be read back under that name.
            FRateRegisterAllocationFromImportkWh.Load(pRecord.GetByteByName("RateRegisterAllocationFromImportkWh", DEF_ALLOCATION));
            FRateRegisterAllocationFromExportkWh.Load(pRecord.GetByteByName("RateRegisterAllocationFromExportkWh", DEF_ALLOCATION));
            FRateRegisterAllocationFromImportkVAr.Load(pRecord.GetByteByName("RateRegisterAllocationFromImportkVAr", DEF_ALLOCATION));
            FRateRegisterAllocationFromExportkVArh.Load(pRecord.GetByteByName("RateRegisterAllocationFromExportkVArh", DEF_ALLOCATION));
            FRateRegisterAllocationFromTotalkVAh.Load(pRecord.GetByteByName("RateRegisterAllocationFromTotalkVAh", DEF_ALLOCATION));
            FMaxDemandAllocationFromImportkWh.Load(pRecord.GetByteByName("MaxDemandAllocationFromImportkWh", DEF_ALLOCATION));
            FMaxDemandAllocationFromExportkWh.Load(pRecord.GetByteByName("MaxDemandAllocationFromExportkWh", DEF_ALLOCATION));
            FMaxDemandAllocationFromImportkVAr.Load(pRecord.GetByteByName("MaxDemandAllocationFromImportkVAr", DEF_ALLOCATION));
            FMaxDemandAllocationFromExportkVArh.Load(pRecord.GetByteByName("MaxDemandAllocationFromExportkVArh", DEF_ALLOCATION));
            FMaxDemandAllocationFromTotalkVAh.Load(pRecord.GetByteByName("MaxDemandAllocationFromTotalkVAh", DEF_ALLOCATION));
        }

        /// <summary>
        /// Writes each item's current Value under the field name DoReadDataRecord reads it from, so
        /// a write followed by a read returns the same ten bytes.
        /// </summary>
        protected override void DoWriteDataRecord(IEDataRecord pRecord)
        {
            // The byte is read from the item at write time, so any change made through the
            // properties before this call is what gets stored.
            pRecord.SetValue("RateRegisterAllocationFromImportkWh", FRateRegisterAllocationFromImportkWh.Value);
            pRecord.SetValue("RateRegisterAllocationFromExportkWh", FRateRegisterAllocationFromExportkWh.Value);
            pRecord.SetValue("RateRegisterAllocationFromImportkVAr", FRateRegisterAllocationFromImportkVAr.Value);
            pRecord.SetValue("RateRegisterAllocationFromExportkVArh", FRateRegisterAllocationFromExportkVArh.Value);
            pRecord.SetValue("RateRegisterAllocationFromTotalkVAh", FRateRegisterAllocationFromTotalkVAh.Value);
            pRecord.SetValue("MaxDemandAllocationFromImportkWh", FMaxDemandAllocationFromImportkWh.Value);
            pRecord.SetValue("MaxDemandAllocationFromExportkWh", FMaxDemandAllocationFromExportkWh.Value);
            pRecord.SetValue("MaxDemandAllocationFromImportkVAr", FMaxDemandAllocationFromImportkVAr.Value);
            pRecord.SetValue("MaxDemandAllocationFromExportkVArh", FMaxDemandAllocationFromExportkVArh.Value);
            pRecord.SetValue("MaxDemandAllocationFromTotalkVAh", FMaxDemandAllocationFromTotalkVAh.Value);
        }

        #region Properties

        /// <summary>
        /// Returns the item object rather than its byte. Callers read or change the setting through
        /// IEPMUItem, and that same item is what the record methods load and save.
        /// </summary>
        public IEPMUItem<byte> RateRegisterAllocationFromImportkWh
        {
            get { return FRateRegisterAllocationFromImportkWh; }
        }

        public IEPMUItem<byte> RateRegisterAllocationFromExportkWh
        {
            get { return FRateRegisterAllocationFromExportkWh; }
        }

        public IEPMUItem<byte> RateRegisterAllocationFromImportkVAr
        {
            get { return FRateRegisterAllocationFromImportkVAr; }
        }

        public IEPMUItem<byte> RateRegisterAllocationFromExportkVArh
        {
            get { return FRateRegisterAllocationFromExportkVArh; }
        }

        public IEPMUItem<byte> RateRegisterAllocationFromTotalkVAh
        {
            get { return FRateRegisterAllocationFromTotalkVAh; }
        }

        /// <summary>
        /// These five properties expose the maximum-demand allocations, one per measured quantity,
        /// in the same order as the rate-register properties above.
        /// </summary>
        public IEPMUItem<byte> MaxDemandAllocationFromImportkWh
        {
            get { return FMaxDemandAllocationFromImportkWh; }
        }

        public IEPMUItem<byte> MaxDemandAllocationFromExportkWh
        {
            get { return FMaxDemandAllocationFromExportkWh; }
        }

        public IEPMUItem<byte> MaxDemandAllocationFromImportkVAr
        {
            get { return FMaxDemandAllocationFromImportkVAr; }
        }

        public IEPMUItem<byte> MaxDemandAllocationFromExportkVArh
        {
            get { return FMaxDemandAllocationFromExportkVArh; }
        }

        /// <summary>
        /// Like the other properties, this returns null if it is read before InitialiseDataItems
        /// has assigned the field.
        /// </summary>
        public IEPMUItem<byte> MaxDemandAllocationFromTotalkVAh
        {
            get { return FMaxDemandAllocationFromTotalkVAh; }
        }

        #endregion
    }
}

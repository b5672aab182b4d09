/*
 * Adds ten byte-valued allocation settings to the PPM tariff group: five rate register allocations
 * and five maximum demand allocations, one for each of import kWh, export kWh, import kVAr, export
 * kVArh and total kVAh. InitialiseDataItems creates each setting through the scheme factory and
 * adds it to DataItems. DoReadDataRecord then loads each setting from a named record column, and
 * DoWriteDataRecord writes the held Value back to the same column. The column names must match the
 * constants declared in EDGroupPPMTariffAndSourceBase. Every field stays null until
 * InitialiseDataItems has run, so reading or writing a record before that throws a
 * NullReferenceException.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract. A concrete subclass supplies the table name and page, and can override
    /// TranslateDataItem so that these items are created under its own item types.
    /// </summary>
    public abstract class ECGroupPPMTariffAndSourceBase : ECGroupPPMTariffBase
    {
        // Properties - Tariff (RateRegister) Allocation
        private IEPMUItem<byte> FRateRegisterAllocationFromImportkWh;
        private IEPMUItem<byte> FRateRegisterAllocationFromExportkWh;
        private IEPMUItem<byte> FRateRegisterAllocationFromImportkVAr;
        private IEPMUItem<byte> FRateRegisterAllocationFromExportkVArh;
        private IEPMUItem<byte> FRateRegisterAllocationFromTotalkVAh;

        // Properties - Maximum Demand (MD) Allocation
        private IEPMUItem<byte> FMaxDemandAllocationFromImportkWh;
        private IEPMUItem<byte> FMaxDemandAllocationFromExportkWh;
        private IEPMUItem<byte> FMaxDemandAllocationFromImportkVAr;
        private IEPMUItem<byte> FMaxDemandAllocationFromExportkVArh;
        private IEPMUItem<byte> FMaxDemandAllocationFromTotalkVAh;

        // Constants - Defaults
        private const byte DEF_ALLOCATION = 0;

        /// <summary>
        /// Only forwards to the base. The data items are built later, through InitialiseDataItems,
        /// not here.
        /// </summary>
        protected ECGroupPPMTariffAndSourceBase(IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage)
        {
        }

        /* Protected */
        protected override void InitialiseDataItems()
        {
            // The base runs first, so its changeover, season, switching, exclusion and action
            // items come before these ten items in DataItems. The base also keeps its own list
            // setup intact.
            base.InitialiseDataItems();

            // Add Tariff Allocation items
            FRateRegisterAllocationFromImportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.RateRegisterAllocationFromImportkWh), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromImportkWh);
            FRateRegisterAllocationFromExportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.RateRegisterAllocationFromExportkWh), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromExportkWh);
            FRateRegisterAllocationFromImportkVAr = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.RateRegisterAllocationFromImportkVAr), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromImportkVAr);
            FRateRegisterAllocationFromExportkVArh  = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.RateRegisterAllocationFromExportkVArh), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromExportkVArh);
            FRateRegisterAllocationFromTotalkVAh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.RateRegisterAllocationFromTotalkVAh), DEF_ALLOCATION);
            DataItems.Add(FRateRegisterAllocationFromTotalkVAh);

            // Add Maximum Demand Allocation items
            FMaxDemandAllocationFromImportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.MaxDemandAllocationFromImportkWh), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromImportkWh);
            FMaxDemandAllocationFromExportkWh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.MaxDemandAllocationFromExportkWh), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromExportkWh);
            FMaxDemandAllocationFromImportkVAr = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.MaxDemandAllocationFromImportkVAr), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromImportkVAr);
            FMaxDemandAllocationFromExportkVArh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.MaxDemandAllocationFromExportkVArh), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromExportkVArh);
            FMaxDemandAllocationFromTotalkVAh = EGScheme.Factory.NewDataItem<byte>(TranslateDataItem(ENPMUItemType.MaxDemandAllocationFromTotalkVAh), DEF_ALLOCATION);
            DataItems.Add(FMaxDemandAllocationFromTotalkVAh);
        }

        /// <summary>
        /// Each string literal must be identical to the column constant of the same name in
        /// EDGroupPPMTariffAndSourceBase. If a column is renamed in only one place, this line falls
        /// back to DEF_ALLOCATION instead of reading the stored value.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Load Tariff Allocation values
            FRateRegisterAllocationFromImportkWh.Load(Mapping.GetValue<byte>(pRecord, "RateRegisterAllocationFromImportkWh", DEF_ALLOCATION));
            FRateRegisterAllocationFromExportkWh.Load(Mapping.GetValue<byte>(pRecord, "RateRegisterAllocationFromExportkWh", DEF_ALLOCATION));
            FRateRegisterAllocationFromImportkVAr.Load(Mapping.GetValue<byte>(pRecord, "RateRegisterAllocationFromImportkVAr", DEF_ALLOCATION));
            FRateRegisterAllocationFromExportkVArh.Load(Mapping.GetValue<byte>(pRecord, "RateRegisterAllocationFromExportkVArh", DEF_ALLOCATION));
            FRateRegisterAllocationFromTotalkVAh.Load(Mapping.GetValue<byte>(pRecord, "RateRegisterAllocationFromTotalkVAh", DEF_ALLOCATION));
            // Load Maximum Demand Allocation values
            FMaxDemandAllocationFromImportkWh.Load(Mapping.GetValue<byte>(pRecord, "MaxDemandAllocationFromImportkWh", DEF_ALLOCATION));
            FMaxDemandAllocationFromExportkWh.Load(Mapping.GetValue<byte>(pRecord, "MaxDemandAllocationFromExportkWh", DEF_ALLOCATION));
            FMaxDemandAllocationFromImportkVAr.Load(Mapping.GetValue<byte>(pRecord, "MaxDemandAllocationFromImportkVAr", DEF_ALLOCATION));
            FMaxDemandAllocationFromExportkVArh.Load(Mapping.GetValue<byte>(pRecord, "MaxDemandAllocationFromExportkVArh", DEF_ALLOCATION));
            FMaxDemandAllocationFromTotalkVAh.Load(Mapping.GetValue<byte>(pRecord, "MaxDemandAllocationFromTotalkVAh", DEF_ALLOCATION));
        }

        /// <summary>
        /// This is the mirror of DoReadDataRecord and uses the same ten column names. It writes
        /// each item's current Value, which is 0 for an item that was never loaded or edited.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Save Tariff Allocation values
            Mapping.SetValue(pRecord, "RateRegisterAllocationFromImportkWh", FRateRegisterAllocationFromImportkWh.Value);
            Mapping.SetValue(pRecord, "RateRegisterAllocationFromExportkWh", FRateRegisterAllocationFromExportkWh.Value);
            Mapping.SetValue(pRecord, "RateRegisterAllocationFromImportkVAr", FRateRegisterAllocationFromImportkVAr.Value);
            Mapping.SetValue(pRecord, "RateRegisterAllocationFromExportkVArh", FRateRegisterAllocationFromExportkVArh.Value);
            Mapping.SetValue(pRecord, "RateRegisterAllocationFromTotalkVAh", FRateRegisterAllocationFromTotalkVAh.Value);
            // Save Maximum Demand Allocation values
            Mapping.SetValue(pRecord, "MaxDemandAllocationFromImportkWh", FMaxDemandAllocationFromImportkWh.Value);
            Mapping.SetValue(pRecord, "MaxDemandAllocationFromExportkWh", FMaxDemandAllocationFromExportkWh.Value);
            Mapping.SetValue(pRecord, "MaxDemandAllocationFromImportkVAr", FMaxDemandAllocationFromImportkVAr.Value);
            Mapping.SetValue(pRecord, "MaxDemandAllocationFromExportkVArh", FMaxDemandAllocationFromExportkVArh.Value);
            Mapping.SetValue(pRecord, "MaxDemandAllocationFromTotalkVAh", FMaxDemandAllocationFromTotalkVAh.Value);
        }

        /* Properties - Tariff Allocation */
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

        /* Properties - Maximum Demand Allocation */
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

        public IEPMUItem<byte> MaxDemandAllocationFromTotalkVAh
        {
            get { return FMaxDemandAllocationFromTotalkVAh; }
        }
    }
}

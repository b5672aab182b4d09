/*
 * Defines the table for PPM tariff-and-source groups by passing ten byte columns, named for the
 * rate register and maximum demand allocations, to EDGroupPPMTariffBase. The same names are read
 * and written as literals by ECGroupPPMTariffAndSourceBase.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDGroupPPMTariffAndSourceBase : EDGroupPPMTariffBase
    {
        /* Internal */

        // Constants - Tariff (RateRegister) Allocation
        internal const string RATE_REGISTER_ALLOCATION_FROM_IMPORT_KWH = "RateRegisterAllocationFromImportkWh";
        internal const string RATE_REGISTER_ALLOCATION_FROM_EXPORT_KWH = "RateRegisterAllocationFromExportkWh";
        internal const string RATE_REGISTER_ALLOCATION_FROM_IMPORT_KVAR = "RateRegisterAllocationFromImportkVAr";
        internal const string RATE_REGISTER_ALLOCATION_FROM_EXPORT_KVARH = "RateRegisterAllocationFromExportkVArh";
        internal const string RATE_REGISTER_ALLOCATION_FROM_TOTAL_KVAH = "RateRegisterAllocationFromTotalkVAh";

        // Constants - Maximum Demand (MD) Allocation
        internal const string MAX_DEMAND_ALLOCATION_FROM_IMPORT_KWH = "MaxDemandAllocationFromImportkWh";
        internal const string MAX_DEMAND_ALLOCATION_FROM_EXPORT_KWH = "MaxDemandAllocationFromExportkWh";
        internal const string MAX_DEMAND_ALLOCATION_FROM_IMPORT_KVAR = "MaxDemandAllocationFromImportkVAr";
        internal const string MAX_DEMAND_ALLOCATION_FROM_EXPORT_KVARH = "MaxDemandAllocationFromExportkVArh";
        internal const string MAX_DEMAND_ALLOCATION_FROM_TOTAL_KVAH = "MaxDemandAllocationFromTotalkVAh";

        /* Protected */

        protected EDGroupPPMTariffAndSourceBase(string pTableName, int pSchemaVersion, ENDBTableState pState) :
            base(pTableName, pSchemaVersion, pState, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(pTableName, RATE_REGISTER_ALLOCATION_FROM_IMPORT_KWH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, RATE_REGISTER_ALLOCATION_FROM_EXPORT_KWH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, RATE_REGISTER_ALLOCATION_FROM_IMPORT_KVAR, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, RATE_REGISTER_ALLOCATION_FROM_EXPORT_KVARH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, RATE_REGISTER_ALLOCATION_FROM_TOTAL_KVAH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, MAX_DEMAND_ALLOCATION_FROM_IMPORT_KWH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, MAX_DEMAND_ALLOCATION_FROM_EXPORT_KWH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, MAX_DEMAND_ALLOCATION_FROM_IMPORT_KVAR, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, MAX_DEMAND_ALLOCATION_FROM_EXPORT_KVARH, ENDBDataType.Byte, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, MAX_DEMAND_ALLOCATION_FROM_TOTAL_KVAH, ENDBDataType.Byte, false, false) })
        {
        }
    }
}

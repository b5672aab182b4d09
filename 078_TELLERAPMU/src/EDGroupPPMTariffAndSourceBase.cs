/*
 * Extends the PPM tariff group table with ten int columns. Five hold rate register allocations and
 * five hold maximum demand allocations, with one of each for import kWh, export kWh, import and
 * export reactive, and total kVAh. None of the columns is flagged as a key, and the table and
 * correlation names go unchanged to the base.
 */
namespace TELLERA.PMU {
	using TELLERA.Base;
	public abstract class EDGroupPPMTariffAndSourceBase:EDGroupPPMTariffBase {
		public EDGroupPPMTariffAndSourceBase(string pTableName,string pCorrelationName):base(pTableName,pCorrelationName) {
			// Each column is added with the caller's correlation name, so it belongs to the same
			// table alias as the base columns.
			Columns.Add(EGStorage.Factory.NewDataColumn("RateRegisterAllocationFromImportkWh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("RateRegisterAllocationFromExportkWh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("RateRegisterAllocationFromImportkVAr",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("RateRegisterAllocationFromExportkVArh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("RateRegisterAllocationFromTotalkVAh",pCorrelationName,ENDataType.dtInt,false));
			// The maximum demand columns mirror the five rate register sources in the same order.
			Columns.Add(EGStorage.Factory.NewDataColumn("MaxDemandAllocationFromImportkWh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("MaxDemandAllocationFromExportkWh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("MaxDemandAllocationFromImportkVAr",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("MaxDemandAllocationFromExportkVArh",pCorrelationName,ENDataType.dtInt,false));
			Columns.Add(EGStorage.Factory.NewDataColumn("MaxDemandAllocationFromTotalkVAh",pCorrelationName,ENDataType.dtInt,false));
		}
	}
}

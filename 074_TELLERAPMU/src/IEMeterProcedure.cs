/*
 * Extends a meter data definition with its raw meter data text and a way to insert mapped item
 * values.
 */
namespace TELLERA.PMU
{
	public interface IEMeterProcedure : IEMeterDataDefinition
	{
		string MeterData { get; }

		void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType);
	}
}

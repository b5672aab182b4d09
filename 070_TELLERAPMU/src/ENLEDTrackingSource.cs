/*
 * Four byte-backed tracking sources numbered zero to three in declared order.
 */
namespace TELLERA.PMU
{
	public enum ENLEDTrackingSource : byte
	{
		ImportWh,
		ExportWh,
		Importvarh,
		Exportvarh,
	}
}

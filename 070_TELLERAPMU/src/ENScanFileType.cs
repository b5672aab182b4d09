/*
 * Scanned file kinds, implicitly numbered from SchemeExport at 0 to DLMSCommsResult at 4.
 */
namespace TELLERA.PMU
{
	public enum ENScanFileType
	{
		SchemeExport,
		CommsAppResult,
		CHIRPSResult,
		MeterDataSet,
		DLMSCommsResult
	}
}

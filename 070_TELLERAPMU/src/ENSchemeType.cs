/*
 * Scheme kinds with implicit values. Undefined is 0, the default of an unset field, and
 * ComplianceProfile is 14.
 */
namespace TELLERA.PMU
{
	public enum ENSchemeType
	{
		Undefined,
		Reading,
		Write,
		Read,
		Configuration,
		LiveLink,
		ContactorControl,
		Diagnostics,
		VirtualMeter,
        ClearBatteryElapsedFlag,
		AMIHalfhourly,
		AMIQuarterhourly,
		AMIRegister,
		AMIStandardProfile,
		ComplianceProfile
	}
}

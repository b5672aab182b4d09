/*
 * Byte-backed relay modes with implicit values: Leave is 0 and None is 1.
 */
namespace TELLERA.PMU
{
	public enum ENRelayMode: byte
	{
		Leave,
		None,
		EndOfBillingPeriod,
		EndOfIntegrationPeriod,
		Retransmit,
		DemandAlarm,
		RateIndication,
		MeterAlarm,
		PowerOn,
		ModuleInControl,
		InstEvent,
		LEDTracking
	}
}

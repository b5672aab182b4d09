/*
 * Byte-backed enum whose twelve members take values zero through eleven in declared order.
 */
namespace TELLERA.PMU
{
	public enum ENDisplayErrorFlag : byte
	{
		MeterError,
		BatteryFault,
		ReverseRun,
		PhaseFailure,
		OverCurrent,
		VoltageImbalance,
		Reserved1,

		Inst1Event,
		Inst2Event,
		Inst3Event,
		Inst4Event,
		Inst5Event,
	}
}

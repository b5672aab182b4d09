/*
 * Combinable ushort bit flags. Energies is 63, the six bits 1 to 32 ORed together, and the last
 * flag takes the top bit, 32768.
 */
using System;

namespace TELLERA.PMU
{
	[Flags]
	public enum ENScriptActions: ushort
	{
		ImportActive	= 1,
		ExportActive	= 2,
		ImportReactive	= 4,
		ExportReactive	= 8,
		ImportApparent	= 16,
		ExportApparent	= 32,

		Energies= 63,

		MaximumDemand	= 64,

		AuxRelay	=128,

		Limiter1	= 256,
		Limiter2	= 512,
		Limiter3	= 1024,
		Limiter4	= 2048,
		Limiter5	= 4096,
		Limiter6	= 8192,

		BlockMonitorRegisterActivation	= 16384,

		AM110RGasMirrorMaximumDemandActivation = 32768
	}
}

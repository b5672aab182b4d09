namespace TELLERA.PMU
{
	using System;

	/// <summary>
	/// Flags enum whose single-bit values combine with bitwise OR; bit 0x08 has no named member.
	/// </summary>
	[Flags]
	public enum ENRalmevelLoadProfileStatus
	{
		None = 0x00,
		CriticalError = 0x01,
		ClockInvalid = 0x02,
		DataNotValid = 0x04,
		TimeReset = 0x10,
		ClockAdjusted = 0x20,
		PowerCutOff = 0x40,
		PowerRestored = 0x80,
	}
}

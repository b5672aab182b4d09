namespace TELLERA.PMU
{
	/// <summary>
	/// Internal ushort status codes zero to three, visible only inside this assembly.
	/// </summary>
	internal enum ENRalmevelRelayStatus : ushort
	{
		NotUsed = 0x0000,
		TempoConfiguration = 0x0001,
		Open = 0x0002,
		Closed = 0x0003,
	}
}

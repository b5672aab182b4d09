namespace TELLERA.PMU
{
	/// <summary>
	/// Byte-backed values run zero to three, so SubInterval15 has value three, not fifteen.
	/// </summary>
	public enum ENMaximumSubIntervals : byte
	{
		SubInterval1,
		SubInterval3,
		SubInterval5,
		SubInterval15,
	}
}

namespace TELLERA.PMU
{
	/// <summary>
	/// Phase selection of a profile channel
	/// </summary>
	public enum ENPhaseConfiguration : int
	{
		System = 0,
		PhaseA = 1,
		PhaseB = 2,
		/// <summary>
		/// PhaseC is 4, not 3, so each phase occupies its own bit.
		/// </summary>
		PhaseC = 4,
	}
}

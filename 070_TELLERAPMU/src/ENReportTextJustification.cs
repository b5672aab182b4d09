namespace TELLERA.PMU
{
	/// <summary>
	/// ENReportTextJustification
	/// </summary>
	public enum ENReportTextJustification
	{
		/// <summary>
		/// Left is 0 and is the default justification.
		/// </summary>
		Left,
		Right,
		Centre
	}
}

namespace TELLERA.PMU
{
	/// <summary>
	/// Common interface for simple text container derivatives, should usually
	/// be used for row cells only.  For heading containers use special report containers.
	/// </summary>
	public interface IEReportText : IEReportComponent
	{
		/// <summary>
		/// Justification string representing text alignment of the text block.
		/// </summary>
		ENReportTextJustification Justification { get; set; }

		/// <summary>
		/// The text block value itself.
		/// </summary>
		string Value { get; set; }
	}
}

namespace TELLERA.PMU
{
	/// <summary>
	/// Base interface for an Report document object.
	/// </summary>
	public interface IEReportDocument
	{
		/// <summary>
		/// Sets the scale factor to apply at the printing stage, all possible calculation classes should use this
		/// for size estimation.
		/// </summary>
		float Scale { get; }

		/// <summary>
		/// Adds the supplied line to the document.
		/// </summary>
		void AddLine(IEReportLine pLine);

		/// <summary>
		/// Layout method used by calculators, to eliminate unnecessary print calls.
		/// </summary>
		IEReportLine[] Lines { get; }

		/// <summary>
		/// Indicates the current position of the report (vertical position for horizontal orientation) to render new text into.
		/// </summary>
		int Offset { get; set; }

		/// <summary>
		/// Informs page reports (usually after splitting another kind of report object) which page number it is.
		/// </summary>
		int PageNumber { get; set; }

		/// <summary>
		/// Called before printing commences.
		/// </summary>
		void InitPrint();
	}
}

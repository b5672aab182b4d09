using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface representing a column within a table object.
	/// </summary>
	public interface IEReportColumn : IEBase
	{
		/// <summary>
		/// The title given to the column as it will appear in generated output.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// The justification or lack thereof (left, right or center) for an entire column,
		/// can be overridden per cell.
		/// </summary>
		ENReportTextJustification Justification { get; set; }
	}
}

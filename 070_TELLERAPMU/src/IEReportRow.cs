using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface representing a row within a table within a section within a report.
	/// </summary>
	public interface IEReportRow : IEBase
	{
		/// <summary>
		///  A view of the items in this row, indexed by their column ID or title.
		/// </summary>
		IEReportText this[int pIndex] { get; }

		/// <summary>
		///  A view of all the items of Text in this row in a fixed order.
		/// </summary>
		IEReportText[] Cells { get; }
	}
}

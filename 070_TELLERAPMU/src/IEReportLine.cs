using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for a report sub element, called primarily by IEReportDocument.
	/// </summary>
	public interface IEReportLine : IEBase
	{
		/// <summary>
		/// Adds a new cell from another document to the list for this one.
		/// </summary>
		/// <param name="pCell">The cell to add to this line.</param>
		void AddCell(IEReportLineCell pCell);

		/// <summary>
		/// Lists the cells in this line.
		/// </summary>
		IEReportLineCell[] Cells { get; }

		/// <summary>
		/// Indicates the level which this line was read from (0 => first level).
		/// </summary>
		int Level { get; }

		/// <summary>
		/// Indicates the type of line this is (used primarily for justification checking).
		/// </summary>
		ENReportLineType LineType { get; }
	}
}

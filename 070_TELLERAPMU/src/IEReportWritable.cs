using System.Drawing;
using System.IO;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for classes which wish to be reported on, allows each class to 
	/// take on some responsibility for adding its lines to the document in a sensible manner.
	/// </summary>
	public interface IEReportWritable : IEBase
	{
		/// <summary>
		/// Ensures that cell count exceeding maxima do not cause report printing problems.
		/// </summary>
		/// <param name="pLevel">Current position in the hierarchy for feedback to callback.</param>
		int GetMaximumItemsPerLine(int pLevel);

		/// <summary>
		/// Writes the Report to a custom document object (usually a stream write or print document object for printing purposes).
		/// </summary>
		/// <param name="pLevel">Horizontal position in the quasi-tree at which the item belongs, starting at 0 for top level items.</param>
		/// <param name="pDocument">The document component to output to.</param>
		/// <param name="pGraphics">The graphics component used to print text.</param>
		void WriteToDocument(int pLevel, IEReportDocument pDocument, Graphics pGraphics);

		/// <summary>
		/// Each individual element like section, table, heading, row, cell etc. must implement how it is output to a stream.
		/// </summary>
		/// <param name="pLevel">Horizontal position in the quasi-tree at which the item belongs, starting at 0 for top level items.</param>
		/// <param name="pWriter">The StreamWriter object to which to output the text.</param>
		/// <param name="pCellCount">The count of maximum number of cells in a single row (used in rare cases to pad out columns to fill space).</param>
		void WriteToCSV(int pLevel, StreamWriter pWriter, int pCellCount);

		/// <summary>
		/// Each individual element like section, table, heading, row, cell etc. must implement how it is output to a stream.
		/// </summary>
		/// <param name="pLevel">Horizontal position in the quasi-tree at which the item belongs, starting at 0 for top level items.</param>
		/// <param name="pWriter">The StreamWriter object to which to output the text.</param>
		void WriteToHTML(int pLevel, StreamWriter pWriter);
	}
}

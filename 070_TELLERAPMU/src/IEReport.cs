using System.Drawing;
using System.IO;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PMU report object commonality.
	/// </summary>
	public interface IEReport
	{
		/// <summary>
		/// Adds an item to the list of sub items in this section.
		/// Generic version accepts most kinds of IEReportWritable, as its 
		/// parameter, but will be used mostly with classes low in the 
		/// hierarchy such as IEReportSection, IEReportTable, IEReportRow etc.
		/// </summary>
		void AddSubItem(IEReportWritable pItem);

		/// <summary>
		/// Writes the Report to a Writer object (usually a stream write or a PageWriter for printing purposes).
		/// </summary>
		/// <param name="pWriter">The writer component to output to.</param>
		void WriteToCSV(StreamWriter pWriter);

		/// <summary>
		/// Writes the Report to a Writer object (usually a stream write or a PageWriter for printing purposes).
		/// </summary>
		/// <param name="pWriter">The writer component to output to.</param>
		void WriteToHTML(StreamWriter pWriter);

		/// <summary>
		/// Writes the Report to a custom document object (usually a stream write or print document object for printing purposes).
		/// </summary>
		/// <param name="pDocument">The document component to output to.</param>
		/// <param name="pGraphics">The graphics object required for font size estimations.</param>
		void WriteToDocument(IEReportDocument pDocument, Graphics pGraphics);
	}
}

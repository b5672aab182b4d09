/*
 * Declares a report root that gathers writable sub-items and renders them to a print document, CSV
 * or HTML.
 */
using System.IO;
using System.Drawing;

namespace TELLERA.PMU
{
	public interface IEReport
	{
		void AddSubItem(IEReportWritable pItem);

		void WriteToDocument(IEReportDocument pDocument, Graphics pGraphics);
		void WriteToCSV(StreamWriter pWriter);
		void WriteToHTML(StreamWriter pWriter);
	}
}

/*
 * Declares the rendering contract for report parts: print, CSV and HTML output, each taking the
 * current nesting level.
 */
using System.Drawing;
using System.IO;

namespace TELLERA.PMU
{
	public interface IEReportWritable : TELLERA.Base.IEBase
	{
		int GetMaximumItemsPerLine(int pLevel);

		void WriteToDocument(int pLevel, IEReportDocument pDocument, Graphics pGraphics);
		void WriteToCSV(int pLevel, StreamWriter pWriter, int pCellCount);
		void WriteToHTML(int pLevel, StreamWriter pWriter);
	}
}

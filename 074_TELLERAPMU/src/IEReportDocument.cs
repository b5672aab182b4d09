/*
 * Declares a printable document that holds report lines, an offset and a page number.
 */
namespace TELLERA.PMU
{
	public interface IEReportDocument
	{
		void AddLine(IEReportLine pLine);

		IEReportLine[] Lines { get; }
		int Offset { get; set; }
		int PageNumber { get; set; }

		void InitPrint();
	}
}

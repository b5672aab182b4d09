/*
 * Declares one printed report line of cells at a given nesting level.
 */
namespace TELLERA.PMU
{
	public interface IEReportLine : TELLERA.Base.IEBase
	{
		void AddCell(IEReportLineCell pCell);

		IEReportLineCell[] Cells { get; }
		int Level { get; }
		ENReportLineType LineType { get; }
	}
}

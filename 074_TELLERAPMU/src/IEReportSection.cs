/*
 * Declares a report section that nests further writable items.
 */
namespace TELLERA.PMU
{
	public interface IEReportSection : IEReportComponent, IEReportWritable
	{
		void AddSubItem(IEReportWritable pItem);
	}
}

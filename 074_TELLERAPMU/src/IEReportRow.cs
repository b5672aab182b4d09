/*
 * Declares a report row whose cells can be reached by index or as an array.
 */
namespace TELLERA.PMU
{
	public interface IEReportRow : TELLERA.Base.IEBase
	{
		IEReportText this[int pIndex] { get; }

		IEReportText[] Cells { get; }
	}
}

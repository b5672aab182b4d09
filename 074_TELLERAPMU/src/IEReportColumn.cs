/*
 * Declares a report table column with a title and a settable justification.
 */
namespace TELLERA.PMU
{
	public interface IEReportColumn : TELLERA.Base.IEBase
	{
		ENReportTextJustification Justification { get; set; }
		string Title { get; }
	}
}

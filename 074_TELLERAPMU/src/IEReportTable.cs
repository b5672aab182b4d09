/*
 * Declares a report table built from titled columns and rows, with padding and a parameterless
 * event for column-count changes.
 */
namespace TELLERA.PMU
{
	public delegate void EHReportColumnCountChanged();

	public interface IEReportTable : IEReportComponent, IEReportWritable
	{
		IEReportColumn AddColumn(string pTitle, ENReportTextJustification pJustification);
		IEReportColumn AddColumn(string pTitle);

		IEReportRow AddRow();

		IEReportColumn[] Columns { get; }
		event EHReportColumnCountChanged OnColumnCountChanged;
		float Padding { get; set; }
	}
}

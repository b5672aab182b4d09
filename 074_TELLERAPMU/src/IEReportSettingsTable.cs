/*
 * Declares a report table whose rows pair a setting name with its value.
 */
namespace TELLERA.PMU
{
	public interface IEReportSettingsTable : IEReportComponent, IEReportWritable
	{
		IEReportRow AddRow(string pSetting, string pValue);

		IEReportColumn[] Columns { get; }
	}
}

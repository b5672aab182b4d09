/*
 * Report line kinds, implicitly numbered from SectionHeader at 0 to FullTableHeader at 6.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// ENReportLineType
	/// </summary>
	public enum ENReportLineType
	{
		SectionHeader,
		TableHeader,
		Normal,
		TableRow,
		Setting,
		FullTableRow,
		FullTableHeader
	}
}

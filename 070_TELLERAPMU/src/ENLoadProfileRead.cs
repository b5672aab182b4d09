/*
 * Same zero-to-three layout as the instantaneous profile read selection enum.
 */
namespace TELLERA.PMU
{
	public enum ENLoadProfileRead
	{
		None,
		AllData,
		NumberOfDays,
		ByDate,
	}
}

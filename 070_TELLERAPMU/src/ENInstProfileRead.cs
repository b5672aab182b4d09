/*
 * Profile read selections zero to three, with None as the default zero.
 */
namespace TELLERA.PMU
{
	public enum ENInstProfileRead
	{
		None,
		AllData,
		NumberOfDays,
		ByDate,
	}
}

/*
 * Mon is 0 and Sun is 6, unlike System.DayOfWeek, where Sunday is 0.
 */
namespace TELLERA.PMU
{
	public enum ENDaysOfWeek
	{
		Mon,
		Tues,
		Weds,
		Thurs,
		Fri,
		Sat,
		Sun
	}
}

namespace TELLERA.PMU
{
	/// <summary>
	/// Monday to Sunday map to zero to six, unlike System.DayOfWeek; ExactDay is seven.
	/// </summary>
	public enum ENMatchingDayNumber
	{
		Monday,
		Tuesday,
		Wednesday,
		Thursday,
		Friday,
		Saturday,
		Sunday,
		ExactDay,
	}
}

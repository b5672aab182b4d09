/*
 * Three kinds, valued 0 to 2 in the order they are declared.
 */
namespace TELLERA.PMU
{
	public enum ENExclusionType
	{
		etDayType,
		etChangeDay,
		etChangeSeason,
	}
}

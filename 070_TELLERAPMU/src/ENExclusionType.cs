/*
 * Three exclusion kinds, implicitly numbered zero, one and two in order.
 */
namespace TELLERA.PMU
{
	public enum ENExclusionType
	{
		DayType,
		ChangeDay,
		ChangeSeason,
	}
}

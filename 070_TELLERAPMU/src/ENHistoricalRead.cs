/*
 * Historical read selections numbered zero to three; None is the default zero value.
 */
namespace TELLERA.PMU
{
	public enum ENHistoricalRead
	{
		None,
		AllData,
		NumberOfSets,
		ByDate,
	}
}

/*
 * Five drag modes numbered zero to four, with Nothing last at four.
 */
namespace TELLERA.PMU
{
	public enum ENDragMode
	{
		Move,
		StretchStart,
		StretchEnd,
		Create,
		Nothing,
	}
}

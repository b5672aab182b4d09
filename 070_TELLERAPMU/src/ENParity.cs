/*
 * Parity options None, Odd and Even, implicitly numbered 0 to 2.
 */
namespace TELLERA.PMU
{
	public enum ENParity
	{
		None,
		Odd,
		Even
	}
}

/*
 * Choice of Cancelled, Share or Copy, implicitly numbered 0 to 2.
 */
namespace TELLERA.PMU
{
	public enum ENPageReplaceAction
	{
		Cancelled,
		Share,
		Copy
	}
}

/*
 * Page modes, implicitly numbered from Read at 0 to WriteOnly at 5.
 */
namespace TELLERA.PMU
{
	public enum ENPageMode
	{
		Read,
		ReadWrite,
		Summary,
		NotPersisted,
		ReadOnly,
		WriteOnly
	}
}

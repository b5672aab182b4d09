/*
 * Scheme tree node kinds, implicitly numbered from Root at 0 to Reading at 6.
 */
namespace TELLERA.PMU
{
	public enum ENSchemeTreeItemType
	{
		Root,
		SchemeFolder,
		ReadingFolder,
		ImportFolder,
		TrashCan,
		Scheme,
		Reading
	}
}

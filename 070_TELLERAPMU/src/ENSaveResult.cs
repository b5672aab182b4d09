/*
 * Save outcomes NotSaved, Saved, SavedAs and Deleted, implicitly numbered 0 to 3.
 */
namespace TELLERA.PMU
{
	public enum ENSaveResult
	{
		NotSaved,
		Saved,
		SavedAs,
		Deleted
	}
}

/*
 * Holds read-only flags for a persisted item's state: new, dirty, deleted, post-save, and whether
 * deletions are removed from the list. IEPersisted.SetState and IEPersistedList.SetState each take
 * one.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IEState
	{
		//-----------------------------------------------------
		bool IsNew { get; }
		bool IsDirty { get; }
		bool IsDeleted { get; }
		bool RemoveDeletionsFromList { get; }
		bool IsPostSave { get; }
		//-----------------------------------------------------
	}
	//=========================================================
}

/*
 * ESState is an immutable set of five flags, fixed in its constructor and readable only
 * afterwards. ECSecurityRole.DoSubState, for example, reads RemoveDeletionsFromList from it and
 * passes the same object on to each access entry.
 */
namespace TELLERA.AppFwk
{
    internal class ESState : IEState
	{
		private bool FIsNew;
		private bool FIsDirty;
		private bool FIsDeleted;
		private bool FRemoveDeletionsFromList;
		private bool FIsPostSave;

		public ESState(bool pIsNew, bool pIsDirty, bool pIsDeleted, bool pRemoveDeletionsFromList, bool pIsPostSave)
		{
			FIsNew = pIsNew;
			FIsDirty = pIsDirty;
			FIsDeleted = pIsDeleted;
			FRemoveDeletionsFromList = pRemoveDeletionsFromList;
			FIsPostSave = pIsPostSave;
		}

		public bool IsNew
		{
			get { return FIsNew; }
		}

		public bool IsDirty
		{
			get { return FIsDirty; }
		}

		public bool IsDeleted
		{
			get { return FIsDeleted; }
		}

		public bool RemoveDeletionsFromList
		{
			get { return FRemoveDeletionsFromList; }
		}

		public bool IsPostSave
		{
			get { return FIsPostSave; }
		}
	}
}

/*
 * Extends IEViewList for IEPersisted items with saving, validation and state at list level. It
 * also offers the items split into deleted and non-deleted lists, plus a LiveCount next to the
 * inherited Count.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEPersistedList<tIntfType> : IEViewList<tIntfType>
		where tIntfType : IEPersisted
	{
		//-----------------------------------------------------
		List<tIntfType>	AsDataSource {get;}
		List<tIntfType>	DeletedItems {get;}
		bool			IsDirty {get;}
		int				LiveCount {get;}
		List<tIntfType>	NonDeletedItems {get;}
		void			Save();
		void			SetState(IEState pState);
		void			Validate();
	}
	//=========================================================
}

/*
 * Extends IEBase with the read-only members of an item read from storage. These are the ID, active
 * flag, creation and modification details, and a record status text. SetData takes an IEDataRecord
 * together with a sub-get flag.
 */
using System;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEView : IEBase
	{
		void				RefreshByKey();
		void				SetData(IEDataRecord pRecord, bool pDoSubGet);
		//----------------------------------------------------
		string				ActiveStr { get;}
		string				CreatedBy { get; }
		string				CreationText { get; }
		DateTime			DateCreated { get; }
		DateTime			DateModified { get; }
		int					ID {get;}
		bool				IsActive { get;}
		string				ModificationText { get; }
		string				ModifiedBy { get; }
		string				RecordStatus { get; }
	}
	//=========================================================
}

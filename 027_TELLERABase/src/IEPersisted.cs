/*
 * Extends IEView with the members of an item that can be saved. These cover change tracking
 * through dirty, new and deleted flags, validation, and state set from an IEState. ID and IsActive
 * are declared again with setters, which hides the read-only IEView members of the same names.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEPersisted : IEView
	{
		//-----------------------------------------------------
		void			CheckReferentialIntegrity();
		void			GetData(IEDataRecord pRecord);
		void			IsUniqueInList(List<IEPersisted> pItems);
		event EHStateChanged	OnStateChange;
		void			ResetDirty();
		void			Save();
		void			Save(bool pDoSubSaveOnDelete);
		void			SetDeleted();
		void			SetDirty();
		void			SetPostSaveState();
		/// <summary>
		/// The IEState passed here carries the same new, dirty and deleted flags that this
		/// interface exposes. IEStorageFactory.NewState builds one.
		/// </summary>
		void			SetState(IEState pState);
		void			SetUndeleted();
		void			Validate();
		//-----------------------------------------------------
		int				ID {get; set;}
		bool			IsActive {get; set;}
		bool			IsDeleted {get;}
		bool			IsDirty {get;}
		bool			IsLocalDirty {get;}
		bool			IsNew {get;}
		int				Version {get;}
	}
	//=========================================================
}

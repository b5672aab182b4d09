/*
 * Extends IEList for IEView items with active-item counts and lists. Items can be loaded from an
 * IEDataTable or through GetAll with an active-only flag.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEViewList<tIntfType> : IEList<tIntfType>
		where tIntfType : IEView
	{
		//-----------------------------------------------------
		int				ActiveCount {get;}
		List<tIntfType>	ActiveItems { get; }
		void			GetAll(bool pActiveOnly);
		void			LoadDataTable(IEDataTable pTable);
		/// <summary>
		/// This overload adds a pClearList flag to the table load.
		/// </summary>
		void			LoadDataTable(IEDataTable pTable, bool pClearList);
	}
	//=========================================================
}

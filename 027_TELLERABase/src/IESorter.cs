/*
 * Combines a SortBy string with both the non-generic and IEBase comparer interfaces. One sorter
 * can therefore serve IEList.Sort and generic sorts of IEBase items.
 */
using System.Collections;
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IESorter : IComparer, IComparer<IEBase>
	{
		//-----------------------------------------------------
		string[]	GetSortCriteria();
		string		SortBy {get; set;}
	}
	//=========================================================
}

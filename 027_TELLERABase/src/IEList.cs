/*
 * Extends the generic IList with extra list operations for items derived from IEBase. It is the
 * base of IEViewList and, through it, of IEPersistedList.
 */
using System.Collections;
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEList<tIntfType> : IList<tIntfType>
		where tIntfType : IEBase
	{
		//-----------------------------------------------------
		tIntfType		AddNewItem();
		/// <summary>
		/// This overload takes a whole list, alongside the single-item Add inherited from
		/// IList&lt;tIntfType&gt;.
		/// </summary>
		void			Add(IList<tIntfType> pItems);
		/// <summary>
		/// Takes a non-generic IComparer. An IESorter implements both comparer interfaces, so it
		/// can be passed here.
		/// </summary>
		void			Sort(IComparer comparer);
		void			Swap(int pIdx1, int pIdx2);
		//-----------------------------------------------------
		string			Dump(string pIndent);
		//-----------------------------------------------------
		ArrayList		AsDataSource {get;}
	}
	//=========================================================
}

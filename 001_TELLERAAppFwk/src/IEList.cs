/*
 * Declares a non-generic list contract for filtering, sorting and swapping by index, and a generic
 * IList form that adds a range add and AddNewItem.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IEList
    {

        void Filter(IEFilter pFilter);

        void SetupFilter(IEFilter pFilter);

        void Sort();

        void Sort(string pSortBy);

        void Swap(int pIdx1, int pIdx2);


        List<string> SortCriteria { get; }

   }


    public interface IEList<ETItemType> : IList<ETItemType>, IEList
    {

        void Add(IEnumerable<ETItemType> pRange);

        ETItemType AddNewItem();

    }

}

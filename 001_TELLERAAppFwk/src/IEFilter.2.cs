/*
 * Filter made of IEFilterItem entries found by name, with active-only settings and IsChanged,
 * HasBeenApplied and Reset members.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IEFilter
    {

        List<string> GetFilterCriteria();

        IEFilterItem GetFilterItem(string pName);

        void HasBeenApplied();

        void Reset();


        string ActiveColumn { get; set; }

        bool ActiveOnly { get; set; }

        List<IEFilterItem> FilterItems { get; set; }

        bool IsChanged { get; set; }

   }

}

/*
 * Contract for a filter made of named items, with an active-only switch on a column and change
 * tracking that HasBeenApplied clears.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    public interface IEFilter
    {
        List<String> GetFilterCriteria();
        IEFilterItem GetFilterItem(String pName);
        void HasBeenApplied();
        void Reset();

        String ActiveColumn { get; set; }
        bool ActiveOnly { get; set; }
        List<IEFilterItem> FilterItems { get; }
        bool IsChanged { get; }
    }
}

/*
 * Defines a billing date entry, which exposes its index, date and editable item and can be
 * compared with other entries, and a list that loads entries for a page.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEBillingDate : IEPersisted, IEView, IEBase, IComparable<IEBillingDate>
    {
        IE16BitActionDate BillingDate { get; }

        int Index { get; }

        IEPMUItem<IE16BitActionDate> BillingDateItem { get; }
    }

    public interface IEBillingDateList : IEPersistedList<IEBillingDate>, IEViewList<IEBillingDate>
    {
        void GetForPage(int pPageID);
    }
}

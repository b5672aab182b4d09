/*
 * Declares two pairs of restriction item interfaces, a plain pair and a prepay pair, with
 * identical members: an index and a 32-bit id item, with each list scoped by page. Because they
 * are separate types, a prepay item cannot be passed where a plain one is expected, nor the
 * reverse.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESelectedRestrictionItem : IEPersisted, IEView
    {
        int Index { get; }
        IEPMUItem<UInt32> IdItem { get; }
    }
    public interface IESelectedRestrictionItemList :
                IEPersistedList<IESelectedRestrictionItem>,
                IEViewList<IESelectedRestrictionItem>
    {
        void GetForPage(int pPageID);
    }

    public interface IESelectedRestrictionItemPrepay : IEPersisted, IEView
    {
        int Index { get; }
        IEPMUItem<UInt32> IdItem { get; }
    }

    public interface IESelectedRestrictionItemPrepayList :
                IEPersistedList<IESelectedRestrictionItemPrepay>,
                IEViewList<IESelectedRestrictionItemPrepay>
    {
        void GetForPage(int pPageID);
    }  
 }

/*
 * A persisted price entry with an index, an IEPMUItem<uint> price and a Clear call. Its list loads
 * by page and price type.
 */
using System;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public interface IEEnergyPriceSSWG : IEPersisted, IEView
    {
        int Index { get; set; }
        IEPMUItem<uint> PriceItem { get; }
        void Clear();
    }

    public interface IEEnergyPriceSSWGList : IEPersistedList<IEEnergyPriceSSWG>, IEViewList<IEEnergyPriceSSWG>
    {
        void GetForPage(int pPageID, ENPriceType pPriceType);
    }
}

/*
 * A persisted, indexed byte source value that is also given as an IEPMUItem. Its list loads by
 * page and exposes an ENA1120MDSources array.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEMDSource : IEPersisted, IEView
    {
        byte Source { get; set; }
        int Index { get; }
        IEPMUItem<byte> MDSourceItem { get; }
    }

    public interface IEMDSourceList : IEPersistedList<IEMDSource>, IEViewList<IEMDSource>
    {
        void GetForPage(int pPageID);
        ENA1120MDSources[] AsArray { get; }
    }
}

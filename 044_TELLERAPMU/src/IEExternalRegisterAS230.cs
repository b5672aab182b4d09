using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// External register with a value, description and timestamp, located by set and index.
    /// </summary>
    public interface IEExternalRegisterAS230 : IEPersisted, IEView, IEBase
    {
        double Register { get; }
        string Description { get; }
        DateTime Timestamp { get; }
        int Set { get; }
        int Index { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        IEPMUItem<string> DescriptionItem { get; }
        IEPMUItem<DateTime> TimestampItem { get; }
    }
}

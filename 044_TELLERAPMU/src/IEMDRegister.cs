/*
 * Declares a read-only persisted register entry that exposes a double value, a byte source and a
 * timestamp, each paired with an IEPMUItem, plus set and record indexes.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEMDRegister : IEPersisted, IEView, IEBase
    {
        // Properties
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        byte Source { get; }
        IEPMUItem<byte> SourceItem { get; }
        DateTime Timestamp { get; }
        IEPMUItem<DateTime> TimestampItem { get; }
        int SetIndex { get; }
        int RecordIndex { get; }
    }
}

/*
 * Declares a read-only persisted register entry that exposes a double value, a byte source and an
 * index, with IEPMUItem counterparts for the value and source.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IETOURegister : IEPersisted, IEView, IEBase
    {
        // Properties
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        byte Source { get; }
        IEPMUItem<byte> SourceItem { get; }
        int Index { get; }
    }
}

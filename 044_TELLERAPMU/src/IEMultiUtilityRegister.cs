/*
 * Declares a read-only persisted register entry that exposes a double value, its ulong-typed
 * IEPMUItem and an index.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEMultiUtilityRegister : IEPersisted, IEView, IEBase
    {
        // Properties
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        int Index { get; }
    }
}

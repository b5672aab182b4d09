using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Cumulative register with its value, backed by a raw device item.
    /// </summary>
    public interface IECumulativeRegister : IEPersisted, IEView, IEBase
    {
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        int Index { get; }
    }
}

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Cumulative maximum-demand register with a value and source, each backed by a raw device item.
    /// </summary>
    public interface IECMDRegister : IEPersisted, IEView, IEBase
    {
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        byte Source { get; }
        IEPMUItem<byte> SourceItem { get; }
        int Index { get; }
    }
}

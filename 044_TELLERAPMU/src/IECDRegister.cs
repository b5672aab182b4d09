using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Customer-defined register with a value and source, located by set and record index.
    /// </summary>
    public interface IECDRegister : IEPersisted, IEView, IEBase
    {
        double Register { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        byte Source { get; }
        IEPMUItem<byte> SourceItem { get; }
        int SetIndex { get; }
        int RecordIndex { get; }
    }
}

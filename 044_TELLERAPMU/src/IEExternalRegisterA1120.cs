using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// External register with a value and description, located by set and index.
    /// </summary>
    public interface IEExternalRegisterA1120 : IEPersisted, IEView, IEBase
    {
        double Register { get; }
        string Description { get; }
        int Set { get; }
        int Index { get; }
        IEPMUItem<ulong> RegisterItem { get; }
        IEPMUItem<string> DescriptionItem { get; }
    }
}

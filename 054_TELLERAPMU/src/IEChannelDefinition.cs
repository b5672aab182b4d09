/*
 * Describes one indexed channel through typed phase, value and storage settings. Each setting is
 * also exposed as the byte item behind it, alongside two read-only unused bytes and their items.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal interface IEChannelDefinition : IEPersisted, IEView
    {
        int Index { get; }
        ENPhaseConfiguration PhaseConfiguration { get; set; }
        ENValueConfiguration ValueConfiguration { get; set; }
        ENStorageConfiguration StorageConfiguration { get; set; }
        byte NotUsed1 { get; }
        byte NotUsed2 { get; }

        IEPMUItem<byte> PhaseConfigurationItem { get; }
        IEPMUItem<byte> ValueConfigurationItem { get; }
        IEPMUItem<byte> StorageConfigurationItem { get; }
        IEPMUItem<byte> NotUsed1Item { get; }
        IEPMUItem<byte> NotUsed2Item { get; }
    }
}

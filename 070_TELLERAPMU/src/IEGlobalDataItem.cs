/*
 * Reports an item's ENPMUItemType and whether its group is included.
 */
namespace TELLERA.PMU
{
    public interface IEGlobalDataItem
    {
        bool IsGroupIncluded { get; }
        ENPMUItemType ItemType { get; }
    }
}

/*
 * Global data item contracts; the generic form adds a typed PMU data item.
 */
namespace TELLERA.PMU
{
    public interface IEGlobalDataItem
    {
        bool IsGroupIncluded { get; }
        ENPMUItemType ItemType { get; }
    }
    public interface IEGlobalDataItem<tType> : IEGlobalDataItem
    {
        IEPMUItem<tType> DataItem { get; }
    }
}

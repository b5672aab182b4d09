/*
 * Adds a typed IEPMUItem to a global data item, with ETDataType as the value type.
 */
namespace TELLERA.PMU
{
    public interface IEGlobalDataItem<ETDataType> : IEGlobalDataItem
    {
        IEPMUItem<ETDataType> DataItem { get; }

    }
}

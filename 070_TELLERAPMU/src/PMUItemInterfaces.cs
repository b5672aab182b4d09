/*
 * Joins typed item interfaces with their non-generic assert or conditional counterparts, and makes
 * report components writable.
 */
namespace TELLERA.PMU
{
    public interface IEPMUAssertItem<ETDataType> : IEPMUItem<ETDataType>, IEPMUAssertItem
    {
    }

    public interface IEPMUConditionalItem<ETDataType> : IEPMUItem<ETDataType>, IEPMUConditionalItemBase
    {
    }

    public interface IEReportComponent : IEReportWritable
    {
    }
}

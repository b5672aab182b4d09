namespace TELLERA.PMU
{
    /// <summary>
    /// An assert item whose assertion applies only while its conditions hold.
    /// </summary>
    public interface IEPMUConditionalAssertItem : IEPMUAssertItem, IEPMUConditionalItemBase
    {
    }

    public interface IEPMUConditionalAssertItem<ETDataType> : IEPMUAssertItem<ETDataType>, IEPMUConditionalAssertItem
    {
    }
}

/*
 * Pairs one meter type with its data items, assert items and set type, all read-only.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterDataItems
	{
        IEMeterType MeterType { get; }
        IEPMUItemList DataItems { get; }
        IEPMUAssertItemList AssertItems { get; }
        ENPMUSetType SetType { get; }
    }
}

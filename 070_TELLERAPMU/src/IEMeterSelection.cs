/*
 * Read-only summary of a meter: ID, name, type and type name.
 */
namespace TELLERA.PMU
{
	public interface IEMeterSelection
	{
        int ID { get; }
        string Name { get; }
        ENMeterType MeterType { get; }
        string MeterTypeName { get; }
    }
}

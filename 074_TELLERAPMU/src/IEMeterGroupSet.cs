/*
 * Declares a named set of meter groups that belongs to one meter family.
 */
namespace TELLERA.PMU
{
	public interface IEMeterGroupSet : TELLERA.Base.IEBase
	{
		ENMeterFamily Family { get; }
		IEMeterGroupList Groups { get; }
		string Name { get; }
	}
}

/*
 * Declares a named group of meter types tied to one family, with a compatibility check.
 */
namespace TELLERA.PMU
{
	public interface IEMeterGroup : TELLERA.Base.IEBase
	{
		bool InCompatibility(IEMeterTypeList pMeterTypes);

		ENMeterFamily Family { get; }
		IEMeterTypeList Meters { get; }
		string Name { get; }
	}
}

/*
 * Named group of meter types in one family, with a check against another type list.
 */
namespace TELLERA.PMU
{
	public interface IEMeterGroup : AppFwk.IEBase
	{
		bool InCompatibility(IEMeterTypeList pMeterTypes);
		ENMeterFamily Family
		{
			get;
		}
		IEMeterTypeList Meters
		{
			get;
		}
		string Name
		{
			get;
		}
	}
}

/*
 * Named set of meter groups belonging to one family.
 */
namespace TELLERA.PMU
{
	public interface IEMeterGroupSet : AppFwk.IEBase
	{
		ENMeterFamily Family
		{
			get;
		}
		IEMeterGroupList Groups
		{
			get;
		}
		string Name
		{
			get;
		}
	}
}

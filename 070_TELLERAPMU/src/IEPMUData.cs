/*
 * Read-only value with a HasValue flag; out makes it covariant in ETDataType.
 */
namespace TELLERA.PMU
{
	public interface IEPMUData<out ETDataType> : AppFwk.IEBase
	{
		ETDataType Value
		{
			get;
		}
		bool HasValue
		{
			get;
		}
	}
}

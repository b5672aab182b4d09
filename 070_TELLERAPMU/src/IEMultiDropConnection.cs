/*
 * Outstation address for a multidrop line, with a validity check for candidate values.
 */
namespace TELLERA.PMU
{
	public interface IEMultiDropConnection
	{
		bool IsValidOutstation(string pOutstation);
		string Outstation
		{
			get;
			set;
		}
	}
}

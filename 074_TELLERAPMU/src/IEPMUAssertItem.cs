/*
 * Extends a PMU item with a failure code and a failure message.
 */
namespace TELLERA.PMU
{
	public interface IEPMUAssertItem : IEPMUItem
	{
		byte FailureCode { get; set; }
		string FailureMessage { get; set; }
	}
}

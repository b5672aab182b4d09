/*
 * Data item that also carries a settable failure code and message.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUAssertItem : IEPMUItem, TELLERA.AppFwk.IEBase
	{
		byte FailureCode
		{
			get;
			set;
		}
		string FailureMessage
		{
			get;
			set;
		}
	}
}

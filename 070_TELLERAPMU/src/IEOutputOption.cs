/*
 * Pairs one output format with one scheme type, both read-only.
 */
namespace TELLERA.PMU
{
	public interface IEOutputOption : AppFwk.IEBase
	{
		ENOutputFormat OutputFormat
		{
			get;
		}
		ENSchemeType SchemeType
		{
			get;
		}
	}
}

/*
 * Pairs one scheme type with one output format.
 */
namespace TELLERA.PMU
{
	public interface IEOutputOption : TELLERA.Base.IEBase
	{
		ENOutputFormat OutputFormat { get; }
		ENSchemeType SchemeType { get; }
	}
}

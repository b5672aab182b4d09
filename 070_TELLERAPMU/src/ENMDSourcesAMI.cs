/*
 * Byte values with gaps: seven to thirteen name no member, and NotUsed is 0xFF.
 */
namespace TELLERA.PMU
{
	public enum ENMDSourcesAMI : byte
	{
		ImportW = 0,
		ExportW = 1,

		Q1Var = 2,
		Q2Var = 3,
		Q3Var = 4,
		Q4Var = 5,
		Va1 = 6,

		ImportVar = 14,
		ExportVar = 15,

		NotUsed = 0xFF,
	}
}

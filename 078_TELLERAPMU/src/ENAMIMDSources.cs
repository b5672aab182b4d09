/*
 * Byte codes 0 to 6 and 14 to 15; 7 to 13 are unassigned, and NotUsed is 255.
 */
namespace TELLERA.PMU
{
	#region MD Sources

	public enum ENAMIMDSources : byte
	{
		ImportW = 0,
		ExportW,
		Q1Var,
		Q2Var,
		Q3Var,
		Q4Var,
		Va1,
		ImportVar = 14,
		ExportVar,
		NotUsed = 255
	}

	#endregion
}

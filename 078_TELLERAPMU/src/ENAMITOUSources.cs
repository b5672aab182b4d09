/*
 * Numbered like ENAMIMDSources: 0 to 6, then 14 and 15, and NotUsed is 255.
 */
namespace TELLERA.PMU
{
	#region TOU Sources

	public enum ENAMITOUSources : byte
	{
		ImportWh = 0,
		ExportWh,
		Q1Varh,
		Q2Varh,
		Q3Varh,
		Q4Varh,
		Vah1,
		ImportVarh = 14,
		ExportVarh,
		NotUsed = 255
	}

	#endregion
}

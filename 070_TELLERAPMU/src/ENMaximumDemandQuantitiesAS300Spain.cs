namespace TELLERA.PMU
{
	/// <summary>
	/// Explicit values one and two, so zero has no named member here.
	/// </summary>
	public enum ENMaximumDemandQuantitiesAS300Spain
	{
		ImportW = 1,
		ExportW = 2,
	}
}

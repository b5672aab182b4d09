/*
 * Explicit values skip zero, three and four, so those integers name no member.
 */
namespace TELLERA.PMU
{
	public enum ENEnergyQuantitiesAS300Spain
	{
		ImportWh = 1,
		ExportWh = 2,
		Q1VARh = 5,
		Q2VARh = 6,
		Q3VARh = 7,
		Q4VARh = 8,
	}
}

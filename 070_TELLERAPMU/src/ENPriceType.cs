/*
 * Byte-backed price types: ImportTOU 0, ImportBlock 1, Export 2.
 */
namespace TELLERA.PMU
{
	public enum ENPriceType : byte
	{
		ImportTOU,
		ImportBlock,
		Export
	}
}

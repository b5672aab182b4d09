/*
 * Byte unit codes run from NO_UNIT at 0 to GBP at 12.
 */
namespace TELLERA.PMU
{
	#region Units

	public enum ENAMIDisplayUnits : byte
	{
		NO_UNIT = 0,
		KW,
		KWH,
		M3,
		V,
		A,
		H,
		KVA,
		KVAR,
		KVAH,
		KVARH,
		EUR,
		GBP
	}

	#endregion
}

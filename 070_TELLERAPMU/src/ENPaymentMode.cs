/*
 * Byte-backed payment modes: CreditMode is 0 and PrepaymentMode is 1.
 */
namespace TELLERA.PMU
{
	public enum ENPaymentMode : byte
	{
		CreditMode,
		PrepaymentMode
	}
}

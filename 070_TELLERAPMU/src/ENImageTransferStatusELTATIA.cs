/*
 * Byte-backed status codes zero to seven, numbered exactly like the AM540 transfer status enum.
 */
namespace TELLERA.PMU
{
	public enum ENImageTransferStatusELTATIA : byte
	{
		TransferNotInitiated = 0,
		TransferInitiated,
		VerificationInitiated,
		VerificationSuccessful,
		VerificationFailed,
		ActivationInitiated,
		ActivationSuccessful,
		ActivationFailed,
	}
}

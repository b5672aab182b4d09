namespace TELLERA.PMU
{
	/// <summary>
	/// Byte-backed transfer status codes counting from an explicit zero up to seven in declaration
	/// order.
	/// </summary>
	public enum ENImageTransferStatusAM540 : byte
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

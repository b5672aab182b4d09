/*
 * Byte-backed feature identifiers starting explicitly at zero and counting up to three.
 */
namespace TELLERA.PMU
{
	public enum ENLockableFeature : byte
	{
		ReplaceExternalBattery = 0,
		FormatCMDLikeDemand,
		ViewAuditTrailOnSummaryPage,
		A1120PerPhaseRegistration,
	}
}

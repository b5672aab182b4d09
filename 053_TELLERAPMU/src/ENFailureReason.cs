/*
 * Names failure outcomes; NotFailed, value zero and the enum default, means no failure.
 */
namespace TELLERA.PMU
{
    public enum ENFailureReason
    {
        NotFailed,
        UnsupportedMeter,
        LostConnection,
        FailedToConnect
    }
}

/*
 * Enabled is 0 and Disabled is 1, so default(ENActivationStatus) gives Enabled.
 */
namespace TELLERA.PMU
{
    public enum ENActivationStatus : byte
    {
        Disabled    = 1,
        Enabled     = 0
    }
}

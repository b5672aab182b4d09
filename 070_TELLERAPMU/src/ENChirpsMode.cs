/*
 * Chirps mode as a byte: Manual is 0, so it is the default, and Automatic is 1.
 */
namespace TELLERA.PMU
{
    public enum ENChirpsMode : byte
    {
        Manual      = 0,
        Automatic   = 1
    }
}

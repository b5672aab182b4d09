/*
 * Holds the scheme manager version number as a compile-time constant.
 */
namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }
}

/*
 * Holds a single scheme manager version constant, set to 51.
 */
namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }
}

/*
 * Holds a single compile-time unsigned version number in a static class.
 */
namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }
}

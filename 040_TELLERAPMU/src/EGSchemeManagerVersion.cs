/*
 * Holds one unsigned version constant, 51, for the scheme manager.
 */
namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }
}

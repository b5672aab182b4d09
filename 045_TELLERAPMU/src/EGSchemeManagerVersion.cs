/*
 * Exposes one compile-time unsigned constant, VERSION, with value 51.
 */
namespace TELLERA.PMU
{
    static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }
}

/*
 * Holds one compile-time constant that gives the framework version number.
 */
namespace TELLERA.PMU
{
    internal static class EGFrameworkVersion
    {
        public const uint FRAMEWORK_VERSION = 52;
    }
}

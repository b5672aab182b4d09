/*
 * Holds one compile-time framework version constant for the PMU namespace.
 */
namespace TELLERA.PMU
{
    static class EGFrameworkVersion
    {
        public const uint FRAMEWORK_VERSION = /*Version*/52/*/Version*/;
    }
}

/*
 * Holds the version number as a compile-time constant.
 */
namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        #region Constants and Readonly Declarations

        public const uint VERSION = 51;

        #endregion
    }
}

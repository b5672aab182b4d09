namespace TELLERA.PMU
{
    /// <summary>
    /// Holds the version of the scheme manager.
    /// </summary>
    internal static class EGSchemeManagerVersion
    {
        /// <summary>
        /// Scheme manager version number.
        /// </summary>
        public const uint VERSION = 51;
    }
}

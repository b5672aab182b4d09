namespace TELLERA.PMU
{
    /// <summary>
    /// This static class contains the schememanager version
    /// </summary>
    internal static class EGSchemeManagerVersion
    {
        /// <summary>
        /// The schememanager version.
        /// </summary>
        public const uint VERSION = 51;
    }
}

namespace TELLERA.PMU {

    /// <summary>
    /// File version of Scheme Manager
    /// </summary>
    static class EGSchemeManagerVersion {
        /// <summary>
        /// Current Version
        /// </summary>
        public const uint VERSION = 51;
    }
}

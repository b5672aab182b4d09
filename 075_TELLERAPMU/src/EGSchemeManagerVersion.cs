namespace TELLERA.PMU
{
#region Class: EGSchemeManagerVersion
    /// <summary>
    ///  the global version determines what code is compatible with the plug-in
    /// </summary>
    internal static class EGSchemeManagerVersion
    {
        /// <summary>
        /// Compatibility value checked against other code; a change here changes which code is
        /// treated as compatible.
        /// </summary>
        public const uint VERSION = 51;
    }
#endregion

}

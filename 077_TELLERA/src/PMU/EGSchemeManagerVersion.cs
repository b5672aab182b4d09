namespace TELLERA.PMU
{
    using System;

    /// <summary>
    /// Version of the EndPoint PlugIn Summary Pages interface.  
    /// 
    /// Note: Every time any interface within PMUPlugInCommon is changed, the version number must be updated! C# 4 doesn't check
    /// the declaration character-for-character (as C# 3 did) so the CIM plugin can't detect the change until runtime.
    /// </summary>
    internal static class EGSchemeManagerVersion
    {
        /// <summary>
        /// Raise this whenever any PMUPlugInCommon interface changes, since a mismatch otherwise
        /// shows up only at runtime.
        /// </summary>
        public const uint VERSION = 51;
    }
}

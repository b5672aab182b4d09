namespace TELLERA.PMU
{
    /// <summary>
    /// This class is just a version-label for the EGSchemeManager.
    /// It is embedded into DatabaseSettings, AFTER ASSIGNING A NEW VALUE TO <see cref="VERSION"/>,
    /// AFTER EVERY CHANGE ON THE EGSchemeManager.Schema, AND BEFORE EVERY CREATION OF THE DB.
    /// This allows to knowning, without connect to the database, if the version is the one expected.
    /// But also to do code migration between versions. If a User has the version n and the SW code is for the version n+1, we know what
    /// changed and then we can do the proper job.
    /// Initial version - to be assigned by hand - == 1
    /// </summary>
    internal static class EGSchemeManagerVersion
    {
        /// <summary>
        /// Must be raised after every change to EGSchemeManager.Schema and before the database is
        /// created, so a stored version below this one shows which migrations are still to run.
        /// </summary>
        public const uint VERSION = 51;
    }
}

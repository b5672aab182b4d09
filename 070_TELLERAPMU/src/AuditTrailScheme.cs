using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Audit trail scheme interface
    /// </summary>
    public interface IEAuditTrailScheme : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets or sets the audit trail for this scheme.
        /// </summary>
        IEAuditTrail AuditTrail { get; set; }

        /// <summary>
        /// Gets or sets the scheme ID.
        /// </summary>
        int SchemeID { get; set; }

        /// <summary>
        /// Gets or sets the scheme name.
        /// </summary>
        string SchemeName { get; set; }

        /// <summary>
        /// Gets or sets the scheme type.
        /// </summary>
        ENSchemeType SchemeType { get; set; }

        /// <summary>
        /// Gets or sets the scheme version.
        /// </summary>
        int SchemeVersion { get; set; }

        /// <summary>
        /// Gets a value indicating whether the scheme exists.
        /// </summary>
        bool SchemeExists { get; }
    }

    /// <summary>
    /// Interface for audit trail scheme lists
    /// </summary>
    public interface IEAuditTrailSchemeList : IEPersistedList<IEAuditTrailScheme>
    {
        /// <summary>
        /// Gets the schemes for an audit trail.
        /// </summary>
        void GetForAuditTrail(IEAuditTrail pAuditTrail);
    }
}

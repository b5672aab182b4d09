using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Audit trail transaction interface
    /// </summary>
    public interface IEAuditTrailTransaction : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets or sets the audit trail.
        /// </summary>
        IEAuditTrail AuditTrail { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the transaction type.
        /// </summary>
        ENAuditTrailTransactionType TransactionType { get; set; }

        /// <summary>
        /// Gets the transaction type name.
        /// </summary>
        string TransactionTypeName { get; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction has failed.
        /// </summary>
        bool HasFailed { get; set; }

        /// <summary>
        /// Gets or sets the failure reason.
        /// </summary>
        string FailureReason { get; set; }
    }

    /// <summary>
    /// Interface for audit trail transaction lists
    /// </summary>
    public interface IEAuditTrailTransactionList : IEPersistedList<IEAuditTrailTransaction>
    {
        /// <summary>
        /// Gets the transactions for an audit trail.
        /// </summary>
        void GetForAuditTrail(IEAuditTrail pAuditTrail);
    }
}

/*
 * Describes the AuditTrailTransaction table at version 1: an integer ID, the AuditTrailID link to
 * the parent row, the type, description, failure flag and reason, and a Date timestamp, plus an
 * index on AuditTrailID.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    internal class EDAuditTrailTransaction : ECDBTable
    {
        public const string AUDIT_TRAIL_ID = "AuditTrailID";
        public const string AUDIT_TRAIL_TRANSACTION_ID = "AuditTrailTransactionID";
        public const string DESCRIPTION = "Description";
        public const string FAILURE_REASON = "FailureReason";
        public const string HAS_FAILED = "HasFailed";
        public const string TABLE_NAME = "AuditTrailTransaction";
        public const string TIMESTAMP = "Timestamp";
        public const string TRANSACTION_TYPE = "TransactionType";

        /// <summary>
        /// Description and FailureReason are Varchar columns of 100 characters, matching the
        /// LimitLength calls in ECAuditTrailTransaction.WriteDataRecord.
        /// </summary>
        public EDAuditTrailTransaction() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] { EGFwk.Factory.NewDBColumn(TABLE_NAME, "AuditTrailTransactionID", ENDBDataType.Integer, true, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "AuditTrailID", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "TransactionType", ENDBDataType.Integer, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "Description", ENDBDataType.Varchar, 100, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "HasFailed", ENDBDataType.Boolean, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "FailureReason", ENDBDataType.Varchar, 100, false, false), EGFwk.Factory.NewDBColumn(TABLE_NAME, "Timestamp", ENDBDataType.Date, false, false) })
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Indexes AuditTrailID, the column the transaction list's GetForAuditTrail filters on.
            pDB.CreateIndex(TABLE_NAME, new string[] { "AuditTrailID" });
        }
    }
}

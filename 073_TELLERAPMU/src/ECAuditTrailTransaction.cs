/*
 * Represents one logged step under an audit trail: its type, description, failure flag and reason,
 * and timestamp, stored in the "AuditTrailTransaction" table. It follows the same pattern as the
 * other persisted classes. Setters mark the object dirty only on a real change, and ReadDataRecord
 * and WriteDataRecord move the fields to and from a row. The owning audit trail is assigned from
 * outside and supplies the foreign key when the transaction is written. TransactionTypeName turns
 * the type into display text.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System;

    internal class ECAuditTrailTransaction : ECPersisted, IEAuditTrailTransaction, IEPersisted, IEView, IEBase
    {
        private IEAuditTrail FAuditTrail;
        private const ENAuditTrailTransactionType DEF_TRANSACTION_TYPE = ENAuditTrailTransactionType.Undefined;
        private string FDescription = "";
        private const string DEF_DESCRIPTION = "";
        private const bool DEF_HAS_FAILED = false;
        private const string DEF_FAILURE_REASON = "";
        private bool FHasFailed = false;
        private string FFailureReason = "";
        /// <summary>
        /// Starts at GetDefaultTimestamp, the same value ReadDataRecord uses as its fallback.
        /// </summary>
        private DateTime FTimestamp = GetDefaultTimestamp();
        private ENAuditTrailTransactionType FTransactionType = ENAuditTrailTransactionType.Undefined;

        public ECAuditTrailTransaction(IEDBConnection pDB) : base(pDB, "AuditTrailTransaction")
        {
        }

        /// <summary>
        /// Returns a fixed constant date, built anew on each call. It serves as the field default
        /// and as the read fallback.
        /// </summary>
        public static DateTime GetDefaultTimestamp()
        {
            return new DateTime(0x7d0, 1, 1);
        }

        /// <summary>
        /// Returns the first pLength characters when the value is longer, and otherwise the value
        /// unchanged, null included. A 130-character text becomes 100 characters, while a
        /// 60-character text stays as it is.
        /// </summary>
        private static string LimitLength(string pValue, int pLength)
        {
            return (pValue != null && pValue.Length > pLength) ? pValue.Substring(0, pLength) : pValue;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // AuditTrailID is not read back. The list that loads transactions assigns the parent
            // object instead.
            base.ID = base.Mapping.GetValue<int>(pRecord, "AuditTrailTransactionID", -1);
            // A missing type falls back to 0 cast to the enum.
            this.FTransactionType = (ENAuditTrailTransactionType) base.Mapping.GetValue<int>(pRecord, "TransactionType", 0);
            this.FDescription = base.Mapping.GetValue<string>(pRecord, "Description", "");
            this.FHasFailed = base.Mapping.GetValue<bool>(pRecord, "HasFailed", false);
            this.FFailureReason = base.Mapping.GetValue<string>(pRecord, "FailureReason", "");
            this.FTimestamp = base.Mapping.GetValue<DateTime>(pRecord, "Timestamp", GetDefaultTimestamp());
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, "AuditTrailTransactionID", base.ID);
            // AuditTrail must be set, as AddTransaction and GetForAuditTrail do. A null reference
            // here throws.
            base.Mapping.SetValue(pRecord, "AuditTrailID", this.FAuditTrail.ID);
            base.Mapping.SetValue(pRecord, "TransactionType", (int) this.FTransactionType);
            // Description and FailureReason are cut to the 100 characters the columns hold.
            base.Mapping.SetValue(pRecord, "Description", LimitLength(this.FDescription, 100));
            base.Mapping.SetValue(pRecord, "HasFailed", this.FHasFailed);
            base.Mapping.SetValue(pRecord, "FailureReason", LimitLength(this.FFailureReason, 100));
            base.Mapping.SetValue(pRecord, "Timestamp", this.FTimestamp);
        }

        public IEAuditTrail AuditTrail
        {
            get
            {
                return this.FAuditTrail;
            }
            set
            {
                if (this.FAuditTrail != value)
                {
                    this.FAuditTrail = value;
                    base.SetDirty();
                }
            }
        }

        public string Description
        {
            get
            {
                return this.FDescription;
            }
            set
            {
                if (this.FDescription != value)
                {
                    this.FDescription = value;
                    base.SetDirty();
                }
            }
        }

        public string FailureReason
        {
            get
            {
                return this.FFailureReason;
            }
            set
            {
                if (this.FFailureReason != value)
                {
                    this.FFailureReason = value;
                    base.SetDirty();
                }
            }
        }

        public bool HasFailed
        {
            get
            {
                return this.FHasFailed;
            }
            set
            {
                if (this.FHasFailed != value)
                {
                    this.FHasFailed = value;
                    base.SetDirty();
                }
            }
        }

        public DateTime Timestamp
        {
            get
            {
                return this.FTimestamp;
            }
            set
            {
                if (this.FTimestamp != value)
                {
                    this.FTimestamp = value;
                    base.SetDirty();
                }
            }
        }

        public ENAuditTrailTransactionType TransactionType
        {
            get
            {
                return this.FTransactionType;
            }
            set
            {
                if (this.FTransactionType != value)
                {
                    this.FTransactionType = value;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Gives localized text for the four named types. Undefined, and any value not listed in
        /// the switch such as an unknown number read from the row, get the undefined text.
        /// </summary>
        public string TransactionTypeName
        {
            get
            {
                switch (this.FTransactionType)
                {
                    case ENAuditTrailTransactionType.Action:
                        return ELSchemeManager.TransactionTypeAction;

                    case ENAuditTrailTransactionType.Procedure:
                        return ELSchemeManager.TransactionTypeProcedure;

                    case ENAuditTrailTransactionType.Read:
                        return ELSchemeManager.TransactionTypeRead;

                    case ENAuditTrailTransactionType.Write:
                        return ELSchemeManager.TransactionTypeWrite;
                }
                return ELSchemeManager.TransactionTypeUndefined;
            }
        }
    }
}

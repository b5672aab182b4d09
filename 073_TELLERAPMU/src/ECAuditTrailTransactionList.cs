/*
 * Loads the transactions of one audit trail by its ID and links each loaded transaction back to
 * that audit trail object. Items are created through EGScheme.Factory.NewAuditTrailTransaction.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;

    internal class ECAuditTrailTransactionList : ECPersistedList<IEAuditTrailTransaction>, IEAuditTrailTransactionList, IEPersistedList<IEAuditTrailTransaction>, IEViewList<IEAuditTrailTransaction>, IEList<IEAuditTrailTransaction>, IList<IEAuditTrailTransaction>, ICollection<IEAuditTrailTransaction>, IEnumerable<IEAuditTrailTransaction>, System.Collections.IEnumerable, IEList, IEViewList, IEPersistedList
    {
        public ECAuditTrailTransactionList(IEDBConnection pDB) : base(pDB, "AuditTrailTransaction")
        {
            base.OnNeedNewItem += new ECViewList<IEAuditTrailTransaction>.EHNeedNewPersistedItem(EGScheme.Factory.NewAuditTrailTransaction);
        }

        public void GetForAuditTrail(IEAuditTrail pAuditTrail)
        {
            // No custom mapping is assigned here, unlike the scheme list, which joins the Scheme
            // table. The filter is a plain match on AuditTrailID.
            base.LoadData(base.Mapping.GetDataWithFilter(base.DB, new string[] { "AuditTrailID" }, new object[] { pAuditTrail.ID }), true);
            foreach (IEAuditTrailTransaction transaction in this)
            {
                // Sets the back-reference that WriteDataRecord reads for the AuditTrailID column.
                transaction.AuditTrail = pAuditTrail;
            }
        }
    }
}

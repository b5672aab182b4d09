/*
 * Loads the scheme entries of one audit trail through the same joined mapping the item class uses.
 * Each loaded entry is then linked back to that audit trail object.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;

    internal class ECAuditTrailSchemeList : ECPersistedList<IEAuditTrailScheme>, IEAuditTrailSchemeList, IEPersistedList<IEAuditTrailScheme>, IEViewList<IEAuditTrailScheme>, IEList<IEAuditTrailScheme>, IList<IEAuditTrailScheme>, ICollection<IEAuditTrailScheme>, IEnumerable<IEAuditTrailScheme>, System.Collections.IEnumerable, IEList, IEViewList, IEPersistedList
    {
        public ECAuditTrailSchemeList(IEDBConnection pDB) : base(pDB, "AuditTrailScheme")
        {
            base.Mapping = EDAuditTrailScheme.GetMapping(pDB);
            base.OnNeedNewItem += new ECViewList<IEAuditTrailScheme>.EHNeedNewPersistedItem(EGScheme.Factory.NewAuditTrailScheme);
        }

        public void GetForAuditTrail(IEAuditTrail pAuditTrail)
        {
            // Filters on AuditTrailID equal to the given record's ID, the column
            // EDAuditTrailScheme indexes.
            base.LoadData(base.Mapping.GetDataWithFilter(base.DB, new string[] { "AuditTrailID" }, new object[] { pAuditTrail.ID }), true);
            foreach (IEAuditTrailScheme scheme in this)
            {
                // Rows do not carry the parent object, so the reference is set after loading.
                // WriteDataRecord later reads it for AuditTrailID.
                scheme.AuditTrail = pAuditTrail;
            }
        }
    }
}

/*
 * Loads the audit-trail records whose EventCreated falls within a date range, newest first, and
 * creates each item through the factory.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;

    internal class ECAuditTrailList : ECPersistedList<IEAuditTrail>, IEAuditTrailList, IEPersistedList<IEAuditTrail>, IEViewList<IEAuditTrail>, IEList<IEAuditTrail>, IList<IEAuditTrail>, ICollection<IEAuditTrail>, IEnumerable<IEAuditTrail>, System.Collections.IEnumerable, IEList, IEViewList, IEPersistedList
    {
        public ECAuditTrailList(IEDBConnection pDB) : base(pDB, "AuditTrail")
        {
            // Each loaded row gets its item from EGScheme.Factory.NewAuditTrail.
            base.OnNeedNewItem += new ECViewList<IEAuditTrail>.EHNeedNewPersistedItem(EGScheme.Factory.NewAuditTrail);
        }

        public void Get(ESAuditTrailFilter pFilter)
        {
            // The upper bound is EventCreatedTo plus one day, compared with a strict <. A To value
            // at midnight therefore takes in every record of that day. DB.ToSQL turns both bounds
            // into SQL literals.
            base.LoadData(base.Mapping.GetDataWithFilter(base.DB, string.Format("{0} >= {1} AND {0} < {2} ORDER BY {0} DESC", "EventCreated", base.DB.ToSQL(pFilter.EventCreatedFrom), base.DB.ToSQL(pFilter.EventCreatedTo.AddDays(1.0)))), true);
        }
    }
}

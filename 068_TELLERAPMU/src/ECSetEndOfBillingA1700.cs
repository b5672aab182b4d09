/*
 * A variant of the end-of-billing set that reports its own set type and appends the group's Unused
 * item after the base set's data items.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECSetEndOfBillingA1700 : ECSetEndOfBilling
    {
        public ECSetEndOfBillingA1700(ECGroupEndOfBilling pGroup) : base(pGroup) { }

        protected override ENPMUSetType GetSetType() { return ENPMUSetType.SetNameA1700EOB; }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            ((ICollection<IEPMUItem>)DataItems).Add((IEPMUItem)Group.Unused);
        }
    }
}

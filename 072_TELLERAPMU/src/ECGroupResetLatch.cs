/*
 * Holds a single unsigned reset-latch value for a page in the ResetLatchedRelays group, exposes it
 * through ResetLatch and carries it in one set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  internal class ECGroupResetLatch
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    internal class ECGroupResetLatch : ECPMUGroup
    {
        // Data Members

        private IEPMUItem<uint> FResetLatch;

        // Constants

        private const uint DEF_RESET_LATCH = 0;

        // Constructor

        internal ECGroupResetLatch(IEDBConnection pDB,
                                   IEPage pPage)
            : base(pDB,"ResetLatchedRelays", pPage)
        {
            // Create sets -------------------------------------------------------------------------

            Sets.Add(new ECSetResetLatch(this));
        }

        // Methods

        // Initialisation

        protected override void InitialiseDataItems()
        {
            // Unlike the relay items, this item is created without an index and starts at 0. This
            // class overrides no record read or write method, and EDGroupResetLatch declares no
            // column of its own for the value.
            FResetLatch = EGScheme.Factory.NewDataItem(ENPMUItemType.RR_ResetLatch, DEF_RESET_LATCH);
            DataItems.Add(FResetLatch);
        }

        // Properties

        internal IEPMUItem<uint> ResetLatch
        {
            get { return FResetLatch; }
        }
    }
}

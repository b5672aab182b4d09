/*
 * Adds the reset-latch flag to the relay set-up as its only data item. When the user may view
 * relay set-up, it also puts a reset line in the report.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Resets the latched relays when the scheme is written.
    /// </summary>
    internal class ECSetResetLatch : ECPMUSet<ECGroupResetLatch>
    {
        public ECSetResetLatch(ECGroupResetLatch pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ResetLatchedRelays;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ResetLatch);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.RelaySetup))
            {
                // The report line is a fixed label and does not show the value of ResetLatch.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELRelaySetup.ResetLatchLabel));
            }
        }
    }
}

namespace TELLERA.PMU
{
    /// <summary>
    /// The relay header: whether the relay set-up is written at all. It holds no values.
    /// </summary>
    internal class ECSetRelayHeader : ECPMUSet<ECGroupRelayHeader>
    {
        public ECSetRelayHeader(ECGroupRelayHeader pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.RelayHeader;
        }

        protected override void InitialiseDataItems()
        {
        }

        public override void PopulateReport(IEReportSection pReport)
        {
        }
    }
}

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1120 tariff and display set, compatible with the A1120 meter types that take the A1120
    /// Tariff and Display set. The FLAG block codes of the A1120 tariff checksum are not known to
    /// the program, so the checksum covers no block.
    /// </summary>
    public class ECSetA1120TariffAndDisplay : ECSetA1120TariffAndDisplayBase<ECGroupA1120TariffAndDisplay>
    {
        public ECSetA1120TariffAndDisplay(ECGroupA1120TariffAndDisplay pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A1120TariffAndDisplay;
        }

        protected override string[] TariffChecksumCodes
        {
            get { return new string[0]; }
        }

        /// <summary>
        /// With no checksum block there is no meter data to fetch (the meter types map none of the
        /// tariff items), so the stored checksum is kept.
        /// </summary>
        public override void CalculateTariffCRC()
        {
            if (TariffChecksumCodes.Length > 0)
            {
                base.CalculateTariffCRC();
            }
        }

        public override bool InOBISMode { get; set; }
    }
}

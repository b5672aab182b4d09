namespace TELLERA.PMU
{
    /// <summary>
    /// The AMI tariff set, compatible with the meter types that take the AMI Tariff set. The AMI
    /// FLAG block codes of the tariff checksum are not known to the program, so the checksum covers
    /// no block.
    /// </summary>
    public class ECSetAMITariff : ECSetAMITariffAndDisplayBase<ECGroupAMITariff>
    {
        public ECSetAMITariff(ECGroupAMITariff pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.AMITariff;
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
    }
}

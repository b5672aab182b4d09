namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAlphaVision is the Meter Class for the Alpha Vision CT VT Bugged meter
    /// This meter has a broken serial number placed in packet 61
    /// because of this it can only be identified using packet 19
    /// as with the A1700 UK UMR based approach
    /// </summary>
    public class ECMDAlphaVisionCTVTBug : ECMDAlphaVision
    {
        /// <summary>
        /// A separate meter type, so this variant can be told apart from ECMDAlphaVision even
        /// though it inherits all of its packet handling.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.PPMAlphaVisionCTVTBug;
        }

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNamePPMAlphaVisionCTVTBug;
            }
        }
    }
}

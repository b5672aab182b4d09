namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAlphaVision is the Meter Class for the Alpha Vision IAC meter
    /// </summary>
    public class ECMDAlphaVision : ECMDAlpha
    {
        /// <summary>
        /// Only the type and name differ, and all packet handling is inherited from ECMDAlpha.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.PPMAlphaVision;
        }

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNamePPMAlphaVision;
            }
        }
    }
}

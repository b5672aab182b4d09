namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAlphaPPPVietnam is the Meter Class for the Alpha PPP Vietnam meter
    /// </summary>
    public class ECMDAlphaPPPVietnam : ECMDAlphaPPPBase
    {
        /// <summary>
        /// Only the type and name differ, and all packet tables come from ECMDAlphaPPPBase.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AlphaPlusPlusPlusVietnam;
        }

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNameAlphaPlusPlusPlusVietnam;
            }
        }
    }
}

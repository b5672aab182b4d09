using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter definition for the Ralmevel G101 model; identity and display name come from the overrides
    /// below.
    /// </summary>
    public class ECMDRalmevelG101 : ECMDRalmevelBase
    {
        public override ENMeterType GetMeterType()
        {
            // Reports the RalmevelG101 meter type.
            return ENMeterType.RalmevelG101;
        }

        //名称
        public override string Name
        {
            get
            {
                return ERMDRalmevelBase.MeterNameRalmevelG101;
            }
        }
    }
}

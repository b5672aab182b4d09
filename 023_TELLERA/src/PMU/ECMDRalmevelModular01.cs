/*
 * A meter variant that reuses all ECMDRalmevelG101 behavior, overriding just its meter type and
 * its display name.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    public class ECMDRalmevelModular01 : ECMDRalmevelG101
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.RalmevelModular01; // 0x71;
        }

        public override string Name
        {
            // The name comes from the resource lookup, so its text follows the culture set on
            // ERMDRalmevelBase.
            get { return ERMDRalmevelBase.MeterNameRalmevelModular01; }
        }
    }
}

/*
 * Meter reporting ENMeterType.A1140_02_001, named by ERMDA1120Base.MeterNameA114002001;
 * ECMDA114002Family supplies codes 520–531, 864 and terminator 0xCC.
 */
using System;
namespace TELLERA.PMU
{
    public class ECMDA114002001 : ECMDA114002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1140_02_001;
        }

        public override String Name
        {
            get
            {
                return ERMDA1120Base.MeterNameA114002001;
            }
        }
    }
}

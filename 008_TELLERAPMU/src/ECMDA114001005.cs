/*
 * Concrete ECMDA1140Family meter that returns ENMeterType.A1140_01_005 and takes its display name
 * from ERMDA1120Base.MeterNameA114001005.
 */
using System;
namespace TELLERA.PMU
{
    public class ECMDA114001005 : ECMDA1140Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1140_01_005;
        }

        public override String Name
        {
            get
            {
                return ERMDA1120Base.MeterNameA114001005;
            }
        }
    }
}

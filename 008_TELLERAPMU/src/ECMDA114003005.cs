/*
 * Concrete ECMDA114003Family meter that returns ENMeterType.A1140_03_005 and takes its display
 * name from ERMDA1120Base.MeterNameA114003005.
 */
using System;
namespace TELLERA.PMU
{
    public class ECMDA114003005 : ECMDA114003Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1140_03_005;
        }

        public override String Name
        {
            get
            {
                return ERMDA1120Base.MeterNameA114003005;
            }
        }
    }
}

/*
 * Defines the AM53001 meter on top of ECMDAM530Base, supplying only its meter type and its display
 * name from ERMDAM530Base.
 */
namespace TELLERA.PMU
{
    public class AM53001Meter : ECMDAM530Base
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM53001;
        }

        public override string Name
        {
            get
            {
                return ERMDAM530Base.MeterNameAM53001;
            }
        }
    }
}

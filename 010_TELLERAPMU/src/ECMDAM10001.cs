/*
 * Gives the AM10001 meter its own meter type and display name, and takes all DLMS behaviour from
 * ECMDAM100Base.
 */
namespace TELLERA.PMU
{
    public class ECMDAM10001 : ECMDAM100Base
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM10001;
        }

        public override string Name
        {
            get { return ERMDAM10001.MeterName; }
        }
    }
}

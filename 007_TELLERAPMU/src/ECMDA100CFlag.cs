/*
 * Flag meter definition that inherits every code table from ECMDA10XCFlag and adds only its meter
 * type and name.
 */
#define DLMS


namespace TELLERA.PMU
{
    public class ECMDA100CFlag : ECMDA10XCFlag
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A100CFlag;
        }

        public override string Name
        {
            get { return ERMDA100CFlag.MeterName; }
        }
    }
}

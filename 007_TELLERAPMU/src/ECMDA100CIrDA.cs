/*
 * Meter definition that inherits all write tables from ECMDA10XCIrDA and adds only its meter type
 * and name.
 */
#define DLMS


namespace TELLERA.PMU
{
    public class ECMDA100CIrDA : ECMDA10XCIrDA
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A100CIrDA;
        }

        public override string Name
        {
            get { return ERMDA100CIrDA.MeterName; }
        }
    }
}

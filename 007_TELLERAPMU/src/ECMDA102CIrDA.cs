/*
 * Meter definition that inherits all write tables from ECMDA10XCIrDA and supplies only its own
 * meter type and display name.
 */
#define DLMS

using System.IO.Ports;

namespace TELLERA.PMU
{
    public class ECMDA102CIrDA : ECMDA10XCIrDA
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A102CIrDA;
        }

        public override string Name
        {
            get { return ERMDA102CIrDA.MeterName; }
        }
    }
}

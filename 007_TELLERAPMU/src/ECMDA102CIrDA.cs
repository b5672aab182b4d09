#define DLMS

using TELLERA.Communication.Common;
using TELLERA.Communication.Common.Meter;
using TELLERA.Communication.Protocol.DLMS;
using TELLERA.Communication.FLAG;
using TELLERA.Communication.Common.Protocol.DLMS;
using TELLERA.Communication.Common.Definitions;
using System.IO.Ports;

namespace TELLERA.PMU
{
    /// <summary>
    /// Adds only its own meter type and name; block layouts and password levels come from
    /// ECMDA10XCIrDA.
    /// </summary>
    public class ECMDA102CIrDA : ECMDA10XCIrDA
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.METER_MDA102C_IRDA;
        }

        public override string Name
        {
            get { return ERMDA102CIrDA.MeterName; }
        }
    }
}

#define DLMS

using TELLERA.Communication.Common;
using TELLERA.Communication.Common.Meter;
using TELLERA.Communication.Protocol.DLMS;
using TELLERA.Communication.FLAG;
using TELLERA.Communication.Common.Protocol.DLMS;
using TELLERA.Communication.Common.Definitions;

namespace TELLERA.PMU
{
    /// <summary>
    /// Adds only its own meter type and name; every block layout and password level for the optical
    /// port comes from ECMDA10XCFlag.
    /// </summary>
    public class ECMDA102CFlag : ECMDA10XCFlag
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.METER_MDA102C_FLAG;
        }

        public override string Name
        {
            get { return ERMDA102CFlag.MeterName; }
        }
    }
}

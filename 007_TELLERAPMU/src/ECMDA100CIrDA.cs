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
    /// Adds only its own meter type and name; block layouts and password levels come from
    /// ECMDA10XCIrDA.
    /// </summary>
    public class ECMDA100CIrDA : ECMDA10XCIrDA
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.METER_MDA100C_IRDA;
        }

        public override string Name
        {
            get { return ERMDA100CIrDA.MeterName; }
        }
    }
}

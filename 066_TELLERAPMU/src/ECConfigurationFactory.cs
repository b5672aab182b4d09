/*
 * Marks an otherwise empty class with ECMeterTypeFactory, so every behaviour it has comes from
 * ECMeterTypeFactoryBase.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    [ECMeterTypeFactory]
    internal class ECConfigurationFactory : ECMeterTypeFactoryBase
    {
    }
}

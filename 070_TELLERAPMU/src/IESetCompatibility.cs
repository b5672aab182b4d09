/*
 * Declares a read-only meter type and scheme type for a set, on top of IEBase.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetCompatibility : IEBase
    {
        IEMeterType MeterType { get; }
        ENSchemeType SchemeType { get; }
    }
}

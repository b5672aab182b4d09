/*
 * Narrows a meter type to one that exposes an IEDLMSLNDeviceDefinition as Definition.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSLNMeterType : IEDLMSMeterType
    {
        IEDLMSLNDeviceDefinition Definition { get; }
    }
}

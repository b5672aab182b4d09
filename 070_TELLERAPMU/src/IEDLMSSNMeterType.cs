/*
 * Narrows a meter type to one that exposes an IEDLMSSNDeviceDefinition as Definition.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSSNMeterType : IEDLMSMeterType
    {
        IEDLMSSNDeviceDefinition Definition { get; }
    }
}

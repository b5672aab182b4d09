namespace TELLERA.PMU
{
    /// <summary>
    /// Definition of a device addressed by short names.
    /// </summary>
    public interface IEDLMSSNDeviceDefinition : IEDLMSDeviceDefinition
    {
    }
}

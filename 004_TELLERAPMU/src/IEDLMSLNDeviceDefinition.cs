namespace TELLERA.PMU
{
    /// <summary>
    /// Definition of a device addressed by logical names.
    /// </summary>
    public interface IEDLMSLNDeviceDefinition : IEDLMSDeviceDefinition
    {
    }
}

namespace TELLERA.PMU
{
    /// <summary>
    /// An entry of a device's COSEM object tree: either a group or an object.
    /// </summary>
    public interface IEDLMSCOSEMItem
    {
    }
}

/*
 * Adds a read-only FLAGData string to the data definition members.
 */
namespace TELLERA.PMU
{
    public interface IEFLAGDataRead : IEFLAGDataDefinition
    {
        string FLAGData { get; }
    }
}

/*
 * A maskable data item that adds a byte failure code and a failure message.
 */
namespace TELLERA.PMU
{
    public interface IEFLAGDataAssertion : IEMaskableFLAGData
    {
        byte FailureCode { get; }
        string FailureMessage { get; }
    }
}

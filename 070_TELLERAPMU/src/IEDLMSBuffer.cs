/*
 * Exposes one read-only IEDLMSModelItem as Data on an IEBase object.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSBuffer : IEBase
    {
        IEDLMSModelItem Data { get; }
    }
}

/*
 * Base description of a meter data block: code, block number, comms method and two sizes.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMeterDataDefinition : IEBase
    {
        string Code { get; }
        int BlockNumber { get; }
        ENCommsMethod Method { get; }
        int MeterDataSize { get; }
        int ByteCount { get; }
    }
}

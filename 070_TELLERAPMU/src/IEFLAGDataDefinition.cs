/*
 * Describes a data block by code, block number and comms method, along with its FLAGDataSize, its
 * byte count and a priority byte.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFLAGDataDefinition : IEBase
    {
        string Code { get; }                // R15765
        int BlockNumber { get; }            // R15765
        ENCommsMethod Method { get; }       // R15765
        int FLAGDataSize { get; }
        int ByteCount { get; }              // FTR3801
        byte Priority { get; }              // X16546399
    }
}

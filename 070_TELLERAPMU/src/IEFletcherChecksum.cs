/*
 * Takes data one byte per Update call and exposes a ushort Checksum.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFletcherChecksum : IEBase
    {
        void Update(byte pData);
        ushort Checksum { get; }
    }
}

/*
 * Running 16-bit checksum fed one byte at a time through Update.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEFletcherChecksum : IEBase
    {
        void Update(byte pData);
        ushort Checksum { get; }
    }
}

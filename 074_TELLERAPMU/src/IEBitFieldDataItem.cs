/*
 * Byte and UInt16 PMU items that read or write one bit, or a run of bits, at a bit offset. Run
 * reads return int, while run writes take the item's own width.
 */
using System;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    public interface IEBitFieldDataItem : IEPMUItem<byte>
    {
        bool GetBit(int pBitOffset);

        int GetBitsValue(int pBitOffset, int pNumberOfBits);

        void SetBit(int pBitOffset, bool pValue);

        void SetBitsValue(int pBitOffset, int pNumberOfBits, byte pValue);
    }

    public interface IE16BitFieldDataItem : IEPMUItem<UInt16>
    {
        bool GetBit(int pBitOffset);

        int GetBitsValue(int pBitOffset, int pNumberOfBits);

        void SetBit(int pBitOffset, bool pValue);

        void SetBitsValue(int pBitOffset, int pNumberOfBits, UInt16 pValue);
    }
}

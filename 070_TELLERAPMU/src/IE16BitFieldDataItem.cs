/*
 * A PMU item holding a ushort that gives access to one bit or a run of bits by offset;
 * GetBitsValue returns an int, while SetBitsValue takes a ushort.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IE16BitFieldDataItem : IEPMUItem<ushort>, IEBase
    {
        #region Methods

        bool GetBit(int pBitOffset);
        int GetBitsValue(int pBitOffset, int pNumberOfBits);

        void SetBit(int pBitOffset, bool pValue);
        void SetBitsValue(int pBitOffset, int pNumberOfBits, ushort pValue);

        #endregion Methods
    }
}

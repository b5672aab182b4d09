using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for a bit field data item
    /// </summary>
    public interface IEBitFieldDataItem : IEPMUItem<byte>, IEPMUItem, IEBase
    {
        /// <summary>
        /// Gets a bit.
        /// </summary>
        bool GetBit(int pBitOffset);

        /// <summary>
        /// Gets the value of a range of bits.
        /// </summary>
        int GetBitsValue(int pBitOffset, int pNumberOfBits);

        /// <summary>
        /// Sets a bit.
        /// </summary>
        void SetBit(int pBitOffset, bool pValue);

        /// <summary>
        /// Sets the value of a range of bits.
        /// </summary>
        void SetBitsValue(int pBitOffset, int pNumberOfBits, byte pValue);
    }
}

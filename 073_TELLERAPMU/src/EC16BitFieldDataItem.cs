/*
 * Holds a 16-bit value as a bit field. It reads and writes single bits or runs of adjacent bits by
 * building powers of two in loops, and it stores every result back through the inherited Value.
 * Out-of-range requests end in framework exceptions built from ELSchemeManager messages.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EC16BitFieldDataItem : ECPMUItem<ushort>, IE16BitFieldDataItem
    {
        private const int NUMBER_OF_BITS = 16;
        public EC16BitFieldDataItem(ENPMUItemType pItemType, int[] pIndices, ushort pDefaultValue, bool pIsCondition)
            : base(pItemType, pIndices, pDefaultValue, pIsCondition)
        {
        }

        #region IE16BitFieldDataItem Members

        /// <summary>
        /// Finds 2 to the power pBitOffset by repeated doubling and tests that bit. Offset 3 gives
        /// 8, so a Value of 0x000C returns true.
        /// </summary>
        public bool GetBit(int pBitOffset)
        {
            if (pBitOffset >= NUMBER_OF_BITS)
            {
                throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitError));
            }
            int l2Pow = 1;
            for (int i = 0; i < pBitOffset; i++)
            {
                l2Pow *= 2;
            }
            return ((Value & l2Pow) > 0);
        }
        public int GetBitsValue(int pBitOffset, int pNumberOfBits)
        {
            int l2Pow = 1;
            int lBits = 0;
            int lBitDivisor = 1;
            // Builds lBits as a mask over the wanted bits and lBitDivisor as 2^pBitOffset. For
            // offset 4 and 3 bits, the mask is 16+32+64 = 112 (0x70) and the divisor is 16.
            for (int i = 0; i < pBitOffset + pNumberOfBits; i++)
            {
                if (i >= pBitOffset)
                {
                    lBits += l2Pow;
                }
                else
                {
                    lBitDivisor *= 2;
                }
                l2Pow *= 2;
            }
            if (pBitOffset < 0 || pNumberOfBits < 0)
            {
                throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitsError));
            }
            if (pBitOffset + pNumberOfBits <= NUMBER_OF_BITS)
            {
                // Masks out the field, then divides to move it down to bit 0. Value 240 (0xF0) &
                // 112 = 112, and 112 / 16 = 7.
                return (Value & lBits) / lBitDivisor;
            }
            throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitsError));
        }
        public void SetBit(int pBitOffset, bool pValue)
        {
            if (pBitOffset >= NUMBER_OF_BITS)
            {
                throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitsError));
            }
            ushort l2Pow = 1;
            for (int i = 0; i < pBitOffset; i++)
            {
                l2Pow *= 2;
            }
            // ushort.MaxValue minus the bit's power is a mask with only that bit clear, for
            // example 0xFFF7 for offset 3. The bit is cleared first and set again only when pValue
            // is true.
            ushort lNewUshort = (ushort)(Value & (ushort.MaxValue - l2Pow));
            if (pValue)
            {
                lNewUshort |= l2Pow;
            }
            Value = lNewUshort;
        }
        public void SetBitsValue(int pBitOffset, int pNumberOfBits, ushort pValue)
        {
            int l2Pow = 1;
            int lBits = 0;
            int lBitDivisor = 1;
            for (int i = 0; i < pBitOffset + pNumberOfBits; i++)
            {
                if (i >= pBitOffset)
                {
                    lBits += l2Pow;
                }
                else
                {
                    lBitDivisor *= 2;
                }
                l2Pow *= 2;
            }
            if (pBitOffset < 0 || pNumberOfBits < 0)
            {
                throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitError));
            }
            if (pBitOffset + pNumberOfBits <= NUMBER_OF_BITS)
            {
                // Clears the field with the inverse of lBits, then ORs in pValue, moved up by
                // multiplying with the divisor. pValue is not masked, so it must fit in
                // pNumberOfBits bits to leave neighbouring bits untouched. For offset 4, 3 bits
                // and pValue 5, bits 4–6 become 101 (0x50).
                Value = (ushort)((Value & (ushort.MaxValue - lBits)) | (pValue * lBitDivisor));
            }
            else
            {
                throw (EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitError));
            }
        }
        #endregion
    } //EC16BitFieldDataItem
} //TELLERA.PMU

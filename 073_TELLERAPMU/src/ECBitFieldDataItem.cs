using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECBitFieldDataItem
	/// </summary>
	internal class ECBitFieldDataItem : ECPMUItem<byte>, IEBitFieldDataItem
	{
		/// <summary>
		/// Width of the data byte; every offset and offset-plus-count check below is bounded by it.
		/// </summary>
		private const int NUMBER_OF_BITS = 8;

		/// <summary>
		/// Constructor (Persisted)
		/// </summary>
		public ECBitFieldDataItem(ENPMUItemType pItemType, int[] pIndices, byte pDefaultValue, bool pIsCondition) : base(pItemType, pIndices, pDefaultValue, pIsCondition) { }

		/// <summary>
		/// Get a single bit's value.
		/// </summary>
		/// <param name="pBitOffset">Bit offset in the data byte</param>
		/// <returns>Bit Value</returns>
		public bool GetBit(int pBitOffset)
		{
			if (pBitOffset >= NUMBER_OF_BITS)
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitError);

			// Builds the single-bit mask 2^pBitOffset, e.g. offset 3 gives 8.
			int bitValue = 1;
			for (int ctr = 0; ctr < pBitOffset; ctr++)
				bitValue *= 2;

			// Any nonzero masked result means the bit is set, since the mask holds exactly one
			// bit.
			return (base.Value & bitValue) > 0;
		}

		/// <summary>
		/// Getting bit fields in PMU scheme.
		/// </summary>
		/// <param name="pBitOffset">Starting appropriate numbers</param>
		/// <param name="pNumberOfBits">The number of bit numbers</param>
		/// <returns>The bit value that we wanted</returns>
		public int GetBitsValue(int pBitOffset, int pNumberOfBits)
		{
			// sumValue walks the powers of two, sumValue1 collects the field mask, and sumValue2
			// ends as 2^pBitOffset for shifting the field down to bit 0.
			int sumValue = 1;
			int sumValue1 = 0;
			int sumValue2 = 1;
			// Example: offset 2, count 3 gives mask 4+8+16 = 28 and divisor 4, so a byte 0x3C
			// returns (60 & 28) / 4 = 7.
			for (int ctr = 0; ctr < pBitOffset + pNumberOfBits; ctr++)
			{
				if (ctr >= pBitOffset)
					sumValue1 += sumValue;
				else
					sumValue2 *= 2;

				sumValue *= 2;
			}

			// The checks run after the mask loop; the loop body does not execute for a
			// non-positive total, so the order does not change the result.
			if ((pBitOffset < 0) || (pNumberOfBits < 0))
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitsError);

			// A zero-bit field passes this check and always yields 0.
			if (pBitOffset + pNumberOfBits <= NUMBER_OF_BITS)
				return ((base.Value & sumValue1)) / sumValue2;
			else
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldGetInvalidBitsError);
		}

		/// <summary>
		/// Sets a single bit's value.
		/// </summary>
		/// <param name="pBitOffset">Bit offset in the data byte</param>
		/// <param name="pValue">Bit Value to set</param>
		public void SetBit(int pBitOffset, bool pValue)
		{
			if (pBitOffset >= NUMBER_OF_BITS)
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitsError);

			// Single-bit mask, the same as in GetBit.
			byte bitValue = 1;
			for (int ctr = 0; ctr < pBitOffset; ctr++)
				bitValue *= 2;

			// Bit to clear
			byte value2 = (byte)(base.Value & ((255 - bitValue)));

			if (pValue)
				value2 |= bitValue;

			base.Value = value2;
		}

		/// <summary>
		/// Setting bit fields in PMU scheme.
		/// </summary>
		/// <param name="pBitOffset">Starting appropriate numbers</param>
		/// <param name="pNumberOfBits">The number of bit numbers</param>
		/// <param name="pValue">Setting valus</param>
		public void SetBitsValue(int pBitOffset, int pNumberOfBits, byte pValue)
		{
			// Same mask and divisor construction as GetBitsValue.
			int sumValue = 1;
			int sumValue1 = 0;
			int sumValue2 = 1;
			for (int ctr = 0; ctr < pBitOffset + pNumberOfBits; ctr++)
			{
				if (ctr >= pBitOffset)
					sumValue1 += sumValue;
				else
					sumValue2 *= 2;

				sumValue *= 2;
			}

			if ((pBitOffset < 0) || (pNumberOfBits < 0))
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitError);

			// Clears the field, then shifts pValue up by multiplying by 2^pBitOffset. pValue is
			// not masked to the field width, so wider values spill into higher bits and the byte
			// cast drops anything above 8 bits.
			if (pBitOffset + pNumberOfBits <= NUMBER_OF_BITS)
				 base.Value = (byte)(base.Value & ~((sumValue1)) | pValue * sumValue2); 
			else
				throw EGFwk.Factory.NewException(ELSchemeManager.BitFieldSetInvalidBitError);
		}
	}
}

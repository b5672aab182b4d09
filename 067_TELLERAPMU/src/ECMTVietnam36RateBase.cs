/*
 * Adds an optical mapping for 36 rate-switch entries held in block "663", layered on the Vietnam
 * Vision base mappings. Each entry is a 2-byte big-endian BCD value, and the block is read and
 * written as a 64-byte chunk followed by an 8-byte chunk. Item types, codes and comms methods not
 * handled here fall through to the base class.
 */
using System;

namespace TELLERA.PMU
{
    #region Type: ECMTVietnam36RateBase

    internal abstract class ECMTVietnam36RateBase : ECMTVietnamVisionBase
    {
        #region Methods

        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical)
            {
                switch (pItemType)
                {
                    // Only the first index is used, so pIndices must contain at least one element.
                    case ENPMUItemType.RateSwitch:
                        if (pIndices[0] < 36)
                        {
                            // Each entry occupies 2 bytes at offset index × 2, so index 5 maps to
                            // bytes 10–11 and index 35 to bytes 70–71, the last two of the 72-byte
                            // block.
                            return EGScheme.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.BCD2, ENByteOrder.BigEndian, pMethod);
                        }
                        // Indices 36 and above receive a blank mapping with code "X" and zero
                        // length, not an exception.
                        return EGScheme.Factory.NewDataMapping("X", 0, 0, ENMeterDataType.Blank, pMethod);
                }
            }
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        protected override Int32[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical && pCode == "663")
            {
                // The chunks add up to 64 + 8 = 72 bytes, exactly 36 entries of 2 bytes each.
                return new[] { 64, 8 };
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        protected override Int32[] DoGetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical && pCode == "663")
            {
                // Uses the same chunking as the read path so that writes cover the same 72 bytes.
                return new[] { 64, 8 };
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion Methods
    }

    #endregion Type: ECMTVietnam36RateBase
}

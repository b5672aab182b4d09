/*
 * Describes one meter type to the PMU framework by overriding hooks of ECMTAlpha. Those hooks
 * cover where each item lives in the meter's numbered records, how a TOU switching time is packed
 * into a 16-digit hex string and unpacked again, which features and set types the meter accepts,
 * its sign-on and its TOU count. DoGetDataMapping turns an item type and an index array into a
 * factory-built mapping. It tries a table shared by DLMS and DSM first, then a DLMS-only table,
 * then the base class. ConvertSwitchingTimeToMeterData and GetSwitchingTimeFromMeterData mirror
 * each other field by field, so a change to one field's width or position must be made in both and
 * in SWITCHING_TIME_LENGTH. No instance fields are added, so the overrides depend only on their
 * arguments, the constants and inherited members.
 */
using TELLERA.AppFwk;
using System;
using System.Collections.Generic;
namespace TELLERA.PMU
{
    /// <summary>
    /// The constant for 32 TOU registers ties together the rate bitmask in the switching-time
    /// codec, the index checks on several TOU-indexed items and the value reported by NumberOfTOUs,
    /// so those places move together if it changes.
    /// </summary>
    internal class ECMTAlphaPPPChina : ECMTAlpha
    {
        /// <summary>
        /// Number of rate flags packed into the 32-bit rate word of a switching time, one bit per
        /// rate. It also bounds the second index of aitTimeOfUsePmax and the index of
        /// aitInitActiSetting and aitSwitchingSetting, and it is the value NumberOfTOUs reports. C#
        /// uses only the low five bits of an int shift count, so a value above 32 would make 1
        /// &lt;&lt; i wrap back to the low bits instead of widening the word.
        /// </summary>
        private const int MAX_NO_TOU_REGISTERS = 32;
        /// <summary>
        /// Number of MD flags packed into the single byte that follows the rate word; 8 fills that
        /// byte exactly, with bit 7 worth 128.
        /// </summary>
        private const int MAX_NO_MD_REGISTERS = 8;

        /// <summary>
        /// Character count of an encoded switching time: 4 hex digits for season and minutes, 8 for
        /// the rate word, 2 for the MD byte and 2 for the days byte, so 4 + 8 + 2 + 2 = 16.
        /// GetSwitchingTimeFromMeterData returns null for any string of another length.
        /// </summary>
        private const int SWITCHING_TIME_LENGTH = 16;

        /// <summary>
        /// Hands the base constructor a newly created ECMDAlphaPPPChina object for each instance;
        /// everything set up at creation comes from the base constructor.
        /// </summary>
        public ECMTAlphaPPPChina()
            : base(new ECMDAlphaPPPChina())
        {
        }

        /// <summary>
        /// Encodes a switching time as a 16-character hex string in four fixed-width fields, which
        /// GetSwitchingTimeFromMeterData reads back at character offsets 0, 4, 12 and 14. Only the
        /// first 32 ActiveRates entries and the first 8 ActiveMDs entries are read, so both arrays
        /// must hold at least that many entries or an IndexOutOfRangeException is thrown. A null
        /// argument throws on the first member access.
        /// </summary>
        protected override string ConvertSwitchingTimeToMeterData(IESwitchingTimeData pSwitchingTime)
        {
            // Season takes the top four bits and minutes the low twelve. Example: Season 2 and
            // Minutes 480 give 2 * 4096 + 480 = 8672 = 0x21E0. Minutes above 4095 carry into the
            // season bits, and anything above bit 15 is dropped by the ushort cast. Season must
            // therefore stay within 0 to 15 and Minutes within 0 to 4095 for the reader to recover
            // the same values.
            ushort value = (ushort)(pSwitchingTime.Minutes + (pSwitchingTime.Season << 12));
            // X4 pads the value to exactly four hex digits, so 8672 becomes "21E0" and the field
            // keeps its width. The digits then go through EGFwk.SwapByteOrder, and the reader
            // applies the same call to characters 0 to 3 before parsing them.
            string result = EGFwk.SwapByteOrder(string.Format("{0:X4}", value));
            // Collects one bit per active rate, with rate i setting bit i; all bits start clear,
            // so an all-false ActiveRates array encodes as eight zeros.
            uint activeRates = 0;

            for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveRates[i])
                {
                    // Each bit is added at most once, so += here acts as a bitwise OR. For i = 31
                    // the int shift yields int.MinValue, and the unchecked cast to uint turns it
                    // into 0x80000000, the top bit of the word. Example: rates 0 and 2 active give
                    // 1 + 4 = 5.
                    activeRates += (uint)(1 << i);
                }
            }

            // X8 always gives eight digits for the full 32-bit word, for example "00000005" for
            // rates 0 and 2. The word is byte-swapped through the same helper as the first field
            // and fills characters 4 to 11.
            result += EGFwk.SwapByteOrder(string.Format("{0:X8}", activeRates));

            // MD flags, one bit per MD register; only bits 0 to 7 are ever set, so the value
            // cannot exceed 0xFF.
            byte activeMDs = 0;

            for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveMDs[i])
                {
                    // 1 << 7 is 128, which still fits in a byte, so the cast never loses a set
                    // bit. Example: MDs 0 and 3 active give 1 + 8 = 9.
                    activeMDs += (byte)(1 << i);
                }
            }

            // The one-byte fields skip SwapByteOrder, and the reader parses characters 12 and 13
            // directly to match. For example, 9 becomes "09".
            result += string.Format("{0:X2}", activeMDs);
            // Days fill characters 14 and 15; the X2 padding keeps the whole string at
            // SWITCHING_TIME_LENGTH only while Days fits in two hex digits.
            result += string.Format("{0:X2}", pSwitchingTime.Days);
            // For the examples above, the result is the swapped "21E0", then the swapped
            // "00000005", then "09", then the two days digits.
            return result;
        }

        /// <summary>
        /// Resolves an item type and an index array to a mapping built by EGMeterType.Factory. Each
        /// mapping names a record, gives a byte offset computed from pIndices and a byte length,
        /// and adds a data type or a pair of integers, sometimes with a byte order or an access
        /// mode. Which entries of pIndices are read depends on the item type. Reading an index the
        /// caller did not supply throws IndexOutOfRangeException, because the array length is never
        /// checked.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            // Only DLMS and DSM reach the shared table. Any other method also fails the DLMS test
            // further down, so it goes straight to the base class.
            switch (pMethod)
            {
                case ENCommsMethod.DLMS:
                case ENCommsMethod.DSM:
                    {
                        // A DLMS request that matches a case here returns before the DLMS-only
                        // table is consulted, so entries in this table take precedence.
                        switch (pItemType)
                        {
                            #region Inst. Energy, 'J'-type         // 8 byte 'J'-Type Data in Instantaneous Profile Capture Objects
                            // The record "543" cases treat that record as repeated 863-byte
                            // blocks, with pIndices[0] selecting the block. The offsets used
                            // inside a block reach byte 862, where the 4-byte field at 859 ends,
                            // so the last field ends exactly at the block size. Example: pIndices
                            // {2, 3} gives 2 * 863 + 3 * 8 = 1750.
                            case ENPMUItemType.aitInstEnergyImport:
                                {
                                    // Only the upper bound of pIndices[0] is tested; a negative
                                    // value also passes. A value of 36 or more yields the empty
                                    // mapping rather than a base-class lookup. pIndices[1] is used
                                    // without any check.
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        // The empty mapping has no record name, a zero offset and
                                        // length, and type None. It is the in-band answer for an
                                        // index out of range, and it is still a non-null object,
                                        // unlike the null returned for some Rate D items in the
                                        // DLMS table.
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            // Import entries for pIndices[1] from 0 to 9 occupy bytes 0 to 79 of
                            // the block (9 * 8 + 8 = 80), so the export entries below start where
                            // those end.
                            case ENPMUItemType.aitInstEnergyExport:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // Export uses the same 8-byte stride shifted 80 bytes into
                                        // the block. Example: pIndices {1, 0} gives 863 + 80 =
                                        // 943.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 80, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstApparentPower:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The apparent-power entries start 336 bytes into the
                                        // block. With an 8-byte stride, pIndices[1] from 0 to 3
                                        // stays below the 9-byte entries that begin at 368.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 336, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. 'J'-type         // 'J'-Type Data in Instantaneous Profile Capture Objects, 9 byte stride
                            case ENPMUItemType.aitLoadProfileChannel1:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // Entries step by 9 bytes, but this mapping reads only the
                                        // first 8 of each. The ninth byte is the one
                                        // aitInstMeterStatus reads at 376 + 9 * k, which equals
                                        // 368 + 9 * k + 8. Example: pIndices {0, 2} gives 18 + 368
                                        // = 386, and the status byte for that entry is at 394.
                                        // Between 368 and 440 there is room for eight such
                                        // entries.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 368, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. Status
                            case ENPMUItemType.aitInstMeterStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // A single byte read as Byte; no byte order argument is
                                        // passed because ordering does not arise for one byte.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 376, 1, ENMeterDataType.Byte, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. Indexs                          // indexs into inst. profile capture objects
                            // The profile area from 440 to 727 is 288 bytes, which is eight
                            // 36-byte groups.
                            case ENPMUItemType.aitInstProfileTime:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // Three indices: pIndices[1] picks a 36-byte group and
                                        // pIndices[2] picks a 12-byte entry within it, so three
                                        // entries fill one group. Each entry holds a 4-byte time
                                        // at +440, a status byte at +444 and a 7-byte string at
                                        // +445, and 4 + 1 + 7 = 12. Example: pIndices {1, 2, 1}
                                        // gives 863 + 72 + 12 + 440 = 1387.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 440, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstProfileStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The status byte sits directly after the 4-byte time of
                                        // the same entry, so its offset is always the time offset
                                        // plus 4.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.Byte, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstProfileBitString:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The remaining 7 bytes of the 12-byte entry are read raw.
                                        // They end at the time offset plus 12, which is where the
                                        // next entry's time begins.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. Cur. W/S, 'J'                   // Current W/S Register Values in Instantaneous Profile Capture Objects
                            case ENPMUItemType.aitInstCurrentWholeSeasonRegisters:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // Same three-index scheme as the profile entries, but with
                                        // 24-byte groups of three 8-byte entries: one byte at +728
                                        // and then 7 raw bytes at +729. Example: pIndices {0, 1,
                                        // 2} gives 24 + 16 + 728 = 768 for the byte and 769 for
                                        // the seven bytes after it. The area from 728 to 847 is
                                        // 120 bytes, which is five groups.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 728, 1, ENMeterDataType.Byte, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }

                            case ENPMUItemType.aitInstCurrentWholeSeasonMaximums:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The 7-byte read starts one byte after the matching
                                        // aitInstCurrentWholeSeasonRegisters byte, so together the
                                        // two fill one 8-byte entry.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 729, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. Interval
                            case ENPMUItemType.aitInstIntervalTime:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // From here on, the record "543" fields use only
                                        // pIndices[0]. The interval fields at 848 (2 bytes), 850
                                        // (4) and 854 (4) sit back to back and end at byte 857.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 848, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstIntervalDate:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 850, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstIntervalValue:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 854, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Inst. Band Status                       // Band Status, inst profile
                            case ENPMUItemType.aitInstVoltageMaxStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // All eight band-status items read byte 858 of the block
                                        // through a factory overload that takes two integers
                                        // instead of a data type. Across the eight cases the first
                                        // integer steps from 0 to 7 and the second stays 1, so the
                                        // cases differ only in that first integer.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 0, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstVoltageMinStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 1, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstCurrentMaxStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 2, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstCurrentMinStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 3, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstPowerFactorMaxStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 4, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstPowerFactorMinStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 5, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstFrequencyMaxStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 6, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitInstFrequencyMinStatus:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 7, 1, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            case ENPMUItemType.aitInstPhaseMaxTimeStamp:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // This is the last field of the 863-byte block: 4 bytes at
                                        // 859 to 862, read as little-endian Signed.
                                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 859, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }

                            #region Inst. Extreme Values.
                            case ENPMUItemType.aitCumulativeExtremeVoltageMax0:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // Record "544" is laid out in 135-byte blocks chosen by
                                        // pIndices[0]. The offsets below cover each block without
                                        // gaps: 2-byte values at 0, 2 and 4, 4-byte values at 6,
                                        // 10 and 14, then arrays from 18 onward. The block closes
                                        // with the 4-byte value at 131, which ends at byte 134.
                                        // Example: block 3 starts at 3 * 135 = 405.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCumulativeExtremeVoltageMax1:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 2, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCumulativeExtremeVoltageMax2:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 4, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCumulativeExtremeCurrentMax0:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The 4-byte unsigned fields at 6, 10 and 14 follow the
                                        // three 2-byte fields with no gap.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 6, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCumulativeExtremeFrequencyMax:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 10, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCumulativeExtremeEnergyLoss:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Cum. Threshold Counters
                            case ENPMUItemType.aitAlarmCounter:
                                {
                                    // Both indices are checked here. pIndices[1] selects one of
                                    // five 4-byte entries, so the array spans bytes 18 to 37 and
                                    // the next array begins at 38. A second index of 5 or more
                                    // also yields the empty mapping. Example: pIndices {1, 4}
                                    // gives 135 + 16 + 18 = 169.
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 18, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitCountError:
                                {
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        // Second five-entry array, bytes 38 to 57 of the block.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 38, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitMaximumExtremeThresholdFlag:
                                {
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        // The flags are one byte each, so pIndices[1] is added
                                        // without scaling: bytes 58 to 62, followed by the 2-byte
                                        // time at 63.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] + 58, 1, ENMeterDataType.Byte, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitLowVoltageTime:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // 63 = 58 + 5 places this field directly after the flag
                                        // bytes. The value array at 65 starts once these two bytes
                                        // end.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 63, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitLowVoltageValue:
                                {
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        // Five 4-byte entries at 65 to 84, followed by a 2-byte
                                        // time at 85 and a 4-byte timestamp at 87 to 90.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 65, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitHighVoltageTime:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 85, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitHighVoltageTimestamp:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 87, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitHighVoltageValue:
                                {
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        // Array at bytes 91 to 110. The next array, at 111, runs
                                        // to 130.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 91, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            case ENPMUItemType.aitHighCurrentTime:
                                {
                                    if (pIndices[0] < 36 && pIndices[1] < 5)
                                    {
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 111, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region Day of Weekend Last Week Profile
                            case ENPMUItemType.DateTimeOfOldestDayIndicesItemsOfWeekPastMidnightProfile:
                                {
                                    if (pIndices[0] < 36)
                                    {
                                        // The 4-byte field at 131 ends at 134, the final byte of
                                        // the 135-byte block.
                                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 131, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                                    }
                                    else
                                    {
                                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                    }
                                }
                            #endregion
                            #region A1700 Inst. Profile
                            case ENPMUItemType.InstantaneousProfile:
                                {
                                    // No range check here. pIndices[0] picks a 256-byte read-only
                                    // String block of record "550", so index 2 starts at 512.
                                    return EGMeterType.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.A1700ClockUpdate:
                                {
                                    // Same 256-byte block scheme on record "555". Under DLMS this
                                    // case answers before the DLMS-only ManualClockUpdate case,
                                    // which maps a single write-only byte at offset 0 of the same
                                    // record.
                                    return EGMeterType.Factory.NewDataMapping("555", 256 * pIndices[0], 256, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                                }
                            #endregion
                            #region Inst. Profile formats
                            case ENPMUItemType.Unused:
                                {
                                    // The Unused item type always resolves to the empty mapping,
                                    // whatever the indices, for both DLMS and DSM.
                                    return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                                }
                            case ENPMUItemType.InstProfileIntegerFormat:
                                {
                                    // The PROC: names are passed to the factory unchanged as the
                                    // record name. Each format pair uses offset 0 for a one-byte
                                    // integer format and offset 1 for a date format; the format
                                    // pairs themselves take no index.
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.InstProfileDateFormat:
                                {
                                    // For the instantaneous and load profiles, the date format is
                                    // 2 bytes read as a little-endian UnsignedShort, so it covers
                                    // offsets 1 and 2.
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                                }
                            #endregion
                            #region Load Profile formats
                            case ENPMUItemType.LoadProfileIntegerFormat:
                                {
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.LoadProfileDateFormat:
                                {
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                                }
                            #endregion
                            #region Historical formats
                            case ENPMUItemType.A170032RateCDHistoricalRegistersIntegerFormat:
                                {
                                    // Unlike the profile pairs, both historical formats are single
                                    // bytes, at offsets 0 and 1.
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.A170032RateCDHistoricalRegistersDateFormat:
                                {
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.A1700PPPHistoricalEventsIntegerFormat:
                                {
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            case ENPMUItemType.A1700PPPHistoricalEventsDateFormat:
                                {
                                    return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                                }
                            #endregion
                            default:
                                break;
                        }
                        // Leaving the shared table without a mapping leads to the DLMS-only table.
                        // For DSM the test below fails, and the base class is consulted instead.
                        break;
                    }
            }

            // This second table is consulted only for DLMS. Cases here that fail their index check
            // break out to the base class instead of returning the empty mapping used above, so
            // the two tables answer an out-of-range request differently.
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pItemType)
                {
                    #region R/W Registers, 16x (Rate A - Rate D, Data, MD, 'U')
                    case ENPMUItemType.aitActiveEnergyImportReset:
                        {
                            // The five record "107" cases all read byte 1 through the two-integer
                            // overload. Taken as a start and a width, their pairs are (4,4),
                            // (3,1), (2,1), (1,1) and (0,1), which cover positions 0 to 7 once
                            // each.
                            return EGMeterType.Factory.NewDataMapping("107", 1, 1, 4, 4, pMethod);
                        }
                    case ENPMUItemType.aitActiveEnergyImportLastReset:
                        {
                            return EGMeterType.Factory.NewDataMapping("107", 1, 1, 3, 1, pMethod);
                        }
                    case ENPMUItemType.aitActiveEnergyImportNextReset:
                        {
                            return EGMeterType.Factory.NewDataMapping("107", 1, 1, 2, 1, pMethod);
                        }
                    case ENPMUItemType.aitActiveEnergyImportNoOfResetsRemaining:
                        {
                            return EGMeterType.Factory.NewDataMapping("107", 1, 1, 1, 1, pMethod);
                        }
                    case ENPMUItemType.aitActiveEnergyImportTotal:
                        {
                            return EGMeterType.Factory.NewDataMapping("107", 1, 1, 0, 1, pMethod);
                        }
                    #endregion
                    #region R/W Registers, 16x (Rate A - Rate D, Data, MD, 'J')
                    case ENPMUItemType.aitImportEnergyTotalAccum:
                        {
                            // Records "400" and "403" are read-only 2-byte values with no byte
                            // order argument, unlike most other 2-byte fields in this table.
                            return EGMeterType.Factory.NewDataMapping("400", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);
                        }
                    #endregion
                    #region R/W Registers, 16x (Rate A - Rate D, Data, MD, 'G')
                    case ENPMUItemType.BlockActiveEnergyImport:
                        {
                            return EGMeterType.Factory.NewDataMapping("403", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);
                        }
                    #endregion
                    #region R/W Registers, 15x (Rate A - Rate 5 , Data, MD, 'J')
                    case ENPMUItemType.aitActiveEnergyImportMDAOG:
                        {
                            // Record "455" has a 2-byte value at 0, a 4-byte value at 2, and then
                            // two five-entry arrays of 4-byte values at bytes 6 to 25 and 26 to
                            // 45. Records "694", "701" and "702" use the same layout.
                            return EGMeterType.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitActiveEnergyImportMDPTDPAOG:
                        {
                            return EGMeterType.Factory.NewDataMapping("455", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmax:
                        {
                            if (pIndices[0] < 5)
                            {
                                // An index of 5 or more breaks out to the base class. Example:
                                // index 3 gives 3 * 4 + 6 = 18.
                                return EGMeterType.Factory.NewDataMapping("455", pIndices[0] * 4 + 6, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }
                    case ENPMUItemType.aitM0402ImportReactiveMD:
                        {
                            if (pIndices[0] < 5)
                            {
                                // Second array of record "455": index 4, the last allowed, gives
                                // 16 + 26 = 42, ending at byte 45.
                                return EGMeterType.Factory.NewDataMapping("455", pIndices[0] * 4 + 26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }
                    #endregion
                    #region R/W Registers, 8x Rate  D (TOU)
                    case ENPMUItemType.aitTOUActivityCalendarEditRegister0:
                        {
                            // Record "511" is read in 24-byte groups of three 8-byte entries: a
                            // byte at +0 and 7 raw bytes at +1. Neither index is checked. Example:
                            // pIndices {1, 2} gives 24 + 16 = 40 for the byte and 41 for the raw
                            // bytes.
                            return EGMeterType.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitTOUActivityCalendarEditRegister1:
                        {
                            return EGMeterType.Factory.NewDataMapping("511", pIndices[0] * 24 + pIndices[1] * 8 + 1, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                        }
                    #endregion
                    #region R/W Registers, TOU MD's Pmax
                    case ENPMUItemType.aitTimeOfUsePmax:
                        {
                            // Both indices are checked, the second against MAX_NO_TOU_REGISTERS,
                            // so it runs from 0 to 31 and the offsets within a 63-byte block run
                            // from 31 to 62. Example: pIndices {1, 5} gives 63 + 5 + 31 = 99. An
                            // index out of range returns the empty mapping.
                            if (pIndices[0] < 36 && pIndices[1] < MAX_NO_TOU_REGISTERS)
                            {
                                return EGMeterType.Factory.NewDataMapping("548", pIndices[0] * 63 + pIndices[1] + 31, 1, ENMeterDataType.Byte, pMethod);
                            }
                            else
                            {
                                return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                            }
                        }
                    #endregion
                    #region Clock Update
                    case ENPMUItemType.ManualClockUpdate:
                        {
                            // A write-only single byte at the start of record "555", the same
                            // record that the shared table reads in 256-byte blocks for
                            // A1700ClockUpdate.
                            return EGMeterType.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                        }
                    #endregion
                    #region 'U' Registers AOG
                    case ENPMUItemType.aitU0101KVARInjectionImportLead:
                        {
                            // Record "601" holds fifteen one-byte fields at consecutive offsets 0
                            // to 14. The cases below map one each, and none of them takes an
                            // index.
                            return EGMeterType.Factory.NewDataMapping("601", 0, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0102KVARInjectionImportLag:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 1, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0103KVARInjectionExportLead:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 2, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0104KVARInjectionExportLag:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 3, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0201UnderVoltageWarningThreshold:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 4, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0202OverVoltageWarningThreshold:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 5, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0203OverCurrentWarningThreshold:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 6, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0204OverCurrentDisconnectThreshold:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 7, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0301OverKVAWarningImportLead:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 8, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0302OverKVAWarningImportLag:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 9, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0303OverKVAWarningExportLead:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 10, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0304OverKVAWarningExportLag:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 11, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0401AbnormalLoad:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 12, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0402DirectionalLoadAccumulation:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 13, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.aitU0403LastTimeForCalcAbnormalLoad:
                        {
                            return EGMeterType.Factory.NewDataMapping("601", 14, 1, ENMeterDataType.Byte, pMethod);
                        }
                    #endregion
                    #region Saved History Logs
                    case ENPMUItemType.SavedBillingHistoryLog:
                        {
                            // Only index 0 passes the test, so this case yields either byte 0 of
                            // record "657" or the empty mapping. The two logs below accept any
                            // index without a check.
                            if (pIndices[0] < 1)
                            {
                                return EGMeterType.Factory.NewDataMapping("657", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                            }
                            else
                            {
                                return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                            }
                        }
                    case ENPMUItemType.SavedActivityHistoryLog:
                        // The index is used directly as the byte offset, so each index maps to its
                        // own byte of record "658".
                        return EGMeterType.Factory.NewDataMapping("658", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.SavedA1700HistoryLog:
                        return EGMeterType.Factory.NewDataMapping("659", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    #endregion
                    #region Misc
                    case ENPMUItemType.aitTouDate:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Two bytes per entry, read as a little-endian TimeStamp. Index
                                // 35, the last one allowed, occupies bytes 70 and 71.
                                return EGMeterType.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                            }
                            else
                            {
                                return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                            }
                        }
                    #endregion
                    #region PPP China requirement
                    case ENPMUItemType.aitTOUSwitchingTime:
                        {
                            // Record "665" is read in 8-byte slots with no index check. Eight
                            // bytes match the 16 hex digits that ConvertSwitchingTimeToMeterData
                            // builds and GetSwitchingTimeFromMeterData expects. Example: index 4
                            // gives offset 32.
                            return EGMeterType.Factory.NewDataMapping("665", 8 * pIndices[0], 8, ENMeterDataType.SwitchingTime, pMethod);
                        }
                    #endregion
                    #region Init. Settings
                    case ENPMUItemType.aitInitActiSetting:
                        {
                            if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                            {
                                // One byte per TOU register at offsets 0 to 31; an index of 32 or
                                // more gives the empty mapping.
                                return EGMeterType.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                            }
                            else
                            {
                                return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                            }
                        }
                    #endregion
                    #region Add for PPP China 2013 3
                    case ENPMUItemType.aitFuturePeriodPresentDayProfiles:
                        {
                            // Same 8-byte SwitchingTime slot scheme as record "665", applied to
                            // record "675".
                            return EGMeterType.Factory.NewDataMapping("675", 8 * pIndices[0], 8, ENMeterDataType.SwitchingTime, pMethod);
                        }
                    #endregion
                    #region Switching Settings
                    case ENPMUItemType.aitSwitchingSetting:
                        {
                            if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                            {
                                // Same one-byte-per-register scheme on record "677", bounded by
                                // MAX_NO_TOU_REGISTERS.
                                return EGMeterType.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                            }
                            else
                            {
                                return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                            }
                        }
                    #endregion
                    #region Optional MD registers
                    case ENPMUItemType.IE_OptionalMDRegister:	// x 5
                        {
                            if (pIndices[0] < 5)
                            {
                                // Five 4-byte entries starting at byte 2, so they span bytes 2 to
                                // 21, and bytes 0 and 1 are not covered by this case. Records
                                // "696", "697" and "723" use the same 2 + 4 * i pattern.
                                return EGMeterType.Factory.NewDataMapping("680", 4 * pIndices[0] + 2, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }
                    #endregion
                    #region Rate D energies
                    case ENPMUItemType.imp_kWhrD:
                        // These three items return null at once, without consulting the base
                        // class, so a DLMS caller receives no mapping object for them and must
                        // handle null.
                        return null;
                    case ENPMUItemType.exp_kWhrD:
                        return null;
                    case ENPMUItemType.aitEnergyRateDTariff4:
                        return null;
                    case ENPMUItemType.imp_kWrD_:
                        // Record "693" follows a fixed layout shared with records "742" and "755"
                        // to "759". It has 2-byte values at 0x00, 0x02 and 0x04 and 4-byte values
                        // at 0x06, 0x0A and 0x0E. Two five-entry 4-byte arrays follow at 0x12 (18
                        // to 37) and 0x26 (38 to 57), then five status bytes at 0x3A (58 to 62).
                        return EGMeterType.Factory.NewDataMapping("693", 0x0000, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.imp_kWrD__TOD:
                        return EGMeterType.Factory.NewDataMapping("693", 0x0002, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.imp_kWrD__Date:
                        return EGMeterType.Factory.NewDataMapping("693", 0x0004, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.exp_kWrD_:
                        // 0x06 = 4 + 2, so the first 4-byte field starts right after the third
                        // 2-byte field. The two after it step by 4, to 0x0A and 0x0E.
                        return EGMeterType.Factory.NewDataMapping("693", 0x0006, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.exp_kWrD__TOD:
                        return EGMeterType.Factory.NewDataMapping("693", 0x000A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.exp_kWrD__Date:
                        return EGMeterType.Factory.NewDataMapping("693", 0x000E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    #endregion
                    #region Moar Rate Ax Registers
                    case ENPMUItemType.aitRatesAxPmaxTimestamp:	// x 5
                        {
                            if (pIndices[0] < 5)
                            {
                                // Index 4, the last allowed, gives 16 + 18 = 34, so the entry ends
                                // at byte 37, just before the array at 0x26.
                                return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }

                    case ENPMUItemType.aitM0401aM0601aImportExportReactiveMDTimeStamp:	// x 5
                        {
                            if (pIndices[0] < 5)
                            {
                                return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }

                    case ENPMUItemType.aitM0101Status:	// x 5
                        {
                            if (pIndices[0] < 5)
                            {
                                // The status bytes are one per index, so no scaling is applied;
                                // 0x3A + 4 = 62 is the last byte.
                                return EGMeterType.Factory.NewDataMapping("693", pIndices[0] + 0x3a, 1, ENMeterDataType.Byte, pMethod);
                            }
                            break;
                        }
                    #endregion
                    #region Max MD Info
                    case ENPMUItemType.MaxMD_DateTime:
                        // Record "694" uses the record "455" layout: a 2-byte value, a 4-byte
                        // value at 2, and two five-entry arrays at 6 and 26.
                        return EGMeterType.Factory.NewDataMapping("694", 0x0000, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.MaxMD_Timestamp:
                        return EGMeterType.Factory.NewDataMapping("694", 0x0002, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.MaxMD_DateAndTime:
                        {
                            // Like the other five-entry arrays in this table, an index of 5 or
                            // more breaks out to the base class rather than returning the empty
                            // mapping.
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 6, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.MaxMD_ExportDateAndTime:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    #endregion
                    #region More Instantaneous Measured Values
                    case ENPMUItemType.IE_MaxDemandActiveEnergy:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("696", pIndices[0] * 4 + 0x0002, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitLogicalDeviceAddress:
                        {
                            if (pIndices[0] < 5)
                            {
                                return EGMeterType.Factory.NewDataMapping("697", pIndices[0] * 4 + 2, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            }
                            break;
                        }
                    #endregion
                    #region Moar Rate Ax
                    case ENPMUItemType.aitRatesAxContinuousCumulativePmax:
                        {
                            // Record "700" starts with a 2-byte value at 0, followed by one
                            // five-entry 4-byte array at bytes 2 to 21.
                            return EGMeterType.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }

                    case ENPMUItemType.aitM0101ActiveEnergyImportContinuousCumulativeMD:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("700", pIndices[0] * 4 + 2, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    #endregion
                    #region Current billing period registers
                    case ENPMUItemType.aitRatesAxPmaxCurrentbillingperiod:
                        {
                            // Record "701" uses the record "455" layout again.
                            return EGMeterType.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxCurrentbillingperiodTimestamp:
                        {
                            return EGMeterType.Factory.NewDataMapping("701", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }

                    case ENPMUItemType.aitM0101ActiveEnergyImportAtBillingReset:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("701", pIndices[0] * 4 + 6, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitM0401ActiveEnergyExportAtBillingReset:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("701", pIndices[0] * 4 + 26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    #endregion
                    #region PPP China 2013 2
                    case ENPMUItemType.aitPresentDaySwitchingSetting:
                        {
                            // Record "702" uses the record "455" layout again; only the record
                            // name differs from the groups above.
                            return EGMeterType.Factory.NewDataMapping("702", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitPresentDaySwitchingTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("702", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitM0101ActiveEnergyImportAtContinuousCumulativeMD:	// x 5
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("702", pIndices[0] * 4 + 6, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitM0401ActiveEnergyExportAtContinuousCumulativeMD:	// x 5
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("702", pIndices[0] * 4 + 26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    #endregion
                    #region Export MD
                    case ENPMUItemType.aitM0401ActiveEnergyExportMD:	// x 5
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("723", pIndices[0] * 4 + 2, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    #endregion
                    #region Last billing
                    case ENPMUItemType.aitRatesAxPmaxLastBilling:
                        {
                            // Record "742" follows the record "693" layout field for field.
                            return EGMeterType.Factory.NewDataMapping("742", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxTOULastBillingReset:
                        {
                            return EGMeterType.Factory.NewDataMapping("742", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxTOUAtBillingReset:
                        {
                            return EGMeterType.Factory.NewDataMapping("742", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxLastBillingTimestamp:
                        {
                            return EGMeterType.Factory.NewDataMapping("742", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxTOULastBillingResetTimestamp:
                        {
                            return EGMeterType.Factory.NewDataMapping("742", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxPmaxTOUAtBillingResetTimestamp:
                        {
                            return EGMeterType.Factory.NewDataMapping("742", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportActiveEnergyForEachRateAtEachMaxPforCurrentBillingPeriod:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("742", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitM0401aM0601aImportExportReactiveMDTimeStampFromLastBillingReset:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("742", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitM0101StatusAtContinuousCumulativeMDTimestamp:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("742", pIndices[0] + 0x3a, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }
                    #endregion

                    #region Billing periods array
                    case ENPMUItemType.MeterName:
                        {
                            // The record name is built from the index as 750 + pIndices[0], so
                            // index 3 names record "753". No range check is applied to the index.
                            int index = 750 + pIndices[0];
                            // Byte 0 is shared by three items. Their integer pairs (0,4), (4,1)
                            // and (5,3), taken as a start and a width, cover positions 0 to 7 once
                            // each.
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 0, 1, 0, 4, pMethod);
                        }
                    case ENPMUItemType.BillingDate:
                        {
                            int index = 750 + pIndices[0];
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 0, 1, 4, 1, pMethod);
                        }
                    case ENPMUItemType.BillingPeriodLength:
                        {
                            int index = 750 + pIndices[0];
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 0, 1, 5, 3, pMethod);
                        }
                    case ENPMUItemType.IndexBillingDate:
                        {
                            int index = 750 + pIndices[0];
                            // After the shared byte at 0 come two 4-byte little-endian TimeStamp
                            // fields, at offsets 1 and 5.
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 1, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.IndexBillingDateTime:
                        {
                            int index = 750 + pIndices[0];
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 5, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.BillingCounter:
                        {
                            int index = 750 + pIndices[0];
                            // Single bytes at 9 and 10 follow the two 4-byte fields, which end at
                            // byte 8.
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 9, 1, ENMeterDataType.Byte, pMethod);
                        }
                    case ENPMUItemType.NumberOfArchieveSetsSupported:
                        {
                            int index = 750 + pIndices[0];
                            return EGMeterType.Factory.NewDataMapping(index.ToString(), 10, 1, ENMeterDataType.Byte, pMethod);
                        }
                    #endregion
                    #region 'W'
                    case ENPMUItemType.aitRatesAxImportActiveEnergyDailyRegister:
                        {
                            // Record "755" follows the record "693" layout; records "756" and
                            // "757" below repeat it.
                            return EGMeterType.Factory.NewDataMapping("755", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxImportActiveEnergyDailyRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("755", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxImportActiveEnergyDailyRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("755", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxExportActiveEnergyDailyRegister:
                        {
                            return EGMeterType.Factory.NewDataMapping("755", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxExportActiveEnergyDailyRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("755", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitRatesAxExportActiveEnergyDailyRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("755", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportActiveEnergyForDailyRatesAxMaxThisDay:
                        {
                            // Index 4 gives 16 + 0x12 = 34, so this array ends at byte 37.
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("755", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitExportActiveEnergyForDailyRatesAxMaxThisDay:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("755", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitEnergyStatusAssociatedWithDailyRatesAxActiveEnergy:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("755", pIndices[0] + 0x3A, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitImportReactiveEnergyDailyRatesAxRegister:
                        {
                            // Record "756" uses the same layout as record "755".
                            return EGMeterType.Factory.NewDataMapping("756", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReactiveEnergyDailyRatesAxRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("756", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReactiveEnergyDailyRatesAxRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("756", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReactiveEnergyDailyRatesAxRegister:
                        {
                            return EGMeterType.Factory.NewDataMapping("756", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReactiveEnergyDailyRatesAxRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("756", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReactiveEnergyDailyRatesAxRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("756", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReactiveEnergyForDailyRatesAxMaxThisDay:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("756", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitExportReactiveEnergyForDailyRatesAxMaxThisDay:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("756", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitEnergyStatusAssociatedWithDailyRatesAxReactiveEnergy:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("756", pIndices[0] + 0x3A, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitImportApparentEnergyDailyRatesAxRegister:
                        {
                            // Record "757" uses the same layout as record "755".
                            return EGMeterType.Factory.NewDataMapping("757", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportApparentEnergyDailyRatesAxRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("757", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportApparentEnergyDailyRatesAxRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("757", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportApparentEnergyDailyRatesAxRegister:
                        {
                            return EGMeterType.Factory.NewDataMapping("757", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportApparentEnergyDailyRatesAxRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("757", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportApparentEnergyDailyRatesAxRegisterDateAndTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("757", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportApparentEnergyForDailyRatesAxMaxThisDay:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("757", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitExportApparentEnergyForDailyRatesAxMaxThisDay:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("757", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitEnergyStatusAssociatedWithDailyRatesAxApparentEnergy:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("757", pIndices[0] + 0x3A, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }
                    #endregion

                    case ENPMUItemType.aitImportActiveEnergyContinuousCumulativeRegister:
                        {
                            // Records "758" and "759" use the same daily layout again; only the
                            // record name differs between the two groups of cases.
                            return EGMeterType.Factory.NewDataMapping("758", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportActiveEnergyContinuousCumulativeRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("758", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportActiveEnergyContinuousCumulativeRegisterContinuousCumulativeTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("758", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportActiveEnergyContinuousCumulativeRegister:
                        {
                            return EGMeterType.Factory.NewDataMapping("758", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportActiveEnergyContinuousCumulativeRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("758", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportActiveEnergyContinuousCumulativeRegisterContinuousCumulativeTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("758", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportActiveEnergyAtContinuousCumulativeMaximumPowerForDailyRatesAxMr:
                        {
                            // An index of 5 or more breaks out to the base class, as with every
                            // five-entry array in this table.
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("758", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitExportActiveEnergyAtContinuousCumulativeMaximumPowerForDailyRatesAxMr:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("758", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitEnergyStatusAssociatedWithDailyRatesAxContinuousCumulativeMaximumPower:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("758", pIndices[0] + 0x3A, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }

                    case ENPMUItemType.aitImportReversedActiveEnergyContinuousCumulativeRegister:
                        {
                            // Record "759" repeats the record "758" layout case for case.
                            return EGMeterType.Factory.NewDataMapping("759", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReversedActiveEnergyContinuousCumulativeRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("759", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReversedActiveEnergyContinuousCumulativeRegisterContinuousCumulativeTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("759", 0x04, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReversedActiveEnergyContinuousCumulativeRegister:
                        {
                            return EGMeterType.Factory.NewDataMapping("759", 0x06, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReversedActiveEnergyContinuousCumulativeRegisterTOD:
                        {
                            return EGMeterType.Factory.NewDataMapping("759", 0x0A, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitExportReversedActiveEnergyContinuousCumulativeRegisterContinuousCumulativeTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("759", 0x0E, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    case ENPMUItemType.aitImportReversedActiveEnergyForContinuousCumulativeMaximumPowerForDailyRatesAxMr:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("759", pIndices[0] * 4 + 0x12, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitExportReversedActiveEnergyAtContinuousCumulativeMaximumPowerForDailyRatesAxMr:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("759", pIndices[0] * 4 + 0x26, 4, ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                            break;
                        }
                    case ENPMUItemType.aitEnergyStatusAssociatedWithDailyRatesAxReversedContinuousCumulativeMaximumPower:
                        {
                            if (pIndices[0] < 5)
                                return EGMeterType.Factory.NewDataMapping("759", pIndices[0] + 0x3A, 1, ENMeterDataType.Byte, pMethod);
                            break;
                        }

                    #region DD
                    case ENPMUItemType.DemandDateAndMonitorDate:
                        {
                            // A read-only 4-byte value at the start of record "760". Record "761"
                            // has the same shape but passes no access argument.
                            return EGMeterType.Factory.NewDataMapping("760", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                        }
                    case ENPMUItemType.DemandTimeAndMonitorTime:
                        {
                            return EGMeterType.Factory.NewDataMapping("761", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    #endregion
                    #region Imp Tri Cycle
                    case ENPMUItemType.M0101_TriCycleInterval1ActiveEnergyImport:
                        // Records "765" and "770" take no index; record "770" holds two
                        // consecutive 2-byte values.
                        return EGMeterType.Factory.NewDataMapping("765", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);

                    case ENPMUItemType.M0102_TriCycleInterval1TimeOfDay:
                        return EGMeterType.Factory.NewDataMapping("770", 0x00, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.M0103_TriCycleInterval1ImportValue:
                        return EGMeterType.Factory.NewDataMapping("770", 0x02, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    #endregion

                    #region Multi irregulated reads with fixed upper bound on index range
                    case ENPMUItemType.aitEnergyRateAx:
                        {
                            // Record "775" is read in 2-byte big-endian entries selected by
                            // pIndices[0], with no check. The five cases share each entry and pass
                            // the pairs (10,6), (8,2), (7,1), (4,3) and (0,4); taken as a start
                            // and a width, these cover positions 0 to 15 once each. This is the
                            // only group that requests BigEndian.
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, ENByteOrder.BigEndian, pMethod);
                        }
                    case ENPMUItemType.aitEnergyRate1:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, ENByteOrder.BigEndian, pMethod);
                        }
                    case ENPMUItemType.aitEnergyRateD:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, ENByteOrder.BigEndian, pMethod);
                        }
                    case ENPMUItemType.aitEnergyRateA:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, ENByteOrder.BigEndian, pMethod);
                        }
                    case ENPMUItemType.aitEnergyRate0:
                        {
                            return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, ENByteOrder.BigEndian, pMethod);
                        }
                    #endregion
                    #region Total Energy Rate
                    case ENPMUItemType.aitTotal:
                        {
                            // Record "776" has byte 0 read as Float with length 1, then byte 1
                            // shared by the four items below, then a 4-byte little-endian unsigned
                            // at offset 2.
                            return EGMeterType.Factory.NewDataMapping("776", 0, 1, ENMeterDataType.Float, pMethod);
                        }
                    case ENPMUItemType.Active_Rate0:
                        {
                            // The pairs (3,5), (2,1), (1,1) and (0,1), taken as a start and a
                            // width, cover positions 0 to 7 of byte 1.
                            return EGMeterType.Factory.NewDataMapping("776", 1, 1, 3, 5, pMethod);
                        }
                    case ENPMUItemType.Active_RateD:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 1, 1, 2, 1, pMethod);
                        }
                    case ENPMUItemType.Active_RateA:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 1, 1, 1, 1, pMethod);
                        }
                    case ENPMUItemType.Active_Rate1:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 1, 1, 0, 1, pMethod);
                        }
                    case ENPMUItemType.BillingAveragePowerFactor:
                        {
                            return EGMeterType.Factory.NewDataMapping("776", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                    #endregion
                    #region CHINA 2013-3 stuff
                    case ENPMUItemType.aitDateAndTimeForMeteringChannelCompensationCalibration:
                        // A write-only single byte at the start of record "880".
                        return EGMeterType.Factory.NewDataMapping("880", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    #endregion
                    default:
                        break;
                }
            }
            // This line is reached when neither table produced a mapping: for methods other than
            // DLMS and DSM, for item types listed in neither table, and for DLMS cases whose index
            // check failed.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Mirror of ConvertSwitchingTimeToMeterData: splits a 16-character hex string into season
        /// and minutes, 32 rate flags, 8 MD flags and days. Any other length yields null, so
        /// callers must check the result. A null pData throws on .Length, and non-hex characters
        /// make the Parse calls throw FormatException.
        /// </summary>
        protected override IESwitchingTimeData GetSwitchingTimeFromMeterData(string pData)
        {
            IESwitchingTimeData result = null;

            if (pData.Length == SWITCHING_TIME_LENGTH)
            {
                // A new object is created only once the length test has passed, so a wrong-length
                // input allocates nothing.
                result = EGMeterType.Factory.NewSwitchingTimeData();
                // Characters 0 to 3 pass through SwapByteOrder before parsing, as they did when
                // written. Example: if the swap yields "21E0", the value is 0x21E0 = 8672.
                ushort switchingTime = UInt16.Parse(EGFwk.SwapByteOrder(pData.Substring(0, 4)), System.Globalization.NumberStyles.HexNumber);
                // The top nibble holds the season: (8672 & 0xF000) >> 12 = 2.
                result.Season = (byte)((switchingTime & 0xF000) >> 12);
                // The low 12 bits hold the minutes: 8672 & 0x0FFF = 480.
                result.Minutes = (ushort)(switchingTime & 0x0FFF);
                // Characters 4 to 11 hold the rate word and are swapped back in the same way as
                // the first field.
                uint activeRates = UInt32.Parse(EGFwk.SwapByteOrder(pData.Substring(4, 8)), System.Globalization.NumberStyles.HexNumber);

                for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
                {
                    // Shift binds tighter than &, so this tests activeRates & (1 << i). The uint
                    // and int operands are widened to long, so at i = 31 the mask
                    // 0xFFFFFFFF80000000 still isolates bit 31, and a set bit gives a positive
                    // result. Example: a word of 5 sets flags 0 and 2 only.
                    result.ActiveRates[i] = ((activeRates & 1 << i) > 0);
                }

                // Characters 12 and 13 are parsed without a swap, matching the writer.
                byte activeMDs = byte.Parse(pData.Substring(12, 2), System.Globalization.NumberStyles.HexNumber);

                for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
                {
                    // byte & int yields an int. Example: 9 sets flags 0 and 3.
                    result.ActiveMDs[i] = ((activeMDs & 1 << i) > 0);
                }

                // Characters 14 and 15. Only two hex digits are read, so the value cannot exceed
                // 0xFF.
                result.Days = byte.Parse(pData.Substring(14, 2), System.Globalization.NumberStyles.HexNumber);
            }

            return result;
        }

        /// <summary>
        /// Sets the feature masks for this meter type. The base version runs first, so the masks
        /// set here are applied after its own. Each SetFeatureMask call passes its list of enum
        /// values through EGMeterType.Manager.BuildMask.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();

            // Eleven customer register sources, from NoSource through Input3.
            SetFeatureMask(ENMaskedFeature.CustomerRegisterSources, EGMeterType.Manager.BuildMask(new List<ENCustomerRegisterSource>
                {
                    ENCustomerRegisterSource.NoSource, ENCustomerRegisterSource.ImportWh, ENCustomerRegisterSource.ExportWh, ENCustomerRegisterSource.Q1varh,
                    ENCustomerRegisterSource.Q2varh, ENCustomerRegisterSource.Q3varh,
                    ENCustomerRegisterSource.Q4varh, ENCustomerRegisterSource.VAh, ENCustomerRegisterSource.Input1,
                    ENCustomerRegisterSource.Input2, ENCustomerRegisterSource.Input3
                }));

            // Ten relay modes, from Leave through ModuleInControl.
            SetFeatureMask(ENMaskedFeature.RelayFunction, EGMeterType.Manager.BuildMask(new List<ENRelayMode>
                {
                    ENRelayMode.Leave, ENRelayMode.None, ENRelayMode.EndOfBillingPeriod, ENRelayMode.EndOfIntegrationPeriod,
                    ENRelayMode.Retransmit, ENRelayMode.DemandAlarm, ENRelayMode.RateIndication, ENRelayMode.MeterAlarm,
                    ENRelayMode.PowerOn, ENRelayMode.ModuleInControl
                }));

            // Relay retransmit sources: energy and var registers, TotalVA, three custom sources,
            // Input1 to Input4, and TOU1 to TOU22. TOU17 to TOU22 appear after Importvarh and
            // Exportvarh in the list.
            SetFeatureMask(ENMaskedFeature.RelayRetransmitSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>
                {
                    ENRelaySource.ImportWh, ENRelaySource.ExportWh, ENRelaySource.ImportCapvarh, ENRelaySource.ExportCapvarh,
                    ENRelaySource.ImportIndvarh, ENRelaySource.ExportIndvarh, ENRelaySource.TotalVA, ENRelaySource.CustDef1,
                    ENRelaySource.CustDef2, ENRelaySource.CustDef3, ENRelaySource.Input1, ENRelaySource.Input2,
                    ENRelaySource.Input3, ENRelaySource.Input4, ENRelaySource.TOU1, ENRelaySource.TOU2,
                    ENRelaySource.TOU3, ENRelaySource.TOU4, ENRelaySource.TOU5, ENRelaySource.TOU6,
                    ENRelaySource.TOU7, ENRelaySource.TOU8, ENRelaySource.TOU9, ENRelaySource.TOU10,
                    ENRelaySource.TOU11, ENRelaySource.TOU12, ENRelaySource.TOU13, ENRelaySource.TOU14,
                    ENRelaySource.TOU15, ENRelaySource.TOU16, ENRelaySource.Importvarh, ENRelaySource.Exportvarh,
                    ENRelaySource.TOU17, ENRelaySource.TOU18, ENRelaySource.TOU19, ENRelaySource.TOU20,
                    ENRelaySource.TOU21, ENRelaySource.TOU22
                }));

            // Rate8, Rate16 and Rate32; the largest matches NumberOfTOUs.
            SetFeatureMask(ENMaskedFeature.SupportedTOUs, EGMeterType.Manager.BuildMask(new List<ENSupportedTOUs>
                {
                    ENSupportedTOUs.Rate8, ENSupportedTOUs.Rate16, ENSupportedTOUs.Rate32
                }));

            // Ten display error flags, including Reserved1 and the three Inst events.
            SetFeatureMask(ENMaskedFeature.DisplayErrorFlags, EGMeterType.Manager.BuildMask(new List<ENDisplayErrorFlag>
                {
                    ENDisplayErrorFlag.MeterError, ENDisplayErrorFlag.BatteryFault, ENDisplayErrorFlag.ReverseRun, ENDisplayErrorFlag.PhaseFailure,
                    ENDisplayErrorFlag.OverCurrent, ENDisplayErrorFlag.VoltageImbalance,
                    ENDisplayErrorFlag.Reserved1, ENDisplayErrorFlag.Inst1Event, ENDisplayErrorFlag.Inst2Event,
                    ENDisplayErrorFlag.Inst3Event
                }));

            // The largest option, 36, is the same figure that bounds pIndices[0] in many record
            // mappings above.
            SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask(new List<ENSupportedBillingDates>
                {
                    ENSupportedBillingDates.Dates13, ENSupportedBillingDates.Dates24, ENSupportedBillingDates.Dates36
                }));

            // Six historical set sizes, from 3 to 36.
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask(new List<ENSupportedHistoricalSets>
                {
                    ENSupportedHistoricalSets.Sets3, ENSupportedHistoricalSets.Sets12, ENSupportedHistoricalSets.Sets15,
                    ENSupportedHistoricalSets.Sets18, ENSupportedHistoricalSets.Sets24, ENSupportedHistoricalSets.Sets36
                }));

            // The list contains only two distinct values, SD1 repeated and then SD2 repeated; the
            // mask is whatever BuildMask makes of that list.
            SetFeatureMask(ENMaskedFeature.SupportedSDs, EGMeterType.Manager.BuildMask(new List<ENSupportedSDs>
                {
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD1, ENSupportedSDs.SD1,
                    ENSupportedSDs.SD1, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2, ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2,
                    ENSupportedSDs.SD2, ENSupportedSDs.SD2
                }));

            // The TOU and MD source lists below are identical except for their last entry,
            // CustDef2 here and CustDef3 in the MD list.
            SetFeatureMask(ENMaskedFeature.A1700TOUSources, EGMeterType.Manager.BuildMask(new List<ENA1700Source>
                {
                    ENA1700Source.NoSource, ENA1700Source.ImportW, ENA1700Source.ExportW, ENA1700Source.Q1var,
                    ENA1700Source.Q2var, ENA1700Source.Q3var, ENA1700Source.Q4var, ENA1700Source.TotalVA,
                    ENA1700Source.PowerFactor, ENA1700Source.CustDef1, ENA1700Source.CustDef2
                }));

            SetFeatureMask(ENMaskedFeature.A1700MDSources, EGMeterType.Manager.BuildMask(new List<ENA1700Source>
                {
                    ENA1700Source.NoSource, ENA1700Source.ImportW, ENA1700Source.ExportW, ENA1700Source.Q1var,
                    ENA1700Source.Q2var, ENA1700Source.Q3var, ENA1700Source.Q4var, ENA1700Source.TotalVA,
                    ENA1700Source.PowerFactor, ENA1700Source.CustDef1, ENA1700Source.CustDef3
                }));

            // Five display groups, including the 32-rate input module group.
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask(new List<ENA1700DisplayGroup>
                {
                    ENA1700DisplayGroup.AllMeters,
                    ENA1700DisplayGroup.NonMultiUtilityRegisters,
                    ENA1700DisplayGroup.MultiUtilityRegisters,
                    ENA1700DisplayGroup.InputModule,
                    ENA1700DisplayGroup.InputModule32Rate
                }));

            // Maximum sub-interval options 1, 3, 5 and 15.
            SetFeatureMask(ENMaskedFeature.MaximumSubIntervals, EGMeterType.Manager.BuildMask(new List<ENMaximumSubIntervals>
                {
                    ENMaximumSubIntervals.SubInterval1, ENMaximumSubIntervals.SubInterval3, ENMaximumSubIntervals.SubInterval5, ENMaximumSubIntervals.SubInterval15
                }));
        }

        /// <summary>
        /// Answers whether a PMU set type may be used with a scheme type. Each listed scheme has
        /// explicit cases that return true, and TariffA1700 returns false under Read, Reading and
        /// Configuration. Every other combination, including any scheme not listed, is left to
        /// base.IsCompatible.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                #region topCT
                // Read and Reading share one list of 28 set types.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.ModelCode:
                            case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.ManufacturingSerialNumber:
                            case ENPMUSetType.ConfigurationNumber:
                            case ENPMUSetType.MeterSchemeID:
                            case ENPMUSetType.ClearLoadProfile:
                            case ENPMUSetType.DisplayOptions2DateFormat:
                            case ENPMUSetType.LoadProfile:
                            case ENPMUSetType.PPMDeferredTariff:
                            case ENPMUSetType.A1700Deferred16RateTariff:
                            case ENPMUSetType.A1700Deferred32RateTariff:
                            case ENPMUSetType.A1700Deferred32RateAlphaPPPTariff:
                            case ENPMUSetType.A1700Deferred32RateAlphaPPPChinaTariff:
                            case ENPMUSetType.RemotePortBaudRate:
                            case ENPMUSetType.ExternalTariff:
                            case ENPMUSetType.DailyBilling:
                            case ENPMUSetType.TimestampDLS:
                            case ENPMUSetType.CTVTCompensation:
                            case ENPMUSetType.IHDMessage:
                            case ENPMUSetType.LoadProfileA1700Vietnam:
                            case ENPMUSetType.ClearBatteryElapsedFlag:
                            case ENPMUSetType.ResetLatchedRelays:
                            case ENPMUSetType.Sample:
                            case ENPMUSetType.VoltageMonitoring:
                            case ENPMUSetType.RegisterFormatA1700:
                            case ENPMUSetType.OverCurrentThreshold:
                            case ENPMUSetType.LoadProfileA1700:
                            case ENPMUSetType.InstProfileA1700:
                                {
                                    return true;
                                }
                            // TariffA1700 is refused here outright rather than deferred to the
                            // base class.
                            case ENPMUSetType.TariffA1700:
                                {
                                    return false;
                                }

                            default:
                                break;
                        }
                        // Any other set type under Read or Reading leaves both switches and is
                        // decided by the base class.
                        break;
                    }
                #endregion

                #region ALPHA
                // Configuration accepts PagesToRead instead of ModelCode and leaves out
                // TimestampDLS, CTVTCompensation, IHDMessage, LoadProfileA1700Vietnam,
                // ClearBatteryElapsedFlag and ResetLatchedRelays. Those set types are not refused;
                // they go to the base class.
                case ENSchemeType.Configuration:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.PagesToRead:
                            case ENPMUSetType.NamePlateSerialNumber:
                            case ENPMUSetType.ManufacturingSerialNumber:
                            case ENPMUSetType.ConfigurationNumber:
                            case ENPMUSetType.MeterSchemeID:
                            case ENPMUSetType.ClearLoadProfile:
                            case ENPMUSetType.DisplayOptions2DateFormat:
                            case ENPMUSetType.LoadProfile:
                            case ENPMUSetType.PPMDeferredTariff:
                            case ENPMUSetType.A1700Deferred16RateTariff:
                            case ENPMUSetType.A1700Deferred32RateTariff:
                            case ENPMUSetType.A1700Deferred32RateAlphaPPPTariff:
                            case ENPMUSetType.A1700Deferred32RateAlphaPPPChinaTariff:
                            case ENPMUSetType.RemotePortBaudRate:
                            case ENPMUSetType.ExternalTariff:
                            case ENPMUSetType.DailyBilling:
                            case ENPMUSetType.Sample:
                            case ENPMUSetType.VoltageMonitoring:
                            case ENPMUSetType.RegisterFormatA1700:
                            case ENPMUSetType.OverCurrentThreshold:
                            case ENPMUSetType.LoadProfileA1700:
                            case ENPMUSetType.InstProfileA1700:
                                {
                                    return true;
                                }
                            case ENPMUSetType.TariffA1700:
                                {
                                    return false;
                                }

                            default:
                                break;
                        }
                        break;
                    }
                #endregion

                #region DLMS
                // LiveLink accepts only ModelCode here; every other set type under LiveLink goes
                // to the base class.
                case ENSchemeType.LiveLink:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.ModelCode:
                                {
                                    return true;
                                }

                            default:
                                break;
                        }
                        break;
                    }
                #endregion
                default:
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            get
            {
                // Returns whatever the inherited PostInputModuleSourceValues member holds.
                return PostInputModuleSourceValues;
            }
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // Builds a new one-element array on every read, so a caller that changes it does
                // not affect later reads. The three strings are passed to the factory as they
                // stand.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "021", "*") };
            }
        }

        protected override int NumberOfTOUs
        {
            get
            {
                // Reports MAX_NO_TOU_REGISTERS, which is 32, the same bound used for the rate
                // bitmask and the TOU index checks.
                return MAX_NO_TOU_REGISTERS;
            }
        }
    }
}

/*
 * Maps each data item of the A11XX meter types onto a register identifier, byte offset, length and
 * data type. It also packs switching-time records into a 12-character hex string and unpacks them
 * again. DoGetDataMapping handles items for the Flag and DSM methods first, then Flag-only items,
 * and passes everything else to the base class. The two public conversion overrides intercept
 * RawString data and route it through the private switching-time pack and unpack helpers.
 * IsCompatible, the feature masks and the selection lists each extend or replace the base class's
 * answer. The class keeps no mutable state of its own, only the three constants.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;

    // Summary:
    //      This class is the base class for A11XX meter types
    internal abstract class ECMTA1120Base : ECFLAGMeterType
    {
        #region private fields

        // Summary:
        //      The length of the switching times in bytes
        private const int SWITCHING_TIME_LENGTH = 12;
        // Summary:
        //      The maximum number of tou registers.
        private const int MAX_NO_TOU_REGISTERS = 16;
        // Summary:
        //      The maximum number of maximum demand registers.
        private const int MAX_NO_MD_REGISTERS = 8;
        #endregion

        #region protected constructors

        // Summary:
        //      C-tor
        protected ECMTA1120Base(IEFLAGDeviceDefinition pDefinition) : base(pDefinition) { }

        #endregion

        #region private methods

        // Summary:
        //      This function converts the switching time to meter data
        // Parameter: pSwitchingTime
        //      The switching time    
        // Returns: 
        //      The switching time formatted for meter transfer
        private string ConvertSwitchingTimeToMeterData(IESwitchingTimeData pSwitchingTime) {
            // The season goes in the top four bits and the minutes in the low twelve bits of one
            // 16-bit word. For example, Season 2 and Minutes 90 give 90 + (2 << 12) = 90 + 8192 =
            // 8282, which is 0x205A. The two fields stay apart only while Minutes is below 4096
            // and Season is below 16. A larger minute count carries into the season bits, and
            // anything above 0xFFFF loses its high bits in the ushort cast.
            ushort season_delay_minutes = (ushort) (pSwitchingTime.Minutes + (pSwitchingTime.Season << 12));

            // Formatting with X4 always gives exactly four uppercase hex digits for a ushort, so
            // the season and minutes word fills characters 0 to 3. GetSwitchingTimeFromMeterData
            // reads those same four characters back.
            string data = string.Format("{0:X4}", season_delay_minutes);
            // Days takes characters 4 and 5. It produces two digits only while Days is at most
            // 255. A larger value would make the string longer than 12 characters, and the reader
            // would then reject it on length.
            data += string.Format("{0:X2}", pSwitchingTime.Days);

            // The tariff mask is built from scratch, so bits for rates that are not active stay
            // clear. ActiveRates must have at least MAX_NO_TOU_REGISTERS (16) entries, because the
            // loop indexes every one of them.
            ushort tariffs = 0;
            // start at LSB
            for (int bit = 0; bit < MAX_NO_TOU_REGISTERS; bit++) {
                // Rate n sets bit n. For example, active rates 0 and 2 give 1 | 4 = 5.
                if (pSwitchingTime.ActiveRates[bit]) {
                    // set bit
                    tariffs |= (ushort)(1 << bit);
                }
            }

            // The tariff mask fills characters 6 to 9. For the example mask 5 this is "0005".
            data += string.Format("{0:X4}", tariffs);

            // The maximum-demand mask works like the tariff mask but is one byte wide. ActiveMDs
            // must therefore have at least MAX_NO_MD_REGISTERS (8) entries.
            byte mds = 0;
            // start at LSB
            for (int bit = 0; bit < MAX_NO_MD_REGISTERS; bit++) {
                if (pSwitchingTime.ActiveMDs[bit]) {
                    // set bit
                    mds |= (byte)(1 << bit);
                }
            }

            // The MD byte fills the last two characters, making the string 12 characters long.
            // Traced end to end, Season 2, Minutes 90, Days 3, rates {0, 2} and MD {1} give "205A"
            // + "03" + "0005" + "02" = "205A03000502".
            data += string.Format("{0:X2}", mds);
            return data;
        }
        // Summary:
        //      This function returns the switching time as specified by the given data
        // Parameters:
        //      pData:
        //          The data
        // Returns:
        //      The switching time as specified by the given data. NULL if data is out of range
        private IESwitchingTimeData GetSwitchingTimeFromMeterData(string pData) {
            // The method returns null unless the input has exactly the packed length.
            // ConvertFromMeterData passes that null straight to its caller.
            IESwitchingTimeData switchingTimeData = null;

            // SWITCHING_TIME_LENGTH is 12, which matches the 4 + 2 + 4 + 2 characters that
            // ConvertSwitchingTimeToMeterData writes. An empty string, or any other length, skips
            // parsing and returns null. A null pData throws NullReferenceException here, because
            // its Length is read.
            if (pData.Length == SWITCHING_TIME_LENGTH) {
                // A new record object is created only once the length check has passed. The null
                // path therefore never touches the factory.
                switchingTimeData = EGMeterType.Factory.NewSwitchingTimeData();

                // Characters 0 to 3 are parsed as hex. With NumberStyles.HexNumber, a non-hex
                // character makes Parse throw FormatException. The length check does not catch
                // that, so the exception reaches the caller.
                ushort season_delay_minutes = ushort.Parse(pData.Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
                // Masking with 0xF000 and shifting right by 12 recovers the season nibble. For
                // "205A", 0x205A & 0xF000 = 0x2000, and shifted right by 12 that gives Season 2.
                switchingTimeData.Season = (byte)((season_delay_minutes & 0xF000) >> 12);
                // The low 12 bits are the minutes. 0x205A & 0x0FFF = 0x05A, which is 90.
                switchingTimeData.Minutes = (ushort)(season_delay_minutes & 0x0FFF);
                // Characters 4 and 5 are the day byte. "03" gives 3.
                switchingTimeData.Days = byte.Parse(pData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                // Characters 6 to 9 hold the 16-bit tariff mask.
                ushort tariffs = ushort.Parse(pData.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);

                // Every one of the 16 entries is written, including the false ones. After
                // unpacking, ActiveRates therefore reflects only the string, not any defaults the
                // factory object might carry.
                for (int bit = 0; bit < MAX_NO_TOU_REGISTERS; bit++) {
                    // compare the bit for which we're looking with the bit that's in tariffs
                    switchingTimeData.ActiveRates[bit] = ((tariffs & (1 << bit)) > 0);
                }

                // The last two characters are the MD byte.
                byte mds = byte.Parse(pData.Substring(10, 2), System.Globalization.NumberStyles.HexNumber);

                // As with the rates, all 8 MD entries are assigned. For "02" only ActiveMDs[1]
                // becomes true.
                for (int bit = 0; bit < MAX_NO_MD_REGISTERS; bit++) {
                    // compare the bit for which we're looking with the bit that's in mds
                    switchingTimeData.ActiveMDs[bit] = ((mds & (1 << bit)) > 0);
                }
            }

            // Parsing the example "205A03000502" gives Season 2, Minutes 90, Days 3, rates 0 and
            // 2, and MD 1. That is exactly the record that produced it, so packing and unpacking
            // round-trip while the inputs stay inside the field ranges.
            return switchingTimeData;
        }

        #endregion

        #region protected methods

        // Summary:
        //      This function overrides the base data mapping function.
        protected override TELLERA.PMU.IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod) {
            // Holds a register identifier computed from an index for the YEAR_CUMULATIVE_KVARH
            // cases. It is assigned only inside those cases, just before use.
            string tt_tariff_index;
            // The first switch serves both the Flag and the DSM method. An item found here returns
            // at once, so the Flag-only switch below never sees it. An item missing from both
            // switches reaches the base mapping. No index array is checked: each case reads
            // pIndices[0], [1] or [2] directly, so callers must supply that many indices. A
            // shorter array throws IndexOutOfRangeException.
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM) {
                switch (pItemType) {
                    // Both status-word items get a mapping with an empty identifier, zero offset,
                    // zero length and type None. They are answered here and not passed to the base
                    // class.
                    case ENPMUItemType.STATUS_WORD_1:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.STATUS_WORD_2:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Register "507" is laid out as consecutive 8-byte records, each read as a
                    // little-endian raw string. Index 2 selects offset 16. The Flag-only block
                    // read further down takes 64 bytes of the same register, which is eight such
                    // records.
                    case ENPMUItemType.A12XX_BC_SIGNAL_STATUS:
                        return EGMeterType.Factory.NewDataMapping("507", pIndices[0] * 8, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                    // Register "508" uses the same 8-byte stride as "507". The Flag-only block
                    // read takes 24 bytes, which is three records.
                    case ENPMUItemType.A12XX_LC_SIGNAL_STATUS:
                        return EGMeterType.Factory.NewDataMapping("508", pIndices[0] * 8, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                    // Register "510" holds groups of three 12-byte records, so the offset is group
                    // × 36 + record × 12. Each record is a 4-byte little-endian value, then 1 byte
                    // at +4, then 7 bytes at +5: 4 + 1 + 7 = 12. For indices {1, 2} the record
                    // starts at 36 + 24 = 60.
                    case ENPMUItemType.A12XX_SWITCH_DEFERRED_INFO:
                        return EGMeterType.Factory.NewDataMapping("510", (pIndices[0] * 12 * 3) + (pIndices[1] * 12), 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_SWITCH_DEFERRED_BILLING_DATES:
                        // This is the single byte at offset 4 of a "510" record. It is read as
                        // unsigned with no byte order given, since one byte has none.
                        return EGMeterType.Factory.NewDataMapping("510", (pIndices[0] * 12 * 3) + (pIndices[1] * 12) + 4, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A12XX_SWITCH_DEFERRED_TIME:
                        // These are the 7 bytes after the 5-byte prefix of a "510" record, so they
                        // end exactly at the 12-byte record boundary.
                        return EGMeterType.Factory.NewDataMapping("510", (pIndices[0] * 12 * 3) + (pIndices[1] * 12) + 5, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HISTORICAL_INFORMATION_BLOCK:
                        // Register "543" holds 457-byte records selected by pIndices[0]. The
                        // whole-register block read below takes 914 bytes, which is two records.
                        // Within a record the fixed offsets tile as follows: 16 × 8 bytes at 0, 16
                        // × 8 at 128, 16 × 1 at 256, four 9-byte entries from 272 to 308, four
                        // 36-byte groups from 308 to 452, then 1 byte at 452 and 4 bytes at 453,
                        // ending at 457. Every mapping here is ReadWrite.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 8), 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_FIRST_SWITCH_DATE:
                        // This is the second 16 × 8-byte table in the "543" record, starting at
                        // byte 128. Entry 15 ends at 128 + 128 = 256, where the one-byte table
                        // starts.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 8) + 128, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_FIRST_SWITCH_TIME:
                        // This case steps by 1 byte, not 8, so entries 0 to 15 occupy bytes 256 to
                        // 271 of the record.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1]) + 256, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_FIRST_SWITCH_TARIFF:
                        // The entries from byte 272 onward are 9 bytes wide: 8 raw bytes, then the
                        // 1-byte value at +8 mapped by the next case. Entry 3 starts at 272 + 27 =
                        // 299, and its last byte is 307.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 9) + 272, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_FIRST_SWITCH_SEASON:
                        // This is the trailing byte of each 9-byte entry: 280 = 272 + 8.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 9) + 280, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_SECOND_SWITCH_INFO:
                        // Three indices are needed here: record, group and entry. Groups are 36
                        // bytes of three 12-byte entries, starting at 308. Indices {0, 1, 2} give
                        // 36 + 24 + 308 = 368.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 12 * 3) + (pIndices[2] * 12) + 308, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_SECOND_SWITCH_BILLING_DATE:
                        // This is the byte at +4 of a 12-byte entry in the group table: 312 = 308
                        // + 4.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 12 * 3) + (pIndices[2] * 12) + 312, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_SECOND_SWITCH_TIME:
                        // These are the 7 bytes at +5 of each 12-byte entry, so 4 + 1 + 7 fills
                        // the entry.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457)
                            + (pIndices[1] * 12 * 3) + (pIndices[2] * 12) + 313, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_COUNTS:
                        // The whole byte at offset 452 is read as an unsigned count. The
                        // reset-cause cases below address single bits of this same byte.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_RESET_CAUSE:
                        // The two integers after the length are taken as a start bit and a bit
                        // count. Across these eight cases they run from 7 down to 0, each with
                        // count 1. Together they cover every bit of the one-byte field at 452
                        // exactly once, and this pattern recurs across the rest of the method.
                        // Writing one of these bits targets the same byte as the count above.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 7, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_06_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 6, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_05_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 5, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_04_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 4, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_03_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 3, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_02_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 2, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_01_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 1, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_BILLING_00_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 0, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HI_POINTER:
                        // This is a 4-byte little-endian field at 453. It ends at 457, the record
                        // stride.
                        return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 457) + 453, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A12XX_HA_HISTORICAL_INFORMATION_BLOCK:
                        // Register "544" holds 280-byte records. Assuming three entries per
                        // indexed table, the fixed offsets tile a record exactly. For example: 2
                        // bytes at 0, three 4-byte slots from 2 to 13, and flags at 14. The last
                        // part is seven 4-byte BCD fields from 252 to 279, and 252 + 7 × 4 = 280.
                        // The first field here is a 2-byte little-endian unsigned short.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280), 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_MTR_POINTER:
                        // Slot i starts at 2 + 4i, so index 2 gives 10. The flags word at 14
                        // leaves room for exactly three slots.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_HISTORICAL_INFO_BLOCK_FLAGS:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 280) + 14, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_WM_POINTER:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 16, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_WM_FLAG:
                        // These one-byte flags start at 28 and are indexed without a multiplier.
                        // Three entries fit at 28 to 30, before the 2-byte field at 31.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 28, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A12XX_HA_BILLING_INFO_BLOCK_FLAGS:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 280) + 31, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_BC_POINTER:
                        // Slots at 33 + 4i run to 44, just before the flags word at 45.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 33, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_SWITCH_INFO_BLOCK_FLAGS:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 280) + 45, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_SW_POINTER:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 47, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_SW_FLAG:
                        // Three single-byte flags occupy 59 to 61. The 12-byte buffers then start
                        // at 62.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 59, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A12XX_HA_SW_BUFFER:
                        // Three 12-byte buffers occupy 62 to 97, ending where the 2-byte field at
                        // 98 begins. Each is mapped as String, not RawString, so
                        // ConvertFromMeterData does not send these through the switching-time
                        // parser.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 12 + 62, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A12XX_HA_EVENT_INFO_BLOCK_FLAGS:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 98, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_EV_POINTER:
                        // Slots at 100 + 4i occupy 100 to 111. Flags follow at 112, and 12-byte
                        // entries at 115 run to 150.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 100, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_EV_FLAG:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 112, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A12XX_HA_EV_ENTRY:
                        // Entry i starts at 115 + 12i, so entry 2 starts at 139 and ends at 150.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 12 + 115, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_INFO_BLOCK_FLAGS:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 151, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_AL_POINTER:
                        // Slots at 153 + 4i occupy 153 to 164. The one-byte flags at 165 + i
                        // follow.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 153, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_AL_FLAG:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_06_RESET_CAUSE:
                        // These eight cases address single bits, numbered 7 down to 0, of the same
                        // byte at 165 + pIndices[1]. The A12XX_HA_AL_FLAG case above maps that
                        // byte as a whole.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 7, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_05_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 6, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_04_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 5, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_03_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 4, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_02_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 3, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_01_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 2, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_00_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 1, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_ALARM_RESET_CAUSE:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] + 165, 1, 0, 1, pMethod);
                    case ENPMUItemType.A12XX_HA_MT_FLAG:
                        // A 2-byte field at 168 is followed by three 4-byte slots at 170 to 181.
                        // From here the record repeats that pattern of a flags word plus three
                        // slots at 182, 196, 210, 224 and 238, each 14 bytes long.
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 168, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_MT_POINTER:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 170, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_WM_FLAG_OLD:
                        // The flags word is at 182 and its slots at 184 + 4i. This is one of the
                        // 14-byte repeats: 168 + 14 = 182.
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 182, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_WM_POINTER_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 184, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_BC_FLAG:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 196, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_BC_POINTER_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 198, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_SW_FLAG_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 210, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_SW_POINTER_OLD:
                        // The last flags-plus-slots repeat starts at 238, with slots at 240 to
                        // 251. The 4-byte BCD fields begin at 252.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 212, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_EV_FLAG_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 224, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_EV_POINTER_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 226, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_AL_FLAG_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * (280)) + 238, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_AL_POINTER_OLD:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + pIndices[1] * 4 + 240, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_TOTAL_W_LOW:
                        // Seven 4-byte little-endian BCD fields sit at 252, 256, and so on up to
                        // 276. They use no index beyond the record, so each record has one of
                        // each.
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 252, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_NET_W_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 256, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_TOTAL_VAR_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 260, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_Q1_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 264, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_Q2_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 268, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_Q3_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 272, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_HA_Q4_LOW:
                        return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * (280) + 276, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_INFO:
                        // Register "606" is packed end to end: each offset equals the previous
                        // offset plus the previous length. The layout runs 0 to 28 in 4-byte
                        // steps, 32 to 60 in 4-byte BCD steps, 64 to 76 in 2-byte steps, then 78
                        // (4 bytes), 82, 86, 90, 92, 94 (1 byte) and 95 (4 bytes). It ends at byte
                        // 99. Changing any length here shifts every later offset.
                        return EGMeterType.Factory.NewDataMapping("606", 0, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_EVENT:
                        return EGMeterType.Factory.NewDataMapping("606", 4, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_ALARM:
                        return EGMeterType.Factory.NewDataMapping("606", 8, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_BILLING:
                        return EGMeterType.Factory.NewDataMapping("606", 12, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_SWITCHING:
                        return EGMeterType.Factory.NewDataMapping("606", 16, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_POWER:
                        return EGMeterType.Factory.NewDataMapping("606", 20, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_VAR:
                        return EGMeterType.Factory.NewDataMapping("606", 24, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.FLAG_INITIATE_SEND_HISTORICAL_Q1:
                        return EGMeterType.Factory.NewDataMapping("606", 28, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_BILLING_REQ_OFFSET:
                        // From offset 32 on, the eight request offsets are BCD, not the unsigned
                        // shorts used for the first eight fields.
                        return EGMeterType.Factory.NewDataMapping("606", 32, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_SWITCHING_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 36, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_POWER_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 40, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_VAR_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 44, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_Q1_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 48, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_Q2_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 52, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_Q3_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 56, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_Q4_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 60, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.SEND_HA_BILL_BLOCKS:
                        // The block counts are 2-byte fields at 64, 66 and so on. The last one at
                        // 78 is given 4 bytes, which is why the next field starts at 82.
                        return EGMeterType.Factory.NewDataMapping("606", 64, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_SWITCH_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 66, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_POWER_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 68, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_VAR_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 70, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_Q1_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 72, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_Q2_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 74, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_Q3_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 76, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_Q4_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 78, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_METER_READINGS_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 82, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.WRITE_PN_DETAIL_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 86, 4, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_METER_PN_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 90, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.WRITE_PN_DETAIL_BLOCKS:
                        return EGMeterType.Factory.NewDataMapping("606", 92, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SEND_HA_EV_REQ_OFFSET:
                        // A single unsigned byte at 94 is followed directly by the 4-byte BCD
                        // field at 95.
                        return EGMeterType.Factory.NewDataMapping("606", 94, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SEND_HA_AL_REQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("606", 95, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.READ_AVAILABLE_SLD:
                        // Registers "664", "666", "674" and "676" hold 3-byte entries. Each entry
                        // is a 2-byte unsigned short followed by one byte split into bit fields.
                        // Index 4 gives offset 12.
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0], 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.READ_SINGLE_DATA_BLOCK_BLOCK_OFFSET:
                        // The third byte of a "664" entry splits into bit 0 (1 bit), bits 1 to 3
                        // (3 bits) and bits 4 to 7 (4 bits). That is 1 + 3 + 4 = 8, covering the
                        // whole byte.
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.READ_SINGLE_DATA_BLOCK_MQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.READ_SINGLE_DATA_BLOCK_BILLS_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.READ_SINGLE_DATA_BLOCK:
                        // Register "665" holds 6-byte raw records, so index n starts at 6n. The
                        // write-side register "675" uses the same stride.
                        return EGMeterType.Factory.NewDataMapping("665", 6 * pIndices[0], 6 , ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.READ_SLD_DATE_TIME_BLOCK_OFFSET:
                        // Register "666" repeats the 3-byte layout of "664", but its trailing byte
                        // splits into two 4-bit fields: bits 0 to 3 and bits 4 to 7.
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0], 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.READ_SLD_DATE_TIME_HOURS_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0] + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.READ_SLD_DATE_TIME_MINUTES_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.WRITE_SLD_IP_START_OFFSET:
                        // The write-side registers "674" and "676" mirror "664" and "666" field
                        // for field, with the same offsets and bit splits. A layout change on one
                        // side needs the same change on the other.
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0], 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.WRITE_SLD_BLOCK_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.WRITE_SLD_MQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.WRITE_SLD_BILLS_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.WRITE_SINGLE_DATA_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("675", 6 * pIndices[0], 6, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.WRITE_SLD_DATE_TIME_BLOCK_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0], 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.WRITE_SLD_DATE_TIME_HOURS_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0] + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.WRITE_SLD_DATE_TIME_MINUTES_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_KVARH_LGNG_TOU_REF:
                        // The register identifier itself depends on the index: pIndices[0] = 2
                        // gives "973". pIndices[1] then selects a 16-wide slot: index 2 gives
                        // offset 32 and length 16, both taken from MAX_NO_TOU_REGISTERS.
                        tt_tariff_index = (971 + pIndices[0]).ToString();
                        return EGMeterType.Factory.NewDataMapping(tt_tariff_index, pIndices[1] * MAX_NO_TOU_REGISTERS , MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_KVARH_LDNG_TOU_REF:
                        // Same scheme as the case above, but counting from 974. Indices {1, 3}
                        // give register "975", offset 48, length 16.
                        tt_tariff_index = (974 + pIndices[0]).ToString();
                        return EGMeterType.Factory.NewDataMapping(tt_tariff_index, pIndices[1] * MAX_NO_TOU_REGISTERS , MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_POWER_TOU_REF:
                        // Here the register is fixed and pIndices[0] alone picks the 16-wide slot.
                        // Index 1 gives offset 16.
                        return EGMeterType.Factory.NewDataMapping("977", pIndices[0] * MAX_NO_TOU_REGISTERS , MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_POWERMINUS_TOU_REF:
                        return EGMeterType.Factory.NewDataMapping("978", pIndices[0] * MAX_NO_TOU_REGISTERS, MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_TOU_REF:
                        return EGMeterType.Factory.NewDataMapping("987", pIndices[0] * MAX_NO_TOU_REGISTERS , MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ADJUST_TIME:
                        // The identifier is a "PROC:" name, not a register number. Offset 0 and
                        // length 1 are passed as for any other mapping. The access is WriteOnly,
                        // so the mapping is never meant for reading.
                        return EGMeterType.Factory.NewDataMapping("PROC:AdjustTime", 0, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.SET_TIME:
                        return EGMeterType.Factory.NewDataMapping("PROC:SetTime", 0, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.NO_OF_HISTORICAL_SETS:
                        // This case and the next share one "PROC:" name and differ only in offset:
                        // 0 here and 1 for the following item. Both are ReadOnly.
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XXHistoricalRegisters", 0, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.READ_HISTORICAL_SET:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XXHistoricalRegisters", 1, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.NR_OF_HISTORICAL_EVENTS:
                        // The events pair follows the same rule as the historical-sets pair:
                        // offset 0 for the count, offset 1 for one entry.
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XXHistoricalEvents", 0, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.READ_HISTORICAL_EVENT:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XXHistoricalEvents", 1, 1, ENMeterDataType.Unsigned,
                            ENMappingAccess.ReadOnly, pMethod);
                }
            }
            // Items here are mapped only for the Flag method. A DSM request for any of them skips
            // this block and reaches the base class.
            if (pMethod == ENCommsMethod.Flag) {
                switch (pItemType) {
                    case ENPMUItemType.DEVICE_ID:
                        // This is one of the few Flag mappings given an explicit access: ReadOnly.
                        // Most cases below pass no access argument, so they get whatever the
                        // factory overload uses by default.
                        return EGMeterType.Factory.NewDataMapping("400", 0, 2, ENMeterDataType.UnsignedShort,
                            ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.STATUS_WORD_1_2:
                        return EGMeterType.Factory.NewDataMapping("403", 0, 2, ENMeterDataType.UnsignedShort,
                            ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A12XX_LC_SIGNAL_CHANGE:
                        // Register "509" holds 9-byte records: 8 raw little-endian bytes and then
                        // a mask byte at +8. Index 3 gives record offset 27, and its mask sits at
                        // 35.
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0] * 9, 8, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A12XX_LC_SIGNAL_CHANGE_MASK:
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0] * 9 + 8, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ENERGY_ADJUSTMENT_OFFSET:
                        // Register "547" holds three 4-byte little-endian BCD fields at 0, 4 and
                        // 8.
                        return EGMeterType.Factory.NewDataMapping("546", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ENERGY_ADJUSTMENT_MQ_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("547", 0, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ENERGY_ADJUSTMENT_BILLS_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("547", 4, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.DST_OFFSET:
                        return EGMeterType.Factory.NewDataMapping("547", 8, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.INST_W_A_REG:
                        // Registers "571" to "573" are each read as one 8-byte String at offset 0.
                        // String data bypasses the switching-time conversion.
                        return EGMeterType.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.INST_W_A_IE1_REG:
                        return EGMeterType.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.INST_W_A_IE2_REG:
                        return EGMeterType.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SWITCH_DEFERRED_INFORMATION:
                        // This is a 12-byte String mapping with WriteOnly access.
                        // ConvertToMeterData intercepts only RawString, so values written through
                        // this mapping use the base conversion.
                        return EGMeterType.Factory.NewDataMapping("576", 0, 12, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD:
                        // Register "600" holds two 2-byte words, at 0 and 2. Each is mapped whole
                        // and then bit by bit from bit 15 down to bit 0.
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_ACTIVE_A:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 15, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_ACTIVE_W:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 14, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_T:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 13, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_S:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 12, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_M:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 11, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_Q:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 10, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_P:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 9, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_E:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 8, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_D:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 7, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_B:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 6, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_A:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 5, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_9:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 4, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_8:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 3, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_7:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 2, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_6:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 1, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_VALIDATION_5:
                        return EGMeterType.Factory.NewDataMapping("600", 0, 2, 0, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_1:
                        // The second word of "600" starts at offset 2 and repeats the bit layout
                        // of the first, from bit 15 down to 0.
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_A:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 15, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_W:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 14, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_T:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 13, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_S:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 12, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_M:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 11, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_Q:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 10, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_P:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 9, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_E:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 8, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_D:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 7, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_B:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 6, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_A2:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 5, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_9:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 4, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_8:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 3, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_7:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 2, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_6:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 1, 1, pMethod);
                    case ENPMUItemType.PRESET_KEYPAD_LAST_ENTRY_5:
                        return EGMeterType.Factory.NewDataMapping("600", 2, 2, 0, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD:
                        // Register "601" has the same shape as "600": two 2-byte words, each also
                        // exposed as sixteen single bits.
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_W:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 15, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_T:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 14, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_S:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 13, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_M:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 12, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_Q:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 11, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_P:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 10, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_E:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 9, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_D:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 8, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_C:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 7, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_B:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 6, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_A:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 5, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_9:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 4, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_8:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 3, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_7:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 2, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_6:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 1, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_5:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 2, 0, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_1:
                        // This is the second word of "601" at offset 2. Its items carry the same
                        // names as the first word's, with a "_1" suffix.
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_W_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 15, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_T_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 14, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_S_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 13, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_M_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 12, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_Q_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 11, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_P_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 10, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_ACTIVE_E_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 9, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_D_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 8, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_C_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 7, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_B_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 6, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_A_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 5, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_9_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 4, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_8_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 3, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_7_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 2, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_6_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 1, 1, pMethod);
                    case ENPMUItemType.A1200_SPECIFIC_PRESET_KEYPAD_BILLS_5_1:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 2, 0, 1, pMethod);
                    case ENPMUItemType.ENERG_ADJ_OFFSET_ADJUSTMENTS:
                        // This is a single bit (bit 1) of the byte at offset 0 of "603". No
                        // whole-byte mapping is defined for this register here.
                        return EGMeterType.Factory.NewDataMapping("603", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.DST_OFFSET_SWITCHING_TIME_DST:
                        return EGMeterType.Factory.NewDataMapping("610", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SIGNAL_CHANGE_MASKSIGNAL_CHANGE_MASKS:
                        return EGMeterType.Factory.NewDataMapping("615", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PRESENT_DATE_MM_DD:
                        // Register "616" holds two 4-byte BCD fields, at 0 and 4.
                        return EGMeterType.Factory.NewDataMapping("616", 0, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.PRESENT_TIME_HH_MM:
                        return EGMeterType.Factory.NewDataMapping("616", 4, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.ENERGY_ADJUSTMENTS:
                        return EGMeterType.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TEST_REGISTER_A1200:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TEST_REGISTER_A1200_EMR:
                        // The byte in "626" splits into bits 3 to 7 (count 5) and single bits 2, 1
                        // and 0. That is 5 + 1 + 1 + 1 = 8 bits.
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 3, 5, pMethod);
                    case ENPMUItemType.CAL_SWS_W:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.CAL_SWS_F:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.CAL_SWS_P:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.DIGITAL_INPUTS:
                        // Byte 0 of "633" is mapped whole and as bits 7 down to 0. Byte 1 follows
                        // the same pattern below.
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SIGNAL_7:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 7, 1, pMethod);
                    case ENPMUItemType.SIGNAL_6:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 6, 1, pMethod);
                    case ENPMUItemType.SIGNAL_5:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 5, 1, pMethod);
                    case ENPMUItemType.SIGNAL_4:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 4, 1, pMethod);
                    case ENPMUItemType.SIGNAL_3:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 3, 1, pMethod);
                    case ENPMUItemType.LOAD_CONTROL_LINKAGE:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.CONTROL_OF_OUTPUT_K2:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.CONTROL_OF_OUTPUT_K1:
                        return EGMeterType.Factory.NewDataMapping("633", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.DIGITAL_OUTPUTS:
                        // Byte 1 of "633" is handled like byte 0: one whole-byte mapping plus
                        // eight single-bit mappings.
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.K8_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 7, 1, pMethod);
                    case ENPMUItemType.K7_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 6, 1, pMethod);
                    case ENPMUItemType.K6_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 5, 1, pMethod);
                    case ENPMUItemType.K5_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 4, 1, pMethod);
                    case ENPMUItemType.K4_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 3, 1, pMethod);
                    case ENPMUItemType.K3_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 2, 1, pMethod);
                    case ENPMUItemType.K2_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 1, 1, pMethod);
                    case ENPMUItemType.K1_OUTPUT:
                        return EGMeterType.Factory.NewDataMapping("633", 1, 1, 0, 1, pMethod);
                    case ENPMUItemType.MANUFACTURING_DATE_MM_YY:
                        // Registers "645" to "647" are 2-byte BCD fields at offset 0.
                        return EGMeterType.Factory.NewDataMapping("645", 0, 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.COUNTRY_CODE:
                        return EGMeterType.Factory.NewDataMapping("646", 0, 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.METER_TYPE:
                        return EGMeterType.Factory.NewDataMapping("647", 0, 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.DIGITAL_INPUTS_K6_CT_RATIO:
                        // The first byte of "649" splits into bit 0, bit 1 and bits 2 to 7 (count
                        // 6). That is 1 + 1 + 6 = 8 bits. No whole-byte mapping is given for it.
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.K8_INPUT_CT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.CT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 2, 6, pMethod);
                    case ENPMUItemType.DIGITAL_OUTPUTS_K2_PT_RATIO:
                        // The second byte of "649" is mapped whole and also as bits 7 down to 0.
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.K7_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 7, 1, pMethod);
                    case ENPMUItemType.K6_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 6, 1, pMethod);
                    case ENPMUItemType.K5_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 5, 1, pMethod);
                    case ENPMUItemType.K4_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 4, 1, pMethod);
                    case ENPMUItemType.K3_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 3, 1, pMethod);
                    case ENPMUItemType.K2_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 2, 1, pMethod);
                    case ENPMUItemType.K1_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 1, 1, pMethod);
                    case ENPMUItemType.K0_OUTPUT_PT_RATIO:
                        return EGMeterType.Factory.NewDataMapping("649", 1, 1, 0, 1, pMethod);
                    case ENPMUItemType.SYSTEM_CONFIGURATION_20_TO_24_PULSES:
                        return EGMeterType.Factory.NewDataMapping("650", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SIGNAL_OUTPUTS:
                        // This is the first Flag mapping for "655", a WriteOnly unsigned byte. A
                        // separate item further down reads the same byte as a one-byte RawString
                        // block.
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.LAST_KVA_REAL_1:
                        // Registers "660" to "662" use the BCD2 data type for their 4-byte values.
                        // Their conversion is left entirely to the base class.
                        return EGMeterType.Factory.NewDataMapping("660", 0, 4, ENMeterDataType.BCD2, pMethod);
                    case ENPMUItemType.LAST_KVA_IE1_1:
                        return EGMeterType.Factory.NewDataMapping("661", 0, 4, ENMeterDataType.BCD2, pMethod);
                    case ENPMUItemType.LAST_KVA_IE2_1:
                        return EGMeterType.Factory.NewDataMapping("662", 0, 4, ENMeterDataType.BCD2, pMethod);
                    case ENPMUItemType.HOURLY_KVAH_IE1_1_24:
                        // Only indices 0 to 23 address the 2-byte hourly values in "663". Index 5
                        // maps to offset 10. An index of 24 or more gets the same empty mapping as
                        // the status words, not an offset past the last value.
                        if (pIndices[0] >= 24) return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                        return EGMeterType.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.READ_SLD_NO:
                        // These per-index byte registers use the index directly as the offset, one
                        // byte per entry.
                        return EGMeterType.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.READ_SINGLE_DATA:
                        return EGMeterType.Factory.NewDataMapping("668", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.WRITE_SLD_NO:
                        return EGMeterType.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.WRITE_SLD_DATE_TIME:
                        return EGMeterType.Factory.NewDataMapping("678", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SL_BL_ACTIVE_W_1_2:
                        // Register "680" is laid out as a 2-byte field at 0, then three 4-byte
                        // slots from 2 to 13. Three single bytes follow at 14 to 16, then 12-byte
                        // entries from 17. The block read further down takes 53 bytes: 17 + 3 ×
                        // 12.
                        return EGMeterType.Factory.NewDataMapping("680", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SP_BL_ACTIVE_AWR_1_2:
                        return EGMeterType.Factory.NewDataMapping("680", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BILLS_D_B_1_24:
                        return EGMeterType.Factory.NewDataMapping("680", (pIndices[0]) + 14, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SP_EV_ENTRY_1_4:
                        // Entry i starts at 17 + 12i, so entry 2 starts at 41 and ends at 52, the
                        // last byte of the 53-byte block.
                        return EGMeterType.Factory.NewDataMapping("680", pIndices[0] * 12 + 17, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_0:
                        return EGMeterType.Factory.NewDataMapping("687", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_1:
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_2_1:
                        // The second byte of "687" splits into bits 0 to 2 (count 3), then bits 3,
                        // 4 and 5 singly. Bits 6 and 7 have no mapping here.
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, 5, 1, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_2_0:
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, 4, 1, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_3_1:
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, 3, 1, pMethod);
                    case ENPMUItemType.RESET_LS_COUNTS_1_3_0:
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, 0, 3, pMethod);
                    case ENPMUItemType.RESET_COIN_COUNTS_1_0:
                        return EGMeterType.Factory.NewDataMapping("688", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.RESET_COIN_COUNTS_1_1:
                        return EGMeterType.Factory.NewDataMapping("688", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CLOCK_1_0:
                        // Register "689" holds 1 byte at 0, a 4-byte BCD value at 1 to 4, and then
                        // single bytes at 5 and 6.
                        return EGMeterType.Factory.NewDataMapping("689", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CLOCK_1_1:
                        return EGMeterType.Factory.NewDataMapping("689", 1, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.CLOCK_1_2:
                        return EGMeterType.Factory.NewDataMapping("689", 5, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CLOCK_1_3:
                        return EGMeterType.Factory.NewDataMapping("689", 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_W_1_2:
                        // Registers "691" to "699" repeat a 14-byte head: a 2-byte little-endian
                        // value, then three 4-byte slots at 2 + 4i. The block reads for "691" and
                        // "692" take exactly those 14 bytes.
                        return EGMeterType.Factory.NewDataMapping("691", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_W_2_2:
                        return EGMeterType.Factory.NewDataMapping("691", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_N_1_2:
                        return EGMeterType.Factory.NewDataMapping("692", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_N_2_2:
                        return EGMeterType.Factory.NewDataMapping("692", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q1_1_2:
                        return EGMeterType.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q1_2_2:
                        return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q1_Max_1_2:
                        // The one-byte fields start at 14, directly after the third 4-byte slot.
                        return EGMeterType.Factory.NewDataMapping("693", pIndices[0] + 14, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q4_1_2:
                        return EGMeterType.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q4_2_2:
                        return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q2_1_2:
                        return EGMeterType.Factory.NewDataMapping("695", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q2_2_2:
                        return EGMeterType.Factory.NewDataMapping("695", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q3_1_2:
                        return EGMeterType.Factory.NewDataMapping("696", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q3_2_2:
                        return EGMeterType.Factory.NewDataMapping("696", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_APPARENT_A_1_2:
                        return EGMeterType.Factory.NewDataMapping("697", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_APPARENT_A_2_2:
                        return EGMeterType.Factory.NewDataMapping("697", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_APPARENT_R_1_2:
                        return EGMeterType.Factory.NewDataMapping("698", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_APPARENT_R_2_2:
                        return EGMeterType.Factory.NewDataMapping("698", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_2:
                        // Register "699" extends the 14-byte head with three bytes at 14 to 16.
                        // Its block read is 17 bytes. The per-bit cases below address bits 7 down
                        // to 0 of the byte chosen by pIndices[0].
                        return EGMeterType.Factory.NewDataMapping("699", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_2_2:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_SINGLE_DATA_BLOCK_D_B:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 7, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_6:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 6, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_5:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 5, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_4:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 4, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_3:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 3, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_2:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 2, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_1:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 1, 1, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_INPUTS_0:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 0, 1, pMethod);
                    case ENPMUItemType.SP_BL_REACTIVE_Q1_1_2:
                        // Register "700" has the same layout as "680": a 14-byte head, three bytes
                        // at 14 to 16, and 12-byte String entries from 17.
                        return EGMeterType.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SP_BL_REACTIVE_Q1_2_2:
                        return EGMeterType.Factory.NewDataMapping("700", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SP_BL_REACTIVE_Max_1_2:
                        return EGMeterType.Factory.NewDataMapping("700", pIndices[0] + 14, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SP_BL_REACTIVE_SW_ENT_1_3:
                        return EGMeterType.Factory.NewDataMapping("700", pIndices[0] * 12 + 17, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q1_1_3:
                        return EGMeterType.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_REACTIVE_Q1_2_3:
                        return EGMeterType.Factory.NewDataMapping("701", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.TEST_REGISTER_1:
                        // Register "708" is an 8-byte area: bytes 0 to 2, a 2-byte field at 3 with
                        // bit 8 also mapped alone, and byte 5 with bit 4 mapped alone. Bytes 6 and
                        // 7 complete it.
                        return EGMeterType.Factory.NewDataMapping("708", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.WM_SP_SL_BL_1:
                        return EGMeterType.Factory.NewDataMapping("708", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CHECK_SUM_SP:
                        return EGMeterType.Factory.NewDataMapping("708", 2, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SW_TIME_DST:
                        return EGMeterType.Factory.NewDataMapping("708", 3, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.SW_TIME_DST_MINUTES:
                        return EGMeterType.Factory.NewDataMapping("708", 3, 2, 8, 1, pMethod);
                    case ENPMUItemType.DAILY_OPTIONS:
                        return EGMeterType.Factory.NewDataMapping("708", 5, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.DAILY_HOURS_DST:
                        return EGMeterType.Factory.NewDataMapping("708", 5, 1, 4, 1, pMethod);
                    case ENPMUItemType.HOURLY_DST:
                        return EGMeterType.Factory.NewDataMapping("708", 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.HOURLY_OPTIONS_MINUTES_1:
                        return EGMeterType.Factory.NewDataMapping("708", 7, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.WM_CUMULATIVE_KW_REVERSE:
                        // Registers "710", "795" and "797" to "799" are mapped as whole Strings of
                        // 8, 16 or 32 bytes, with no per-field offsets.
                        return EGMeterType.Factory.NewDataMapping("710", 0, 16, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SI_BL_CUMULATIVE_A:
                        // Register "719" holds four 4-byte little-endian fields at 0, 4, 8 and 12.
                        // Three of them are BCD, and the one at 8 is unsigned.
                        return EGMeterType.Factory.NewDataMapping("719", 0, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_CUMULATIVE_A_BCD:
                        return EGMeterType.Factory.NewDataMapping("719", 4, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_CUMULATIVE_WR:
                        return EGMeterType.Factory.NewDataMapping("719", 8, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.SI_BL_SL_BL_BC_SWITCH_TIME:
                        return EGMeterType.Factory.NewDataMapping("719", 12, 4, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.TEST_REGISTER_1_A1200:
                        // Register "724" holds 4-byte words at offsets 0 and 4. Each is mapped
                        // whole (as BCD) and bit by bit from bit 31 down to 0. The block item
                        // reads 12 bytes of this register.
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.TEST_REGISTER_1_A1200_EMR:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 31, 1, pMethod);
                    case ENPMUItemType.STATUS_WORD_1_A1200_SP_EMR:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 30, 1, pMethod);
                    case ENPMUItemType.STATUS_WORD_1_A1200_Current_EMR:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 29, 1, pMethod);
                    case ENPMUItemType.WM_SP_SL_BL_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 28, 1, pMethod);
                    case ENPMUItemType.WM_SP_I_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 27, 1, pMethod);
                    case ENPMUItemType.WM_SP_A_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 26, 1, pMethod);
                    case ENPMUItemType.WM_SP_PQ_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 25, 1, pMethod);
                    case ENPMUItemType.WM_SP_OTHER_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 24, 1, pMethod);
                    case ENPMUItemType.WM_SP_MODE_CHANGE_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 23, 1, pMethod);
                    case ENPMUItemType.CHECK_SUM_SP_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 22, 1, pMethod);
                    case ENPMUItemType.CHECK_SUM_SL_BL_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 21, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 20, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_P:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 19, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 18, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Q4:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 17, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Q2:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 16, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Phase:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 15, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_LED:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 14, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Pulse_O_P:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 13, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Pulsed_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 12, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Pulsed_Q_4:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 11, 1, pMethod);
                    case ENPMUItemType.A1200_Daily_Options_Pulsed_Q_2:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 10, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Energy_Direction:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 9, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_NR:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 8, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_A_W:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 7, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_M_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 6, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_E_P:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 5, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_B_D:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 4, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_7:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 3, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_6:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 2, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_5:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 1, 1, pMethod);
                    case ENPMUItemType.Status_Word_2_A1200_Daily_Options_Block_4:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, 0, 1, pMethod);
                    case ENPMUItemType.LS_COUNTS_A1200_1:
                        // This is the second 4-byte word of "724", mapped whole as BCD. The cases
                        // from LS_COUNTS_A1200_EMR_1 onward expose its bits 31 to 0.
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.STATUS_WORDS_A1200_BLOCK:
                        // This raw 12-byte read covers both mapped words and 4 more bytes that no
                        // single item here addresses.
                        return EGMeterType.Factory.NewDataMapping("724", 0, 12, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A12XX_BC_SIGNAL_STATUS_BLOCK:
                        // These block reads pull a whole register, or a fixed run of it, as one
                        // RawString. Because ConvertFromMeterData turns every RawString into a
                        // switching-time record, a block whose length is not 12 converts to null.
                        return EGMeterType.Factory.NewDataMapping("507", 0, 64, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A12XX_SWITCH_DEFERRED_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("510", 0, 64, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SIGNAL_OUTPUTS_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SI_SINGLE_DATA_BLOCK_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("699", 0, 17, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SL_BL_BLOCK:
                        // The 53-byte read matches the "680" layout: 2 + 3 × 4 + 3 + 3 × 12 = 53.
                        return EGMeterType.Factory.NewDataMapping("680", 0, 53, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.DILS_ODNI_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("878", 0, 3, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.REGISTER_777_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_W_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("691", 0, 14, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SI_BL_ACTIVE_N_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("692", 0, 14, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.WM_SP_CUMULATIVE_KW_REVERSE_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A12XX_HISTORICAL_INFORMATION_BLOCKS:
                        // The 914-byte read is exactly two 457-byte "543" records, so historical
                        // indices 0 and 1 are both covered.
                        return EGMeterType.Factory.NewDataMapping("543", 0, 914, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A12XX_LC_SIGNAL_STATUS_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("508", 0, 24, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.LS_COUNTS_A1200_EMR_1:
                        // These are the bits of the second "724" word at offset 4, numbered 31
                        // down to 0. They mirror the first-word items above.
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 31, 1, pMethod);
                    case ENPMUItemType.LS_COUNTS_A1200_SP_EMR_1:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 30, 1, pMethod);
                    case ENPMUItemType.LS_COUNTS_A1200_Current_EMR_1:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 29, 1, pMethod);
                    case ENPMUItemType.WM_SL_BL_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 28, 1, pMethod);
                    case ENPMUItemType.WM_SL_I_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 27, 1, pMethod);
                    case ENPMUItemType.WM_SL_A_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 26, 1, pMethod);
                    case ENPMUItemType.WM_SL_PQ_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 25, 1, pMethod);
                    case ENPMUItemType.WM_SL_OTHER_1_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 24, 1, pMethod);
                    case ENPMUItemType.WM_SL_MODE_CHANGE_A1200:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 23, 1, pMethod);
                    case ENPMUItemType.CHECK_SUM_SP_A1200_1:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 22, 1, pMethod);
                    case ENPMUItemType.CHECK_SUM_SL_BL_A1200_1:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 21, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 20, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_P:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 19, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 18, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Q4:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 17, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Q2:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 16, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Phase:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 15, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_LED:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 14, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Pulse_O_P:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 13, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Pulsed_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 12, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Pulsed_Q_4:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 11, 1, pMethod);
                    case ENPMUItemType.A1200_LS_Counts_Daily_Options_Pulsed_Q_2:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 10, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Energy_Direction:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 9, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_NR:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 8, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_A_W:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 7, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_M_Q:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 6, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_E_P:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 5, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_B_D:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 4, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_7:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 3, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_6:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 2, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_5:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 1, 1, pMethod);
                    case ENPMUItemType.LS_Counts_A1200_Daily_Options_Block_4:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 4, 0, 1, pMethod);
                    case ENPMUItemType.SWITCH_BILLING_PARAMS:
                        // The "778" byte is mapped whole, as bits 1 to 7 (count 7), and as bit 0
                        // alone.
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SWITCH_BILLING_PARAMS_EMR:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, 1, 7, pMethod);
                    case ENPMUItemType.SWITCH_BILLING_PARAMS_MONTH:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_1:
                        // Register "781" is eight consecutive unsigned bytes at offsets 0 to 7.
                        return EGMeterType.Factory.NewDataMapping("781", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_2:
                        return EGMeterType.Factory.NewDataMapping("781", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_3:
                        return EGMeterType.Factory.NewDataMapping("781", 2, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_4:
                        return EGMeterType.Factory.NewDataMapping("781", 3, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_5:
                        return EGMeterType.Factory.NewDataMapping("781", 4, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_6:
                        return EGMeterType.Factory.NewDataMapping("781", 5, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_A_BLOCK_BILLS_A_B_7:
                        return EGMeterType.Factory.NewDataMapping("781", 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_A_BLOCK_BILLS_A_B_8:
                        return EGMeterType.Factory.NewDataMapping("781", 7, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.KW_REVERSE:
                        return EGMeterType.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.WM_SP_CUMULATIVE_KW_REVERSE:
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.WM_SP_MAX_KW_REVERSE:
                        return EGMeterType.Factory.NewDataMapping("798", 0, 16, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SI_BL_CUMULATIVE_A_WR_REV:
                        return EGMeterType.Factory.NewDataMapping("799", 0, 16, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B:
                        // The first three bytes of "861" are single raw bytes. A 2-byte field at 3
                        // follows, split into bits 14 to 15, 8 to 13, 5 to 7 and 0 to 4. The
                        // counts are 2 + 6 + 3 + 5 = 16.
                        return EGMeterType.Factory.NewDataMapping("861", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_BYTE_1:
                        return EGMeterType.Factory.NewDataMapping("861", 1, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_BYTE_2:
                        return EGMeterType.Factory.NewDataMapping("861", 2, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.NEW_PARAMETERS:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 14, 2, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_BLOCK:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 8, 6, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_INDEX:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 5, 3, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_REGISTER_5:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 0, 5, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_TIME_BLOCK:
                        // Bytes 5 and 6 of "861" follow the 2-byte bit field. One is read as
                        // unsigned and the other as raw.
                        return EGMeterType.Factory.NewDataMapping("861", 5, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_DATA_BLOCK_BILLS_A_B_REGISTER_INDEX:
                        return EGMeterType.Factory.NewDataMapping("861", 6, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.DILS_PROGRAMMING_REGISTER_1:
                        return EGMeterType.Factory.NewDataMapping("865", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.DIGITAL_INPUTS_DILS:
                        return EGMeterType.Factory.NewDataMapping("873", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.DILS_ODNI_1:
                        // The three bytes of "878" are mapped one by one here. The DILS_ODNI_BLOCK
                        // item above reads all three as one raw block.
                        return EGMeterType.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.DILS_ODNI_2:
                        return EGMeterType.Factory.NewDataMapping("878", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.DILS_ODNI_3:
                        return EGMeterType.Factory.NewDataMapping("878", 2, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_TEST_REGISTER_1:
                        // Register "980" holds single bytes at 0 to 3, 2-byte fields at 4 and 6,
                        // and single bytes at 8 to 10. Bytes 2 and 3 are also exposed bit by bit.
                        return EGMeterType.Factory.NewDataMapping("980", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS:
                        return EGMeterType.Factory.NewDataMapping("980", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_7:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 7, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_6:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 6, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_5:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 5, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_4:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 4, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_3:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 3, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_2:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 2, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_1:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 1, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_W_0:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_7:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 7, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_6:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 6, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_5:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 5, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_4:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 4, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_3:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 3, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_2:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 2, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_1:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 1, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_SWS_F_0:
                        return EGMeterType.Factory.NewDataMapping("980", 3, 1, 0, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_12_4:
                        // The 2-byte field at 4 splits into bits 12 to 15, 8 to 11 and 4 to 7
                        // (count 4 each), then bits 3, 2, 1 and 0. That is 4 + 4 + 4 + 1 + 1 + 1 +
                        // 1 = 16.
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 12, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_8_4:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 8, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_4_4:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 4, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_3_1:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 3, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_2_1:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 2, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_1_1:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 1, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RWS_0_1:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 0, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_12_4:
                        // The field at 6 uses exactly the same split as the field at 4.
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 12, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_8_4:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 8, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_4_4:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 4, 4, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_3_1:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 3, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_2_1:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 2, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_1_1:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 1, 1, pMethod);
                    case ENPMUItemType.IE2_Calibration_Outputs_RP_0_1:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, 0, 1, pMethod);
                    case ENPMUItemType.IE2_Energy_Accumulation_Outputs:
                        return EGMeterType.Factory.NewDataMapping("980", 8, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Calibration_Multipliers:
                        return EGMeterType.Factory.NewDataMapping("980", 9, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.IE2_Multiplier_Outputs:
                        return EGMeterType.Factory.NewDataMapping("980", 10, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_KVARH_LGNG:
                        // The register number is 981 plus the first index, and the second index is
                        // a one-byte offset. Indices {1, 5} give register "982", offset 5.
                        tt_tariff_index = (981 + pIndices[0]).ToString();
                        return EGMeterType.Factory.NewDataMapping(tt_tariff_index, pIndices[1], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_KVARH_LDNG:
                        tt_tariff_index = (984 + pIndices[0]).ToString();
                        return EGMeterType.Factory.NewDataMapping(tt_tariff_index, pIndices[1], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_POWERMINUS:
                        // Register "989" is read as two single bytes, at 0 and 1.
                        return EGMeterType.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.YEAR_CUMULATIVE_KVARH_LGNG_1:
                        return EGMeterType.Factory.NewDataMapping("989", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SW_TIME:
                        // This reads a 12-byte String, which matches the switching-time text
                        // length. Because its type is String, not RawString, the value is not
                        // passed through GetSwitchingTimeFromMeterData.
                        return EGMeterType.Factory.NewDataMapping("998", 0, 12, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.SWS_SP_CHECK_REGISTER:
                        // Identifiers "CLK" and "SGN" are names, not numbers. Every mapping on
                        // them is ReadWrite. "CLK" bytes 0 to 2 are raw single bytes.
                        return EGMeterType.Factory.NewDataMapping("CLK", 0, 1, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SWS_SP_SL_BL_CHECK_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("CLK", 1, 1, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.TEST_REGISTER_2:
                        return EGMeterType.Factory.NewDataMapping("CLK", 2, 1, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.CLK_SW_TIME_DST:
                        // The 2-byte field at "CLK" offset 3 uses the same 14/2, 8/6, 5/3, 0/5 bit
                        // split as "861" offset 3, covering all 16 bits.
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 14, 2, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SW_TIME_DST_MINUTES_SW_TIME_DST:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 8, 6, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SW_TIME_DST_DOW_WOM:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 5, 3, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SW_TIME_DST_MONTH_READ:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 0, 5, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.DAILY_OPTIONS_CLK:
                        return EGMeterType.Factory.NewDataMapping("CLK", 5, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.DAILY_HOURS_DST_CLK_BE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 6, 1, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SLAVE_ARRAY_LENGTH:
                        // This reads five raw bytes of "SGN" from offset 0.
                        return EGMeterType.Factory.NewDataMapping("SGN", 0, 5, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.READ_METER_CPU_TIME:
                        // This is a "PROC:" name used for a ReadOnly value. Offset and length are
                        // given as for a register.
                        return EGMeterType.Factory.NewDataMapping("PROC:GetCPUTime", 0, 1,
                            ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.WRITE_DUMMY_ACTIVE_DISPLAY:
                        // Each of the two display names is used at offset 0 and offset 1. Both
                        // mappings are WriteOnly.
                        return EGMeterType.Factory.NewDataMapping("PROC:WriteDummyA11XXActiveDisplay", 0, 1,
                            ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.WRITE_DUMMY_ACTIVE_DISPLAY_INFO:
                        return EGMeterType.Factory.NewDataMapping("PROC:WriteDummyA11XXActiveDisplay", 1, 1,
                            ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.WRITE_DUMMY_DEFERRED_DISPLAY:
                        return EGMeterType.Factory.NewDataMapping("PROC:WriteDummyA11XXDeferredDisplay", 0, 1,
                            ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.WRITE_DUMMY_DEFERRED_DISPLAY_INFO:
                        return EGMeterType.Factory.NewDataMapping("PROC:WriteDummyA11XXDeferredDisplay", 1, 1,
                            ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                }
            }
            // Reached for any item not handled above: every method other than Flag or DSM, DSM
            // items that appear only in the Flag switch, and all unlisted items. The base class
            // decides those.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }
        #endregion

        #region protected methods
        // Summary:
        //      This function is used to initialise the feature masks
        protected override void InitialiseFeatureMasks() {
            // The base masks are set up first, so the two calls below run after it.
            base.InitialiseFeatureMasks();
            // Only one billing-date option, Dates13, goes into the mask built by the manager.
            SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask(new List<ENSupportedBillingDates> {
                ENSupportedBillingDates.Dates13
            }));
            // Three historical-set options are allowed: Sets3, Sets12 and Sets15.
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask(new List<ENSupportedHistoricalSets> {
                ENSupportedHistoricalSets.Sets3, ENSupportedHistoricalSets.Sets12, ENSupportedHistoricalSets.Sets15 
            }));
        }

        /// <summary>
        /// This override can only add compatibility. A listed pair returns true; everything else
        /// falls through to the base check, so a pair the base accepts stays accepted.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Read and Reading share one list through stacked case labels.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.ModelCode:
                            case ENPMUSetType.A1140HistoricalData:
                            case ENPMUSetType.CommsBillingReset:
                            case ENPMUSetType.AutomaticBillingDatesSelfRead:
                            case ENPMUSetType.CurrentValuesA1140:
                            case ENPMUSetType.LoadProfileDLS:
                            case ENPMUSetType.LoadProfile:
                            case ENPMUSetType.EndOfBilling:
                            case ENPMUSetType.PhaseIdentifiers:
                            case ENPMUSetType.BillingLockout:
                            case ENPMUSetType.VoltagePhaseStatus:
                            case ENPMUSetType.InstrumentationA1120:
                            case ENPMUSetType.MeterTime:
                            case ENPMUSetType.InstrProfChannelDefinition:
                            case ENPMUSetType.InstrProfPeriod:
                            case ENPMUSetType.InstrProfClear:
                            case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                            case ENPMUSetType.InstProfileA1140:
                            case ENPMUSetType.QuadrantIconA1120:
                            case ENPMUSetType.CurrentValuesA114002:
                            case ENPMUSetType.ClearBatteryElapsedFlag:
                            case ENPMUSetType.CTRatioA1120:
                            case ENPMUSetType.CTRatioDisplayA1120:
                            case ENPMUSetType.HistoricalSecurityA1140:
                            case ENPMUSetType.VoltageMonitoring:
                            case ENPMUSetType.LongPowerFailThreshold:
                            case ENPMUSetType.UserInterfaceAction:
                            case ENPMUSetType.ExternalMessageOverride:
                            case ENPMUSetType.RegisterFormatA112002:
                            case ENPMUSetType.SecurityA1120V:
                            case ENPMUSetType.LoadProfileEventConfig:
                            case ENPMUSetType.OpticalPortState:
                            case ENPMUSetType.ReverseRunState:
                            case ENPMUSetType.WrongPasswordLockout:
                            case ENPMUSetType.OverCurrentThreshold:
                            case ENPMUSetType.VoltageImbalanceThreshold:
                            case ENPMUSetType.VoltageImbalanceTimeout:
                            case ENPMUSetType.LEDModulation:
                            case ENPMUSetType.VersionInfoFW:
                            case ENPMUSetType.VersionInfoFWandCE:
                            case ENPMUSetType.HistoricalSecurityA114003:
                            case ENPMUSetType.SecurityA114003:
                            case ENPMUSetType.HardwareA114003:
                            case ENPMUSetType.A112003TariffAndDisplay:
                            case ENPMUSetType.A112003DeferredTariffAndDisplay:
                            case ENPMUSetType.InstrProfChannelDefinitionA1140:
                            case ENPMUSetType.A112004TariffAndDisplay:
                            case ENPMUSetType.A112004DeferredTariffAndDisplay:
                            case ENPMUSetType.PagesToRead:
                            case ENPMUSetType.ReadSummary:
                                // A listed set type is accepted at once, without consulting the
                                // base class.
                                return true;
                            default:
                                break;
                        }
                        // An unlisted set type breaks out of the outer switch and then reaches the
                        // base call.
                        break;
                    }
                // The Configuration list overlaps the reading list but is not the same. For
                // example, DeferredSetup and TimeAdjustment appear only here, while ModelCode
                // appears only for reading.
                case ENSchemeType.Configuration:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.A1140HistoricalData:
                            case ENPMUSetType.A1120TariffAndDisplay:
                            case ENPMUSetType.DeferredSetup:
                            case ENPMUSetType.TimeAdjustment:
                            case ENPMUSetType.LoadProfileChannelA1140:
                            case ENPMUSetType.AutomaticBillingDatesSelfRead:
                            case ENPMUSetType.CurrentValuesA1140:
                            case ENPMUSetType.LoadProfileDLS:
                            case ENPMUSetType.DisplayOverride:
                            case ENPMUSetType.LoadProfile:
                            case ENPMUSetType.EndOfBilling:
                            case ENPMUSetType.PhaseIdentifiers:
                            case ENPMUSetType.A1120DeferredTariffAndDisplay:
                            case ENPMUSetType.InstrumentationA1120:
                            case ENPMUSetType.MeterTime:
                            case ENPMUSetType.InstrProfChannelDefinition:
                            case ENPMUSetType.InstrProfPeriod:
                            case ENPMUSetType.InstrProfClear:
                            case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                            case ENPMUSetType.InstProfileA1140:
                            case ENPMUSetType.QuadrantIconA1120:
                            case ENPMUSetType.CurrentValuesA114002:
                            case ENPMUSetType.ClearBatteryElapsedFlag:
                            case ENPMUSetType.CTRatioA1120:
                            case ENPMUSetType.CTRatioDisplayA1120:
                            case ENPMUSetType.HistoricalSecurityA1140:
                            case ENPMUSetType.VoltageMonitoring:
                            case ENPMUSetType.LongPowerFailThreshold:
                            case ENPMUSetType.UserInterfaceAction:  
                            case ENPMUSetType.ExternalMessageOverride:
                            case ENPMUSetType.SecurityA1120V:
                            case ENPMUSetType.LoadProfileEventConfig:
                            case ENPMUSetType.OpticalPortState:
                            case ENPMUSetType.ReverseRunState:
                            case ENPMUSetType.VoltageImbalanceThreshold:
                            case ENPMUSetType.VoltageImbalanceTimeout:
                            case ENPMUSetType.PerPhaseReverseRun:
                            case ENPMUSetType.LEDModulation:
                            case ENPMUSetType.VersionInfoFW:
                            case ENPMUSetType.VersionInfoFWandCE:
                            case ENPMUSetType.HistoricalSecurityA114003:
                            case ENPMUSetType.SecurityA114003:
                            case ENPMUSetType.HardwareA114003:
                            case ENPMUSetType.A112003TariffAndDisplay:
                            case ENPMUSetType.A112004TariffAndDisplay:
                            case ENPMUSetType.A112004DeferredTariffAndDisplay:
                                return true;
                            default:
                                break;
                        }
                        break;
                    }
                // LiveLink accepts three set types. Every other scheme type has no case here and
                // goes straight to the base check.
                case ENSchemeType.LiveLink:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.RegisterFormatA112002:
                            case ENPMUSetType.DailyBillingsA1120:
                            case ENPMUSetType.HardwareA112004:
                                return true;
                            default:
                                break;
                        }
                        break;
                    }
            }

            // Shared exit for all unlisted pairs.
            return base.IsCompatible(pSetType, pSchemeType);
        }
        #endregion

        #region public methods
        // Summary:
        //      This function converts a string of meter data into an T value
        public override object ConvertFromMeterData(ENMeterDataType pDataType, string pData) {
            // Every RawString value is treated as a switching time, whatever register it came
            // from. A string of any length other than 12 returns null here and is not passed to
            // the base conversion.
            if (pDataType == ENMeterDataType.RawString)
                return GetSwitchingTimeFromMeterData(pData);

            // Every other data type is converted by the base class.
            return base.ConvertFromMeterData(pDataType, pData);
        }
        // Summary:
        //      This function converts an T value into a meter data string
        public override string ConvertToMeterData(object pValue, ENMeterDataType pDataType) {
            // Both conditions must hold. A RawString value that is not a switching-time record
            // goes to the base conversion, as does a switching-time record requested in another
            // data type.
            if (pDataType == ENMeterDataType.RawString && pValue is IESwitchingTimeData)
                return ConvertSwitchingTimeToMeterData(pValue as IESwitchingTimeData);

            // Every other value and type combination is handled by the base class.
            return base.ConvertToMeterData(pValue, pDataType);
        }
        #endregion

        #region public props
        public override List<TELLERA.AppFwk.IESelection<ENCommsModule>> CommsModuleSelections {
            get {
                // Starts from the list the base getter returns.
                List<TELLERA.AppFwk.IESelection<ENCommsModule>> lSelections = base.CommsModuleSelections;
                // A None entry is appended, labelled by CommsModuleToString, so None is offered
                // along with the base choices.
                lSelections.Add(EGFwk.Factory.NewSelection(CommsModuleToString(ENCommsModule.None), ENCommsModule.None));
                return lSelections;
            }
        }
        public override List<TELLERA.AppFwk.IESelection<int>> ElementSelections {
            get {
                // A new list is built on each get, offering the values 2 and 3, each labelled with
                // its own number.
                return new List<TELLERA.AppFwk.IESelection<int>> {
					EGFwk.Factory.NewSelection<int>((2).ToString(), 2),
					EGFwk.Factory.NewSelection<int>((3).ToString(), 3)
				};
            }
        }
        /// <summary>
        /// Like ElementSelections, this builds a new list on each get. It offers relay counts 0 and
        /// 1.
        /// </summary>
        public override List<TELLERA.AppFwk.IESelection<int>> RelaySelections {
            get {
                return new List<TELLERA.AppFwk.IESelection<int>> {
					EGFwk.Factory.NewSelection<int>((0).ToString(), 0),
					EGFwk.Factory.NewSelection<int>((1).ToString(), 1),
				};
            }
        }
        #endregion
    }
}

/*
 * Describes, for a polyphase meter family, where each data item lives in the meter's memory blocks
 * and how those blocks are read, written and protected. DoGetDataMapping turns an item type plus
 * its index array into a mapping: a block code, a byte offset, a length, and either a data type or
 * a bit range. DoGetReadBlockStructure and DoGetWriteBlockStructure give the chunk sizes that make
 * up each block, and the two password methods give the level each block needs. Only the optical
 * and rear ports get tables here, and every method falls back to the ECMeterType base for any
 * code, item or port it does not list. The offsets computed in the mappings line up with the block
 * sizes: for example a 544 record is 280 bytes, which is four 0x40 chunks plus 0x18.
 */
namespace TELLERA.PMU
{
    using TELLERA.Base;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Abstract, so concrete meter types derive from it and inherit these tables. Each override
    /// checks its own switch first and only then calls the base, so a subclass that overrides again
    /// decides whether these entries still apply by whether it calls base.
    /// </summary>
    internal abstract class ECMTPolyPhase : ECMeterType
    {
        /// <summary>
        /// Builds a lookup from each relay source to a byte. The values do not follow the order of
        /// the Add calls (COnly is 5 while LogicalR is 3 and Alarm is 2), so the byte for a source
        /// must be looked up here. Dictionary.Add throws on a repeated key, so adding a source
        /// twice would fail on the first call.
        /// </summary>
        private Dictionary<ENRelaySource, byte> GetRelaySourceValues()
        {
            // A new dictionary on every call, so a caller can change its copy without touching
            // anyone else's.
            Dictionary<ENRelaySource, byte> dictionary = new Dictionary<ENRelaySource, byte>();
            dictionary.Add(ENRelaySource.AOnly, 0);
            dictionary.Add(ENRelaySource.BOnly, 1);
            dictionary.Add(ENRelaySource.COnly, 5);
            dictionary.Add(ENRelaySource.LogicalR, 3);
            dictionary.Add(ENRelaySource.Alarm, 2);
            dictionary.Add(ENRelaySource.Remote, 4);
            dictionary.Add(ENRelaySource.Status3, 6);
            dictionary.Add(ENRelaySource.Status4, 7);
            dictionary.Add(ENRelaySource.Remote2424, 14);
            dictionary.Add(ENRelaySource.Remote20144520, 15);
            // Undefined is 0xff, outside the 0 to 15 range that every other entry uses.
            dictionary.Add(ENRelaySource.Undefined, 0xff);
            return dictionary;
        }

        /// <summary>
        /// Resolves an item type in two passes: items shared by the optical and rear ports first,
        /// then items reachable only optically; anything unmatched, and any other port, goes to the
        /// base class. pIndices selects a record or element inside a block and is read without
        /// checks, so callers must pass at least as many entries as the chosen case uses (one, two
        /// or three) or an IndexOutOfRangeException follows. A null array fails the same way for
        /// any case that reads it. Each call builds a new mapping through EGScheme.Factory.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // The rear port uses only this first table; an item that appears only in the second
            // switch falls straight to the base when asked for on the rear port.
            if ((pMethod == ENCommsMethod.Optical) || (pMethod == ENCommsMethod.Rear))
            {
                switch (pItemType)
                {
                    // Block 664 holds 3-byte schedule entries: a Word at bytes 0-1 and a flag byte
                    // at 2. Index 4 gives offset 12 for the time and 14 for the flags. The read
                    // structure for 664 totals 0x40 + 8 = 72 bytes on optical and 0x48 = 72 on
                    // rear, room for 24 entries.
                    case ENPMUItemType.CScAlm1ScheduleTime:
                    {
                        // The Word sits at 3 × index: index 0 reads bytes 0-1, and index 23 reads
                        // bytes 69-70, just before its flag byte at 71, the last byte of the
                        // block.
                        return EGScheme.Factory.NewDataMapping("664", 3 * pIndices[0], 2, ENMeterDataType.Word, pMethod);
                    }
                    // Calls that carry two integers after the length address part of a field.
                    // Across the enable, day and output cases the pairs are (0,1), (1,3) and
                    // (4,4), which tile the eight bits of byte 2 when read as a start bit and a
                    // bit count. Changing one pair without the others leaves the fields
                    // overlapping or leaves bits uncovered.
                    case ENPMUItemType.CScAlm1ScheduleEnable:
                    {
                        return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CScAlm1ScheduleDay:
                    {
                        // Bits 1-3 give the day field three bits, so it holds values 0 to 7.
                        return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 1, 3, pMethod);
                    }
                    case ENPMUItemType.CScAlm1ScheduleOutput:
                    {
                        // The output field takes the high nibble, bits 4-7.
                        return EGScheme.Factory.NewDataMapping("664", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                    }
                    // Block 665 holds 6-byte event entries. Bytes 0-1 split into a 12-bit value
                    // (bits 0-11) and a 4-bit type (bits 12-15); byte 2 is the source, bytes 3-4 a
                    // signed setpoint and byte 5 the output. Index 10 starts at offset 60, so its
                    // setpoint is at 63. The block is nine 0x40 chunks on optical and 0x100 +
                    // 0x100 + 0x40 on rear, 576 bytes either way, which is 96 entries.
                    case ENPMUItemType.CScAlm1EventValue:
                    {
                        // Value and type share the same 2-byte field, value in bits 0-11 and type
                        // in bits 12-15, so a value above 4095 cannot fit in its field.
                        return EGScheme.Factory.NewDataMapping("665", 6 * pIndices[0], 2, 0, 12, pMethod);
                    }
                    case ENPMUItemType.CScAlm1EventType:
                    {
                        return EGScheme.Factory.NewDataMapping("665", 6 * pIndices[0], 2, 12, 4, pMethod);
                    }
                    case ENPMUItemType.CScAlm1EventSource:
                    {
                        // The source is a whole byte at +2, right after the shared value-and-type
                        // field.
                        return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlm1EventSetpoint:
                    {
                        // The setpoint is a signed 16-bit value at +3 and +4, so it starts on an
                        // odd offset; index 1 reads bytes 9-10.
                        return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 3, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CScAlm1EventOutput:
                    {
                        // The output byte at +5 closes the entry; the next entry starts at 6 ×
                        // (index + 1).
                        return EGScheme.Factory.NewDataMapping("665", (6 * pIndices[0]) + 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Block 666 repeats the 3-byte shape of 664: a Word time, then one byte whose
                    // low and high nibbles hold the Low and High actions, pairs (0,4) and (4,4).
                    // Its 96-byte read size (0x40 + 0x20, or 0x60 on rear) gives 32 entries, and
                    // index 31 ends at byte 95.
                    case ENPMUItemType.CScAlm1ActionTime:
                    {
                        return EGScheme.Factory.NewDataMapping("666", 3 * pIndices[0], 2, ENMeterDataType.Word, pMethod);
                    }
                    case ENPMUItemType.CScAlm1ActionLow:
                    {
                        // The low action is bits 0-3 and the high action bits 4-7 of the byte at
                        // +2, so the two items share that byte.
                        return EGScheme.Factory.NewDataMapping("666", (3 * pIndices[0]) + 2, 1, 0, 4, pMethod);
                    }
                    case ENPMUItemType.CScAlm1ActionHigh:
                    {
                        return EGScheme.Factory.NewDataMapping("666", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                    }
                    // Blocks 507 and 508 are arrays of big-endian doubles, 8 bytes per index. Both
                    // read as 0x40 + 0x40 on optical and 0x80 on rear, 128 bytes, so indices 0 to
                    // 15 stay inside the block; index 3 reads bytes 24-31.
                    case ENPMUItemType.A100edescrPArrtSetup:
                    {
                        // This overload passes ENByteOrder.BE, so the eight bytes are taken most
                        // significant first.
                        return EGScheme.Factory.NewDataMapping("507", pIndices[0] * 8, 8, ENMeterDataType.Double, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100descrFilterBW:
                    {
                        return EGScheme.Factory.NewDataMapping("508", pIndices[0] * 8, 8, ENMeterDataType.Double, ENByteOrder.BE, pMethod);
                    }
                    // Block 510 is addressed with two indices: a 36-byte record chosen by
                    // pIndices[0], split into three 12-byte slots chosen by pIndices[1]. Each slot
                    // starts with a 4-byte float, then a byte at +4 and a 7-byte field at +5. For
                    // indices (2, 1) the float sits at 72 + 12 = 84, the byte at 88 and the field
                    // at 89. The block is 0x40 + 0x40 + 0x10 = 144 bytes on optical and 0x90 on
                    // rear, so pIndices[0] runs 0 to 3.
                    case ENPMUItemType.A100edescrStatusPArrt2:
                    {
                        return EGScheme.Factory.NewDataMapping("510", (pIndices[0] * 36) + (pIndices[1] * 12), 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrStatusPArrt2_1:
                    {
                        // The byte at +4 of each 12-byte slot, directly after the float.
                        return EGScheme.Factory.NewDataMapping("510", ((pIndices[0] * 36) + (pIndices[1] * 12)) + 4, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.A100edescrStatusPArrt2_2:
                    {
                        // Seven bytes from +5 fill the rest of the 12-byte slot (5 + 7 = 12); they
                        // are typed as Double with big-endian order.
                        return EGScheme.Factory.NewDataMapping("510", ((pIndices[0] * 36) + (pIndices[1] * 12)) + 5, 7, ENMeterDataType.Double, ENByteOrder.BE, pMethod);
                    }
                    // Block 543 is made of 457-byte records picked by pIndices[0]. Within one
                    // record there are 16 doubles from 0, 16 doubles from 128, 16 bytes from 256,
                    // four 9-byte entries from 272, four groups of three 12-byte slots from 308, a
                    // byte at 452 and a float at 453, which ends exactly at 457. Record 2, MinData
                    // element 5, is at 914 + 40 = 954. The read structure repeats seven 0x40
                    // chunks plus 9 (optical), or 0x100 plus 0xc9 (rear), both 457 bytes, fifteen
                    // times.
                    case ENPMUItemType.A100edescrMinData:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + (pIndices[1] * 8), 8, ENMeterDataType.Double, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // MaxData sits 128 bytes past MinData with the same 8-byte stride, so the same
                    // pIndices[1] picks the matching element in both halves. An element index of
                    // 16 or more would take MinData into the MaxData area.
                    case ENPMUItemType.A100edescrMaxData:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 8)) + 128, 8, ENMeterDataType.Double, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // One quality byte per element, 16 of them from offset 256, indexed by
                    // pIndices[1] directly rather than scaled.
                    case ENPMUItemType.A100edescrMinMaxDataQ1:
                    {
                        // There is no scaling by 8 here, so element 5 of record 0 is byte 261.
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + pIndices[1]) + 256, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // MinMin entries are 9 bytes: a double followed by its quality byte at +8
                    // (offset 280 = 272 + 8). For record 0, entry 3 has its double at 299 and its
                    // quality byte at 307, the last byte before the power section at 308.
                    case ENPMUItemType.A100edescrMinMinData:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 9)) + 272, 8, ENMeterDataType.Double, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // The quality byte sits at +8 inside each 9-byte entry, which is why the
                    // stride is 9 rather than 8.
                    case ENPMUItemType.A100edescrMinMinDataQ1:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 9)) + 280, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // Three indices are used here: record (× 457), group (× 36) and slot (× 12).
                    // Each 12-byte slot holds a float, a quality byte at +4 (312 - 308) and a
                    // 7-byte tail at +5 (313 - 308). Indices (1, 2, 1) give 457 + 72 + 12 + 308 =
                    // 849 for the float.
                    case ENPMUItemType.A100edescrMinPwr:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12)) + 308, 4, ENMeterDataType.Float, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // Offset 312 = 308 + 4, the byte after the float in each 12-byte slot.
                    case ENPMUItemType.A100edescrMinPwrQ1:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12)) + 312, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // Seven bytes at +5 complete the 12-byte slot, the same shape as the third
                    // field of a 510 slot.
                    case ENPMUItemType.A100edescrMinPwrQ2to9:
                    {
                        return EGScheme.Factory.NewDataMapping("543", ((pIndices[0] * 457) + (pIndices[1] * 36) + (pIndices[2] * 12)) + 313, 7, ENMeterDataType.Double, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // All nine DemandOverPeriod flag items read byte 452 of the record. Q2bit0
                    // takes the whole byte; Q3 to Q10 each take one bit, Q3 at bit 7 counting down
                    // to Q10 at bit 0, so the eight single-bit items cover the byte.
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ2bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ3bit0:
                    {
                        // Q3 is bit 7; the numbering runs downward, so Q10 lands on bit 0.
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 7, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ4bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 6, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ5bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 5, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ6bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 4, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ7bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 3, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ8bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 2, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ9bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 1, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ10bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 452, 1, 0, 1, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // The last field of a 543 record is a big-endian float at 453-456, which
                    // closes the 457-byte record.
                    case ENPMUItemType.A100edescrDemandOverPeriodDataQ19:
                    {
                        return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 457) + 453, 4, ENMeterDataType.Float, ENByteOrder.BE, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // Block 544 holds 280-byte records chosen by pIndices[0]. Most fields come as
                    // a 2-byte signed phase word followed by three 4-byte floats selected by
                    // pIndices[1], a 14-byte group: Direction at 0, then Power at 2, 6 and 10.
                    // Record 1, Power element 2, is at 280 + 8 + 2 = 290. The read structure is
                    // four 0x40 chunks plus 0x18 on optical, and 0x100 plus 0x18 on rear, 280
                    // bytes, fifteen times.
                    case ENPMUItemType.A100edescrDirection:
                    {
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 280, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrPower:
                    {
                        // Power uses two indices: record × 280 and element × 4, plus 2 to skip the
                        // Direction word.
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrAngle:
                    {
                        // Angle is the phase word of the second 14-byte group, at 14.
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 14, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrPwrAngle:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 16, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // Three confidence bytes at 28, 29 and 30, indexed by pIndices[1] without
                    // scaling. The next phase word starts at 31, so the groups after it sit at odd
                    // offsets.
                    case ENPMUItemType.A100edescrConfidenceQ1:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 28, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // The group that starts at 31 puts its floats at 33, 37 and 41.
                    case ENPMUItemType.A100edescrTotalWattHrsPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 31, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalWattHrs:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 33, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalForwardWHPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 45, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalForwardWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 47, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // The forward confidence bytes are at 59, 60 and 61, the same three-byte
                    // pattern as the bytes at 28.
                    case ENPMUItemType.A100edescrTotalForwardWHConf:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 59, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Three 12-byte raw arrays, indexed by pIndices[1], fill 62-97 and end where
                    // the phase word at 98 begins. They are returned as ByteArray, so decoding
                    // them is left to the caller.
                    case ENPMUItemType.A100edescrTotalForwardLagWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 12)) + 62, 12, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalForwardLeadWHPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 98, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalForwardLeadWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 100, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalForwardLeadWHConf:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 112, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // As at 62, three 12-byte arrays fill 115 to 150, ending just before the
                    // reverse phase word at 151.
                    case ENPMUItemType.A100edescrTotalForwardLeadWHTotal:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 12)) + 115, 12, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 151, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 153, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // The reverse-energy confidence bytes sit at 165 + pIndices[1]. The Conf item
                    // reads the whole byte, while the Bit7 to Bit0 items below read single bits of
                    // that same byte, so they all address the same storage.
                    case ENPMUItemType.A100edescrTotalReverseWHConf:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // These bit items cover the same byte, bit 7 first and bit 0 last, and
                    // pIndices[1] still chooses which of the three bytes is used.
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit7:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit6:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit5:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit4:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit3:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit2:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit1:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseWHConfBit0:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + pIndices[1]) + 165, 1, 0, 1, pMethod);
                    }
                    // From 168 the record returns to the phase word plus three floats every 14
                    // bytes, at 168, 182, 196, 210, 224 and 238; the last floats end at 251.
                    case ENPMUItemType.A100edescrTotalReverseLagWHPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 168, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseLagWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 170, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseLeadWHPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 182, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrTotalReverseLeadWH:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 184, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrAccuracyPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 196, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrAccuracy:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 198, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrPvPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 210, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrPv:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 212, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRKPhase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 224, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRK:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 226, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRK2Phase:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 238, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRK2:
                    {
                        return EGScheme.Factory.NewDataMapping("544", ((pIndices[0] * 280) + (pIndices[1] * 4)) + 240, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // The tail of the record is seven 4-byte big-endian fields at 252, 256, 260,
                    // 264, 268, 272 and 276. The last ends at 279, the final byte of the 280-byte
                    // record.
                    case ENPMUItemType.A100edescrRtdValue:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 252, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRtdValue2:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 256, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrRtdValue3:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 260, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    // Two UInt32 fields at 264 and 268 sit between the Rtd values and the float at
                    // 272.
                    case ENPMUItemType.A11X0ActiveRegisterMetertime:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 264, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A11X0ActiveRegister500Metertime:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 268, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrWh:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 272, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // 276 is the last 4-byte field, so record n spans 280 × n to 280 × n + 279.
                    case ENPMUItemType.A11X0Register500Metertime:
                    {
                        return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 280) + 276, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    // Block 606 is a single 99-byte record with fixed offsets: eight Int fields at
                    // 0-31, eight UInt32 fields at 32-63, then 2-byte signed counters from 64. Its
                    // read structure is 0x40 + 0x23 = 99 bytes on optical and 0x63 = 99 on rear.
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbySUM1ComputerAfailure:
                    {
                        // None of the 606 items reads pIndices, so for them the index array is
                        // never touched.
                        return EGScheme.Factory.NewDataMapping("606", 0, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbySUM2ComputerBfailure:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 4, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbySUM3ABComputerABrestart:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 8, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbyQuietMode:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 12, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbyenabledalarmcondition:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 16, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbyinvalidEMechMapping:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 20, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmRestoreOutputstatecausedbypowerremovedfromtheenergymetersystem:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 24, 4, ENMeterDataType.Int, pMethod);
                    }
                    // The eighth Int field, at 28, ends at 31, where the UInt32 fields begin.
                    case ENPMUItemType.RestoreOutputstatecausedbyE650PProcessorError:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 28, 4, ENMeterDataType.Int, pMethod);
                    }
                    // The UInt32 fields run from 32 to 60 in 4-byte steps; the counters that
                    // follow from 64 shrink to 2 bytes, so the stride changes here.
                    case ENPMUItemType.CAlrmtimedurationbetweenwarmstartsonComputerA:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 32, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweenwarmstartsonComputerB:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 36, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweenABComputerAssimultaneouswarmstarts:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 40, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweenpowerfailures:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 44, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweenE650Pbootcodeorapplicationfailures:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 48, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweeninvalidmapaccesses:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 52, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CAlrmtimedurationbetweenOscillatorDiagFails:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 56, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    // 60 is the last UInt32, ending at 63.
                    case ENPMUItemType.CAlrmReservedalarmconditioncounter:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 60, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    // Seven 2-byte signed counters at 64 to 76; the next field starts at 78.
                    case ENPMUItemType.CAlrmNumwarmstartsonComputerA:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 64, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumwarmstartsonComputerB:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 66, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumsimultaneouswarmstartsonABComputers:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 68, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumtimesE650Pwasshutdownbecauseofpowerfailure:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 70, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumtimesE650Pwasshutdownbecauseofprocessorrestart:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 72, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumtimesOscillatorDiagCheckFailed:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 74, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmNumtimesinvalidmapaccesses:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 76, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    // From 78 the fields no longer fall on 4-byte boundaries: Int fields at 78, 82
                    // and 86, signed words at 90 and 92, a single byte at 94, and a UInt32 at 95
                    // whose last byte, 98, is the last byte of the block.
                    case ENPMUItemType.CAlrmtimedurationbetweenmixedfirmwarecheckfails:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 78, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmNummixedfirmwarecheckfails:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 82, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmReservedmaximumalarmcounterupdatetime:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 86, 4, ENMeterDataType.Int, pMethod);
                    }
                    case ENPMUItemType.CAlrmReservedlastalarmcounterupdatetime:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 90, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    // 90 and 92 are 2-byte signed values, followed by the single byte at 94.
                    case ENPMUItemType.CAlrmReservedsinceepoch:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 92, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmreservedbyte74alignssparewords:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 94, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // The UInt32 at 95 fills 95-98, so block 606 is exactly 99 bytes.
                    case ENPMUItemType.CAlrmAlarmenabledstateonfactoryrestorelost:
                    {
                        return EGScheme.Factory.NewDataMapping("606", 95, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    // Codes that start with PROC: name procedures rather than memory blocks. Both
                    // clock procedures take one byte at offset 0 and are write-only here. The
                    // optical write structure gives each a single 1-byte chunk, and the read
                    // structure a zero entry.
                    case ENPMUItemType.ClockAdjustSetClock:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:AdjustTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Write, pMethod);
                    }
                    case ENPMUItemType.ClockSetTime:
                    {
                        // SetTime mirrors AdjustTime: one write-only byte at offset 0.
                        return EGScheme.Factory.NewDataMapping("PROC:SetTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Write, pMethod);
                    }
                    // The second schedule set repeats the first, with blocks 674, 675 and 676 in
                    // place of 664, 665 and 666. Offsets, bit ranges and block sizes match item
                    // for item, so changing one set's layout without the other makes them differ.
                    case ENPMUItemType.CScAlm2ScheduleTime:
                    {
                        return EGScheme.Factory.NewDataMapping("674", 3 * pIndices[0], 2, ENMeterDataType.Word, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ScheduleEnable:
                    {
                        return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ScheduleDay:
                    {
                        return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 1, 3, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ScheduleOutput:
                    {
                        return EGScheme.Factory.NewDataMapping("674", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EventValue:
                    {
                        return EGScheme.Factory.NewDataMapping("675", 6 * pIndices[0], 2, 0, 12, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EventType:
                    {
                        // The same (12, 4) type field as in block 665.
                        return EGScheme.Factory.NewDataMapping("675", 6 * pIndices[0], 2, 12, 4, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EventSource:
                    {
                        return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EventSetpoint:
                    {
                        return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 3, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EventOutput:
                    {
                        return EGScheme.Factory.NewDataMapping("675", (6 * pIndices[0]) + 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ActionTime:
                    {
                        return EGScheme.Factory.NewDataMapping("676", 3 * pIndices[0], 2, ENMeterDataType.Word, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ActionLow:
                    {
                        return EGScheme.Factory.NewDataMapping("676", (3 * pIndices[0]) + 2, 1, 0, 4, pMethod);
                    }
                    case ENPMUItemType.CScAlm2ActionHigh:
                    {
                        return EGScheme.Factory.NewDataMapping("676", (3 * pIndices[0]) + 2, 1, 4, 4, pMethod);
                    }
                    // The historical-register and historical-event procedures expose two read-only
                    // bytes: Entry at offset 0 and Records at 1. This matches their read structure
                    // of one 2-byte chunk on both ports; their write structure is a zero entry.
                    case ENPMUItemType.CAlrmAbilAhrLogEntry:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XXHistoricalRegisters", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Read, pMethod);
                    }
                    // Records is byte 1 of the same two-byte procedure result whose Entry is byte
                    // 0.
                    case ENPMUItemType.CAlrmAbilAhrLogRecords:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XXHistoricalRegisters", 1, 1, ENMeterDataType.Byte, ENMappingAccess.Read, pMethod);
                    }
                    case ENPMUItemType.CAlrmAbilEhrLogEntry:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XXHistoricalEvents", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Read, pMethod);
                    }
                    case ENPMUItemType.CAlrmAbilEhrLogRecords:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XXHistoricalEvents", 1, 1, ENMeterDataType.Byte, ENMappingAccess.Read, pMethod);
                    }
                    // Unmapped items get an empty code, zero offset, zero length and type None,
                    // the same shape used below for an out-of-range relay assignment.
                    case ENPMUItemType.AUnmappedItem1:
                    {
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.AUnmappedItem2:
                    {
                        // The second unmapped item gets the same empty mapping.
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // The block code is computed: 971 plus pIndices[0] picks a label block, and
                    // pIndices[1] picks a 16-byte label in it. Indices (2, 3) give block "973" at
                    // offset 48. Index 0 to 2 reach 971 to 973, while 3 would land on 974, which
                    // the RAM labels use. Each of these blocks reads as ten 0x40 chunks (optical)
                    // or 0x100 + 0x100 + 0x80 (rear), 640 bytes, so 40 labels per block.
                    case ENPMUItemType.CLoadChannelLabelFlash:
                    {
                        return EGScheme.Factory.NewDataMapping((971 + pIndices[0]).ToString(), pIndices[1] * 16, 16, ENMeterDataType.String16, pMethod);
                    }
                    // RAM labels use 974 to 976 with the same 16-byte layout, so flash label (k,
                    // n) and RAM label (k, n) sit at the same offset in blocks three apart.
                    case ENPMUItemType.CLoadChannelLabelRAM:
                    {
                        return EGScheme.Factory.NewDataMapping((974 + pIndices[0]).ToString(), pIndices[1] * 16, 16, ENMeterDataType.String16, pMethod);
                    }
                    // Summary labels are one block each, 977 and 978: six 0x40 chunks plus 0x20 on
                    // optical, or 0x100 + 0xa0 on rear, 416 bytes, which holds 26 labels of 16
                    // bytes.
                    case ENPMUItemType.CLoadSummaryLabelFlash:
                    {
                        return EGScheme.Factory.NewDataMapping("977", pIndices[0] * 16, 16, ENMeterDataType.String16, pMethod);
                    }
                    case ENPMUItemType.CLoadSummaryLabelRAM:
                    {
                        return EGScheme.Factory.NewDataMapping("978", pIndices[0] * 16, 16, ENMeterDataType.String16, pMethod);
                    }
                    // Block 987 is 112 bytes (0x40 + 0x30, or 0x70 on rear), so profile label
                    // indices run from 0 to 6.
                    case ENPMUItemType.CLoadProfileLabel:
                    {
                        return EGScheme.Factory.NewDataMapping("987", pIndices[0] * 16, 16, ENMeterDataType.String16, pMethod);
                    }
                }
            }
            // This second table is reached only on the optical port, and only when the first did
            // not return; a rear request that got this far goes to the base.
            if (pMethod == ENCommsMethod.Optical)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.A100eaPhaseAngles:
                    {
                        return EGScheme.Factory.NewDataMapping("400", 0, 2, ENMeterDataType.SInt16, ENMappingAccess.Read, pMethod);
                    }
                    case ENPMUItemType.A100eaRotation:
                    {
                        return EGScheme.Factory.NewDataMapping("403", 0, 2, ENMeterDataType.SInt16, ENMappingAccess.Read, pMethod);
                    }
                    // Block 509 holds 9-byte entries: a big-endian double and one trailing byte at
                    // +8. Its 0x24 = 36-byte read size gives four entries; index 3 has its double
                    // at 27 and its byte at 35.
                    case ENPMUItemType.A100edescrStatusPArrt1:
                    {
                        // The offset is index × 9: index 1 starts at 9 and index 3 at 27, and the
                        // four entries fill the 36 bytes.
                        return EGScheme.Factory.NewDataMapping("509", pIndices[0] * 9, 8, ENMeterDataType.Double, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.A100edescrStatusPArrt1Last:
                    {
                        return EGScheme.Factory.NewDataMapping("509", (pIndices[0] * 9) + 8, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // The forced-output items read block 546 as one big-endian float, and block
                    // 547 as three big-endian UInt32 values at 0, 4 and 8.
                    case ENPMUItemType.CAlrmForcedOuputBitsbyte0unusedbit0not0:
                    {
                        return EGScheme.Factory.NewDataMapping("546", 0, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CAlrmForcedOuputBitsbyte1unusedbit0not0:
                    {
                        return EGScheme.Factory.NewDataMapping("547", 0, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    // The three UInt32 values of 547 at 0, 4 and 8 fill its 12-byte read chunk;
                    // only the first lies inside its 4-byte write structure.
                    case ENPMUItemType.CAlrmForcedOuputBitsbyte2unusedbit0not0:
                    {
                        return EGScheme.Factory.NewDataMapping("547", 4, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CAlrmForcedOuputBitsbyte3unusedbit0not0:
                    {
                        return EGScheme.Factory.NewDataMapping("547", 8, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    // Blocks 571 to 573 are 8-byte raw arrays read as one chunk each. 576 is 12
                    // bytes and mapped Write-only; its read and write structures are both one
                    // 12-byte chunk.
                    case ENPMUItemType.CAlrmMaximumResetintervalforconfigurablealarmmessages:
                    {
                        return EGScheme.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.CAlrmBasicCycletimeofeachalarmvariablescan:
                    {
                        return EGScheme.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.CAlrmMemoryCycletimeofmemoryscan:
                    {
                        return EGScheme.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.CAlrmOptionalMaximumresetintervalforconfigurablealarmmessages2:
                    {
                        return EGScheme.Factory.NewDataMapping("576", 0, 12, ENMeterDataType.ByteArray, ENMappingAccess.Write, pMethod);
                    }
                    // Block 600 is two 16-bit words. The first item of each group reads its word
                    // as a signed value; the rest read one bit each, counting down from bit 15 to
                    // bit 0. Sixteen single-bit items cover the word at offset 0 and sixteen more
                    // the word at offset 2. The whole block is one 4-byte chunk for both reading
                    // and writing.
                    case ENPMUItemType.CAlrmContSUM1WarmStartforComputerA:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Warmstart0000FF:
                    {
                        // The top bit of the signed word; the single-bit items that follow share
                        // the same two bytes.
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Warmstart:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1COLDASTART:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1CLOCKHOLDEREXP:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1InvalideVMMapping:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Badpassword3:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Badpassword2:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Badpassword1:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Badpassword0:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1OscDiagChkErr:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1QueueOVERFLOW:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Invalidfileheader:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Nonmatchingprogrambuild:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Firmwarebitmapincorrect:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Powerdown:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM1Reserved000000FF:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 0, 2, 0, 1, pMethod);
                    }
                    // The second word of block 600, with the same bit numbering from 15 down to 0.
                    case ENPMUItemType.CAlrmContSUM2WarmstartforComputerB:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Warmstart0000FF:
                    {
                        // Bit 15 of the second word, at offset 2.
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Warmstart:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Coor010000FF:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Heartbeatnotreceived:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2InvalideVMMapping:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Badpassword3:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Badpassword2:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Badpassword1:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Badpassword0:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2UpdateDiagCntrReg:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2UpdateDiagCntrSum:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2UpdateDiagCntrVM:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Intersymerr:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Crcerrintmap:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Andmask:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM2Ormask:
                    {
                        return EGScheme.Factory.NewDataMapping("600", 2, 2, 0, 1, pMethod);
                    }
                    // Block 601 repeats the two-word layout of 600 with its own bit items; its
                    // structure is also a single 4-byte chunk.
                    case ENPMUItemType.CAlrmContSUM13WarmstartforComputerA:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Warmstart0000FF:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Warmstart:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13COLDASTART:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13CLOCKHOLDEREXP:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13InvalideVMMapping:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Badpassword3:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Badpassword2:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Badpassword1:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Badpassword0:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13OscDiagChkErr:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13QueueOVERFLOW:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Invalidfileheader:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Nonmatchingprogrambuild:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Firmwarebitmapincorrect:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Powerdown:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM13Reserved000000FF:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 0, 2, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14WarmstartforComputerB:
                    {
                        // Offset 2 of block 601, read whole as a signed 16-bit value.
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Warmstart0000FF:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Warmstart:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14CoorDiagErr:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Heartbeatnotreceived:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14InvalideVMMapping:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Badpassword3:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Badpassword2:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Badpassword1:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Badpassword0:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14UpdateDiagCntrReg:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14UpdateDiagCntrSum:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14UpdateDiagCntrVM:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Intersymerr:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Crcerrintermap:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Andmask:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmContSUM14Ormask:
                    {
                        return EGScheme.Factory.NewDataMapping("601", 2, 2, 0, 1, pMethod);
                    }
                    // Block 603 is one byte. The whole-byte item overlaps the bit items: a 2-bit
                    // field at bits 6-7 and single bits 5 down to 0, which together cover all
                    // eight bits.
                    case ENPMUItemType.CAlrmPowerDownStatus:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbits1032drivelowOutputrelaybit2:
                    {
                        // The 2-bit field in bits 6-7 is the only multi-bit field of 603.
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 6, 2, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit3unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit4unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit5unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit6unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit7unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CAlrmPowerDownStatusbit8unused:
                    {
                        return EGScheme.Factory.NewDataMapping("603", 0, 1, 0, 1, pMethod);
                    }
                    // Single fixed fields with no indices: 610 is a 2-byte signed word, 615 one
                    // byte, and 616 two UInt32 values at 0 and 4 that fill its 8-byte chunk.
                    case ENPMUItemType.CComms01ComputerDBaudratecode:
                    {
                        return EGScheme.Factory.NewDataMapping("610", 0, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CComms06ModemInitAddress:
                    {
                        return EGScheme.Factory.NewDataMapping("615", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CComms07ModemInitString1:
                    {
                        return EGScheme.Factory.NewDataMapping("616", 0, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CComms08ModemInitString2:
                    {
                        return EGScheme.Factory.NewDataMapping("616", 4, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    // 625 and 626 are one-byte blocks. In 626 the whole-byte item overlaps the bit
                    // items: bits 3-7 as one 5-bit field, then single bits 2, 1 and 0.
                    case ENPMUItemType.CLoad10LPcfgConfigurationSummary:
                    {
                        return EGScheme.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad11LPrecordingIntervalinmin:
                    {
                        return EGScheme.Factory.NewDataMapping("626", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad11LPautocopyoptions:
                    {
                        // Bits 3-7 form a five-bit field, values 0 to 31.
                        return EGScheme.Factory.NewDataMapping("626", 0, 1, 3, 5, pMethod);
                    }
                    case ENPMUItemType.CLoad11LPoverwritemethod:
                    {
                        return EGScheme.Factory.NewDataMapping("626", 0, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad11LPPastautocopystatus:
                    {
                        return EGScheme.Factory.NewDataMapping("626", 0, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad11LPcfgcopyallstord:
                    {
                        return EGScheme.Factory.NewDataMapping("626", 0, 1, 0, 1, pMethod);
                    }
                    // Block 633 is two bytes, each readable whole or as eight single bits numbered
                    // 7 down to 0; offset 0 and offset 1 use the same pattern.
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp7:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp6:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp5:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp4:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp3:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp2:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp1:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad12TOUSubINTtimeexp0:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 0, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined:
                    {
                        // Offset 1 is the second byte of 633, with its own bits 7 to 0.
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined7:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined6:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined5:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined4:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined3:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined2:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined1:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad13TOUSubINTchanneldefined0:
                    {
                        return EGScheme.Factory.NewDataMapping("633", 1, 1, 0, 1, pMethod);
                    }
                    // 645, 646 and 647 each hold one unsigned 16-bit value that fills a 2-byte
                    // chunk.
                    case ENPMUItemType.CLoad14TOURegstor1reservation:
                    {
                        return EGScheme.Factory.NewDataMapping("645", 0, 2, ENMeterDataType.UInt16, pMethod);
                    }
                    case ENPMUItemType.CLoad15TOURegstor2reservation:
                    {
                        return EGScheme.Factory.NewDataMapping("646", 0, 2, ENMeterDataType.UInt16, pMethod);
                    }
                    case ENPMUItemType.CLoad16TOURegstor3reservation:
                    {
                        return EGScheme.Factory.NewDataMapping("647", 0, 2, ENMeterDataType.UInt16, pMethod);
                    }
                    // Block 649 is two bytes. Byte 0 is split from the low end: bit 0, bit 1, then
                    // a 6-bit field from bit 2. Byte 1 is readable whole or as bits 7 down to 0.
                    case ENPMUItemType.CLoad01LPcfg04RecIntpVarsPg1Bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 0, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01LPcfg04RecIntpVarsPg1Bit1:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 0, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01LPcfg04RecIntpVarsPg1:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 0, 1, 2, 6, pMethod);
                    }
                    case ENPMUItemType.CLoad01LPcfg04RecIntpVarsPg2:
                    {
                        // Byte 1 of 649 read whole; the next eight items split it bit by bit.
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1HD:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1ND:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR1B:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR1A:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR2B:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR2A:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR3B:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01PwrL1VAR3A:
                    {
                        return EGScheme.Factory.NewDataMapping("649", 1, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad01LPcfg05RecordSelect:
                    {
                        return EGScheme.Factory.NewDataMapping("650", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Block 655 is mapped Write-only. Its read structure is a zero entry and its
                    // read password level is -1, while its write structure is one byte at write
                    // level 3.
                    case ENPMUItemType.ClockCalibrationModeOfOperation:
                    {
                        return EGScheme.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Write, pMethod);
                    }
                    // 660, 661 and 662 each hold one 4-byte FixedPoint value and read as a single
                    // 4-byte chunk.
                    case ENPMUItemType.CPolyOptionalRM1LowSetpoint:
                    {
                        return EGScheme.Factory.NewDataMapping("660", 0, 4, ENMeterDataType.FixedPoint, pMethod);
                    }
                    case ENPMUItemType.CPolyOptionalRM1HighSetpoint:
                    {
                        return EGScheme.Factory.NewDataMapping("661", 0, 4, ENMeterDataType.FixedPoint, pMethod);
                    }
                    case ENPMUItemType.CPolyOptionalRM1Duration:
                    {
                        return EGScheme.Factory.NewDataMapping("662", 0, 4, ENMeterDataType.FixedPoint, pMethod);
                    }
                    // Block 663 is 0x30 = 48 bytes of 2-byte Words, so 24 assignments. Indices
                    // below 24 map to offset 2 × index, so 5 gives bytes 10-11. An index of 24 or
                    // more returns the empty mapping used for unmapped items instead of reaching
                    // past the block. GetDefault gives 0 for this code.
                    case ENPMUItemType.CPolyOptionalRM1OutputRelayAssignment:
                    {
                        if (pIndices[0] < 24)
                        {
                            return EGScheme.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.Word, pMethod);
                        }
                        // Relay indices of 24 or more do not raise an error here; they yield the
                        // empty mapping.
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // The per-second and per-minute bytes are addressed by pIndices[0] as a plain
                    // byte offset. 667 and 677 are 16 bytes and 668 and 678 four bytes, which
                    // bounds the usable index.
                    case ENPMUItemType.CScAlmEverySecByte30:
                    {
                        return EGScheme.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlmEveryMinByte31:
                    {
                        return EGScheme.Factory.NewDataMapping("668", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EverySecByte30:
                    {
                        return EGScheme.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CScAlm2EveryMinByte31:
                    {
                        return EGScheme.Factory.NewDataMapping("678", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Block 680 is 0x35 = 53 bytes: a big-endian signed word at 0, three floats at
                    // 2, 6 and 10, three bytes at 14-16, and three 12-byte arrays at 17, 29 and
                    // 41, which end at 52. Block 700 below uses the same layout.
                    case ENPMUItemType.CPolyOptionalPhaseDropLoss:
                    {
                        return EGScheme.Factory.NewDataMapping("680", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPolyOptionalNominalFrequency:
                    {
                        // Floats at 2 + 4 × index: 2, 6 and 10 for indices 0 to 2, ending at 13.
                        return EGScheme.Factory.NewDataMapping("680", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPolyOptionalMediumLineConst:
                    {
                        // Bytes at 14 + index, 14 to 16 for indices 0 to 2.
                        return EGScheme.Factory.NewDataMapping("680", pIndices[0] + 14, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPolyOptionalTherCharaSettings:
                    {
                        // 12-byte arrays at 17 + 12 × index: 17, 29 and 41. Index 2 ends at byte
                        // 52, the last of the 53.
                        return EGScheme.Factory.NewDataMapping("680", (pIndices[0] * 12) + 17, 12, ENMeterDataType.ByteArray, pMethod);
                    }
                    // Block 687 is two bytes, each with a whole-byte item and bit fields that tile
                    // it: byte 0 as bits 3-7 and bits 0-2, byte 1 as bits 6-7, 5, 4, 3 and 0-2.
                    case ENPMUItemType.CPhToggleFixChngDayOfTheWeek:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixChngDayOfTheWeek543:
                    {
                        // Bits 3-7 and 0-2 of byte 0 tile it as a 5-bit and a 3-bit field.
                        return EGScheme.Factory.NewDataMapping("687", 0, 1, 3, 5, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixChngOccurenceNumber:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 0, 1, 0, 3, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRetOccurenceday:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRetdayoftheweek:
                    {
                        // Byte 1 splits into bits 6-7, 5, 4, 3 and 0-2, eight bits in all.
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, 6, 2, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRetOccurrenceNumber:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRetDSTState:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRetYOrNmode:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleFixRet543Retintcount:
                    {
                        return EGScheme.Factory.NewDataMapping("687", 1, 1, 0, 3, pMethod);
                    }
                    // 688 holds two whole bytes. 689 is 7 bytes laid out as a byte at 0, a UInt32
                    // at 1-4, and bytes at 5 and 6.
                    case ENPMUItemType.CPhToggleVarChngDayOfTheWeek:
                    {
                        return EGScheme.Factory.NewDataMapping("688", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleVarRetOccurenceday:
                    {
                        return EGScheme.Factory.NewDataMapping("688", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleVarxLocalDateTimeYear:
                    {
                        return EGScheme.Factory.NewDataMapping("689", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleVarxLocalDateTimeMonth:
                    {
                        // The UInt32 at 1-4 does not start on a 4-byte boundary; it sits between
                        // the single bytes at 0 and 5.
                        return EGScheme.Factory.NewDataMapping("689", 1, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CPhToggleVarxLocalDateTimeDay:
                    {
                        return EGScheme.Factory.NewDataMapping("689", 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleVarxLocalDateTimeHours:
                    {
                        return EGScheme.Factory.NewDataMapping("689", 6, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Blocks 691 to 698 and 701 share a 14-byte layout: a big-endian signed word
                    // at 0, then three big-endian floats at 2, 6 and 10 chosen by pIndices[0].
                    // Index 2 reads bytes 10-13, the end of the block.
                    case ENPMUItemType.CPhToggleXXReservedun16s:
                    {
                        return EGScheme.Factory.NewDataMapping("691", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXReservedfp32s:
                    {
                        // Indices 0 to 2 give floats at 2, 6 and 10.
                        return EGScheme.Factory.NewDataMapping("691", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXIntegerLocalDateTimeYear:
                    {
                        return EGScheme.Factory.NewDataMapping("692", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXIntegerLocalDateTimeYearValues:
                    {
                        return EGScheme.Factory.NewDataMapping("692", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXFixedIntegerLocalDateTimeMonth:
                    {
                        return EGScheme.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXFixedIntegerLocalDateTimeWeeks43Day:
                    {
                        return EGScheme.Factory.NewDataMapping("693", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // 693 and 699 are 0x11 = 17 bytes: the 14-byte word-and-floats layout plus
                    // three bytes at 14, 15 and 16, picked by pIndices[0].
                    case ENPMUItemType.CPhToggleXXChangeoverOccurenceday:
                    {
                        return EGScheme.Factory.NewDataMapping("693", pIndices[0] + 14, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableIntegerLocalDateTimeHours:
                    {
                        return EGScheme.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableIntegerLocalDateTimeHoursValues:
                    {
                        return EGScheme.Factory.NewDataMapping("694", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverMESS:
                    {
                        return EGScheme.Factory.NewDataMapping("695", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverMESSOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("695", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESSN:
                    {
                        return EGScheme.Factory.NewDataMapping("696", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESSOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("696", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESSW:
                    {
                        return EGScheme.Factory.NewDataMapping("697", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESSWOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("697", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSN:
                    {
                        return EGScheme.Factory.NewDataMapping("698", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("698", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSW:
                    {
                        return EGScheme.Factory.NewDataMapping("699", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("699", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // The occurrence-day byte of 699 at 14 + pIndices[0] is also exposed bit by
                    // bit, from bit 7 down to bit 0; the whole-byte item and the bit items address
                    // the same byte.
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceday:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay7Bit32:
                    {
                        // Single bits of the same byte as the item above; pIndices[0] still
                        // selects which of the three bytes at 14 to 16 is used.
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay6Bit23:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay5Bit16:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay4Bit8:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay3Bit4:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay2Bit2:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay1Bit1:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverETSWOccurenceDay0Bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("699", pIndices[0] + 14, 1, 0, 1, pMethod);
                    }
                    // Block 700 repeats the 53-byte layout of 680: a word, three floats, three
                    // bytes at 14-16 and three 12-byte arrays from 17.
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESTN:
                    {
                        return EGScheme.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESTOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("700", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverEST:
                    {
                        return EGScheme.Factory.NewDataMapping("700", pIndices[0] + 14, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverESTMESSN43OccurencesW:
                    {
                        return EGScheme.Factory.NewDataMapping("700", (pIndices[0] * 12) + 17, 12, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverISTN:
                    {
                        return EGScheme.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.SInt16, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableChangeoverISTOrOccurences:
                    {
                        return EGScheme.Factory.NewDataMapping("701", (pIndices[0] * 4) + 2, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    // Block 708 is 8 bytes: bytes at 0, 1 and 2, a signed word at 3-4, a byte at 5
                    // that is also exposed as its single bit 4, and bytes at 6 and 7. It is mapped
                    // on the optical port only, with read level 3 and write level 99.
                    case ENPMUItemType.AAnMaxMinDataAData:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataOffset:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataResetCount:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataMinimum:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 3, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataRevSequenceEnable:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataAutoResetEnable:
                    {
                        // Bit 4 of byte 5, whose whole-byte item is the one just above.
                        return EGScheme.Factory.NewDataMapping("708", 5, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDatactrl:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 6, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.AAnMaxMinDataqualityXX:
                    {
                        return EGScheme.Factory.NewDataMapping("708", 7, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // 710 is one 16-byte raw array. 719 is four big-endian 4-byte fields at 0, 4,
                    // 8 and 12; the third is a float and the others are UInt32.
                    case ENPMUItemType.AAnMaxMinDataByte2:
                    {
                        return EGScheme.Factory.NewDataMapping("710", 0, 16, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXMESSSecondTransition:
                    {
                        return EGScheme.Factory.NewDataMapping("719", 0, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXMESSSecondTransitionSpare:
                    {
                        return EGScheme.Factory.NewDataMapping("719", 4, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXMESSSecond:
                    {
                        return EGScheme.Factory.NewDataMapping("719", 8, 4, ENMeterDataType.Float, ENByteOrder.BE, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXMESSHour:
                    {
                        return EGScheme.Factory.NewDataMapping("719", 12, 4, ENMeterDataType.UInt32, ENByteOrder.BE, pMethod);
                    }
                    // Block 724 is two 32-bit words. Each word is readable as a UInt32 or as 32
                    // single bits from bit 31 down to bit 0; the L1 items use offset 0 and the L2
                    // items offset 4. The read structure is one 8-byte chunk, but the optical
                    // write structure is a zero entry and the write level is -1.
                    case ENPMUItemType.CLoad02PwrL1All:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1HD:
                    {
                        // Bit 31 is the top bit of the first word; the L1 items count down from
                        // here to bit 0.
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 31, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1ND:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 30, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR1B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 29, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR1A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 28, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR2B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 27, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR2A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 26, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR3B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 25, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1VAR3A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 24, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit23:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 23, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit22:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 22, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit21:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 21, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit20:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 20, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit19:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 19, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit18:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 18, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit17:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 17, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit16:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 16, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit15:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit14:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit13:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit12:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit11:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit10:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit9:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit8:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit7:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit6:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit5:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit4:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit3:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit2:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit1:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL1Bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 0, 4, 0, 1, pMethod);
                    }
                    // Offset 4 is the second word, and its bit numbering restarts at 31.
                    case ENPMUItemType.CLoad02PwrL2All:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, ENMeterDataType.UInt32, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2HD:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 31, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2ND:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 30, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR1B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 29, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR1A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 28, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR2B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 27, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR2A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 26, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR3B:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 25, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2VAR3A:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 24, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit23:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 23, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit22:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 22, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit21:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 21, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit20:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 20, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit19:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 19, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit18:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 18, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit17:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 17, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit16:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 16, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit15:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 15, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit14:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 14, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit13:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 13, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit12:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 12, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit11:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 11, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit10:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 10, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit9:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 9, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit8:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 8, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit7:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit6:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit5:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit4:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit3:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit2:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit1:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CLoad02PwrL2Bit0:
                    {
                        return EGScheme.Factory.NewDataMapping("724", 4, 4, 0, 1, pMethod);
                    }
                    // Block 778 is one byte: a whole-byte item, a 7-bit field from bit 1, and bit
                    // 0 on its own.
                    case ENPMUItemType.CPhToggleXXFixedMESSSecondTransition:
                    {
                        return EGScheme.Factory.NewDataMapping("778", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXFixedMESSSecondTransitionSpare:
                    {
                        // The 7-bit field in bits 1-7 and the bit-0 item together cover the byte.
                        return EGScheme.Factory.NewDataMapping("778", 0, 1, 1, 7, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXMESSMinuteTransition543:
                    {
                        return EGScheme.Factory.NewDataMapping("778", 0, 1, 0, 1, pMethod);
                    }
                    // Block 781 is eight single bytes at offsets 0 to 7, which matches its 8-byte
                    // chunk.
                    case ENPMUItemType.CPhToggleXXVariableMESS:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableSecondTransition:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableSecondTransitionSpare:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableMinuteTransitionBits0245:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 3, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableMinuteTransitionMinutesSpare:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 4, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableHourTransitionHours:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableHourTransitionHoursSpare:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 6, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleXXVariableDayOfWeekDayOfWeek:
                    {
                        return EGScheme.Factory.NewDataMapping("781", 7, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // These raw arrays each fill their whole block: 795 with 8 bytes, 797 with 32,
                    // and 798 and 799 with 16.
                    case ENPMUItemType.AConfigStatusPwrUpCycleCounts:
                    {
                        return EGScheme.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.APhToggleLocal12:
                    {
                        return EGScheme.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.AUnixTimeSinceEpoch:
                    {
                        return EGScheme.Factory.NewDataMapping("798", 0, 16, ENMeterDataType.ByteArray, pMethod);
                    }
                    case ENPMUItemType.ClockTime1ToEpoch:
                    {
                        return EGScheme.Factory.NewDataMapping("799", 0, 16, ENMeterDataType.ByteArray, pMethod);
                    }
                    // Block 861 is 7 bytes: three Flags bytes at 0-2, a 16-bit field at 3-4 split
                    // into bits 14-15, 8-13, 5-7 and 0-4, a byte at 5 and Flags at 6. The CLK
                    // mappings further down use the same offsets and bit ranges, and CLK also
                    // reads as one 7-byte chunk.
                    case ENPMUItemType.CLoad10LPcfgAccumulationInterval:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 0, 1, ENMeterDataType.Flags, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgProfileSnapShot:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 1, 1, ENMeterDataType.Flags, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgSummaryDescriptor:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 2, 1, ENMeterDataType.Flags, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgintpowaccumtimer14to60000msinc16:
                    {
                        // The 16-bit field at 3-4 splits into four parts whose bit counts sum to
                        // 16: 2 + 6 + 3 + 5.
                        return EGScheme.Factory.NewDataMapping("861", 3, 2, 14, 2, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgformat:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 3, 2, 8, 6, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgROCPowdownwarning:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 3, 2, 5, 3, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgdatefmtYMD:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 3, 2, 0, 5, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgoverwritemode:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 5, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CLoad10LPcfgslidingsplitmode:
                    {
                        return EGScheme.Factory.NewDataMapping("861", 6, 1, ENMeterDataType.Flags, pMethod);
                    }
                    // 865 and 873 are one byte each; 878 is three bytes read as separate items at
                    // 0, 1 and 2.
                    case ENPMUItemType.ParameterErrorsLastRecordClearedTime:
                    {
                        return EGScheme.Factory.NewDataMapping("865", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.APhToggleLocal48:
                    {
                        return EGScheme.Factory.NewDataMapping("873", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ClockTime2Ascii:
                    {
                        return EGScheme.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ClockTime2Ascii2:
                    {
                        return EGScheme.Factory.NewDataMapping("878", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ClockTime2Ascii3:
                    {
                        return EGScheme.Factory.NewDataMapping("878", 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // Block 980 is 11 bytes: bytes at 0 and 1; bytes 2 and 3, each readable whole
                    // or as bits 7 to 0; two 16-bit words at 4 and 6; and bytes at 8, 9 and 10.
                    case ENPMUItemType.CPhToggleOppMedLineConst:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppOptionalThermalCharacteristics:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethod:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ7:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ6:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ5:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ4:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ3:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ2:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ1:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppDemandMethodQ0:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 2, 1, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCT:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ7:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 7, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ6:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 6, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ5:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 5, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ4:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 4, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ3:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ2:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ1:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppCTQ0:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 3, 1, 0, 1, pMethod);
                    }
                    // Each 16-bit word, at 4 and at 6, is read whole as a signed value, as three
                    // 4-bit fields at bits 12-15, 8-11 and 4-7, or as single bits 3 to 0; these
                    // fields tile the word.
                    case ENPMUItemType.CPhToggleOppXn446C:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ11to8:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 12, 4, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ7to4:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 8, 4, pMethod);
                    }
                    // The bit numbers passed here, not the item names, decide which part of the
                    // word each item reads: Q3to0 reads bits 4-7 and Q11 reads bit 3.
                    case ENPMUItemType.CPhToggleOppXn446CQ3to0:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 4, 4, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ11:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ10:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ9:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn446CQ8:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 4, 2, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445F:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, ENMeterDataType.SInt16, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ11to8:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 12, 4, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ7to4:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 8, 4, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ3to0:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 4, 4, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ11:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 3, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ10:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 2, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ9:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 1, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppXn445FQ8:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 6, 2, 0, 1, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppSegmentConfigration:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 8, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppUseDropDemandExtension:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 9, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppReserved2:
                    {
                        return EGScheme.Factory.NewDataMapping("980", 10, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // As with the labels, the code is computed: 981 + pIndices[0] for flash and
                    // 984 + pIndices[0] for RAM, with pIndices[1] as a direct offset to one ASCII
                    // character. Each of 981 to 986 is 0x28 = 40 bytes, so indices (1, 39) give
                    // the last character of block "982".
                    case ENPMUItemType.CLoad08LPTypeSelFlash:
                    {
                        // The RAM character blocks 984 to 986 have the same layout as the flash
                        // blocks 981 to 983.
                        return EGScheme.Factory.NewDataMapping((981 + pIndices[0]).ToString(), pIndices[1], 1, ENMeterDataType.CharAscii, pMethod);
                    }
                    case ENPMUItemType.CLoad09LPTypeSelRAM:
                    {
                        return EGScheme.Factory.NewDataMapping((984 + pIndices[0]).ToString(), pIndices[1], 1, ENMeterDataType.CharAscii, pMethod);
                    }
                    // Block 989 is two bytes read as separate items. 998 is one 12-byte array
                    // whose write structure is a zero entry.
                    case ENPMUItemType.CScAlmPhABCVoltagePhase:
                    {
                        return EGScheme.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CPhToggleOppPhLTransition:
                    {
                        return EGScheme.Factory.NewDataMapping("989", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.CComps13DefADefB:
                    {
                        return EGScheme.Factory.NewDataMapping("998", 0, 12, ENMeterDataType.ByteArray, pMethod);
                    }
                    // The CLK items are all ReadWrite and follow the 861 layout: three Flags
                    // bytes, the 16-bit field at 3-4, a status byte at 5 and Flags at 6.
                    case ENPMUItemType.CclockAccuracy:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 0, 1, ENMeterDataType.Flags, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyResolution:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 1, 1, ENMeterDataType.Flags, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyResponse:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 2, 1, ENMeterDataType.Flags, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyPerMax:
                    {
                        // The same split of bytes 3-4 as in block 861: bits 14-15, 8-13, 5-7 and
                        // 0-4.
                        return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 14, 2, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyPerField:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 8, 6, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyPerMin:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 5, 3, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyTolerance:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 3, 2, 0, 5, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockAccuracyStatus:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 5, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    }
                    case ENPMUItemType.CclockConfigReadMode:
                    {
                        return EGScheme.Factory.NewDataMapping("CLK", 6, 1, ENMeterDataType.Flags, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // SGN is read as a single 5-byte Signature. Its read level is 0, its write
                    // level -1, and its optical write structure is a zero entry.
                    case ENPMUItemType.CSelfCheckClearSignature:
                    {
                        return EGScheme.Factory.NewDataMapping("SGN", 0, 5, ENMeterDataType.Signature, ENMappingAccess.ReadWrite, pMethod);
                    }
                    // GetCPUTime is a one-byte, read-only procedure; its read structure is one
                    // 1-byte chunk.
                    case ENPMUItemType.ClockGetCPUTime:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:GetCPUTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Read, pMethod);
                    }
                    // The dummy display procedures take a one-byte length at offset 0 and ASCII
                    // text from offset 1, and are write-only. Their write structure is one 2-byte
                    // chunk and their read level is -1.
                    case ENPMUItemType.ADisplayWriteDummyActiveLength:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:WriteDummyA11XXActiveDisplay", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Write, pMethod);
                    }
                    case ENPMUItemType.ADisplayWriteDummyActiveText:
                    {
                        // The text begins at offset 1, after the length byte at 0.
                        return EGScheme.Factory.NewDataMapping("PROC:WriteDummyA11XXActiveDisplay", 1, 1, ENMeterDataType.CharAscii, ENMappingAccess.Write, pMethod);
                    }
                    case ENPMUItemType.ADisplayWriteDummyDeferredLength:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:WriteDummyA11XXDeferredDisplay", 0, 1, ENMeterDataType.Byte, ENMappingAccess.Write, pMethod);
                    }
                    case ENPMUItemType.ADisplayWriteDummyDeferredText:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:WriteDummyA11XXDeferredDisplay", 1, 1, ENMeterDataType.CharAscii, ENMappingAccess.Write, pMethod);
                    }
                }
            }
            // Any item not handled above, and any port other than optical or rear, is resolved by
            // ECMeterType.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns the chunk sizes that a read of block pCode is split into, in order; the block
        /// size is their sum. The optical table covers every non-empty code this class maps. The
        /// rear table covers the shared-table blocks except the two clock procedures, plus 177 and
        /// 178. Every other code or port, and a null code, which matches no case, goes to the base.
        /// Example: 543 on optical is seven 0x40 chunks and a 9 repeated fifteen times, 15 × 457 =
        /// 6855 bytes; on rear it is 0x100 and 0xc9 pairs, the same total in fewer chunks.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            ENCommsMethod method = pMethod;
            string code = pCode;
            // Optical codes are looked up first; an optical code missing here fails the rear test
            // below as well and reaches the base.
            if (method == ENCommsMethod.Optical)
            {
                switch (code)
                {
                    // 001, 177 and 178 have no mapping in this class; 177 and 178 are a single
                    // zero entry here and in the write structure.
                    case "001":
                        return new int[] { 4 };

                    case "177":
                        // new int[1] is one chunk of size zero.
                        return new int[1];

                    case "178":
                        return new int[1];

                    case "400":
                        return new int[] { 2 };

                    case "403":
                        return new int[] { 2 };

                    // Each chunk list must add up to the highest offset the mappings use: 507 and
                    // 508 total 128 bytes, 16 doubles.
                    case "507":
                        return new int[] { 0x40, 0x40 };

                    case "508":
                        return new int[] { 0x40, 0x40 };

                    // 36 bytes, four 9-byte entries of a double and a trailing byte.
                    case "509":
                        return new int[] { 0x24 };

                    // 64 + 64 + 16 = 144 bytes, four 36-byte records of three 12-byte slots.
                    case "510":
                        return new int[] { 0x40, 0x40, 0x10 };

                    // Each group of seven 0x40 chunks and one 9-byte chunk is one 457-byte record,
                    // the stride DoGetDataMapping uses for pIndices[0]; the fifteen groups allow
                    // record indices 0 to 14.
                    case "543":
                        return new int[] { 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9, 
                            0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 9
                         };

                    // Each run of four 0x40 chunks and one 0x18 chunk is one 280-byte record,
                    // matching the 544 stride; there are fifteen runs.
                    case "544":
                        return new int[] { 
                            0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 
                            0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 
                            0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 
                            0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 
                            0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18, 0x40, 0x40, 0x40, 0x40, 0x18
                         };

                    case "546":
                        return new int[] { 4 };

                    case "547":
                        return new int[] { 12 };

                    case "571":
                        return new int[] { 8 };

                    case "572":
                        return new int[] { 8 };

                    case "573":
                        return new int[] { 8 };

                    case "576":
                        return new int[] { 12 };

                    // Four bytes, the two 16-bit words of bit items.
                    case "600":
                        return new int[] { 4 };

                    case "601":
                        return new int[] { 4 };

                    case "603":
                        return new int[] { 1 };

                    // 606 is one 99-byte record, split as 64 + 35 on optical and read whole on
                    // rear.
                    case "606":
                        return new int[] { 0x40, 0x23 };

                    case "610":
                        return new int[] { 2 };

                    case "615":
                        return new int[] { 1 };

                    case "616":
                        return new int[] { 8 };

                    case "625":
                        return new int[] { 1 };

                    case "626":
                        return new int[] { 1 };

                    case "633":
                        return new int[] { 2 };

                    case "645":
                        return new int[] { 2 };

                    case "646":
                        return new int[] { 2 };

                    case "647":
                        return new int[] { 2 };

                    case "649":
                        return new int[] { 2 };

                    case "650":
                        return new int[] { 1 };

                    case "655":
                        return new int[1];

                    case "660":
                        return new int[] { 4 };

                    case "661":
                        return new int[] { 4 };

                    case "662":
                        return new int[] { 4 };

                    // 48 bytes, the 24 two-byte words that the relay-assignment mapping allows.
                    case "663":
                        return new int[] { 0x30 };

                    // 72 bytes in two chunks, 24 three-byte schedule entries.
                    case "664":
                        return new int[] { 0x40, 8 };

                    // Nine 0x40 chunks, 576 bytes, 96 six-byte event entries.
                    case "665":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "666":
                        return new int[] { 0x40, 0x20 };

                    case "667":
                        return new int[] { 0x10 };

                    case "668":
                        return new int[] { 4 };

                    case "674":
                        return new int[] { 0x40, 8 };

                    case "675":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "676":
                        return new int[] { 0x40, 0x20 };

                    case "677":
                        return new int[] { 0x10 };

                    case "678":
                        return new int[] { 4 };

                    // 0x35 = 53 bytes, covering the word, floats, bytes and arrays of the 680
                    // mappings.
                    case "680":
                        return new int[] { 0x35 };

                    case "687":
                        return new int[] { 2 };

                    case "688":
                        return new int[] { 2 };

                    case "689":
                        return new int[] { 7 };

                    case "691":
                        return new int[] { 14 };

                    case "692":
                        return new int[] { 14 };

                    case "693":
                        return new int[] { 0x11 };

                    case "694":
                        return new int[] { 14 };

                    case "695":
                        return new int[] { 14 };

                    case "696":
                        return new int[] { 14 };

                    case "697":
                        return new int[] { 14 };

                    case "698":
                        return new int[] { 14 };

                    // 0x11 = 17 bytes: the 14-byte word-and-floats layout plus three trailing
                    // bytes.
                    case "699":
                        return new int[] { 0x11 };

                    case "700":
                        return new int[] { 0x35 };

                    case "701":
                        return new int[] { 14 };

                    case "708":
                        return new int[] { 8 };

                    case "710":
                        return new int[] { 0x10 };

                    case "719":
                        return new int[] { 0x10 };

                    case "724":
                        return new int[] { 8 };

                    case "778":
                        return new int[] { 1 };

                    case "781":
                        return new int[] { 8 };

                    case "795":
                        return new int[] { 8 };

                    case "797":
                        return new int[] { 0x20 };

                    case "798":
                        return new int[] { 0x10 };

                    case "799":
                        return new int[] { 0x10 };

                    case "861":
                        return new int[] { 7 };

                    case "865":
                        return new int[] { 1 };

                    case "873":
                        return new int[] { 1 };

                    case "878":
                        return new int[] { 3 };

                    // Six label blocks of 640 bytes each (ten 0x40 chunks), with 40 sixteen-byte
                    // labels apiece.
                    case "971":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "972":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "973":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "974":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "975":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "976":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    // Six 0x40 chunks plus 0x20: 416 bytes, 26 labels of 16 bytes.
                    case "977":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x20 };

                    case "978":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x20 };

                    // 11 bytes, offsets 0 to 10 in the 980 mappings.
                    case "980":
                        return new int[] { 11 };

                    // 0x28 = 40 one-character slots per block.
                    case "981":
                        return new int[] { 0x28 };

                    case "982":
                        return new int[] { 0x28 };

                    case "983":
                        return new int[] { 0x28 };

                    case "984":
                        return new int[] { 0x28 };

                    case "985":
                        return new int[] { 0x28 };

                    case "986":
                        return new int[] { 0x28 };

                    // 0x40 + 0x30 = 112 bytes, seven 16-byte profile labels.
                    case "987":
                        return new int[] { 0x40, 0x30 };

                    case "989":
                        return new int[] { 2 };

                    case "998":
                        return new int[] { 12 };

                    // 7 bytes, the same size as block 861, whose layout CLK shares.
                    case "CLK":
                        return new int[] { 7 };

                    case "SGN":
                        return new int[] { 5 };

                    // Procedure codes use the same structure arrays: the two clock procedures read
                    // as a zero entry, GetCPUTime as one byte and the historical reads as two
                    // bytes.
                    case "PROC:AdjustTime":
                        return new int[1];

                    case "PROC:SetTime":
                        return new int[1];

                    case "PROC:GetCPUTime":
                        return new int[] { 1 };

                    case "PROC:ReadA11XXHistoricalRegisters":
                        return new int[] { 2 };

                    case "PROC:ReadA11XXHistoricalEvents":
                        return new int[] { 2 };

                    case "PROC:WriteDummyA11XXActiveDisplay":
                        return new int[1];

                    case "PROC:WriteDummyA11XXDeferredDisplay":
                        return new int[1];
                }
            }
            // Rear chunks are larger, 0x100 where optical uses 0x40, so the same block comes in
            // fewer pieces. The totals match the optical ones code for code; for example 665 is
            // 256 + 256 + 64 = 576 on rear and 9 × 64 = 576 on optical.
            if (method == ENCommsMethod.Rear)
            {
                switch (code)
                {
                    case "177":
                        return new int[1];

                    case "178":
                        return new int[1];

                    case "507":
                        return new int[] { 0x80 };

                    case "508":
                        return new int[] { 0x80 };

                    case "510":
                        return new int[] { 0x90 };

                    // Fifteen 0x100 + 0xc9 pairs: 256 + 201 = 457 bytes per record, the same
                    // record size as on optical.
                    case "543":
                        return new int[] { 
                            0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 
                            0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9, 0x100, 0xc9
                         };

                    // Fifteen 0x100 + 0x18 pairs, 280 bytes per record.
                    case "544":
                        return new int[] { 
                            0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 
                            0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18, 0x100, 0x18
                         };

                    // One 99-byte chunk on rear, against 64 + 35 on optical.
                    case "606":
                        return new int[] { 0x63 };

                    // 0x48 = 72 bytes, the same 664 size as on optical, in a single chunk.
                    case "664":
                        return new int[] { 0x48 };

                    // 256 + 256 + 64 = 576 bytes, as on optical.
                    case "665":
                        return new int[] { 0x100, 0x100, 0x40 };

                    case "666":
                        return new int[] { 0x60 };

                    case "674":
                        return new int[] { 0x48 };

                    case "675":
                        return new int[] { 0x100, 0x100, 0x40 };

                    case "676":
                        return new int[] { 0x60 };

                    // 256 + 256 + 128 = 640 bytes, the same 40 labels as the optical ten-chunk
                    // form.
                    case "971":
                        return new int[] { 0x100, 0x100, 0x80 };

                    case "972":
                        return new int[] { 0x100, 0x100, 0x80 };

                    case "973":
                        return new int[] { 0x100, 0x100, 0x80 };

                    case "974":
                        return new int[] { 0x100, 0x100, 0x80 };

                    case "975":
                        return new int[] { 0x100, 0x100, 0x80 };

                    case "976":
                        return new int[] { 0x100, 0x100, 0x80 };

                    // 256 + 160 = 416 bytes, matching the optical summary label blocks.
                    case "977":
                        return new int[] { 0x100, 0xa0 };

                    case "978":
                        return new int[] { 0x100, 0xa0 };

                    case "987":
                        return new int[] { 0x70 };

                    // The historical-read procedures keep their 2-byte size on rear; they are the
                    // only procedure codes in the rear table.
                    case "PROC:ReadA11XXHistoricalRegisters":
                        return new int[] { 2 };

                    case "PROC:ReadA11XXHistoricalEvents":
                        return new int[] { 2 };
                }
            }
            // Codes not listed for the port, and ports other than optical and rear, are left to
            // the base class.
            return base.DoGetReadBlockStructure(pCode, method);
        }

        /// <summary>
        /// Gives the password level needed to read block pCode; the same table serves both the
        /// optical and rear ports. The levels returned here are -1, 0, 1, 3, 4 and 99. The table
        /// also lists codes this class does not map, such as 099, 513 and 900, so a level can exist
        /// here for a code whose layout comes from the base. Any code not listed, and any other
        /// port, goes to the base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
           ENCommsMethod method = pMethod;
           string code = pCode;
           if ((method == ENCommsMethod.Optical) || (method == ENCommsMethod.Rear))
            {
                switch (code)
                {
                    // -1 goes to 001, 099, 655 and the two dummy display procedures; 655 and the
                    // display procedures are also mapped Write-only in DoGetDataMapping.
                    case "001":
                    case "099":
                    case "655":
                    case "PROC:WriteDummyA11XXActiveDisplay":
                    case "PROC:WriteDummyA11XXDeferredDisplay":
                    {
                        return -1;
                    }
                    // Level 1 is the largest group and includes every numbered block of the shared
                    // optical-and-rear mapping table, as well as the three read procedures.
                    case "177":
                    case "178":
                    case "507":
                    case "508":
                    case "509":
                    case "510":
                    case "513":
                    case "543":
                    case "544":
                    case "546":
                    case "547":
                    case "576":
                    case "600":
                    case "601":
                    case "602":
                    case "603":
                    case "606":
                    case "609":
                    case "610":
                    case "611":
                    case "615":
                    case "616":
                    case "621":
                    case "622":
                    case "625":
                    case "626":
                    case "629":
                    case "633":
                    case "645":
                    case "646":
                    case "647":
                    case "649":
                    case "650":
                    case "660":
                    case "661":
                    case "662":
                    case "663":
                    case "664":
                    case "665":
                    case "666":
                    case "667":
                    case "668":
                    case "674":
                    case "675":
                    case "676":
                    case "677":
                    case "678":
                    case "680":
                    case "687":
                    case "688":
                    case "689":
                    case "691":
                    case "692":
                    case "693":
                    case "694":
                    case "695":
                    case "696":
                    case "697":
                    case "698":
                    case "699":
                    case "700":
                    case "701":
                    case "719":
                    case "724":
                    case "778":
                    case "781":
                    case "793":
                    case "794":
                    case "797":
                    case "860":
                    case "861":
                    case "862":
                    case "863":
                    case "865":
                    case "866":
                    case "878":
                    case "900":
                    case "971":
                    case "972":
                    case "973":
                    case "974":
                    case "975":
                    case "976":
                    case "977":
                    case "978":
                    case "979":
                    case "980":
                    case "981":
                    case "982":
                    case "983":
                    case "984":
                    case "985":
                    case "986":
                    case "987":
                    case "988":
                    case "989":
                    case "996":
                    case "998":
                    case "CLK":
                    case "PROC:GetCPUTime":
                    case "PROC:ReadA11XXHistoricalRegisters":
                    case "PROC:ReadA11XXHistoricalEvents":
                    {
                        return 1;
                    }
                    // The level-3 reads include 400, 403, 708, 710, 799 and 873, which are mapped
                    // on the optical port only.
                    case "300":
                    case "301":
                    case "310":
                    case "311":
                    case "312":
                    case "313":
                    case "400":
                    case "403":
                    case "517":
                    case "702":
                    case "703":
                    case "704":
                    case "706":
                    case "708":
                    case "710":
                    case "799":
                    case "872":
                    case "873":
                    case "901":
                    case "902":
                    case "970":
                    case "999":
                    {
                        return 3;
                    }
                    // 575 and 997 are the only codes at read level 4.
                    case "575":
                    case "997":
                    {
                        return 4;
                    }
                    // Level 99 applies to 571, 572 and 573, which DoGetDataMapping maps as 8-byte
                    // arrays, and to several codes not mapped here.
                    case "101":
                    case "102":
                    case "103":
                    case "111":
                    case "112":
                    case "113":
                    case "315":
                    case "571":
                    case "572":
                    case "573":
                    case "574":
                    {
                        return 99;
                    }
                    // Level 0 goes to 690, 795, 798 and SGN.
                    case "690":
                    case "795":
                    case "798":
                    case "SGN":
                    {
                        return 0;
                    }
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns the chunk sizes for writing block pCode, on the optical port only; rear writes,
        /// and any code not listed, use the base. Most entries repeat the read structure, but
        /// several differ. 543, 544, 606, 724, 998, CLK, SGN, 400, 403 and the three read
        /// procedures are all-zero arrays here. 547 shrinks from 12 bytes to 4. 655 and the clock
        /// and display procedures get a non-zero size where their read structure has none.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical)
            {
                string code = pCode;
                switch (code)
                {
                    case "001":
                        return new int[] { 4 };

                    case "177":
                        return new int[1];

                    case "178":
                        return new int[1];

                    // 400 and 403 read as 2 bytes but write as a zero entry, and their write level
                    // below is -1.
                    case "400":
                        return new int[1];

                    case "403":
                        return new int[1];

                    case "507":
                        return new int[] { 0x40, 0x40 };

                    case "508":
                        return new int[] { 0x40, 0x40 };

                    case "509":
                        return new int[] { 0x24 };

                    case "510":
                        return new int[] { 0x40, 0x40, 0x10 };

                    // new int[5] for 544 and new int[2] for 606 are arrays of zeros: the entry
                    // count differs from the read structure, but every size is zero.
                    case "543":
                        return new int[1];

                    case "544":
                        return new int[5];

                    case "546":
                        return new int[] { 4 };

                    case "547":
                        return new int[] { 4 };

                    case "571":
                        return new int[] { 8 };

                    case "572":
                        return new int[] { 8 };

                    case "573":
                        return new int[] { 8 };

                    case "576":
                        return new int[] { 12 };

                    case "600":
                        return new int[] { 4 };

                    case "601":
                        return new int[] { 4 };

                    case "603":
                        return new int[] { 1 };

                    case "606":
                        return new int[2];

                    case "610":
                        return new int[] { 2 };

                    case "615":
                        return new int[] { 1 };

                    case "616":
                        return new int[] { 8 };

                    case "625":
                        return new int[] { 1 };

                    case "626":
                        return new int[] { 1 };

                    case "633":
                        return new int[] { 2 };

                    case "645":
                        return new int[] { 2 };

                    case "646":
                        return new int[] { 2 };

                    case "647":
                        return new int[] { 2 };

                    case "649":
                        return new int[] { 2 };

                    case "650":
                        return new int[] { 1 };

                    // 655 writes one byte even though its read structure is a zero entry.
                    case "655":
                        return new int[] { 1 };

                    case "660":
                        return new int[] { 4 };

                    case "661":
                        return new int[] { 4 };

                    case "662":
                        return new int[] { 4 };

                    case "663":
                        return new int[] { 0x30 };

                    case "664":
                        return new int[] { 0x40, 8 };

                    case "665":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "666":
                        return new int[] { 0x40, 0x20 };

                    case "667":
                        return new int[] { 0x10 };

                    case "668":
                        return new int[] { 4 };

                    case "674":
                        return new int[] { 0x40, 8 };

                    case "675":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "676":
                        return new int[] { 0x40, 0x20 };

                    case "677":
                        return new int[] { 0x10 };

                    case "678":
                        return new int[] { 4 };

                    case "680":
                        return new int[] { 0x35 };

                    case "687":
                        return new int[] { 2 };

                    case "688":
                        return new int[] { 2 };

                    case "689":
                        return new int[] { 7 };

                    case "691":
                        return new int[] { 14 };

                    case "692":
                        return new int[] { 14 };

                    case "693":
                        return new int[] { 0x11 };

                    case "694":
                        return new int[] { 14 };

                    case "695":
                        return new int[] { 14 };

                    case "696":
                        return new int[] { 14 };

                    case "697":
                        return new int[] { 14 };

                    case "698":
                        return new int[] { 14 };

                    case "699":
                        return new int[] { 0x11 };

                    case "700":
                        return new int[] { 0x35 };

                    case "701":
                        return new int[] { 14 };

                    case "708":
                        return new int[] { 8 };

                    case "710":
                        return new int[] { 0x10 };

                    case "719":
                        return new int[] { 0x10 };

                    // 724 reads as 8 bytes but has a zero write entry and write level -1.
                    case "724":
                        return new int[1];

                    case "778":
                        return new int[] { 1 };

                    case "781":
                        return new int[] { 8 };

                    case "795":
                        return new int[] { 8 };

                    case "797":
                        return new int[] { 0x20 };

                    case "798":
                        return new int[] { 0x10 };

                    case "799":
                        return new int[] { 0x10 };

                    case "861":
                        return new int[] { 7 };

                    case "865":
                        return new int[] { 1 };

                    case "873":
                        return new int[] { 1 };

                    case "878":
                        return new int[] { 3 };

                    case "971":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "972":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "973":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "974":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "975":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "976":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x40 };

                    case "977":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x20 };

                    case "978":
                        return new int[] { 0x40, 0x40, 0x40, 0x40, 0x40, 0x40, 0x20 };

                    case "980":
                        return new int[] { 11 };

                    case "981":
                        return new int[] { 0x28 };

                    case "982":
                        return new int[] { 0x28 };

                    case "983":
                        return new int[] { 0x28 };

                    case "984":
                        return new int[] { 0x28 };

                    case "985":
                        return new int[] { 0x28 };

                    case "986":
                        return new int[] { 0x28 };

                    case "987":
                        return new int[] { 0x40, 0x30 };

                    case "989":
                        return new int[] { 2 };

                    // 998, CLK and SGN read as 12, 7 and 5 bytes but have zero write entries.
                    case "998":
                        return new int[1];

                    case "CLK":
                        return new int[1];

                    case "SGN":
                        return new int[1];

                    // The clock procedures write one byte, matching their one-byte Write-only
                    // mappings.
                    case "PROC:AdjustTime":
                        return new int[] { 1 };

                    case "PROC:SetTime":
                        return new int[] { 1 };

                    case "PROC:GetCPUTime":
                        return new int[1];

                    case "PROC:ReadA11XXHistoricalRegisters":
                        return new int[1];

                    case "PROC:ReadA11XXHistoricalEvents":
                        return new int[1];

                    case "PROC:WriteDummyA11XXActiveDisplay":
                        // Two bytes: the length at offset 0 and one text byte at 1.
                        return new int[] { 2 };

                    case "PROC:WriteDummyA11XXDeferredDisplay":
                        return new int[] { 2 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gives the password level needed to write block pCode on the optical port; rear writes go
        /// entirely to the base. The levels here are -1, 0, 1, 2, 3, 4, 5 and 99. Read and write
        /// levels are set separately: 547 and 701 are level 1 to read but 99 to write, while 543,
        /// 544 and 606 are level 1 to read and -1 to write.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
        if (pMethod == ENCommsMethod.Optical)
            {
                string code = pCode;
                switch (code)
                {
                    // 099 and 574 at 4, 517 at 5 and 576 at 1 are small single-level groups; 576
                    // is also mapped Write-only in DoGetDataMapping.
                    case "099":
                    case "574":
                    {
                        return 4;
                    }
                    case "517":
                    {
                        return 5;
                    }
                    case "576":
                    {
                        return 1;
                    }
                    // Level 2 covers 861 to 863 and the two clock-setting procedures.
                    case "861":
                    case "862":
                    case "863":
                    case "PROC:AdjustTime":
                    case "PROC:SetTime":
                    {
                        return 2;
                    }
                    // Level 3 covers most writable blocks, including 971 to 978, 980 to 989 and
                    // the dummy display procedures.
                    case "177":
                    case "178":
                    case "546":
                    case "571":
                    case "572":
                    case "573":
                    case "600":
                    case "601":
                    case "603":
                    case "609":
                    case "610":
                    case "611":
                    case "615":
                    case "616":
                    case "622":
                    case "625":
                    case "626":
                    case "629":
                    case "633":
                    case "645":
                    case "646":
                    case "647":
                    case "649":
                    case "650":
                    case "655":
                    case "660":
                    case "661":
                    case "662":
                    case "663":
                    case "664":
                    case "665":
                    case "666":
                    case "667":
                    case "668":
                    case "674":
                    case "675":
                    case "676":
                    case "677":
                    case "678":
                    case "680":
                    case "687":
                    case "688":
                    case "689":
                    case "691":
                    case "692":
                    case "693":
                    case "694":
                    case "695":
                    case "696":
                    case "697":
                    case "698":
                    case "699":
                    case "700":
                    case "719":
                    case "778":
                    case "781":
                    case "795":
                    case "797":
                    case "798":
                    case "860":
                    case "865":
                    case "873":
                    case "878":
                    case "971":
                    case "972":
                    case "973":
                    case "974":
                    case "975":
                    case "976":
                    case "977":
                    case "978":
                    case "980":
                    case "981":
                    case "982":
                    case "983":
                    case "984":
                    case "985":
                    case "986":
                    case "987":
                    case "988":
                    case "989":
                    case "999":
                    case "PROC:WriteDummyA11XXActiveDisplay":
                    case "PROC:WriteDummyA11XXDeferredDisplay":
                    {
                        return 3;
                    }
                    // Level 99 includes 507 to 510 and 547, which are mapped and have non-zero
                    // write structures, and PROC:WarmStart, which appears nowhere else in this
                    // class.
                    case "001":
                    case "101":
                    case "102":
                    case "103":
                    case "111":
                    case "112":
                    case "113":
                    case "300":
                    case "301":
                    case "310":
                    case "311":
                    case "312":
                    case "313":
                    case "315":
                    case "507":
                    case "508":
                    case "509":
                    case "510":
                    case "513":
                    case "547":
                    case "575":
                    case "602":
                    case "621":
                    case "701":
                    case "702":
                    case "703":
                    case "704":
                    case "706":
                    case "708":
                    case "710":
                    case "793":
                    case "794":
                    case "799":
                    case "872":
                    case "901":
                    case "902":
                    case "970":
                    case "979":
                    case "PROC:WarmStart":
                    {
                        return 99;
                    }
                    // Every code in this -1 group that has a write structure above has an all-zero
                    // one.
                    case "400":
                    case "403":
                    case "543":
                    case "544":
                    case "606":
                    case "724":
                    case "866":
                    case "900":
                    case "996":
                    case "997":
                    case "998":
                    case "CLK":
                    case "SGN":
                    case "PROC:GetCPUTime":
                    case "PROC:ReadA11XXHistoricalRegisters":
                    case "PROC:ReadA11XXHistoricalEvents":
                    {
                        return -1;
                    }
                    // 690 alone is level 0 for writing, as it is for reading.
                    case "690":
                    {
                        return 0;
                    }
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns 0 as the default for block 663, the block behind
        /// CPolyOptionalRM1OutputRelayAssignment, and leaves every other code to the base. A null
        /// code fails the first test and also goes to the base.
        /// </summary>
        public override short GetDefault(string pCode)
        {
            string str = pCode;
            // Only 663 gets a default here.
            if ((str != null) && (str == "663"))
            {
                return 0;
            }
            return base.GetDefault(pCode);
        }

        /// <summary>
        /// Says whether a set type belongs to a scheme type. Each listed pair returns true; an
        /// unlisted pair falls through to the base, so this method adds compatible pairs but never
        /// removes one the base grants. The Events scheme accepts TOU, Tariff, Autocopy, Network,
        /// Energy, FrequencySpectrum and Interruptions, which the data-collection list lacks. It
        /// omits Alarms, DigitalInputs, DigitalOutputs, Time, Events, Interharmonics, Debug and
        /// Debug2, which that list includes.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // PMUDataCollection and LoadProfile share one list.
                case ENSchemeType.PMUDataCollection:
                case ENSchemeType.LoadProfile:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RK:
                        case ENPMUSetType.Demand:
                        case ENPMUSetType.Alarms:
                        case ENPMUSetType.Load:
                        case ENPMUSetType.MeasuredValues:
                        case ENPMUSetType.Wattmeter:
                        case ENPMUSetType.Oscilloscope:
                        case ENPMUSetType.SpectrumAnalyser:
                        case ENPMUSetType.Harmonics:
                        case ENPMUSetType.DigitalInputs:
                        case ENPMUSetType.DigitalOutputs:
                        case ENPMUSetType.NominalFrequency:
                        case ENPMUSetType.Voltage:
                        case ENPMUSetType.Current:
                        case ENPMUSetType.Power:
                        case ENPMUSetType.PowerFactor:
                        case ENPMUSetType.Frequency:
                        case ENPMUSetType.PhaseAngles:
                        case ENPMUSetType.Unbalance:
                        case ENPMUSetType.Flicker:
                        case ENPMUSetType.TDD:
                        case ENPMUSetType.THD:
                        case ENPMUSetType.KFactor:
                        case ENPMUSetType.CrestFactor:
                        case ENPMUSetType.MaxMinData:
                        case ENPMUSetType.Averages:
                        case ENPMUSetType.Counters:
                        case ENPMUSetType.Peaks:
                        case ENPMUSetType.Trends:
                        case ENPMUSetType.Time:
                        case ENPMUSetType.ApparentPower:
                        case ENPMUSetType.ReactivePower:
                        case ENPMUSetType.ActivePower:
                        case ENPMUSetType.Distortion:
                        case ENPMUSetType.Events:
                        case ENPMUSetType.Interharmonics:
                        case ENPMUSetType.Sags:
                        case ENPMUSetType.Swells:
                        case ENPMUSetType.Transients:
                        case ENPMUSetType.Device:
                        case ENPMUSetType.Status:
                        case ENPMUSetType.Custom:
                        case ENPMUSetType.Comms:
                        case ENPMUSetType.ConfigReport:
                        case ENPMUSetType.Debug:
                        case ENPMUSetType.Debug2:
                            return true;
                    }
                    // The inner switch has no default, so an unlisted set type leaves through this
                    // break to the base call.
                    break;

                case ENSchemeType.Events:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RK:
                        case ENPMUSetType.Demand:
                        case ENPMUSetType.TOU:
                        case ENPMUSetType.Tariff:
                        case ENPMUSetType.Autocopy:
                        case ENPMUSetType.Network:
                        case ENPMUSetType.Load:
                        case ENPMUSetType.MeasuredValues:
                        case ENPMUSetType.Wattmeter:
                        case ENPMUSetType.Energy:
                        case ENPMUSetType.Oscilloscope:
                        case ENPMUSetType.SpectrumAnalyser:
                        case ENPMUSetType.Harmonics:
                        case ENPMUSetType.FrequencySpectrum:
                        case ENPMUSetType.NominalFrequency:
                        case ENPMUSetType.Voltage:
                        case ENPMUSetType.Current:
                        case ENPMUSetType.Power:
                        case ENPMUSetType.PowerFactor:
                        case ENPMUSetType.Frequency:
                        case ENPMUSetType.PhaseAngles:
                        case ENPMUSetType.Unbalance:
                        case ENPMUSetType.Flicker:
                        case ENPMUSetType.TDD:
                        case ENPMUSetType.THD:
                        case ENPMUSetType.KFactor:
                        case ENPMUSetType.CrestFactor:
                        case ENPMUSetType.MaxMinData:
                        case ENPMUSetType.Averages:
                        case ENPMUSetType.Counters:
                        case ENPMUSetType.Peaks:
                        case ENPMUSetType.Trends:
                        case ENPMUSetType.ApparentPower:
                        case ENPMUSetType.ReactivePower:
                        case ENPMUSetType.ActivePower:
                        case ENPMUSetType.Distortion:
                        case ENPMUSetType.Sags:
                        case ENPMUSetType.Swells:
                        case ENPMUSetType.Interruptions:
                        case ENPMUSetType.Transients:
                        case ENPMUSetType.Device:
                        case ENPMUSetType.Status:
                        case ENPMUSetType.Custom:
                        case ENPMUSetType.Comms:
                        case ENPMUSetType.ConfigReport:
                            return true;
                    }
                    break;

                // Only Time and Phases are added for PowerQuality.
                case ENSchemeType.PowerQuality:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Time:
                        case ENPMUSetType.Phases:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Takes the base class's selection list and appends a ComputerB entry with an empty second
        /// string, so it comes after whatever the base supplies. The object returned is the one the
        /// base getter produced, with the entry added.
        /// </summary>
        public override IESelectionList CommsModuleSelections
        {
            get
            {
                IESelectionList commsModuleSelections = base.CommsModuleSelections;
                // The selection text comes from CommsModuleToString, and the value is 2.
                commsModuleSelections.Add(EGGlobal.Factory.NewSelection(CommsModuleToString(ENCommsModule.ComputerB), "", 2));
                return commsModuleSelections;
            }
        }

        /// <summary>
        /// A fixed byte, 180, not derived from any state.
        /// </summary>
        public override byte DisplayTerminator
        {
            get
            {
                return 180;
            }
        }

        /// <summary>
        /// Builds a new list on each read with two entries whose text and value agree: "2" with 2
        /// and "3" with 3.
        /// </summary>
        public override IESelectionList ElementSelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                list.Add(EGGlobal.Factory.NewSelection("2", "", 2));
                list.Add(EGGlobal.Factory.NewSelection("3", "", 3));
                return list;
            }
        }

        /// <summary>
        /// Builds a new list on each read with the entries "0" and "1", valued 0 and 1.
        /// </summary>
        public override IESelectionList RelaySelections
        {
            get
            {
                IESelectionList list = EGGlobal.Factory.NewSelectionList();
                list.Add(EGGlobal.Factory.NewSelection("0", "", 0));
                list.Add(EGGlobal.Factory.NewSelection("1", "", 1));
                return list;
            }
        }

        /// <summary>
        /// The two ports listed are the ones the overrides above give tables for. A new array is
        /// created on each read, so a caller can change it without affecting others.
        /// </summary>
        public override ENCommsMethod[] SupportedCommsMethods
        {
            get
            {
                ENCommsMethod[] methodArray = new ENCommsMethod[] { ENCommsMethod.Optical, ENCommsMethod.Rear };
                return methodArray;
            }
        }
    }
}

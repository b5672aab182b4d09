/*
 * Gives, for one meter type and the IEC61107 and EITG2 communication methods, the location and
 * framing of each data item. DoGetDataMapping turns an item type and an index array into a
 * mapping. The mapping is a code string, a byte offset, a length and either a data type or a bit
 * field. For the same code strings, DoGetReadBlockStructure and DoGetWriteBlockStructure give the
 * list of block sizes the code is transferred in, and the two password-level methods give the
 * level needed to read or write it. Anything a method does not answer goes to the matching
 * ECMTAlpha override, so the class adds to or replaces base entries. The remaining members report
 * the meter type, sign-on, TOU count, relay source table, name, supported methods and which set
 * types suit each scheme type.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter-type description built on ECMTAlpha. Each override answers the cases it lists and
    /// otherwise returns the base result, so deleting a case here hands that item or code back to
    /// the base class rather than making it fail.
    /// </summary>
    internal class ECMTAlphaPPPChina : ECMTAlpha
    {

        /// <summary>
        /// Resolves an item in up to three stages: a switch shared by IEC61107 and EITG2, then a
        /// switch for IEC61107 only, then the base override. Callers can get a real mapping, an
        /// empty mapping (code "", length 0, type None) or null. In the IEC61107-only switch
        /// several failed index checks end in break, which sends the item on to the base class
        /// instead. pIndices must hold at least as many entries as the chosen case reads, or the
        /// array access throws; only the bounds written in each case are checked.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Every case in this switch returns, so an item matched here never reaches the
            // IEC61107-only switch. An EITG2 item not listed here goes straight to the base
            // override.
            if (pMethod == ENCommsMethod.IEC61107 || pMethod == ENCommsMethod.EITG2)
            {
                switch (pItemType)
                {
                    // Records of code "543" are 863 bytes long, one per pIndices[0] from 0 to 35.
                    // This matches both read layouts below: 13×64+31 for IEC61107 and 3×256+95 for
                    // EITG2. The second index steps by 8 inside the record, so pIndices {2, 3}
                    // gives 2×863+24 = 1750.
                    case ENPMUItemType.SecuritySignOnSystemSecureCode:
                        // Only the first index is compared with a bound here. The second index,
                        // and the third where one is used, is taken as the caller passes it.
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 8), 8, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        // On a failed check this returns the empty mapping, which carries no code,
                        // offset or length. Every failed check in this shared switch returns the
                        // same shape.
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Same 8-byte stride as the secure code, shifted 80 bytes into the record;
                    // pIndices {0, 1} gives offset 88.
                    case ENPMUItemType.SecuritySignOnCustomerCode:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) +(pIndices[1] * 8) + 80, 8, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Password entries use a 9-byte stride: 8 characters at 368, then the one-byte
                    // value mapped by SecuritySignOnCommsPassword at 376. Entry n of record r
                    // therefore spans r×863+368+9n through r×863+376+9n.
                    case ENPMUItemType.SecuritySignOnMTRpassword:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 9) + 368, 8, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // The ninth byte of each 9-byte password entry, directly after the 8
                    // characters that start at 368.
                    case ENPMUItemType.SecuritySignOnCommsPassword:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 9) + 376, 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // These three items share a 12-byte slot: a 4-byte HiLo value at 440, one byte
                    // at 444 and 7 characters at 445, and 4+1+7 = 12. There are three slots in
                    // each 36-byte group. pIndices[1] picks the group and pIndices[2] the slot, so
                    // {0, 1, 2} gives 36+24+440 = 500.
                    case ENPMUItemType.SecuritySignOnBroadcastPassword:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] *12) + 440, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.SecuritySignOnAccessLevel:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] * 12) + 444, 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.SecuritySignOnDateandtime:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 36) + (pIndices[2] *12) + 445, 7, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // The reset-counter items all read the single byte at offset 858 of the record
                    // and differ only in the trailing pair. The neighbouring mappings in this byte
                    // use that pair as a starting bit and a bit count. Bits 0 to 5 go to the I,
                    // II, III, IV, VIII and XII counters, bit 7 to XVI, and bit 6 to
                    // CombinedTOUReadingsHistoricalTOUProfileStatus further down.
                    case ENPMUItemType.MaxDemandIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 0, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.MaxDemandIIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 1, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.MaxDemandIIIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 2, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.MaxDemandIVResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 3, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.MaxDemandVIIIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 4, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.MaxDemandXIIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 5, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Bit 7 here, not 6, because bit 6 of the same byte belongs to the combined
                    // TOU profile status.
                    case ENPMUItemType.MaxDemandXVIResetCounter:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 7, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // The last four bytes of the 863-byte record: 859+4 = 863, so any larger
                    // offset would run into the next record.
                    case ENPMUItemType.MaxDemandIBlockDemandAverage:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 859, 4, ENMeterDataType.UnsignedLong,ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Records of code "544" are 135 bytes, 36 of them. This matches 64+64+7 per
                    // record in the IEC61107 layout and a single 135-byte block per record for
                    // EITG2. Both indices are checked. The five 4-byte values occupy offsets 18 to
                    // 37, so {1, 4} gives 135+16+18 = 169.
                    case ENPMUItemType.DemandCDValue:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // One byte per entry at 58 to 62, directly after the five interval timers at
                    // 38 to 57.
                    case ENPMUItemType.DemandCDWarningActive:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + pIndices[1] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // A single 2-byte field at 63, between the warning bytes (58 to 62) and the
                    // over-event values that start at 65.
                    case ENPMUItemType.DemandCDDemandThreshold:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 63, 2, ENMeterDataType.UnsignedWord, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Five 4-byte values at 65 to 84; {0, 2} gives 73.
                    case ENPMUItemType.DemandCDThresholdOverEvent:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 65, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // A 2-byte count at 85 to 86, before the cut-limit value at 87.
                    case ENPMUItemType.NumberofDemandCDThresholdOverEvents:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 85, 2, ENMeterDataType.UnsignedWord, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Over-events fill 65 to 84, the count 85 to 86 and the cut-limit value 87 to
                    // 90, so under-events start at 91 and end at 110.
                    case ENPMUItemType.DemandCDThresholdUnderEvent:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 91, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Closes the 135-byte record: 131+4 = 135.
                    case ENPMUItemType.RatesCDDSTDate:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 131, 4, ENMeterDataType.Signed, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Profile data is addressed in 256-byte pages, so pIndices[0] = 3 gives offset
                    // 768. No index check is made. The EITG2 read layout for "550" lists 704 pages
                    // of 256 bytes, which fits indices 0 to 703. This class has no IEC61107 entry
                    // for "550", so that layout comes from the base class.
                    case ENPMUItemType.ProfileTableData:
                        return EGScheme.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.Binary, ENMappingAccess.ReadOnly, pMethod);

                    // Also read-only 256-byte pages. Code "555" totals 129,792 bytes in both
                    // layouts: 507×256 for EITG2 and 2028×64 for IEC61107. One page is one EITG2
                    // block or four IEC61107 blocks, for indices 0 to 506.
                    case ENPMUItemType.Profile32TableData:
                        return EGScheme.Factory.NewDataMapping("555", 256 * pIndices[0], 256, ENMeterDataType.Binary, ENMappingAccess.ReadOnly, pMethod);

                    // Another 8-byte stride inside the "543" record, starting at 336. With
                    // pIndices[1] from 0 to 3 it ends at 368, where the password area begins.
                    case ENPMUItemType.RatesCDPreviousScheme:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 8) + 336, 8, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // 8-byte slots with one byte here and seven characters at +1 for the date-time
                    // item below, three slots per 24-byte group. {0, 1, 2} gives 24+16+728 = 768.
                    case ENPMUItemType.MaxDemandIIResetCounterReset:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 24) + (pIndices[2] * 8) + 728, 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // The seven characters after the one-byte reset entry of the same 8-byte slot.
                    case ENPMUItemType.MaxDemandIIResetCounterDateTime:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + (pIndices[1] * 24) + (pIndices[2] * 8) + 729, 7, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    #region Combined TOU logging mode (Alpha + PPV)

                    // The combined TOU fields sit at the end of each "543" record: a 2-byte word
                    // at 848, 4 bytes at 850, 4 bytes at 854, then the shared bit byte at 858.
                    case ENPMUItemType.CombinedTOUReadingsHistoricalTOUProfileData:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 848, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.CombinedTOUReadingsTOUTimestamp:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 850, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.CombinedTOUReadingsHistoricalTOUDemandMaxI:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 854, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Bit 6 of the byte at 858, the one bit of that byte the max-demand reset
                    // counters do not use.
                    case ENPMUItemType.CombinedTOUReadingsHistoricalTOUProfileStatus:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("543", (pIndices[0] * 863) + 858, 1, 6, 1, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    #endregion

                    // The first 18 bytes of each "544" record hold cut-off and cut-in words at 0,
                    // 2 and 4, then three signed 4-byte values at 6, 10 and 14. The same offsets
                    // appear in the "742" and "755" to "759" mappings of the IEC61107 switch,
                    // which pass HiLo explicitly where these pass no byte order.
                    case ENPMUItemType.LastCutOff:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 135, 2, ENMeterDataType.UnsignedWord, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.LastCutIn:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 2, 2, ENMeterDataType.UnsignedWord, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.NumberofCutOffs:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 4, 2, ENMeterDataType.UnsignedWord, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.TotalCutOff:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 6, 4, ENMeterDataType.Signed, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.TotalCutIn:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 10, 4, ENMeterDataType.Signed, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.LastRechargeAmount:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 14, 4, ENMeterDataType.Signed, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Five 4-byte timers at 38 to 57, between the demand values (18 to 37) and the
                    // warning bytes (58 to 62).
                    case ENPMUItemType.CutLimitLimitIntervalTimer:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // A signed 4-byte value at 87 to 90, after the count of over-events.
                    case ENPMUItemType.CutLimitCutLimitExceeded:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + 87, 4, ENMeterDataType.Signed, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Offsets 111 to 130, so the fifth value ends just before the 4-byte field at
                    // 131.
                    case ENPMUItemType.MoneySlotCountersAmountReceived:
                        if (pIndices[0] < 36 && pIndices[1] < 5)
                            return EGScheme.Factory.NewDataMapping("544", (pIndices[0] * 135) + (pIndices[1] * 4) + 111, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // The "PROC:" codes are handled like any other code by the block-structure and
                    // password methods. Their read layout of 2 bytes covers the one-byte items at
                    // offsets 0 and 1, and both items are read-only. They are mapped for either
                    // method.
                    case ENPMUItemType.MoneySlotCountersAmountReceivedNewFormat:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    }

                    case ENPMUItemType.MoneySlotCountersNumberOfTokensReceived:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA170032RateCDHistoricalRegisters", 1, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    }

                    // Same shape as the register items above: offsets 0 and 1 of a 2-byte read
                    // layout, read-only.
                    case ENPMUItemType.MTREventLogSnapshot0:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 0, 1, ENMeterDataType.Unsigned,ENMappingAccess.ReadOnly, pMethod);
                    }
                    case ENPMUItemType.MTREventLogSnapshot1:
                    {
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA1700PPPHistoricalEvents", 1, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    }

                    #region New Model PPV
                    // ReadInstProfile splits into one byte at 0 and a HiLo word at 1, three bytes
                    // in all, which is the {3} read layout given for it under both methods.
                    case ENPMUItemType.RegistersProfileInterval:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Unsigned,ENMappingAccess.ReadOnly,pMethod);
                    case ENPMUItemType.RegistersStatusBits:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, ENMappingAccess.ReadOnly, pMethod);

                    // ReadLoadProfile is mapped for either method here. Only the EITG2 branch of
                    // DoGetReadBlockStructure lists it, so under IEC61107 its read layout comes
                    // from the base class.
                    case ENPMUItemType.Profile32EnergyRegistersProfileInterval:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.Profile32EnergyRegistersStatusBits:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, ENMappingAccess.ReadOnly, pMethod);
                    #endregion
                }
            }
            // Reached only when the shared switch did not return. Cases here that end in break on
            // a failed index check fall through to the base override rather than returning an
            // empty mapping.
            if (pMethod == ENCommsMethod.IEC61107)
            {
                switch (pItemType)
                {
                    // Codes "455", "694", "701" and "702" share one 46-byte layout. It holds a
                    // 2-byte status at 0, a signed 4-byte amount at 2, five 4-byte thresholds at 6
                    // to 25 and five 4-byte limits at 26 to 45.
                    case ENPMUItemType.PPPEmergencyCreditStatus:
                        return EGScheme.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPEmergencyCreditAmount:
                        return EGScheme.Factory.NewDataMapping("455", 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    // The index is checked against 5, the number of thresholds; pIndices[0] = 4
                    // gives 22, the last slot before the limits at 26.
                    case ENPMUItemType.PPPEmergencyCreditThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("455", (pIndices[0] * 4) + 6, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPEmergencyCreditLimit:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("455", (pIndices[0] * 4) + 26, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // No index checks here. The "511" layout is 64+56 = 120 bytes, five 24-byte
                    // groups of three 8-byte entries. pIndices[0] runs 0 to 4 and pIndices[1] 0 to
                    // 2, so {4, 2} gives 112, and the 7-character date at +1 ends at 120.
                    case ENPMUItemType.RatesCDCurrentSchemeChangeOver:
                        return EGScheme.Factory.NewDataMapping("511", (pIndices[0] * 24) + (pIndices[1] * 8), 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.RatesCDCurrentSchemeChangeOverDate:
                        return EGScheme.Factory.NewDataMapping("511", (pIndices[0] * 24) + (pIndices[1] * 8) + 1, 7, ENMeterDataType.Char, ENByteOrder.HiLo, pMethod);

                    // Records of 63 bytes, 36 of them; the "548" layout lists 63 followed by two 0
                    // entries per record. The start at 31 plus an index up to 31 ends at offset
                    // 62, the record's last byte; {1, 5} gives 63+5+31 = 99.
                    case ENPMUItemType.RatesCDTOUIndex:
                        if (pIndices[0] < 36 && pIndices[1] < 32)
                            return EGScheme.Factory.NewDataMapping("548", (pIndices[0] * 63) + pIndices[1] + 31, 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // A write-only single byte at offset 0 of "555". The IEC61107 write layout for
                    // "555" is {1}, so a write sends this one byte while reads use the full
                    // 2028-block layout.
                    case ENPMUItemType.Profile32TableClear:
                        return EGScheme.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);

                    // Fifteen one-byte options at offsets 0 to 14, filling the {15} layout for
                    // "601".
                    case ENPMUItemType.PPPOption1:
                        return EGScheme.Factory.NewDataMapping("601", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption2:
                        return EGScheme.Factory.NewDataMapping("601", 1, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption3:
                        return EGScheme.Factory.NewDataMapping("601", 2, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption4:
                        return EGScheme.Factory.NewDataMapping("601", 3, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption5:
                        return EGScheme.Factory.NewDataMapping("601", 4, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption6:
                        return EGScheme.Factory.NewDataMapping("601", 5, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption7:
                        return EGScheme.Factory.NewDataMapping("601", 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption8:
                        return EGScheme.Factory.NewDataMapping("601", 7, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption9:
                        return EGScheme.Factory.NewDataMapping("601", 8, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption10:
                        return EGScheme.Factory.NewDataMapping("601", 9, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption11:
                        return EGScheme.Factory.NewDataMapping("601", 10, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption12:
                        return EGScheme.Factory.NewDataMapping("601", 11, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption13:
                        return EGScheme.Factory.NewDataMapping("601", 12, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption14:
                        return EGScheme.Factory.NewDataMapping("601", 13, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PPPOption15:
                        return EGScheme.Factory.NewDataMapping("601", 14, 1, ENMeterDataType.Unsigned, pMethod);

                    // Only index 0 passes, matching the one-byte "657" layout; any other index
                    // gives the empty mapping.
                    case ENPMUItemType.TOUActiveScheme:
                        if (pIndices[0] < 1)
                            return EGScheme.Factory.NewDataMapping("657", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Not bounds-checked. The "658" and "659" layouts are 5 bytes, so indices 0 to
                    // 4 fall inside them.
                    case ENPMUItemType.TOUSchemeSelection:
                        return EGScheme.Factory.NewDataMapping("658", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TOU2SchemeSelection:
                        return EGScheme.Factory.NewDataMapping("659", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);

                    // Two-byte BCD-digit words, 36 of them: the 64+8 = 72 bytes of "663" hold
                    // exactly 36×2.
                    case ENPMUItemType.RatesCDTariffCode:
                        if (pIndices[0] < 36)
                            return EGScheme.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.TwoBCDDigitWWord, ENByteOrder.HiLo, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Each entry is 8 bytes. A 2-byte HiLo word holds the time in bits 0 to 11 and
                    // the day type in bits 12 to 15, then a signed 4-byte date at 2, the rate at 6
                    // and the channel at 7. Twelve 64-byte blocks give 768 bytes, room for entries
                    // 0 to 95; entry 10 starts at 80.
                    case ENPMUItemType.TOUSwitchTime:
                        return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 0, 12, ENByteOrder.HiLo, pMethod);
                    // Same word as TOUSwitchTime but the other field: 12 + 4 = 16 bits, so the two
                    // split the word with no overlap.
                    case ENPMUItemType.TOUSwitchDayType:
                        return EGScheme.Factory.NewDataMapping("665", 8 * pIndices[0], 2, 12, 4, ENByteOrder.HiLo, pMethod);
                    // The 8-byte entry has no holiday field, so this returns the empty mapping.
                    // The second scheme's holiday item returns null instead, and callers receive
                    // those two results differently.
                    case ENPMUItemType.TOUSwitchHoliday:
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.TOUSwitchDate:
                        // The four bytes after the 2-byte time/day-type word of the entry.
                        return EGScheme.Factory.NewDataMapping("665", (8 * pIndices[0]) + 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.TOUSwitchRate:
                        return EGScheme.Factory.NewDataMapping("665", (8 * pIndices[0]) + 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TOUSwitchChannel:
                        return EGScheme.Factory.NewDataMapping("665", (8 * pIndices[0]) + 7, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TOUDayTypeSelection:
                        // Bound of 32, the size of the "667" layout; entries 0 to 31.
                        if (pIndices[0] < 32)
                            return EGScheme.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // The second TOU scheme repeats the first scheme's entry layout under code
                    // "675", with the same 768-byte, 96-entry size.
                    case ENPMUItemType.TOU2SwitchTime:
                        return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0], 2, 0, 12, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.TOU2SwitchDayType:
                        return EGScheme.Factory.NewDataMapping("675", 8 * pIndices[0], 2, 12, 4, ENByteOrder.HiLo, pMethod);
                    // Returns null, not an empty mapping and not the base result.
                    case ENPMUItemType.TOU2SwitchHoliday:
                        return null;
                    case ENPMUItemType.TOU2SwitchDate:
                        return EGScheme.Factory.NewDataMapping("675", (8 * pIndices[0]) + 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.TOU2SwitchRate:
                        return EGScheme.Factory.NewDataMapping("675", (8 * pIndices[0]) + 6, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TOU2SwitchChannel:
                        return EGScheme.Factory.NewDataMapping("675", (8 * pIndices[0]) + 7, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.TOU2DayTypeSelection:
                        // Bound of 32, matching the 32-byte "677" layout.
                        if (pIndices[0] < 32)
                            return EGScheme.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Unsigned, pMethod);
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // These items return null before the base class is consulted.
                    case ENPMUItemType.PPPReserved1:
                    case ENPMUItemType.PPPReserved2:
                    case ENPMUItemType.PPPReserved3:
                        return null;

                    // Codes "680", "696", "697", "700" and "723" share a 22-byte layout: 2 bytes
                    // at 0, mapped here only for "700", then five 4-byte values at 2 to 21.
                    // pIndices[0] = 4 gives 18.
                    case ENPMUItemType.PPPAlarmThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("680", (4 * pIndices[0]) + 2, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Code "693" is 63 bytes. It holds three 2-byte limits at 0, 2 and 4, three
                    // signed 4-byte amounts at 6, 10 and 14, five 4-byte thresholds at 18, five
                    // 4-byte timers at 38 and five flag bytes at 58, ending at 63.
                    case ENPMUItemType.PPPSetupCutOffLimit1:
                        return EGScheme.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPSetupCutOffLimit2:
                        return EGScheme.Factory.NewDataMapping("693", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPSetupCutOffLimit3:
                        return EGScheme.Factory.NewDataMapping("693", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPSetupCutOffAmount1:
                        return EGScheme.Factory.NewDataMapping("693", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPSetupCutOffAmount2:
                        return EGScheme.Factory.NewDataMapping("693", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPSetupCutOffAmount3:
                        return EGScheme.Factory.NewDataMapping("693", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    // Thresholds at 18 to 37; pIndices[0] = 2 gives 26.
                    case ENPMUItemType.PPPSetupDemandThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("693", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPSetupLimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("693", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    // One byte per index at 58 to 62, the last five bytes of the 63-byte block.
                    case ENPMUItemType.PPPSetupWarningEnabled:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("693", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    // Same 46-byte layout as code "455" above: status, amount, five thresholds,
                    // five limits.
                    case ENPMUItemType.PPPCreditStatus:
                        return EGScheme.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCreditAmount:
                        return EGScheme.Factory.NewDataMapping("694", 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCreditThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("694", (pIndices[0] * 4) + 6, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPCreditLimit:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("694", (pIndices[0] * 4) + 26, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Five 4-byte values after a 2-byte header, inside the 22-byte "696" layout.
                    case ENPMUItemType.PPPWarningThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("696", (pIndices[0] * 4) + 2, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPLowCreditThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("697", (pIndices[0] * 4) + 2, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Only this code of the 22-byte group maps its first two bytes, as a HiLo
                    // word.
                    case ENPMUItemType.PPPTariffStatus:
                        return EGScheme.Factory.NewDataMapping("700", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPTariffThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("700", (pIndices[0] * 4) + 2, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Same 46-byte status/amount/threshold/limit layout as "455" and "694".
                    case ENPMUItemType.PPPDebtStatus:
                        return EGScheme.Factory.NewDataMapping("701", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPDebtAmount:
                        return EGScheme.Factory.NewDataMapping("701", 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPDebtThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("701", (pIndices[0] * 4) + 6, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPDebtLimit:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("701", (pIndices[0] * 4) + 26, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Same 46-byte layout again, under code "702".
                    case ENPMUItemType.PPPFriendlyCreditStatus:
                        return EGScheme.Factory.NewDataMapping("702", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPFriendlyCreditAmount:
                        return EGScheme.Factory.NewDataMapping("702", 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPFriendlyCreditThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("702", (pIndices[0] * 4) + 6, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPFriendlyCreditLimit:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("702", (pIndices[0] * 4) + 26, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Five 4-byte values at 2 to 21 of the 22-byte "723" layout.
                    case ENPMUItemType.PPPLoadLimitThreshold:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("723", (pIndices[0] * 4) + 2, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;

                    // Code "742" and the history codes "755" to "759" share one 63-byte layout,
                    // the same as the first 63 bytes of a "544" record. It holds three words at 0,
                    // 2 and 4, signed values at 6, 10 and 14, five values at 18, five timers at 38
                    // and five bytes at 58.
                    case ENPMUItemType.PPPCurrentLastCutOff:
                        return EGScheme.Factory.NewDataMapping("742", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentLastCutIn:
                        return EGScheme.Factory.NewDataMapping("742", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentNumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("742", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentTotalCutOff:
                        return EGScheme.Factory.NewDataMapping("742", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentTotalCutIn:
                        return EGScheme.Factory.NewDataMapping("742", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentLastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("742", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPCurrentDemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("742", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPCurrentLimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("742", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPCurrentWarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("742", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    // Each event-log entry is its own 11-byte code, 750 + pIndices[0], so index 2
                    // reads code "752"; only "750" to "754" have layouts here. Byte 0 holds three
                    // bit fields (bits 0 to 3, bit 4 and bits 5 to 7), followed by two HiLo floats
                    // at 1 and 5 and single bytes at 9 and 10.
                    case ENPMUItemType.EventLogEntryCode:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 0, 4, pMethod);
                    case ENPMUItemType.EventLogEntryActive:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 4, 1, pMethod);
                    case ENPMUItemType.EventLogEntryCategory:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 0, 1, 5, 3, pMethod);
                    case ENPMUItemType.EventLogEntryValue:
                        // The two floats take bytes 1 to 4 and 5 to 8, leaving 9 and 10 for the
                        // day and month bytes.
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 1, 4, ENMeterDataType.Float, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.EventLogEntryThreshold:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 5, 4, ENMeterDataType.Float, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.EventLogEntryDay:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 9, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.EventLogEntryMonth:
                        return EGScheme.Factory.NewDataMapping((750 + pIndices[0]).ToString(), 10, 1, ENMeterDataType.Unsigned, pMethod);

                    // History slot 1; slots 2 to 5 below differ only in the code, "756" to "759".
                    case ENPMUItemType.PPPHistory1LastCutOff:
                        return EGScheme.Factory.NewDataMapping("755", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1LastCutIn:
                        return EGScheme.Factory.NewDataMapping("755", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1NumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("755", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1TotalCutOff:
                        return EGScheme.Factory.NewDataMapping("755", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1TotalCutIn:
                        return EGScheme.Factory.NewDataMapping("755", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1LastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("755", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory1DemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("755", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory1LimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("755", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory1WarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("755", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    case ENPMUItemType.PPPHistory2LastCutOff:
                        return EGScheme.Factory.NewDataMapping("756", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2LastCutIn:
                        return EGScheme.Factory.NewDataMapping("756", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2NumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("756", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2TotalCutOff:
                        return EGScheme.Factory.NewDataMapping("756", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2TotalCutIn:
                        return EGScheme.Factory.NewDataMapping("756", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2LastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("756", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory2DemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("756", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory2LimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("756", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory2WarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("756", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    case ENPMUItemType.PPPHistory3LastCutOff:
                        return EGScheme.Factory.NewDataMapping("757", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3LastCutIn:
                        return EGScheme.Factory.NewDataMapping("757", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3NumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("757", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3TotalCutOff:
                        return EGScheme.Factory.NewDataMapping("757", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3TotalCutIn:
                        return EGScheme.Factory.NewDataMapping("757", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3LastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("757", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory3DemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("757", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory3LimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("757", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory3WarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("757", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    case ENPMUItemType.PPPHistory4LastCutOff:
                        return EGScheme.Factory.NewDataMapping("758", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4LastCutIn:
                        return EGScheme.Factory.NewDataMapping("758", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4NumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("758", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4TotalCutOff:
                        return EGScheme.Factory.NewDataMapping("758", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4TotalCutIn:
                        return EGScheme.Factory.NewDataMapping("758", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4LastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("758", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory4DemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("758", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory4LimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("758", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory4WarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("758", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    case ENPMUItemType.PPPHistory5LastCutOff:
                        return EGScheme.Factory.NewDataMapping("759", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5LastCutIn:
                        return EGScheme.Factory.NewDataMapping("759", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5NumberOfCutOffs:
                        return EGScheme.Factory.NewDataMapping("759", 4, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5TotalCutOff:
                        return EGScheme.Factory.NewDataMapping("759", 6, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5TotalCutIn:
                        return EGScheme.Factory.NewDataMapping("759", 10, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5LastRechargeAmount:
                        return EGScheme.Factory.NewDataMapping("759", 14, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPHistory5DemandValue:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("759", (pIndices[0] * 4) + 18, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory5LimitIntervalTimer:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("759", (pIndices[0] * 4) + 38, 4, ENMeterDataType.UnsignedLong, ENByteOrder.HiLo, pMethod);
                        break;
                    case ENPMUItemType.PPPHistory5WarningActive:
                        if (pIndices[0] < 5)
                            return EGScheme.Factory.NewDataMapping("759", pIndices[0] + 58, 1, ENMeterDataType.Unsigned, pMethod);
                        break;

                    // Read-only here. Its IEC61107 write layout is {0} and its write password
                    // level is -1.
                    case ENPMUItemType.PPPCreditCounter:
                        return EGScheme.Factory.NewDataMapping("760", 0, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, ENMappingAccess.ReadOnly, pMethod);
                    // A signed 4-byte value filling the whole 4-byte "761" layout, with no access
                    // restriction passed.
                    case ENPMUItemType.PPPCreditAdjustment:
                        return EGScheme.Factory.NewDataMapping("761", 0, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.PPPTariffVersion:
                        return EGScheme.Factory.NewDataMapping("765", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    // Both items come from the 4-byte "770" layout: a HiLo word at 0 and another
                    // at 2.
                    case ENPMUItemType.MeterProgramID:
                        return EGScheme.Factory.NewDataMapping("770", 0, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);
                    case ENPMUItemType.MeterProgramVersion:
                        return EGScheme.Factory.NewDataMapping("770", 2, 2, ENMeterDataType.UnsignedWord, ENByteOrder.HiLo, pMethod);

                    // Eight 16-bit control words fill the 16-byte "775" layout, one per
                    // pIndices[0] from 0 to 7, read LoHi unlike most fields in this class. The
                    // five fields tile the word as bits 0 to 3, 4 to 6, 7, 8 to 9 and 10 to 15;
                    // index 3 uses offset 6.
                    case ENPMUItemType.RelayControlDelay:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, ENByteOrder.LoHi, pMethod);
                    case ENPMUItemType.RelayControlAction:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, ENByteOrder.LoHi, pMethod);
                    case ENPMUItemType.RelayControlEnable:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, ENByteOrder.LoHi, pMethod);
                    case ENPMUItemType.RelayControlMode:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, ENByteOrder.LoHi, pMethod);
                    case ENPMUItemType.RelayControlSource:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, ENByteOrder.LoHi, pMethod);

                    // Code "776" is 6 bytes: a bitmask byte at 0, a byte of bit fields at 1 (bits
                    // 0, 1, 2 and 3 to 7), and a signed 4-byte HiLo value at 2.
                    case ENPMUItemType.RelayConfigFlags:
                        return EGScheme.Factory.NewDataMapping("776", 0, 1, ENMeterDataType.Bitmask, pMethod);
                    case ENPMUItemType.RelayConfigSpare:
                        return EGScheme.Factory.NewDataMapping("776", 1, 1, 3, 5, pMethod);
                    case ENPMUItemType.RelayConfigManualReconnect:
                        return EGScheme.Factory.NewDataMapping("776", 1, 1, 2, 1, pMethod);
                    case ENPMUItemType.RelayConfigAutoReconnect:
                        return EGScheme.Factory.NewDataMapping("776", 1, 1, 1, 1, pMethod);
                    case ENPMUItemType.RelayConfigEnabled:
                        return EGScheme.Factory.NewDataMapping("776", 1, 1, 0, 1, pMethod);
                    case ENPMUItemType.RelayConfigDelay:
                        // Bytes 2 to 5, the last four of the 6-byte layout.
                        return EGScheme.Factory.NewDataMapping("776", 2, 4, ENMeterDataType.Signed, ENByteOrder.HiLo, pMethod);

                    // A single byte read as a Boolean, filling the one-byte "878" layout.
                    case ENPMUItemType.DisplayLock:
                        return EGScheme.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Boolean, pMethod);
                    // A write-only one-byte command. Code "880" has a {1} layout for reads and
                    // writes and a write password level of 3.
                    case ENPMUItemType.PPPResetCommand:
                        return EGScheme.Factory.NewDataMapping("880", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                }
            }
            // The base override resolves everything not answered above. That includes the breaks
            // on failed index checks and any EITG2 item missing from the shared switch.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Gives the list of block sizes a code is read in, per method. The sizes sum to the code's
        /// total length, which bounds the offsets DoGetDataMapping computes for it. Codes not
        /// listed for the method, and methods other than these two, go to the base override. A new
        /// array is built on every call.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.IEC61107:
                {


                    switch (pCode)
                    {

                        // 46 bytes, the status/amount/threshold/limit layout that the mappings for
                        // "455" fill exactly.
                        case "455":
                            return new int[] { 46 };
                        case "508":
                            return new int[] { 64, 64, 64, 64 };
                        case "511":
                            return new int[] { 64, 56 };
                        // 36 records of thirteen 64-byte blocks plus one of 31, 863 bytes each and
                        // 31,068 in all. This matches the pIndices[0]×863 stride in the mappings.
                        case "543":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                        // 36 records of 64+64+7 = 135 bytes, matching the ×135 stride of the "544"
                        // mappings.
                        case "544":
                            return new int[] { 64, 64, 7 ,  64, 64, 7 ,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 };


                        // 36 records of 63 bytes, each followed by two 0 entries, matching the ×63
                        // stride of RatesCDTOUIndex.
                        case "548":
                            return new int[] { 63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,  63, 0, 0,
                                     63, 0, 0 };


                        // 2028 blocks of 64 bytes, 129,792 bytes, the same total as the 507 blocks
                        // of 256 used for EITG2.
                        case "555":
                            {
                                int[] lBlockStructure = new int[4 * 507];
                                for (int i = 0; i < 4 * 507; i++)
                                    lBlockStructure[i] = 64;
                                return lBlockStructure;
                            }
                        // 15 bytes, one per PPPOption item.
                        case "601":
                            return new int[] { 15 };
                        case "657":
                            return new int[] { 1 };
                        case "658":
                            return new int[] { 5 };
                        case "659":
                            return new int[] { 5 };
                        case "663":
                            return new int[] { 64, 8 };
                        // Twelve 64-byte blocks, 768 bytes, which hold 96 eight-byte TOU switch
                        // entries.
                        case "665":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                        case "667":
                            return new int[] { 32 };
                        case "675":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                        case "677":
                            return new int[] { 32 };
                        // The 22-byte layout shared with "696", "697", "700" and "723".
                        case "680":
                            return new int[] { 22 };
                        // 63 bytes, the same size as "742" and the history codes, though "693" has
                        // its own field order.
                        case "693":
                            return new int[] { 63 };
                        case "694":
                            return new int[] { 46 };
                        case "696":
                            return new int[] { 22 };
                        case "697":
                            return new int[] { 22 };
                        case "700":
                            return new int[] { 22 };
                        case "701":
                            return new int[] { 46 };
                        case "702":
                            return new int[] { 46 };
                        case "723":
                            return new int[] { 22 };
                        case "742":
                            return new int[] { 63 };
                        // Five one-block event-log codes, one per EventLogEntry index 0 to 4, each
                        // 11 bytes.
                        case "750":
                            return new int[] {11};
                        case "751":
                            return new int[] { 11 };
                        case "752":
                            return new int[] { 11 };
                        case "753":
                            return new int[] { 11 };
                        case "754":
                            return new int[] { 11 };
                        case "755":
                            return new int[] {  63 };
                        case "756":
                            return new int[] {  63 };
                        case "757":
                            return new int[] {  63 };
                        case "758":
                            return new int[] { 63 };
                        case "759":
                            return new int[] {  63 };
                        // 4 bytes: the single signed credit counter value.
                        case "760":
                            return new int[] {   4 };
                        case "761":
                            return new int[] {   4 };
                        case "770":
                          return new int[] {   4 };
                        // 16 bytes: eight 2-byte relay control words.
                        case "775":
                          return new int[] {  16 };
                        case "776":
                          return new int[] {   6 };
                        case "878":
                            return new int[] { 1 };
                        case "880":
                            return new int[] { 1 };

                        // The PROC codes take one small block sized to the fields mapped on them.
                        // That is 2 bytes for the two one-byte historical items and 3 for the byte
                        // plus word of ReadInstProfile.
                        case "PROC:ReadA170032RateCDHistoricalRegisters":
                            return new int[] { 2 };

                        case "PROC:ReadA1700PPPHistoricalEvents":
                            return new int[] { 2 };

                        case "PROC:ReadInstProfile":
                            return new int[] { 3 };  // Combination of several registers: Arrays of Int32 and Int16

                    }
                    // An IEC61107 code with no case here leaves the switch and falls to the base
                    // layout.
                    break;
                }

                // EITG2 lists only the large record codes and the PROC codes. Every other code,
                // including all the IEC61107-only ones above, gets the base layout.
                case ENCommsMethod.EITG2:
                {
                    switch (pCode)
                    {
                        // 36 records of three 256-byte blocks plus one of 95, again 863 bytes per
                        // record.
                        case "543":
                            return new int[] { 256, 256, 256, 95,
                                    256, 256, 256, 95,
                                    256, 256, 256, 95,
                                    256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95,
                      256, 256, 256, 95 };

                        // 36 single blocks of 135 bytes, one per record.
                        case "544":
                            return new int[] { 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135, 135 };

                        // 704 blocks of 256 bytes, 180,224 bytes, giving ProfileTableData indices
                        // 0 to 703.
                        case "550":
                        {
                            int[] lBlockStructure = new int[4 * 176];
                            for (int i = 0; i < 4 * 176; i++)
                                lBlockStructure[i] = 256;
                            return lBlockStructure;
                        }

                        // 507 blocks of 256 bytes, one per Profile32TableData index.
                        case "555":
                            {
                                int[] lBlockStructure = new int[507];
                                for (int i = 0; i < 507; i++)
                                    lBlockStructure[i] = 256;
                                return lBlockStructure;
                            }


                        // Listed only for EITG2; under IEC61107 this code falls to the base
                        // layout.
                        case "PROC:ReadLoadProfile":
                            return new int[] { 3 };  // Combination of several registers: Arrays of Int32 and Int16

                        case "PROC:ReadA170032RateCDHistoricalRegisters":
                            return new int[] { 2 };

                        case "PROC:ReadA1700PPPHistoricalEvents":
                            return new int[] { 2 };

                        case "PROC:ReadInstProfile":
                            return new int[] { 3 };  // Combination of several registers: Arrays of Int32 and Int16

                    }
                    // An EITG2 code with no case here falls to the base layout.
                    break;
                }
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Returns read level 1 for the listed codes under either method and defers everything
        /// else. "PROC:ReadLoadProfile" is not in the list, so its level comes from the base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.IEC61107:
                case ENCommsMethod.EITG2:
                    switch (pCode)
                    {
                        case "455":
                        case "555":
                        case "700":
                        case "701":
                        case "702":
                        case "742":
                        case "750":
                        case "751":
                        case "752":
                        case "753":
                        case "754":
                        case "755":
                        case "756":
                        case "757":
                        case "758":
                        case "759":
                        case "760":
                        case "761":
                        case "775":
                        case "776":
                        case "880":
                        // The three PROC codes read at the same level as the register codes above.
                        case "PROC:ReadInstProfile":
                        case "PROC:ReadA170032RateCDHistoricalRegisters":
                        case "PROC:ReadA1700PPPHistoricalEvents":
                            return 1;
                    }
                    break;
            }
            // Reached for codes not listed and for any other method.
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write layouts exist only for IEC61107 here, so every EITG2 write falls to the base. Most
        /// entries equal the read layout. The exceptions are "555", whose {1} covers the one-byte
        /// clear rather than the profile pages, and "760" and the PROC codes, which get {0}.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.IEC61107:
                {
                    switch (pCode)
                    {
                        case "455":
                            return new int[] { 46 };
                        case "508":
                            return new int[] { 64, 64, 64, 64 };
                        case "511":
                            return new int[] { 64, 56 };
                        case "543":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31,
                  64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                        case "544":
                            return new int[] { 64, 64, 7 ,  64, 64, 7 ,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 , 64, 64, 7,  64, 64, 7,  64, 64, 7,  64, 64, 7 ,
                      64, 64, 7 };
                        // One byte, the Profile32TableClear command at offset 0, instead of the
                        // 2028 blocks that reads use.
                        case "555":
                            return new int[] { 1 };
                        case "601":
                            return new int[] { 15 };
                        case "657":
                            return new int[] { 1 };
                        case "658":
                            return new int[] { 5 };
                        case "659":
                            return new int[] { 5 };
                        case "663":
                            return new int[] { 64, 8 };
                        case "665":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                        case "667":
                            return new int[] {  32 };
                        case "675":
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                        case "677":
                            return new int[] {  32 };
                        case "680":
                            return new int[] { 22 };
                        case "693":
                            return new int[] {  63 };
                        case "694":
                            return new int[] {  46 };
                        case "696":
                            return new int[] { 22 };
                        case "697":
                            return new int[] {  22 };
                        case "700":
                            return new int[] {  22 };
                        case "701":
                            return new int[] {  46 };
                        case "702":
                            return new int[] {  46 };
                        case "723":
                            return new int[] { 22 };
                        case "742":
                            return new int[] {  63 };
                        case "750":
                            return new int[] {11};
                        case "751":
                            return new int[] { 11 };
                        case "752":
                            return new int[] { 11 };
                        case "753":
                            return new int[] { 11 };
                        case "754":
                            return new int[] { 11 };
                        case "755":
                            return new int[] {  63 };
                        case "756":
                            return new int[] {  63 };
                        case "757":
                            return new int[] {  63 };
                        case "758":
                            return new int[] { 63 };
                        case "759":
                            return new int[] {  63 };
                        // A single 0 entry instead of the 4-byte read layout, in line with the
                        // read-only credit counter mapping and the -1 write level below.
                        case "760":
                            return new int[] {   0 };
                        case "761":
                            return new int[] {   4 };
                        case "770":
                          return new int[] {   4 };
                        case "775":
                          return new int[] {  16 };
                        case "776":
                          return new int[] {   6 };
                        case "878":
                            return new int[] { 1 };
                        case "880":
                            return new int[] { 1 };
                        // These read-only PROC mappings likewise get a single 0 entry for writes.
                        case "PROC:ReadA170032RateCDHistoricalRegisters":
                            return new int[] { 0 };
                        case "PROC:ReadA1700PPPHistoricalEvents":
                            return new int[] { 0 };
                        case "PROC:ReadInstProfile":
                            return new int[] { 0 };

                    }
                    break;
                }
            }
            // Codes not listed, and every EITG2 code, take the base write layout.
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }


        /// <summary>
        /// IEC61107 only. It returns 3 for the listed codes, -1 for "760" and two PROC codes, and
        /// the base level for everything else, including all EITG2 codes and
        /// "PROC:ReadInstProfile".
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.IEC61107:
                    switch (pCode)
                    {
                        // The level-3 codes are exactly the level-1 read codes minus "760" and the
                        // three PROC codes.
                        case "455":
                        case "555":
                        case "700":
                        case "701":
                        case "702":
                        case "742":
                        case "750":
                        case "751":
                        case "752":
                        case "753":
                        case "754":
                        case "755":
                        case "756":
                        case "757":
                        case "758":
                        case "759":
                        case "761":
                        case "775":
                        case "776":
                        case "880":
                            return 3;
                        // These codes read at level 1 but get -1 for writes; "760" and these two
                        // PROC codes also have a {0} write layout.
                        case "760":
                        case "PROC:ReadA170032RateCDHistoricalRegisters":
                        case "PROC:ReadA1700PPPHistoricalEvents":
                            return -1;
                    }
                    break;
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Says which set types may be used with a scheme type. A true from here is final, but any
        /// pair not listed still goes to the base. The lists therefore add to what the base allows
        /// rather than forming the complete allowed set.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Import and Export share one list of 28 set types.
                case ENSchemeType.Import:
                case ENSchemeType.Export:
                    switch (pSetType)
                    {
                        case ENPMUSetType.MD0:
                        case ENPMUSetType.Profile:
                        case ENPMUSetType.Daily:
                        case ENPMUSetType.Installation:
                        case ENPMUSetType.Rates1:
                        case ENPMUSetType.Rates2:
                        case ENPMUSetType.TOUSetup:
                        case ENPMUSetType.IntervalOnly:
                        case ENPMUSetType.TOUPrep:
                        case ENPMUSetType.DailyPrep:
                        case ENPMUSetType.TariffDate:
                        case ENPMUSetType.Communications:
                        case ENPMUSetType.SnapshotRegisters:
                        case ENPMUSetType.EnableDisableVirtualMD:
                        case ENPMUSetType.PowerQualityMonitoring:
                        case ENPMUSetType.CombinedProfile:
                        case ENPMUSetType.DemandCD:
                        case ENPMUSetType.Communications2:
                        case ENPMUSetType.EventLog:
                        case ENPMUSetType.TimeCommsTest:
                        case ENPMUSetType.MainBaseSetup:
                        case ENPMUSetType.MainSetup:
                        case ENPMUSetType.PayAsYouGo:
                        case ENPMUSetType.PPP:
                        case ENPMUSetType.CombinedTOU:
                        case ENPMUSetType.PPPSetup:
                        case ENPMUSetType.RelaySetup:
                        case ENPMUSetType.LoadLimiter:
                            return true;
                    }
                    break;
                // Prepay drops CombinedProfile, DemandCD, Communications2, EventLog,
                // TimeCommsTest, MainBaseSetup and LoadLimiter from the Import/Export list and
                // adds PrepaySetup.
                case ENSchemeType.Prepay:
                    switch (pSetType)
                    {
                        case ENPMUSetType.MD0:
                        case ENPMUSetType.Profile:
                        case ENPMUSetType.Daily:
                        case ENPMUSetType.DailyPrep:
                        case ENPMUSetType.Installation:
                        case ENPMUSetType.Rates1:
                        case ENPMUSetType.Rates2:
                        case ENPMUSetType.TOUSetup:
                        case ENPMUSetType.IntervalOnly:
                        case ENPMUSetType.TOUPrep:
                        case ENPMUSetType.TariffDate:
                        case ENPMUSetType.Communications:
                        case ENPMUSetType.SnapshotRegisters:
                        case ENPMUSetType.EnableDisableVirtualMD:
                        case ENPMUSetType.PowerQualityMonitoring:
                        case ENPMUSetType.MainSetup:
                        case ENPMUSetType.PayAsYouGo:
                        case ENPMUSetType.PPP:
                        case ENPMUSetType.CombinedTOU:
                        case ENPMUSetType.PPPSetup:
                        case ENPMUSetType.RelaySetup:
                        case ENPMUSetType.PrepaySetup:
                            return true;
                    }
                    break;
                // The load scheme type adds only LoadLimiter.
                case ENSchemeType.load:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadLimiter:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #region TELLERAMeterType

        /// <summary>
        /// Always reports SMP for this meter type.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.SMP;
        }

        /// <summary>
        /// Builds a new one-element array on each read, holding the sign-on made from the three
        /// arguments shown.
        /// </summary>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "021", "*") }; }
        }

        /// <summary>
        /// 32, the same bound used by the RatesCDTOUIndex check and the day-type selections, and
        /// the size of the "667" and "677" layouts.
        /// </summary>
        protected override int NumberOfTOUS
        {
            get { return 32; }
        }

        /// <summary>
        /// Returns the inherited PostInputModuleSourceValues table as this type's relay source
        /// mapping.
        /// </summary>
        protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            get { 
                return PostInputModuleSourceValues;
            }
        }
        #endregion

        /// <summary>
        /// The display name comes from a shared constant rather than a literal here.
        /// </summary>
        public override string Name { get { return ELMeterTypeCommon.MeterNameAlphaPlusPlusPlusChina; } }

        /// <summary>
        /// A new array on each read, naming the same two methods that every method override in this
        /// class branches on.
        /// </summary>
        public override ENCommsMethod[] SupportedCommsMethods
        {
            get { return new ENCommsMethod[] { ENCommsMethod.IEC61107, ENCommsMethod.EITG2 }; }
        }

    }

}

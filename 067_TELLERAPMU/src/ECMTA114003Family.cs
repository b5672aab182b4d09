/*
 * Tells a family of meters where each readable or editable item lives inside the meter's numbered
 * data blocks and procedure results, how those blocks are split into transfer chunks, what
 * password level each read or write needs, and which set types each scheme accepts.
 * DoGetDataMapping turns an item type plus indices into a mapping of block code, byte offset,
 * length and data type. The block-structure methods give the chunk sizes for the same codes, so
 * the offsets from one and the totals from the other must stay in step. Each override handles only
 * its own codes and methods and passes everything else to the inherited family.
 */
using System;

using TELLERA.PMU.Connection;
using TELLERA.PMU.Scheme;

namespace TELLERA.PMU
{
    internal abstract class ECMTA114003Family : ECMTA114002Family
    {
        /// <summary>
        /// Byte length of one historical event record in block 544, so record n starts at n * 311.
        /// The field offsets below fill bytes 0 to 310 exactly. Each chunk group in the 544 block
        /// structure also sums to 311 (64 * 4 + 55 for Edit, 256 + 55 for ReadData), so all three
        /// must change together.
        /// </summary>
        private const int HIST_EVENT_SET_SIZE = 311;

        /// <summary>
        /// Fixed at 255 for every meter of this family, replacing the inherited value.
        /// </summary>
        public override byte DisplayTerminator
        {
            get { return 255; }
        }

        /// <summary>
        /// Looks items up in two passes: items reachable only when editing come first, then items
        /// shared by Edit and ReadData. An item matched by neither pass, or any other method, goes
        /// to the inherited family. pIndices must hold at least as many entries as the chosen case
        /// reads (none, one or two).
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Under ReadData these edit-only items are not matched here and fall through to the
            // second switch or the inherited family.
            if (pMethod == ENCommsMethod.Edit)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.RelayInformation:
                        // Edit sees block 555 as a single byte at offset 0, matching the one-byte
                        // write structure for 555. Reads of the whole block use the 256-byte event
                        // slices further down.
                        return EGScheme.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Int, ENMappingAccess.ReadWrite, pMethod);

                    case ENPMUItemType.GroupParameters:
                        // Block 663 holds 36 two-byte entries, 72 bytes in all, matching its 64 +
                        // 8 chunking. Index 5, for example, maps to bytes 10 and 11.
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("663", 2 * pIndices[0], 2, ENMeterDataType.StringSwapped, pMethod);
                        }
                        else
                        {
                            // Indices from 36 upward get an empty mapping with no code, length 0
                            // and type None, rather than an offset past the block.
                            return EGScheme.Factory.NewDataMapping(String.Empty, 0, 0, ENMeterDataType.None, pMethod);
                        }

                    // Block 681 is 17 bytes: a 2-byte big-endian count, three 4-byte floats at 2,
                    // 6 and 10, then three single bytes at 14 to 16. This matches its 2 + 3 * 4 +
                    // 3 structure. Exponent index 2 uses bytes 10 to 13.
                    case ENPMUItemType.PulseCounterDwells:
                        return EGScheme.Factory.NewDataMapping("681", 0, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PulseCounterExponent:
                        return EGScheme.Factory.NewDataMapping("681", 2 + pIndices[0] * 4, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PulseCounterString:
                        return EGScheme.Factory.NewDataMapping("681", 14 + pIndices[0], 1, ENMeterDataType.Int, pMethod);

                    // Block 682 repeats the first 14 bytes of the 681 layout without the trailing
                    // three bytes, so its structure is 2 + 3 * 4.
                    case ENPMUItemType.PulseCounterDwells_Interim:
                        return EGScheme.Factory.NewDataMapping("682", 0, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PulseCounterExponent_Interim:
                        return EGScheme.Factory.NewDataMapping("682", 2 + pIndices[0] * 4, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);

                    // Block 770 packs seven fields back to back: 4, 4, 2, 4, 4, 2 and 1 bytes at
                    // offsets 0, 4, 8, 10, 14, 18 and 20. Together they make the 21 bytes given by
                    // 4 * 4 + 2 * 2 + 1.
                    case ENPMUItemType.PrimaryLED_Format:
                        return EGScheme.Factory.NewDataMapping("770", 0, 4, ENMeterDataType.UnsignedLong, pMethod);
                    case ENPMUItemType.PrimaryLED_UpperRange:
                        return EGScheme.Factory.NewDataMapping("770", 4, 4, ENMeterDataType.UnsignedLong, pMethod);
                    case ENPMUItemType.PrimaryLED_DecimalDigitsInUpperRange:
                        return EGScheme.Factory.NewDataMapping("770", 8, 2, ENMeterDataType.UnsignedInt, pMethod);
                    case ENPMUItemType.SecondaryLED_UpperRange:
                        return EGScheme.Factory.NewDataMapping("770", 10, 4, ENMeterDataType.UnsignedLong, pMethod);
                    case ENPMUItemType.SecondaryLED_LowerRange:
                        return EGScheme.Factory.NewDataMapping("770", 14, 4, ENMeterDataType.UnsignedLong, pMethod);
                    case ENPMUItemType.SecondaryLED_DecimalDigitsInLowerRange:
                        return EGScheme.Factory.NewDataMapping("770", 18, 2, ENMeterDataType.UnsignedInt, pMethod);
                    case ENPMUItemType.SecondaryLED_Format:
                        return EGScheme.Factory.NewDataMapping("770", 20, 1, ENMeterDataType.LEDFormat, pMethod);

                    // These five items share each 2-byte word of block 775, chosen by pIndices[0]
                    // from 0 to 7 within its 16 bytes. Read as a start and a width, the last two
                    // numbers split the word into bits 10–15, 8–9, 7, 4–6 and 0–3, which tile all
                    // 16 bits without overlap. Index 3 uses bytes 6 and 7.
                    case ENPMUItemType.PhaseAsequenceMags:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 10, 6, pMethod);
                    case ENPMUItemType.PhaseAsequenceAngles:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 8, 2, pMethod);
                    case ENPMUItemType.HarmonicMagnitudes:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, pMethod);
                    case ENPMUItemType.HarmonicAngles:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 4, 3, pMethod);
                    case ENPMUItemType.RMS:
                        return EGScheme.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 0, 4, pMethod);

                    // Same pattern on the single byte of block 776: the pairs (1, 7) and (0, 1)
                    // cover bits 1–7 and bit 0.
                    case ENPMUItemType.MeasurementMode:
                        return EGScheme.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                    case ENPMUItemType.CommsPort:
                        return EGScheme.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);

                    // Only the first of the three bytes that block 879 transfers is mapped.
                    case ENPMUItemType.PasswordMode:
                        return EGScheme.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.Int, pMethod);
                }
            }
            // An Edit request reaches this point only if the edit-only switch above did not match
            // its item.
            if (pMethod == ENCommsMethod.Edit || pMethod == ENCommsMethod.ReadData)
            {
                switch (pItemType)
                {
                    // Each record of block 544 repeats one pattern: a 2-byte big-endian value,
                    // then a run of 4-byte floats or single bytes selected by pIndices[1]. The
                    // gaps between fixed offsets leave room for three floats (12 bytes) or three
                    // bytes, so pIndices[1] stays within 0 to 2 for these fields. Example: record
                    // 2, trigger-time float 1 is at 2 * 311 + 1 * 4 + 2 = 628.
                    case ENPMUItemType.EventTriggerDateTime:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventTriggerDateTime_MilliSeconds:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventTriggerDuration:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 14, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventTriggerDurationMilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 16, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    // Three bytes at 28 to 30, ending just before the 2-byte value at 31.
                    case ENPMUItemType.EventTriggerData:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 28, 1, ENMeterDataType.Int, pMethod);

                    // Two energy counter groups follow the same 2-byte plus three-float pattern at
                    // 31 and 45, then come status bytes 59 to 61.
                    case ENPMUItemType.EventEnergyCounter1Value:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 31, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventEnergyCounter1ValueMilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 33, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventEnergyCounter2Value:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 45, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventEnergyCounter2ValueMilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 47, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventEnergyCounterStatus:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 59, 1, ENMeterDataType.Int, pMethod);
                    // Three 12-byte register values fill bytes 62 to 97; index 2 starts at 62 + 24
                    // = 86 within the record.
                    case ENPMUItemType.EventEnergyCounterRegisters:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 12 + 62, 12, ENMeterDataType.WufValue, pMethod);

                    // The demand group repeats the pattern at 98, with floats from 100, status
                    // bytes 112 to 114 and a second 36-byte register run from 115 to 150.
                    case ENPMUItemType.EventMaxDmd1OverloadedPhase:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 98, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventMaxDmd1OverloadPhaseMilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 100, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventMaxDmd1RunningStatus:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 112, 1, ENMeterDataType.Int, pMethod);
                    case ENPMUItemType.EventMaxDmd1Registers:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 12 + 115, 12, ENMeterDataType.WufValue, pMethod);

                    // Alarm time sits at 151, with its three floats at 153 to 164, just before the
                    // status bytes.
                    case ENPMUItemType.EventAlarmDateTime:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 151, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventAlarmDateTimeMilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 153, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);

                    // Status bytes 165 to 167 are read whole here. The following items reuse the
                    // same byte address and, taking the last two numbers as start and width, pick
                    // one bit each, from bit 7 for the second flag down to bit 0 for the weekday
                    // flag.
                    case ENPMUItemType.EventAlarmStatus:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, ENMeterDataType.Int, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Second:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 7, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Minute:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 6, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Hour:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 5, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Day:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 4, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Month:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 3, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Year:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 2, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Millenium:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 1, 1, pMethod);
                    case ENPMUItemType.EventAlarmStatus_Weekday:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 165, 1, 0, 1, pMethod);

                    // Six resetter groups follow at a 14-byte stride: a 2-byte value at 168, 182,
                    // 196, 210, 224 and 238. Each is followed by three floats, and the last float
                    // ends at 251.
                    case ENPMUItemType.EventSequenceResetter1Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 168, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter1MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 170, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter2Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 182, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter2MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 184, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter3Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 196, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter3MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 198, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter4Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 210, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter4MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 212, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter5Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 224, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter5MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 226, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter6Threshold:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 238, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventSequenceResetter6MilliSecs:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 240, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);

                    // Seven 4-byte big-endian fields, through the slip frequency and oscillograph
                    // trigger below, fill offsets 252 to 279 and use no index beyond the record
                    // number.
                    case ENPMUItemType.EventProgrammableDigitalInputs:
                        return EGScheme.Factory.NewDataMapping("544",
                                pIndices[0] * HIST_EVENT_SET_SIZE + 252, 4,
                                ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian,
                                pMethod);

                    case ENPMUItemType.EventProgrammableDigitalOutputs_HardwareMode:
                        return EGScheme.Factory.NewDataMapping("544",
                                pIndices[0] * HIST_EVENT_SET_SIZE + 256, 4,
                                ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian,
                                pMethod);

                    case ENPMUItemType.EventProgrammableDigitalOutputs_SoftwareMode:
                        return EGScheme.Factory.NewDataMapping("544",
                                pIndices[0] * HIST_EVENT_SET_SIZE + 260, 4,
                                ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian,
                                pMethod);

                    case ENPMUItemType.EventProgrammableDigitalOutputs_Status:
                        return EGScheme.Factory.NewDataMapping("544",
                                pIndices[0] * HIST_EVENT_SET_SIZE + 264, 4,
                                ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian,
                                pMethod);

                    case ENPMUItemType.EventHistoricalRecordStatus:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 268, 4, ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventRefToStnSlipFreq:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 272, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventOscillographTriggerByAlarm:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 276, 4, ENMeterDataType.UnsignedLong, ENByteOrder.BigEndian, pMethod);

                    // The last section ends with three single bytes at 308 to 310, the final byte
                    // of a 311-byte record.
                    case ENPMUItemType.EventDurationMeterDateTime:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 280, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventDurationMeterDateTime_MilliSeconds:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 282, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventDurationMeterEndDateTime:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + 294, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventDurationMeterEndDateTime_MilliSeconds:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] * 4 + 296, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.EventDurationMeterData:
                        return EGScheme.Factory.NewDataMapping("544", pIndices[0] * HIST_EVENT_SET_SIZE + pIndices[1] + 308, 1, ENMeterDataType.Int, pMethod);

                    // Each index selects one 256-byte slice of block 555, read-only. The 507
                    // chunks of 256 in the ReadData structure give slices 0 to 506.
                    case ENPMUItemType.Event_HistoricalEvent_1:
                        return EGScheme.Factory.NewDataMapping("555", 256 * pIndices[0], 256, ENMeterDataType.ANSICryptedBytes, ENMappingAccess.Read, pMethod);

                    // These read the result of a procedure rather than a stored block: bytes 0 and
                    // 1 of its 2-byte result, both read-only.
                    case ENPMUItemType.EventCountA11XX03:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents", 0, 1, ENMeterDataType.Int, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.EventCountNotDisplayedA11XX03:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents", 1, 1, ENMeterDataType.Int, ENMappingAccess.Read, pMethod);

                    #region Profile
                    // ReadInstProfile yields 3 bytes: a count byte, then a 2-byte big-endian
                    // length at offset 1. ReadInstProfileByDate yields 9: a byte at 0, then two
                    // 4-byte floats at 1 and 5.
                    case ENPMUItemType.InstProfileCountA3x:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Int, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.InstProfileBlockLengthA3x:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UnsignedInt, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.InstProfileDataForDateA3x:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 0, 1, ENMeterDataType.Int, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.InstProfileStartTimeStampA3x:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 1, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                    case ENPMUItemType.InstProfileEndTimeStampA3x:
                        return EGScheme.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 1 + 4, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, ENMappingAccess.Read, pMethod);
                    #endregion
                }
            }

            // Anything unmatched, including every method other than Edit and ReadData, is resolved
            // by the inherited family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Starter and commissioning schemes reject OnlyEncrypted outright, even if the inherited
        /// family would accept it, and accept the listed setup sets. The reduced scheme accepts a
        /// different list that includes ILCSetup2 but not the pulse counter, LED or harmonics sets.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.StarterScheme:
                case ENSchemeType.Commissioning:
                    switch (pSetType)
                    {
                        case ENPMUSetType.OnlyEncrypted:
                            return false;

                        case ENPMUSetType.ILCSetup1:
                        case ENPMUSetType.ILCSetup3:
                        case ENPMUSetType.ILCSetup4:
                        case ENPMUSetType.PulseCounterSetup:
                        case ENPMUSetType.LEDSetup:
                        case ENPMUSetType.HarmonicsSetup:
                        case ENPMUSetType.PointOnWave:
                        case ENPMUSetType.PointOnWaveAndFFT:
                        case ENPMUSetType.PointOnWaveAndInstProf:
                            return true;
                    }
                    // Unlisted sets break out to the inherited check instead of returning false.
                    break;
                case ENSchemeType.Reduced:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ILCSetup1:
                        case ENPMUSetType.ILCSetup2:
                        case ENPMUSetType.ILCSetup3:
                        case ENPMUSetType.PointOnWave:
                        case ENPMUSetType.PointOnWaveAndFFT:
                        case ENPMUSetType.PointOnWaveAndInstProf:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Gives the chunk sizes, in order, in which a block or procedure result is transferred;
        /// their sum is the block length the mappings index into. Edit and ReadData chunk the large
        /// blocks differently but reach the same totals.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Edit:
                    switch (pCode)
                    {
                        // Block 543: 36 groups of 64 * 7 + 9 = 457 bytes; the ReadData version
                        // uses 256 + 201 per group, also 457.
                        case "543": return new int[] { 
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                        64, 64, 64, 64, 64, 64, 64, 9,
                    };
                        // Block 544: 36 groups of 64 * 4 + 55 = 311, one per historical event
                        // record, so the records cover 36 * 311 = 11196 bytes.
                        case "544": return new int[] { 
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                        64, 64, 64, 64, 55,
                    };
                        // 2028 chunks of 64 bytes make 129792 bytes, the same total as 507 chunks
                        // of 256 under ReadData. A fresh array is filled on each call.
                        case "555":
                            int[] result555 = new int[2028];
                            for (int i = 0; i < result555.Length; ++i)
                            {
                                result555[i] = 64;
                            }
                            return result555;

                        // 72 bytes, holding the 36 two-byte group parameters.
                        case "663": return new int[] { 64, 8 };

                        // Same sizes as the field layouts in DoGetDataMapping: 17, 14 and 21
                        // bytes.
                        case "681": return new int[] { 2 + 3 * 4 + 3 };
                        case "682": return new int[] { 2 + 3 * 4 };
                        case "770": return new int[] { 4 * 4 + 2 * 2 + 1 };

                        // Eight 2-byte words, so pIndices[0] runs from 0 to 7 for the 775 items.
                        case "775": return new int[] { 2 * 8 };
                        case "776": return new int[] { 1 };
                        case "879": return new int[] { 3 };

                        // Sizes of the procedure results: 2, 3 and 9 bytes, matching the offsets
                        // used by the count and profile mappings.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 1 + 1 };

                        case "PROC:ReadInstProfile":
                            return new int[] { 1 + 2 * 1 };

                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 8 * 1 + 1 * 1 };
                    }
                    break;

                // Only these codes are chunked here for ReadData; 663, 681 and the other edit-only
                // blocks use the inherited structure when read this way.
                case ENCommsMethod.ReadData:
                    switch (pCode)
                    {
                        // 256 + 201 = 457 bytes per group, as in the Edit layout.
                        case "543":
                            return new int[] {
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                        256, 201,
                    };
                        // 256 + 55 = 311 bytes per group, one record each.
                        case "544": return new int[] { 
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                        256, 55,
                    };
                        // 507 * 256 = 129792 bytes, equal to the Edit total and matching the
                        // 256-byte slices of Event_HistoricalEvent_1.
                        case "555":
                            int[] result555 = new int[507];
                            for (int i = 0; i < result555.Length; ++i)
                            {
                                result555[i] = 256;
                            }
                            return result555;
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 1 + 1 };

                        case "PROC:ReadInstProfile":
                            return new int[] { 1 + 2 * 1 };

                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 8 * 1 + 1 * 1 };
                    }
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Password level needed to read each code under Edit or ReadData: 1 for most blocks and
        /// procedures here, 3 for block 770. Every other code, including 543, 544 and 663, and
        /// every other method, takes the inherited level.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Edit:
                case ENCommsMethod.ReadData:
                    switch (pCode)
                    {
                        case "555":
                        case "556":
                        case "558":
                        case "681":
                        case "682":
                        case "775":
                        case "776":
                        case "879":
                        case "PROC:ReadA11XX03HistoricalEvents":
                        case "PROC:ReadInstProfile":
                        case "PROC:ReadInstProfileByDate":
                            return 1;
                        case "770":
                            return 3;
                    }
                    break;
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write chunking, for Edit only. Block 555 is written as its single byte, and the other
        /// blocks as one chunk the size of their read structure, with 663 kept as 64 + 8. The three
        /// procedures report a single zero-length chunk.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Edit:
                    switch (pCode)
                    {
                        case "555":
                            return new int[] { 1 };

                        case "663":
                            return new int[] { 64, 8 };

                        case "681": return new int[] { 2 + 3 * 4 + 3 };
                        case "682": return new int[] { 2 + 3 * 4 };
                        case "770": return new int[] { 4 * 4 + 2 * 2 + 1 };

                        case "775":
                            return new int[] { 2 * 8 };
                        case "776":
                            return new int[] { 1 };

                        case "879":
                            return new int[] { 3 };

                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 0 };

                        case "PROC:ReadInstProfile":
                            return new int[] { 0 };

                        case "PROC:ReadInstProfileByDate":
                            return new int[] { 0 };
                    }
                    break;
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Password level for writing under Edit: 1 for 556 and 558, 3 for the listed blocks, 99
        /// for block 770 and -1 for the historical-events procedure. Block 770 thus reads at level
        /// 3 but writes at 99. Other codes, such as 663 and the two profile procedures, and any
        /// other method, use the inherited value.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
           
            switch (pMethod)
            {
              case ENCommsMethod.Edit:
                        
                    switch (pCode)
                    {
                        case "556":
                        case "558":
                            return 1;

                        case "555":
                        case "681":
                        case "682":
                        case "775":
                        case "776":
                        case "879":
                            return 3;

                        case "770":
                            return 99;

                        case "PROC:ReadA11XX03HistoricalEvents":
                            return -1;

                    }
                    break;
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
    }
}

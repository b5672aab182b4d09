/*
 * Describes the CIrDA-port data layout shared by the derived meter types. DoGetDataMapping places
 * each item in one of seven numbered block codes, "0" to "6", or in a write-only warm-start
 * procedure code. DoGetWriteBlockStructure and DoGetWritePasswordLevel answer for those same code
 * strings, so the three switches must stay in step when a block or field is added. Anything not
 * handled for the CIrDA port, including read block structures, is passed to ECMeterType. The
 * remaining overrides limit the device to one comms method, one element, one relay option, load
 * profiling off and no compatible sign-ons.
 */
using System;
using System.Collections.Generic;
using TELLERA.SchemeEditor;
using TELLERA.PMU;
using TELLERA.Base;
using TELLERA.Build;
using TELLERA.DebugLog;

namespace TELLERA.PMU
{
    #region --- ECMTA10XCIrDA ---
    /// <summary>
    /// Base PMU Type for the A100C and A500C meter CIrDA port data.
    /// This is a modifed TA10X.
    /// </summary>
    internal abstract class ECMTA10XCIrDA : ECMeterType
    {
        #region --- Construction ---
        #endregion --- Construction ---

        #region --- Property Access Methods ---
        /// <summary>
        /// Maps an item to a block code, a byte offset and a byte length within that block,
        /// followed by either a data type or a bit position and bit width inside one byte. The
        /// offsets agree with the write block sizes below: block "0" runs contiguously from offset
        /// 0 to the one-byte field at 22, giving the 23 returned for "0". pIndices is not read
        /// here; it is only handed on to the base call.
        /// </summary>
        protected override TELLERA.PMU.IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.CIrDAPort)
            {
                switch (pItemType)
                {
                    // Two-byte signed fields in block "0" are given little-endian order
                    // explicitly, so offsets 0 and 1 are taken low byte first.
                    case ENPMUItemType.TIObisAbsTime:
                        return EGScheme.Factory.NewDataMapping("0", 0, 2, ENMeterDataType.MDTSigned16, ENByteOrder.Little, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDADialDate:
                        return EGScheme.Factory.NewDataMapping("0", 2, 2, ENMeterDataType.MDTSigned16, ENByteOrder.Little, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDABaudRate:
                        return EGScheme.Factory.NewDataMapping("0", 4, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAParitySelect:
                        return EGScheme.Factory.NewDataMapping("0", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDABitsPerCharRX:
                        return EGScheme.Factory.NewDataMapping("0", 6, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAParityRX:
                        return EGScheme.Factory.NewDataMapping("0", 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAStopBitsRX:
                        return EGScheme.Factory.NewDataMapping("0", 8, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAUnitsRX:
                        return EGScheme.Factory.NewDataMapping("0", 9, 1, ENMeterDataType.Byte, pMethod);
                    // This two-byte field uses the overload without a byte order, unlike the other
                    // signed 16-bit fields in this block, so its byte order is whatever that
                    // overload applies.
                    case (ENPMUItemType.TIObisAbsExportLockKWHCIrDA):
                        return EGScheme.Factory.NewDataMapping("0", 10, 2, ENMeterDataType.MDTSigned16, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAMaxdmdMaxdmdSecs:
                        return EGScheme.Factory.NewDataMapping("0", 12, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDACIrDATimeout:
                        return EGScheme.Factory.NewDataMapping("0", 13, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDASupportedParities:
                        return EGScheme.Factory.NewDataMapping("0", 14, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDASupportedBaudRates:
                        return EGScheme.Factory.NewDataMapping("0", 15, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAMinCom2Starttime:
                        // The fields at 16 and 19 are also two bytes wide, so offsets 17 and 20
                        // belong to them and no item starts there.
                        return EGScheme.Factory.NewDataMapping("0", 16, 2, ENMeterDataType.MDTSigned16, ENByteOrder.Little, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAMaxdmdIntPeriod:
                        return EGScheme.Factory.NewDataMapping("0", 18, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAMaxdmdEndSubIntPeriod:
                        return EGScheme.Factory.NewDataMapping("0", 19, 2, ENMeterDataType.MDTSigned16, ENByteOrder.Little, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAPowerOutageStart:
                        return EGScheme.Factory.NewDataMapping("0", 21, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAPowerOutageDurationThresh:
                        // The one-byte field at offset 22 closes block "0". A field added after it
                        // also needs the 23 for "0" in DoGetWriteBlockStructure raised.
                        return EGScheme.Factory.NewDataMapping("0", 22, 1, ENMeterDataType.Real, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAHighPowerfactorThresh):
                        // Block "1" packs flags into single bytes. These eight threshold items
                        // take bits 0 to 7 of byte 0, one bit each, and bytes 1, 3, 6 and 7 are
                        // split the same way. For example, byte 3 holds widths 2, 2, 1, 1, 1, 1 at
                        // bits 0, 2, 4, 5, 6, 7, filling all eight bits.
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 0, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportReverseEnergyThresh):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 1, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportReverseEnergyThreshExp):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 2, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportReverseEnergyThresh):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 3, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportReverseEnergyThreshExp):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 4, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDALowPowerfactorThresh):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 5, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAPhaseAngleLeadsLagsThresh):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 6, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAPhaseAngleHysterisis):
                        return EGScheme.Factory.NewDataMapping("1", 0, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVImOffSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 0, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVImOffExpSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 1, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVIRevPreferredSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 2, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVSieAngleSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 3, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVSieAngleExpSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVIRevPreferredExpSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 5, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVIRevShareSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDANVIRevShareExpSt:
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus1:
                        // A whole-byte item between the bit-packed bytes. Block "1" stays
                        // contiguous from byte 0 to byte 14, which is why its write block is 15.
                        return EGScheme.Factory.NewDataMapping("1", 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAVLHmm500ms:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 0, 2, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastSnapNum:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 2, 2, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDADebug:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAReinitCause:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 5, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastEOMDate:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastEODDate:
                        return EGScheme.Factory.NewDataMapping("1", 3, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDABadRecDate:
                        return EGScheme.Factory.NewDataMapping("1", 4, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus2:
                        return EGScheme.Factory.NewDataMapping("1", 5, 1, ENMeterDataType.Byte, pMethod);
                    // Byte 6 is split as widths 2, 2, 2, 1, 1 at bits 0, 2, 4, 6 and 7, and byte 7
                    // continues with one-bit items at bits 0 to 7.
                    case ENPMUItemType.TIObisAbsCIrDAVLHmm500msExp:
                        return EGScheme.Factory.NewDataMapping("1", 6, 1, 0, 2, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastSnapNumExp:
                        return EGScheme.Factory.NewDataMapping("1", 6, 1, 2, 2, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDADebugExp:
                        return EGScheme.Factory.NewDataMapping("1", 6, 1, 4, 2, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAReinitCauseExp:
                        return EGScheme.Factory.NewDataMapping("1", 6, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastEOMDateExp:
                        return EGScheme.Factory.NewDataMapping("1", 6, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDALastEODDateExp:
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 0, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDABadRecDateExp:
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 1, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportSlipTime):
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 2, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportPowerThreshold):
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 3, 1, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportPowerThreshExp):
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmFlag5:
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 5, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmFlag6:
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmFlag7:
                        return EGScheme.Factory.NewDataMapping("1", 7, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus3:
                        return EGScheme.Factory.NewDataMapping("1", 8, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus4:
                        return EGScheme.Factory.NewDataMapping("1", 9, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus5:
                        return EGScheme.Factory.NewDataMapping("1", 10, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmStatus6:
                        return EGScheme.Factory.NewDataMapping("1", 11, 1, ENMeterDataType.Byte, pMethod);
                    // AlarmMask1 maps all of byte 12, while the eight Bit items below map single
                    // bits of that same byte. The two views address the same storage, so changing
                    // one alters what the other reads.
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit0:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 0, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit1:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 1, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit2:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 2, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit3:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 3, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit4:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit5:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 5, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit6:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask1Bit7:
                        return EGScheme.Factory.NewDataMapping("1", 12, 1, 7, 1, pMethod);
                    // Byte 13 repeats the same pattern for AlarmMask2: one whole-byte view plus
                    // eight single-bit views.
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit0:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 0, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit1:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 1, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit2:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 2, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit3:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 3, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit4:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit5:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 5, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit6:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 6, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmMask2Bit7:
                        return EGScheme.Factory.NewDataMapping("1", 13, 1, 7, 1, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDAAlarmExp:
                        return EGScheme.Factory.NewDataMapping("1", 14, 1, ENMeterDataType.Real, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDATamperConfig:
                        // Block "2" totals 22 bytes: a 3-byte field at 0, a 2-byte count at 3, a
                        // 16-byte array at 5 to 20 and a one-byte Real at 21.
                        return EGScheme.Factory.NewDataMapping("2", 0, 3, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDATamperCount:
                        return EGScheme.Factory.NewDataMapping("2", 3, 2, ENMeterDataType.MDTSigned16, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDATamperThreshold:
                        return EGScheme.Factory.NewDataMapping("2", 5, 16, ENMeterDataType.ByteArray, pMethod);
                    case ENPMUItemType.TIObisAbsCIrDATamperThresholdExp:
                        return EGScheme.Factory.NewDataMapping("2", 21, 1, ENMeterDataType.Real, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperTimeOut):
                        // Block "3" holds a 20-byte array at 0 and a one-byte Real at 20, giving
                        // its write size of 21.
                        return EGScheme.Factory.NewDataMapping("3", 0, 20, ENMeterDataType.ByteArray, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperTimeOutExp):
                        return EGScheme.Factory.NewDataMapping("3", 20, 1, ENMeterDataType.Real, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperTamperTime):
                        // Block "4" is three 4-byte unsigned values at 0, 4 and 8, followed by a
                        // one-byte Real at 12, for 13 bytes.
                        return EGScheme.Factory.NewDataMapping("4", 0, 4, ENMeterDataType.MDTUnsigned32, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperNoTamperTime):
                        return EGScheme.Factory.NewDataMapping("4", 4, 4, ENMeterDataType.MDTUnsigned32, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperMagTamperTime):
                        return EGScheme.Factory.NewDataMapping("4", 8, 4, ENMeterDataType.MDTUnsigned32, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDATamperMagTamperTimeExp):
                        return EGScheme.Factory.NewDataMapping("4", 12, 1, ENMeterDataType.Real, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportdmdMagLimit):
                        // Blocks "5" and "6" share one layout: three 5-byte unsigned values at 0,
                        // 5 and 10 and a one-byte Real at 15. That is why both have a write block
                        // of 16.
                        return EGScheme.Factory.NewDataMapping("5", 0, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportdmdThreshold):
                        return EGScheme.Factory.NewDataMapping("5", 5, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportdmdConstant):
                        return EGScheme.Factory.NewDataMapping("5", 10, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAImportdmdMagLimitExp):
                        return EGScheme.Factory.NewDataMapping("5", 15, 1, ENMeterDataType.Real, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportdmdMagLimit):
                        return EGScheme.Factory.NewDataMapping("6", 0, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportdmdThreshold):
                        return EGScheme.Factory.NewDataMapping("6", 5, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportdmdConstant):
                        return EGScheme.Factory.NewDataMapping("6", 10, 5, ENMeterDataType.MDTUnsigned40, pMethod);
                    case (ENPMUItemType.TIObisAbsCIrDAExportdmdMagLimitExp):
                        return EGScheme.Factory.NewDataMapping("6", 15, 1, ENMeterDataType.Real, pMethod);
                    // Special operations
                    case ENPMUItemType.TA100C_IrDAWarmStart:
                        // The warm-start item is addressed by the code string "PROC:WarmStart"
                        // rather than a block number, and it is marked write-only. The same exact
                        // string must appear in DoGetWriteBlockStructure, which gives it 1 byte,
                        // and in DoGetWritePasswordLevel.
                        return EGScheme.Factory.NewDataMapping("PROC:WarmStart", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                }
            }

            // Reached for any other comms method and for any item without a case above, so
            // base-class items stay available on the CIrDA port unless a case here returns first.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Adds nothing: read block structures for every code, the CIrDA blocks included, come from
        /// ECMeterType.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Each CIrDA code gets a one-element array whose value equals the end of the last field
        /// mapped into that code. For example, block "2" ends with a one-byte field at offset 21,
        /// so 21 + 1 = 22.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.CIrDAPort)
            {
                switch (pCode)
                {
                    case "0": return new int[] { 23 };
                    case "1": return new int[] { 15 };
                    case "2": return new int[] { 22 };
                    case "3": return new int[] { 21 };
                    case "4": return new int[] { 13 };
                    case "5": return new int[] { 16 };
                    case "6": return new int[] { 16 };
                    case "PROC:WarmStart": return new int[] { 1 };
                }
            }
            
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Every CIrDA block code, the warm-start code included, returns the same level, -1. A code
        /// added to DoGetDataMapping but not here falls through to the base level instead.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.CIrDAPort)
            {
                switch (pCode)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "PROC:WarmStart":
                        return -1;
                }
            }

            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion --- Property Access Methods ---

        #region --- Overridden Methods ---
        /// <summary>
        /// For MM schemes these sixteen set types are accepted outright. ECMTA100CIrDA checks its
        /// own MM cases first and then calls this method, so its accepted list is the union of
        /// both. For other schemes, or any set not listed, ECMeterType decides.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            if (pSchemeType == ENSchemeType.MM)
            {
                switch (pSetType)
                {
                    case ENPMUSetType.StandardSet1:
                    case ENPMUSetType.StandardSet2:
                    case ENPMUSetType.StandardSet3:
                    case ENPMUSetType.StandardSet8:
                    case ENPMUSetType.StandardSetRTC:
                    case ENPMUSetType.StandardSetConfiguration:
                    case ENPMUSetType.StandardSet11:
                    case ENPMUSetType.StandardSet14:
                    case ENPMUSetType.StandardSet19:
                    case ENPMUSetType.StandardSetSW:
                    case ENPMUSetType.StandardSetRegisters:
                    case ENPMUSetType.StandardSetCIrDAAlarms:
                    case ENPMUSetType.StandardSetCIrDATamper1:
                    case ENPMUSetType.StandardSetCIrDATamper2:
                    case ENPMUSetType.StandardSetCIrDAImportDemand:
                    case ENPMUSetType.StandardSetCIrDAExportDemand:
                        return true;
                }
            }

            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Returns an empty array. ECMTA100CIrDA does not override it, so it inherits the empty
        /// list.
        /// </summary>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[0] { }; }
        }
        #endregion --- Overridden Methods ---

        #region --- ECMeterType Overrides ---
        /// <summary>
        /// List of elements available on this comms device.
        /// </summary>
        public override IESelectionList ElementSelections
        {
            get
            {
                // A new list is built on every read, holding one entry with "1", an empty string
                // and 1, so each caller gets its own instance.
                IESelectionList lcSelectionList = EGGlobal.Factory.NewSelectionList();
                lcSelectionList.Add(EGGlobal.Factory.NewSelection("1", "", 1));
                return lcSelectionList;
            }
        }

        /// <summary>
        /// Get a selectionlist of all supported values.
        /// </summary>
        public override IESelectionList LoadProfilingSelections
        {
            get
            {
                IESelectionList lcSelList = EGGlobal.Factory.NewSelectionList();
                // The list has a single entry, the description of false paired with false; no true
                // entry is offered.
                lcSelList.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(false), false));
                return lcSelList;
            }
        }

        /// <summary>
        /// List of Relay functionality on the comms device.
        /// </summary>
        public override IESelectionList RelaySelections
        {
            get
            {
                IESelectionList lcSelectionList = EGGlobal.Factory.NewSelectionList();
                // Like ElementSelections, a fresh single-entry list, here with "0", an empty
                // string and 0.
                lcSelectionList.Add(EGGlobal.Factory.NewSelection("0", "", 0));
                return lcSelectionList;
            }
        }

        /// <summary>
        /// List of supported communications methods.
        /// </summary>
        public override ENCommsMethod[] SupportedCommsMethods
        {
            get
            {
                // Only the CIrDA port is listed, matching the pMethod checks in the overrides
                // above, where any other method goes straight to the base.
                return new ENCommsMethod[1] {ENCommsMethod.CIrDAPort};
            }
        }
        #endregion --- ECMeterType Overrides ---
    }
    #endregion --- ECMTA10XCIrDA ---
}

/*
 * Gives the byte layout of data codes 543, 544, 548, 663 and 726 for the eVietnamPlusPlusVision
 * meter type and builds on ECMTAlphaPPAll. DoGetDataMapping turns an item type and an index array
 * into a code, a byte offset, a length and a data type. The block-structure methods return size
 * sequences for the same codes, and those sums match the strides the mappings use, so the two must
 * be changed together. DATALOGGER and REQUEST_2760 share the 543 and 544 layouts. Codes 548, 663
 * and 726 are mapped only for DATALOGGER. Anything not handled here, including every other comms
 * method, goes to the base class.
 */
using System;

using TELLERA.Utils;
using TELLERA.COMDEV;
using TELLERA.Meter;
using TELLERA.Classification;

namespace TELLERA.PMU
{
    /// <summary>
    /// Registered at lowest priority and tied to eVietnamPlusPlusVision, the value GetMeterType
    /// also returns.
    /// </summary>
    [EGClassIdentifier("ECMTVietnamPlusPlusVision", ePriority = EG_CLASS_PRIORITY.LOWEST, rMeterType = ENMeterType.eVietnamPlusPlusVision)]
    class ECMTVietnamPPVision : ECMTAlphaPPAll
    {
        #region PRIVATE GET MAPPING METHODS
        /// <summary>
        /// Indices are read without a length check. Callers must pass as many as the chosen case
        /// reads: one for fixed per-group fields, two for per-entry logs, three for billing dates.
        /// An index past its limit returns an empty mapping (empty code, zero offset and length,
        /// type NONE) instead of falling through to the base. Only item types not named in the
        /// switches fall through.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            #region DATALOGGER
            // Under both methods, code 543 holds 36 groups of 743 bytes and code 544 holds 36
            // records of 66 bytes. For group g, the 543 cases below fill bytes g*743 through
            // g*743+742.
            if (pMethod == ENCommsMethod.DATALOGGER  || pMethod == ENCommsMethod.REQUEST_2760)
            {
                switch (pItemType)
                {
                    // Each 543 case first compares the group index with 36 and otherwise returns
                    // the empty NONE mapping.
                    case ENPMUItemType.EventLog:
                        if (pIndices[0] < 36)
                        {
                            // Event entries are 8 bytes apart from the start of the group. For
                            // example, group 2, entry 3 gives 2*743 + 3*8 = 1510.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 8, 8, ENMeterDataType.BINARY, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.MaximumLog:
                        if (pIndices[0] < 36)
                        {
                            // Maximum-log entries start 80 bytes into the group, after the event
                            // entries, with the same 8-byte spacing. Group 0, entry 1 lands at 88.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 8 + 80, 8, ENMeterDataType.BINARY, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.OccupancyLog:
                        if (pIndices[0] < 36)
                        {
                            // 8 * 42 = 336, so occupancy entries begin 336 bytes into the group,
                            // again 8 bytes apart.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 8 + 8 * 42, 8, ENMeterDataType.BINARY, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.CommunicationLog:
                        if (pIndices[0] < 36)
                        {
                            // Communication entries are 9 bytes apart from 368, but only 8 bytes
                            // are mapped here. The ninth byte of each entry is the status that
                            // CommunicationLogStatus maps from 376. Group 0, entry 1 covers 377 to
                            // 384, and its status is at 385.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 9 + 368, 8, ENMeterDataType.BINARY, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.CommunicationLogStatus:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 9 + 376, 1, ENMeterDataType.UINT8, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.BillingDateTime:
                        if (pIndices[0] < 36)
                        {
                            // Billing dates take two inner indices. The second steps 36 bytes and
                            // the third steps 12 bytes inside that, starting at 440. Group 0 with
                            // indices 1 and 2 gives 36 + 24 + 440 = 500.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 440, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.BillingDateTimeStatus:
                        if (pIndices[0] < 36)
                        {
                            // The status byte follows the 4-byte date, at slot offset 4 (444 -
                            // 440).
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.UINT8, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.BillingDateTimeActive:
                        if (pIndices[0] < 36)
                        {
                            // Seven bytes from slot offset 5 (445 - 440) complete the 12-byte
                            // slot: 4 + 1 + 7 = 12.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.BINARY, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.ActiveAlarmTime:
                        if (pIndices[0] < 36)
                        {
                            // The tail of each 543 group holds fixed fields that need only the
                            // group index. These are a 2-byte value at 728, 4-byte date-times at
                            // 730 and 734, one byte at 738 and 4 bytes at 739.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 728, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.ActiveAlarmDateTime:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 730, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.ActiveAlarmDateTimeStamp:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 734, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.Tc:
                        if (pIndices[0] < 36)
                        {
                            // Tc and the seven Relay...Control items below all map the same byte,
                            // offset 738, with identical arguments except the fourth. That
                            // argument runs 0 through 7 and is the only thing that tells them
                            // apart, so another item on this byte would need an unused value
                            // there.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 0, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayAppControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 1, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayBalanceControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 2, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelaySeasonProfileControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 3, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayHolidayControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 4, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLoadLimitControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 5, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayAlarmControl:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 6, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayNoAgreementPossible:
                        if (pIndices[0] < 36)
                        {
                            // Last of the eight items that share byte 738; 7 is the highest
                            // fourth-argument value in use.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 738, 1, 7, 1, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.CtCodePacked:
                        if (pIndices[0] < 36)
                        {
                            // Four bytes at 739 to 742 fill the last bytes of the 743-byte group,
                            // so no offset in a 543 group is left unused after 728.
                            return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 743 + 739, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLog:
                        if (pIndices[0] < 36)
                        {
                            // Code 544 records are 66 bytes; 2 * 33 is the same stride written
                            // differently. The record opens with this 2-byte value.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 2 * 33, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogDateTime:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            // Three 4-byte date-times follow at record offsets 2, 6 and 10. Here
                            // the second index must be below 3 as well as the group below 36.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 2, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogSource:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            // The three one-byte sources sit at 14, 15 and 16, one byte apart
                            // rather than four. Group 1, index 2 gives 66 + 2 + 14 = 82.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 14, 1, ENMeterDataType.UINT8, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.AccumulatedIncreasingEnergyLog:
                        if (pIndices[0] < 36)
                        {
                            // From here the record repeats one pattern three times: a 2-byte value
                            // followed by three 4-byte date-times. These are at 17 and 19 to 30,
                            // at 31 and 33 to 44, and at 45 and 47 to 58.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 17, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.AccumulatedIncreasingEnergyLogDateTime:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            // Group 0, index 2 gives 8 + 19 = 27, so the last of these date-times
                            // covers 27 to 30, just before 31.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 19, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.BillingEnergyIncreasingDelayEnergy:
                        if (pIndices[0] < 36)
                        {
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 31, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.BillingEnergyIncreasingDelayEnergyDateTime:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 33, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogEvent:
                        if (pIndices[0] < 36)
                        {
                            // The third 2-byte value of the pattern; its three date-times are the
                            // RelayLogCommand entries.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 45, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogCommand:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 47, 4, ENMeterDataType.DATETIME, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogCommandSource:
                        if ((pIndices[0] < 36) && (pIndices[1] < 3))
                        {
                            // Command sources occupy 59 to 61, one byte per second index, laid out
                            // like RelayLogSource.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 59, 1, ENMeterDataType.UINT8, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.RelayLogStatus:
                        if (pIndices[0] < 36)
                        {
                            // A 4-byte status at 62 to 65 closes the record, so each byte of the
                            // 66-byte record is mapped exactly once.
                            return EGScheme.Factory.NewDataMapping("544", pIndices[0] * 66 + 62, 4, ENMeterDataType.UINT32, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                }
            }
            #endregion

            #region DATALOGGER ONLY
            // Reached only when the shared switch above did not return. Under REQUEST_2760 these
            // items skip this block and go straight to the base class.
            if (pMethod == ENCommsMethod.DATALOGGER)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.RelayAgreementSetIndex:
                        if ((pIndices[0] < 36) && (pIndices[1] < 32))
                        {
                            // Code 548 groups are 54 bytes, and the second index may go up to 31.
                            // That covers offsets 22 through 53, the last byte of each group.
                            // Group 2, index 5 gives 108 + 5 + 22 = 135.
                            return EGScheme.Factory.NewDataMapping("548", pIndices[0] * 54 + pIndices[1] + 22, 1, ENMeterDataType.UINT8, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.DataloggerCounter:
                        if (pIndices[0] < 36)
                        {
                            // Code 663 is 36 consecutive signed 16-bit values, one per group
                            // index, 72 bytes in all.
                            return EGScheme.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.INT16, ENByteOrder.TPBYTE, pMethod);
                        }
                        return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.NONE, pMethod);
                    case ENPMUItemType.ThresholdPeriod1:
                        // Code 726 is one 18-byte table holding three pairs of a 2-byte period and
                        // a 4-byte value, at 0/2, 6/8 and 12/14. These cases read no indices at
                        // all.
                        return EGScheme.Factory.NewDataMapping("726", 0, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                    case ENPMUItemType.ThresholdValue1:
                        return EGScheme.Factory.NewDataMapping("726", 2, 4, ENMeterDataType.UINT32, ENByteOrder.TPBYTE, pMethod);
                    case ENPMUItemType.ThresholdPeriod2:
                        return EGScheme.Factory.NewDataMapping("726", 6, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                    case ENPMUItemType.ThresholdValue2:
                        return EGScheme.Factory.NewDataMapping("726", 8, 4, ENMeterDataType.UINT32, ENByteOrder.TPBYTE, pMethod);
                    case ENPMUItemType.ThresholdPeriod3:
                        return EGScheme.Factory.NewDataMapping("726", 12, 2, ENMeterDataType.UINT16, ENByteOrder.TPBYTE, pMethod);
                    case ENPMUItemType.ThresholdValue3:
                        return EGScheme.Factory.NewDataMapping("726", 14, 4, ENMeterDataType.UINT32, ENByteOrder.TPBYTE, pMethod);
                }
            }
            #endregion

            #region GET MAPPING FROM BASE
            // Item types and methods not matched above arrive here. Out-of-range indices never do,
            // because they have already returned the empty mapping.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
            #endregion
        }
        /// <summary>
        /// Returns the size sequence for a code under a comms method. DATALOGGER and REQUEST_2760
        /// split the same bytes into different sizes. Each sequence sums to the byte count the
        /// mappings address.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            #region DATALOGGER
            if (pMethod == ENCommsMethod.DATALOGGER)
            {
                switch (pCode)
                {
                    case "543":
                        // Thirty-six groups of eleven 64s and one 39. Each group sums to 704 + 39
                        // = 743, the 543 stride, for 26748 bytes in all.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39 };

                    case "544":
                        // Thirty-six pairs of 64 and 2. Each pair sums to 66, the size of one 544
                        // record.
                        return new int[] { 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2  };

                    case "548":
                        // Thirty-six triples of 54, 0 and 0: one 54-byte entry per 548 group, each
                        // followed by two zero entries.
                        return new int[] { 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
                                           54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
                                           54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
                                           54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
                                           54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0,
                                           54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0 };

                    case "663":
                        // 64 + 8 = 72 bytes, the whole run of 36 two-byte values mapped from code
                        // 663.
                        return new int[] { 64, 8 };

                    case "726":
                        // A single 18-byte entry, matching the 18 bytes the three threshold pairs
                        // address.
                        return new int[] { 18 };
                }
            }
            #endregion
            #region REQ 2760
            else if (pMethod == ENCommsMethod.REQUEST_2760)
            {
                // Only 543 and 544 have sizes here. Every other code under REQUEST_2760 goes to
                // the base class.
                switch (pCode)
                {
                    case "543" :
                        // Thirty-six triples of 256, 256 and 231, again 743 per group and 26748 in
                        // total, the same bytes as the DATALOGGER split.
                        return new int[] { 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231 };

                    case "544" :
                        // Thirty-six entries of 66, one per 544 record, instead of the 64 and 2
                        // pairs used for DATALOGGER.
                        return new int[] { 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66,
                                           66, 66, 66, 66, 66, 66 };
                }
            }
            #endregion
            #region GET READ BLOCK STRUCTURE FROM THE BASE
            return base.DoGetReadBlockStructure(pCode, pMethod);
            #endregion
        }
        /// <summary>
        /// Code 726 needs read level 1 under either method. Other codes and methods keep the base
        /// level.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DATALOGGER || pMethod == ENCommsMethod.REQUEST_2760)
            {
                switch (pCode)
                {
                    case "726":
                        return 1;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// For DATALOGGER this repeats the read sizes for 543, 544, 663 and 726, but has no 548
        /// entry. Under REQUEST_2760 only 543 is listed, so 544 and other codes there come from the
        /// base class.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            #region DATALOGGER
            if (pMethod == ENCommsMethod.DATALOGGER)
            {
                switch (pCode)
                {
                    case "543":
                        // Same 743-per-group split as the DATALOGGER read structure. If one
                        // changes, the other must change too, or reads and writes will cut the
                        // groups differently.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 
                                           64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39 };

                    case "544":
                        // Same 66-per-record pairs as the DATALOGGER read structure for 544.
                        return new int[] { 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 
                                           64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2 , 64 , 2  };

                    case "663":
                        return new int[] { 64, 8 };

                    case "726":
                        return new int[] { 18 };
                }
            }
            #endregion
            #region REQ 2760
            else if (pMethod == ENCommsMethod.REQUEST_2760)
            {
                switch (pCode)
                {
                    case "543" :
                        // Same 256/256/231 split as the REQUEST_2760 read structure.
                        return new int[] { 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231,
                                           256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231 };
                }
            }
            #endregion
            #region GET WRITE BLOCK STRUCTURE FROM THE BASE
            return base.DoGetWriteBlockStructure(pCode, pMethod);
            #endregion
        }
        /// <summary>
        /// Writing code 726 needs level 3, higher than the level 1 used to read it, and only under
        /// DATALOGGER. Under REQUEST_2760 the base decides.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DATALOGGER)
            {
                switch (pCode)
                {
                    case "726":
                        return 3;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
        #endregion
        #region PRIVATE METHODS
        /// <summary>
        /// GPRS and MTCR accept three set types, and PORTABLE accepts only ALL_DATA_PACKETS. An
        /// unmatched pair falls through to the base check, which may still accept it.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.GPRS:
                case ENSchemeType.MTCR:
                    switch (pSetType)
                    {
                        case ENPMUSetType.A140_1_A1700_2_3_P1:
                        case ENPMUSetType.ALL_DATA_PACKETS:
                        case ENPMUSetType.A1140_vn_pp_v: return true;
                    }
                    break;
                case ENSchemeType.PORTABLE :
                    switch (pSetType)
                    {
                        case ENPMUSetType.ALL_DATA_PACKETS: return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
        #endregion
        #region PUBLIC IMPLEMENTATION OF IECommonMeterType
        public override ENMeterType GetMeterType() { return ENMeterType.eVietnamPlusPlusVision; }
        #endregion
        #region CONSTRUCTION
        #endregion
        #region PUBLIC PROPERTIES
        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // One sign-on, built from three strings, is offered on each read.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "025", "*") };
            }
        }

        /// <summary>
        /// The display name comes from the shared meter-name constants.
        /// </summary>
        public override String Name { get { return ELMeterTypeCommon.MeterNameVietnamPlusPlusVision; } }
        #endregion
    }
}

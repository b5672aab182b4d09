/*
 * Adds mappings for blocks 663, 681, 682 and 544 and for the pseudo block
 * "PROC:ReadA11XX03HistoricalEvents" on top of ECMTA112002Family. Every unmatched case goes to
 * that class and from there to ECMTA1120Family. Block 544 holds 36 records of HIST_EVENT_SET_SIZE
 * bytes. DoGetDataMapping reaches a field as record index times 311, plus a field offset, plus a
 * per-element step. DoGetReadBlockStructure splits the same 11196 bytes into lengths that add to
 * 311 per record for both RS232 and IEC1107. A mapping, its block structure and its password entry
 * therefore have to be changed in step.
 */
using System;

using TELLERA.Library;
using TELLERA.Library.DataStructure;

namespace TELLERA.PMU
{
	/// <summary>
	/// Internal Base Class for A112003 Family Meters
	/// </summary>
	/// <remarks>
	/// Provides wrapper functions and implemenation of the family interface
	/// </remarks>
    internal abstract class ECMTA112003Family : ECMTA112002Family
	{
        #region Constants
        
        /// <summary>
        /// Stride of one record in block 544. Every A1852 mapping there starts at
        /// HIST_EVENT_SET_SIZE * pIndices[0], and the last field ends at 308 + 2 + 1 = 311, so
        /// record 1 begins at byte 311 and record 35 at 10885.
        /// </summary>
        const int HIST_EVENT_SET_SIZE = 311;

        #endregion

		#region Construction

        protected ECMTA112003Family()
		{
		}

		#endregion

		#region Overrides - Protected Scheme Management - A112003Family
	
        /// <summary>
        /// Looks up RS232-only items first, then items shared by RS232 and IEC1107, then defers to
        /// ECMTA112002Family; an RS232 item not found in the first switch still reaches the second.
        /// pIndices is indexed directly, so items that use pIndices[1] need at least two entries
        /// and the others at least one.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pItemType)
                {
                    case ENPMUItemType.DiscreteInput:
						// Block 663 holds 36 two-byte entries: index 35 maps to bytes 70–71, and
						// the 72-byte structure {64, 8} ends just after them.
						if (pIndices[0] < 36) // Only 36 event channels available
						{
							return EGScheme.Factory.NewDataMapping
								("663", pIndices[0]*2, 2, ENMeterDataType.Bitstring, pMethod);
						}
						else 
						{
							// Indices of 36 or more get a mapping with an empty code, zero length
							// and NullDefault type instead of an offset past the block.
							return EGScheme.Factory.NewDataMapping
							("", 0, 0, ENMeterDataType.NullDefault, pMethod);
						}

                    // Block 681 is 17 bytes: a two-byte value at 0, floats at 2 + 4*i and single
                    // bytes at 14 + i. With i from 0 to 2 these fill bytes 2–13 and 14–16 exactly.
                    case ENPMUItemType.A1852EventChannelEnable:
                        return EGScheme.Factory.NewDataMapping
                            ("681", 0, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    // pIndices[0] picks the float, so index 2 is the last that stays inside bytes
                    // 2–13 of block 681.
                    case ENPMUItemType.A1852KVASetpoint:
                        return EGScheme.Factory.NewDataMapping
                            ("681", 2 + 4*pIndices[0], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852KVASetpointType:
                        return EGScheme.Factory.NewDataMapping
                            ("681", 14 + pIndices[0], 1, ENMeterDataType.UInt8, pMethod);

                    // Block 682 follows the same pattern without the single bytes: a value at 0
                    // and floats at 2 + 4*i, the third float ending at byte 13 of the 14-byte
                    // block.
                    case ENPMUItemType.A1852KVAHystereses:
                        return EGScheme.Factory.NewDataMapping
                            ("682", 0, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852KVAHysteresesValue:
                        return EGScheme.Factory.NewDataMapping
                            ("682", 2 + 4*pIndices[0], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);
                }
            }

            // From here RS232 and IEC1107 share offsets, because block 544 and the pseudo block
            // are sized for both methods in DoGetReadBlockStructure.
            if (pMethod == ENCommsMethod.RS232 || pMethod == ENCommsMethod.IEC1107)
            {
                switch(pItemType)
                {
                        // "ReadA11XX03HistoricalEvents" mappings
                    case ENPMUItemType.A1852MaxEntriesPerChannel:
                        // Each 311-byte record opens with a two-byte count; with pIndices = {2}
                        // the offset is 311 * 2 = 622.
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0], 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    // Three-element groups repeat through the record: three floats at
                    // +4*pIndices[1] and three single bytes at +pIndices[1]. For pIndices = {2, 1}
                    // this field lands at 622 + 2 + 4 = 628. pIndices[1] must stay 0 to 2 to keep
                    // the float inside bytes 2–13.
                    case ENPMUItemType.A1852LogInterval:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 2 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852SubIntervalDuration:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 14, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852DemandKVA:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 16 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    // Bytes 28–30 hold one byte per element, and 31 starts the next group.
                    case ENPMUItemType.A1852ChannelISIntervalEndIndicator:
                        return EGScheme.Factory.NewDataMapping
							("544", HIST_EVENT_SET_SIZE * pIndices[0] + 28 + pIndices[1], 1, ENMeterDataType.UInt8, pMethod);

                    case ENPMUItemType.A1852TimesetMarkPosIndication:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 31, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimesetMarkDemandKVA:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 33 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);
                                              
                    // Two-byte values sit at 31, 45, 98, 151, 168, 182, 196, 210, 224, 238 and
                    // 280, each read MSB first. Every offset is a literal, so inserting a field
                    // means editing each later case and the 64/55 split of block 544.
                    case ENPMUItemType.A1852TimesetMarkRecordIndex:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 45, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimesetMarkRecordSubIntervalIndex:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 47 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimesetMarkIntervalEndIndication:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 59 + pIndices[1], 1, ENMeterDataType.UInt8, pMethod);

                    // The quality codes are three 12-byte BCD strings at 62, 74 and 86, ending at
                    // 97 just before the two-byte field at 98.
                    case ENPMUItemType.A1852TimesetMarkQualityCodes:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 62 + 12 * pIndices[1], 12, ENMeterDataType.BCDString, pMethod);

                    case ENPMUItemType.A1852TimeOutKVASMDITimestamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 98, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutKVASMDI:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 100 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutKVASMDIIntervalEndIndicator:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 112 + pIndices[1], 1, ENMeterDataType.UInt8, pMethod);

                    case ENPMUItemType.A1852TimeOutKVASMDIQualityCodes:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 115 + 12 * pIndices[1], 12, ENMeterDataType.BCDString, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 151, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAs:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 153 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsIntervalEndIndicator:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, ENMeterDataType.UInt8, pMethod);

                    // These eight items read the same byte as the interval end indicator at 165 +
                    // pIndices[1], but through the overload with two more integers. The first of
                    // these runs 7 down to 0 and the second is fixed at 1, so each item returns a
                    // different selection from that one byte.
                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeMaxDemandKVANotBetaValue:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 7, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeMaxDemandKVANotBetaAveragingPeriod:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 6, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeSignalInterruptionOccurred:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 5, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeRTCFail:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 4, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeNewBetaValue:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 3, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeDataMemoryCorrupt:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 2, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeUTCChangeOccurred:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 1, 1, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVAsQualityCodeWindowCloseSignal:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 165 + pIndices[1], 1, 0, 1, pMethod);

                    // From 168 each group is a two-byte value followed by three floats with no
                    // single-byte indicators, so the groups advance by 14: 168, 182, 196 and on to
                    // 238.
                    case ENPMUItemType.A1852TimeOutDemandKVArsTimestamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 168, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutDemandKVArs:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 170 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutPowerFactorTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 182, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutPowerFactor:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 184 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutRMSVoltageTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 196, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutRMSVoltage:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 198 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutVoltagePhaseRMSAngleTimestamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 210, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutVoltagePhaseRMSAngle:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 212 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutCurrentPhaseRMSAngleTimestamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 224, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutCurrentPhaseRMSAngle:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 226 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutVoltageFrequencyTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 238, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutVoltageFrequency:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 240 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    // From 252 the record switches to single four-byte fields with no element
                    // index, read as UInt32 except the field at 272, which is read as a Float.
                    case ENPMUItemType.A1852TimeOutHSUFifthHarmonicTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 252, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUFifthHarmonicRMSVoltage:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 256, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUFifthHarmonicRMSCurrent:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 260, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUKVAsTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 264, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUKVAs:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 268, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUKVArsTimeStamp:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 272, 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852TimeOutHSUKVArs:
                        return EGScheme.Factory.NewDataMapping
                            ("544", HIST_EVENT_SET_SIZE * pIndices[0] + 276, 4, ENMeterDataType.UInt32, ENByteOrder.MSBFirst, pMethod);

                    // Bytes 280–310 repeat the opening layout of a count, three floats, a two-byte
                    // value, three floats and three single bytes; 308 + 2 + 1 = 311 closes the
                    // record.
                    case ENPMUItemType.A1852MaxEntriesPerChannelReadError:
                        return EGScheme.Factory.NewDataMapping
							("544", HIST_EVENT_SET_SIZE * pIndices[0] + 280, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852ChannelISTimesetMarkIntervalISToDateCreepingISStartHighRepZoneReadError:
						return EGScheme.Factory.NewDataMapping("544", HIST_EVENT_SET_SIZE * pIndices[0] + 282 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852ChannelISTimesetMarkIntervalISToDateCreepingISStartLowRepZoneReadError:
						return EGScheme.Factory.NewDataMapping("544", HIST_EVENT_SET_SIZE * pIndices[0] + 294, 2, ENMeterDataType.UInt16, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852ChannelISTimesetMarkIntervalISToDateCreepingISEndHighRepZoneReadError:
						return EGScheme.Factory.NewDataMapping("544", HIST_EVENT_SET_SIZE * pIndices[0] + 296 + 4 * pIndices[1], 4, ENMeterDataType.Float, ENByteOrder.MSBFirst, pMethod);

                    case ENPMUItemType.A1852ChannelISTimesetMarkIntervalISToDateCreepingISEndLowRepZoneReadError:
						return EGScheme.Factory.NewDataMapping("544", HIST_EVENT_SET_SIZE * pIndices[0] + 308 + pIndices[1], 1, ENMeterDataType.UInt8, pMethod);

                    // The pseudo block has read-only access and two one-byte items at offsets 0
                    // and 1, matching its read structure {2}.
                    case ENPMUItemType.A1852ReadLogBoundaryDateSep92:
                        return EGScheme.Factory.NewDataMapping
                            ("PROC:ReadA11XX03HistoricalEvents", 0, 1, ENMeterDataType.UInt8, ENMappingAccess.Read, pMethod);

                    case ENPMUItemType.A1852ReadLogBoundaryDateMarch05:
                        return EGScheme.Factory.NewDataMapping
                            ("PROC:ReadA11XX03HistoricalEvents", 1, 1, ENMeterDataType.UInt8, ENMappingAccess.Read, pMethod);
                }
            }

            // Anything not matched, including any method other than RS232 or IEC1107, is resolved
            // by ECMTA112002Family and then ECMTA1120Family.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Gets the disjunct block encoding for the structured block
        /// specified. Null argument means the default block.
        /// </summary>
        /// <param name="pCode">Block code (null means default)</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Disjunc block structure as one/many block lengths</returns>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Each array lists the block lengths that make up a code, and their sum is the block
            // size. The split can differ between RS232 and IEC1107 even when the total is the
            // same.
            switch(pMethod)
            {
                case ENCommsMethod.RS232:
                    switch(pCode)
                    {
                        // Block 543 is 36 groups of seven 64s and a 9, which is 457 bytes per
                        // group and 16452 in all. The IEC1107 table gives the same total as 256 +
                        // 201 per group.
                        case "543":
                            return new int[] {
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9,
                                64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };

                        // Block 544 is 36 groups of 64, 64, 64, 64, 55, so each group is one
                        // 311-byte record and the total is 11196. A different record size needs
                        // this table, the IEC1107 table and HIST_EVENT_SET_SIZE changed together.
                        case "544":
                            return new int[] {
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55,
                                64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55, 64, 64, 64, 64, 55 };

                        // 72 bytes: 36 two-byte entries, matching the index bound in
                        // DoGetDataMapping.
                        case "663":
                            return new int[] { 64, 8 };

                        case "681":
                            return new int[] { 17 };

                        case "682":
                            return new int[] { 14 };

                        // Two bytes, covering the two read-only items at offsets 0 and 1.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                    }
                    break;

                // IEC1107 lists only 543, 544 and the pseudo block; 663, 681 and 682 fall through
                // to the base class for this method.
                case ENCommsMethod.IEC1107:
                    switch(pCode)
                    {
                        case "543":
                            return new int[] {
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201,
                                256, 201, 256, 201, 256, 201, 256, 201, 256, 201, 256, 201 };

                        // Pairs of 256 and 55 give the same 311-byte records as the RS232 table,
                        // 36 of them.
                        case "544":
                            return new int[] {
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55,
                                256, 55, 256, 55, 256, 55, 256, 55, 256, 55, 256, 55 };

                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 2 };
                    }
                    break;
            }

            // Codes not listed, and methods other than RS232 and IEC1107, go to ECMTA112002Family,
            // which supplies 724, 864 and 980 for RS232.
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gets the read password level required by this scheme
        /// in order to complete the operation
        /// </summary>
        /// <param name="pCode">Block being read</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Password level required</returns>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Blocks 681 and 682 and the pseudo block need level 1 to read over RS232 or IEC1107;
            // 543, 544 and 663 take the parent's level.
            switch(pMethod)
            {
                case ENCommsMethod.RS232:
                case ENCommsMethod.IEC1107:
                    switch(pCode)
                    {
                        case "681":
                        case "682":
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return 1;
                    }
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Gets the disjunct block encoding for the structured block
        /// specified. Null argument means the default block.
        /// </summary>
        /// <param name="pCode">Block code (null means default)</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Disjunc block structure as one/many block lengths</returns>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Only RS232 has write structures here, and 543 and 544 are not among them, so their
            // write structures come from the base class.
            switch(pMethod)
            {
                case ENCommsMethod.RS232:
                    switch(pCode)
                    {
                        case "663":
                            return new int[] { 64, 8 };

                        case "681":
                            return new int[] { 17 };

                        case "682":
                            return new int[] { 14 };

                        // The pseudo block gets a single zero-length entry instead of the base
                        // answer.
                        case "PROC:ReadA11XX03HistoricalEvents":
                            return new int[] { 0 };
                    }
                    break;
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gets the write password level required by this scheme
        /// in order to complete the operation
        /// </summary>
        /// <param name="pCode">Block being written</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Password level required</returns>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Writing 681 or 682 needs level 3, the same as block 864 in ECMTA112002Family; the
            // pseudo block returns -1 instead of a level.
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pCode)
                {
                    case "681":
                    case "682":
                        return 3;

                    case "PROC:ReadA11XX03HistoricalEvents":
                        return -1;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Adds four set types for ValueStandard and EngineeringTests and two for SingleCTVT. Any
        /// other pair goes to ECMTA112002Family.IsCompatible, so the sets accepted there remain
        /// accepted here.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch(pSchemeType)
            {
				case ENSchemeType.ValueStandard:
				case ENSchemeType.EngineeringTests:
                    switch(pSetType)
                    {
                        case ENPMUSetType.EventSetup:
                        case ENPMUSetType.DemandSetup:
                        case ENPMUSetType.StatefulType2:
                        case ENPMUSetType.StatefulType3:
                            return true;
                    }
                    break;

				case ENSchemeType.SingleCTVT:
                    switch(pSetType)
                    {
                        case ENPMUSetType.StatefulType2:
                        case ENPMUSetType.StatefulType3:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType,pSchemeType);
        }
		#endregion

        #region Properties - Protected Provision - ECMTA112003Family

        /// <summary>
        /// Gets the terminator byte used for display data
        /// from this meter scheme
        /// </summary>
        public override byte DisplayTerminator
        {
            // Replaces the 0xCC returned by ECMTA112002Family with 0xFF for this family.
            get
            {
                return 0xFF;
            }
        }

        #endregion
	}
}

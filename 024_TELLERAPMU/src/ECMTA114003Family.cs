/*
 * Extends ECMTA114002Family with further register and PROC: mappings, billing-date and
 * historical-set feature masks, and instrumentation set rules. DoGetDataMapping checks Flag-only
 * items first, then items that Flag and DSM both resolve, and passes anything unmatched to the 002
 * family, whose own mappings are Flag-only. Offsets are computed from the caller's index array, so
 * its length and value ranges are preconditions of each case. Feature masks are set after the
 * base's own InitialiseFeatureMasks. IsCompatible decides its listed set types before the 002
 * family's rules.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal abstract class ECMTA114003Family : ECMTA114002Family
    {
        /// <summary>
        /// Byte stride of one historical event set in register 544, so set n starts at n * 311. The
        /// per-set fields below run from offset 0 to 310, ending with three power-factor bytes at
        /// 308 to 310.
        /// </summary>
        private const int HIST_EVENT_SET_SIZE = 311;

        protected ECMTA114003Family(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// The result depends on pMethod as well as the item type: an item in the first block gets
        /// no mapping here under DSM and falls to the base. Cases that read pIndices[0] or
        /// pIndices[1] throw IndexOutOfRangeException when the array is shorter than that.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            #region // Get Data
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pItemType)
                {
                    // The optical-port flag is byte 0 of register 555 and is the only mapping in
                    // this method marked ReadWrite. eRatio reads the same register in 256-byte
                    // ReadOnly blocks.
                    case ENPMUItemType.eOpticalPortDisable:
                        return EGMeterType.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);

                    #region // Bill Data

                    case ENPMUItemType.eDemand:
                        // Demand entries are 2-byte unsigned values at index * 2 in register 663,
                        // so index 35 reads offsets 70 and 71.
                        if (pIndices[0] < 36)
                        {
                            return EGMeterType.Factory.NewDataMapping("663", (ushort)(pIndices[0] * 2), 2, ENMeterDataType.UnsignedShort, pMethod);
                        }
                        // An index of 36 or more gets a zero-length mapping of type None instead
                        // of a register offset, rather than falling through to the base.
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Register 681 starts with a 2-byte little-endian value, then 4-byte
                    // cumulative demand entries from offset 2, then single TOU bytes from offset
                    // 14.
                    case ENPMUItemType.eCurrentRevRegister:
                        return EGMeterType.Factory.NewDataMapping("681", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian,
                            pMethod);
                    case ENPMUItemType.eCumulativeDemand:
                        // Index 2 gives 2 + 2 * 4 = 10, covering offsets 10 to 13, which ends
                        // right before the TOU bytes at 14.
                        return EGMeterType.Factory.NewDataMapping("681", (ushort)(2 + pIndices[0] * 4), 4, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.eCumulativeDemandTOU:
                        // Each TOU entry is one byte at 14 + index and passes no byte order, since
                        // a single byte has none.
                        return EGMeterType.Factory.NewDataMapping("681", (ushort)(14 + pIndices[0]), 1, ENMeterDataType.Byte, pMethod);

                    // Register 682 has the same shape as 681: a 2-byte little-endian value at
                    // offset 0, then 4-byte entries at 2 + 4 * index, so index 1 starts at offset
                    // 6.
                    case ENPMUItemType.ePeriodsTOU:
                        return EGMeterType.Factory.NewDataMapping("682", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian,
                            pMethod);
                    case ENPMUItemType.eDemandRateReset:
                        return EGMeterType.Factory.NewDataMapping("682", (ushort)(2 + 4 * pIndices[0]), 4, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);

                    // Register 770 fields are contiguous: 4, 4, 2, 4, 4, 2 and 1 bytes at offsets
                    // 0, 4, 8, 10, 14, 18 and 20, so changing one size shifts every later offset.
                    // Unlike the little-endian mappings above, these pass no byte order.
                    case ENPMUItemType.eOptionSwitches:
                        return EGMeterType.Factory.NewDataMapping("770", 0, 4, ENMeterDataType.Signed, pMethod);
                    case ENPMUItemType.eTransformerMultiplier:
                        return EGMeterType.Factory.NewDataMapping("770", 4, 4, ENMeterDataType.Signed, pMethod);
                    case ENPMUItemType.eDaysBeforeBillCutover:
                        return EGMeterType.Factory.NewDataMapping("770", 8, 2, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ePaddingClock1:
                        return EGMeterType.Factory.NewDataMapping("770", 10, 4, ENMeterDataType.Signed, pMethod);
                    case ENPMUItemType.ePaddingClock2:
                        return EGMeterType.Factory.NewDataMapping("770", 14, 4, ENMeterDataType.Signed, pMethod);
                    case ENPMUItemType.eMainsFrequency:
                        return EGMeterType.Factory.NewDataMapping("770", 18, 2, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ePowerConfiguration:
                        return EGMeterType.Factory.NewDataMapping("770", 20, 1, ENMeterDataType.RawString, pMethod);

                        #endregion

                    #region // Historical Data

                    // Five items split the 2-byte entry at index * 2 of register 775 using the
                    // pairs 10/6, 8/2, 7/1, 4/3 and 0/4, whose second numbers add up to 16. Index
                    // 3, for example, reads offsets 6 and 7 for all five.
                    case ENPMUItemType.ePeakDemandEnergy:
                        return EGMeterType.Factory.NewDataMapping("775", (ushort)(pIndices[0] * 2), 2, 10, 6, pMethod);
                    case ENPMUItemType.ePeakDemandDate:
                        return EGMeterType.Factory.NewDataMapping("775", (ushort)(pIndices[0] * 2), 2, 8, 2, pMethod);
                    case ENPMUItemType.ePeakDemandRatePeriod:
                        return EGMeterType.Factory.NewDataMapping("775", (ushort)(pIndices[0] * 2), 2, 7, 1, pMethod);
                    case ENPMUItemType.ePeakDemandTime:
                        return EGMeterType.Factory.NewDataMapping("775", (ushort)(pIndices[0] * 2), 2, 4, 3, pMethod);
                    case ENPMUItemType.ePeakDemandTimeForm:
                        return EGMeterType.Factory.NewDataMapping("775", (ushort)(pIndices[0] * 2), 2, 0, 4, pMethod);

                    // Both event items read byte 0 of register 776, with the pairs 1/7 and 0/1,
                    // whose second numbers together cover 8.
                    case ENPMUItemType.eEventCode:
                        return EGMeterType.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                    case ENPMUItemType.eEventTimeChangeFlag:
                        return EGMeterType.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);

                    // This case sits in the Flag-only block, so a DSM request for the historical
                    // set count falls to the base.
                    case ENPMUItemType.eHistoricalSetCount:
                        return EGMeterType.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.Byte, pMethod);

                        #endregion
                }
            }
            #endregion
            #region // Get or Set Data
            // Under Flag this block is reached only when the first switch matched nothing; under
            // DSM it is reached directly. Every mapping here passes pMethod through, so both
            // methods use the same offsets.
            if ((pMethod == ENCommsMethod.Flag) || (pMethod == ENCommsMethod.DSM))
            {
                switch (pItemType)
                {
                    #region // Event Dynamic Data

                    // Every register 544 offset is set index * HIST_EVENT_SET_SIZE plus a field
                    // offset. Each group is a 2-byte little-endian power state followed by three
                    // 4-byte energy slots and, in places, three power-factor bytes, with the
                    // second index choosing the slot. Each next fixed offset begins right after
                    // three slots, so that index is expected to stay in 0 to 2.
                    case ENPMUItemType.ePreEventPowerStateV1:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergySelfUsedV1:
                        // For set 2 and slot 1: 2 * 311 + 2 + 1 * 4 = 628, so four bytes are read
                        // from offset 628.
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 2 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 14), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergySelfUsedV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 16 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerFactor:
                        // The three power-factor bytes sit at 28 to 30, so V3 starts at 31,
                        // directly after them.
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 28 + pIndices[1]), 1, ENMeterDataType.Byte,
                           pMethod);
                    case ENPMUItemType.ePreEventPowerStateV3:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 31), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergySelfUsedV3:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 33 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV4:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 45), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergySelfUsedV4:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 47 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerFactorV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 59 + pIndices[1]), 1, ENMeterDataType.Byte,
                           pMethod);
                    case ENPMUItemType.ePreEventPowerStateV5:
                        // The V5 and V7 power states are 12-byte unsigned slots at 12 * second
                        // index and pass no byte order. Three slots span 62 to 97 and 115 to 150,
                        // ending right before V6 at 98 and V8 at 151.
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 62 + pIndices[1] * 12), 12,
                           ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV6:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 98), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV1:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 100 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerFactorV3:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 112 + pIndices[1]), 1, ENMeterDataType.Byte,
                           pMethod);
                    case ENPMUItemType.ePreEventPowerStateV7:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 115 + pIndices[1] * 12), 12,
                           ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV8:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 151), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 153 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerFactorV4:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, ENMeterDataType.Byte,
                           pMethod);
                    // Eight quadrant items read the same byte as ePreEventPowerFactorV4, at 165 +
                    // second index, each with its own pair from 7/1 down to 0/1.
                    case ENPMUItemType.ePreEventQuadrantActivePower:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 7, 1, pMethod);
                    case ENPMUItemType.ePreEventActivePowerQuadrant1:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 6, 1, pMethod);
                    case ENPMUItemType.ePreEventActivePowerQuadrant2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 5, 1, pMethod);
                    case ENPMUItemType.ePreEventActivePowerQuadrant3:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 4, 1, pMethod);
                    case ENPMUItemType.ePreEventActivePowerQuadrant4:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 3, 1, pMethod);
                    case ENPMUItemType.ePreEventReactivePowerQuadrant1Inductive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 2, 1, pMethod);
                    case ENPMUItemType.ePreEventReactivePowerQuadrant2Capacitive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 1, 1, pMethod);
                    case ENPMUItemType.ePreEventReactivePowerQuadrant3Inductive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 165 + pIndices[1]), 1, 0, 1, pMethod);

                    // From 168 to 251 the pattern repeats six times with no power-factor bytes: a
                    // power state every 14 bytes, followed by three energy slots.
                    case ENPMUItemType.ePreEventPowerStateV9:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 168), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV3:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 170 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV10:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 182), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV4:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 184 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV11:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 196), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV5:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 198 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV12:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 210), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV6:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 212 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV13:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 224), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV7:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 226 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventPowerStateV14:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 238), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventEnergyNetAbsV8:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 240 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    // Seven 4-byte little-endian values fill offsets 252 to 279 at 4-byte steps;
                    // none of them uses the second index.
                    case ENPMUItemType.ePreEventSignedFundamentalEnergyActive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 252), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventSignedFundamentalEnergyReactive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 256), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventFundamentalEnergyActive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 260), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventFundamentalEnergyReactive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 264), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventHarmonicsEnergyActive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 268), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventHarmonicsEnergyReactive:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 272), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePreEventRodsWithSquareRooter:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 276), 4,
                           ENMeterDataType.Signed, ENByteOrder.LittleEndian, pMethod);

                    // Post-event fields repeat the pre-event pattern from offset 280: power states
                    // at 280 and 294, energy slots from 282 and 296.
                    case ENPMUItemType.ePostEventPowerStateV1:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 280), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePostEventEnergySelfUsedV1:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 282 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePostEventPowerStateV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 294), 2, ENMeterDataType.Unsigned,
                            ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePostEventEnergySelfUsedV2:
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 296 + pIndices[1] * 4), 4,
                           ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.ePostEventPowerFactor:
                        // The power-factor bytes at 308 to 310 end a set. With second index 2 this
                        // reads offset 310, the last byte before the next set starts at 311.
                        return EGMeterType.Factory.NewDataMapping("544", (ushort)(pIndices[0] * HIST_EVENT_SET_SIZE + 308 + pIndices[1]), 1, ENMeterDataType.Byte,
                           pMethod);
                    #endregion
                    #region // Tariff & Billing Data

                    // Each eRatio index selects a 256-byte ReadOnly string block in register 555,
                    // so index 1 starts at offset 256 and index 0 starts at the byte the
                    // optical-port flag also uses.
                    case ENPMUItemType.eRatio:
                        return EGMeterType.Factory.NewDataMapping("555", (ushort)(256 * pIndices[0]), 256, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);

                    // These register strings carry a PROC: prefix instead of a number. The two
                    // billing-date items take one byte each, at offsets 0 and 1, and are ReadOnly.
                    case ENPMUItemType.eImportBillingDates:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.eExportBillingDates:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA11XX03HistoricalEvents", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

                    #endregion
                    #region // Instantaneous Profile Data

                    // ReadInstProfile entries are a byte at offset 0 and a 2-byte little-endian
                    // value at offsets 1 and 2, both ReadOnly.
                    case ENPMUItemType.eNumberChannelsAndPeriod:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

                    case ENPMUItemType.profileBaseClock:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);

                    // Under ReadInstProfileByDate the fields are contiguous and ReadOnly: 1 byte
                    // at 0, then 4-byte little-endian values at 1 and at 5.
                    case ENPMUItemType.profileNoOfAvailableEntries:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

                    case ENPMUItemType.profileCentury:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 1, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.profileTime:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 5, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    #endregion
                }
            }
            #endregion

            // Reached for unmatched item types and for methods other than Flag and DSM.
            // ECMTA114002Family then applies its own Flag mappings before handing on to its base.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Runs the base first, then sets the supported billing dates and supported historical sets
        /// masks from fixed lists.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();

            // Three billing-date options, Dates13, Dates24 and Dates36, are combined into one mask
            // by BuildMask.
            this.SetFeatureMask(ENMaskedFeature.SupportedBillingDates, 
                EGMeterType.Manager.BuildMask<ENSupportedBillingDates>(
                    new List<ENSupportedBillingDates>()
                    {
                        ENSupportedBillingDates.Dates13,
                        ENSupportedBillingDates.Dates24,
                        ENSupportedBillingDates.Dates36,
                    }));

            // Six historical-set options, Sets3 through Sets36, go into the second mask the same
            // way.
            this.SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets,
                EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(
                    new List<ENSupportedHistoricalSets>()
                    {
                        ENSupportedHistoricalSets.Sets3,
                        ENSupportedHistoricalSets.Sets12,
                        ENSupportedHistoricalSets.Sets15,
                        ENSupportedHistoricalSets.Sets18,
                        ENSupportedHistoricalSets.Sets24,
                        ENSupportedHistoricalSets.Sets36,
                    }));
        }

        /// <summary>
        /// Read and Reading are handled alike. A listed set type returns its result without
        /// consulting ECMTA114002Family, and unlisted ones fall through to it.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InstrumentationA1120:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.InstrProfClear:
                        case ENPMUSetType.CurrentValuesA114002:
                        case ENPMUSetType.CTVTRatioA1120V:
                        case ENPMUSetType.CTErrorA1120:
                        case ENPMUSetType.RegisterFormatA112002:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.InstrProfChannelDefinitionA1140:
                            return true;
                        // InstrumentationEventsHeader is explicitly refused for reads, overriding
                        // whatever the base would return.
                        case ENPMUSetType.InstrumentationEventsHeader:
                            return false;
                    }
                    
                    break;
                // Configuration accepts six sets, and InstrProfChannelDefinition is accepted only
                // here. InstrProfClear, CurrentValuesA114002, CTVTRatioA1120V and CTErrorA1120 are
                // not enabled by this switch under Configuration, so the base decides them.
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InstrumentationA1120:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.RegisterFormatA112002:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.InstrProfChannelDefinitionA1140:
                            return true;
                    }

                    break;
            }

            return base.IsCompatible(pSetType, pSchemeType);
        }
    }
}

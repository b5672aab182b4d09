/*
 * Specialises the input module Alpha dataset for meters with thirty-two TOU rates and eight MD
 * registers. Switching times travel as sixteen hex characters, built by
 * ConvertSwitchingTimeToMeterData and parsed back by GetSwitchingTimeFromMeterData with the same
 * field order and byte swapping. DoGetDataMapping turns item types plus index arrays into offsets
 * inside large blocks, items 543 and 544, under Flag or DSM comms. It then adds holiday and
 * historic register items for Flag only and passes everything else to the parent class.
 * InitialiseFeatureMasks, IsCompatible and NumberOfTOUs extend the inherited relay, TOU, display
 * and compatibility settings for the thirty-two rate layout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Derived implementation of an Alpha meter
    /// </summary>
    abstract class ECMTAlphaInpModVis32Rate : ECMTAlphaInpModVis
    {
        /// <summary>
        /// Thirty-two rate bits fill the four-byte rate field of a switching time exactly. The same
        /// limit bounds the holiday and view-time indices and is the value NumberOfTOUs reports.
        /// </summary>
        const int MAX_NO_TOU_REGISTERS = 32;
        /// <summary>
        /// Eight MD reset flags fill the one-byte MD field of a switching time.
        /// </summary>
        const int MAX_NO_MD_REGISTERS = 8;
        /// <summary>
        /// This is the length in hex characters of an encoded switching time: 4 for time and
        /// season, 8 for rates, 2 for MD resets and 2 for days, which is eight bytes.
        /// </summary>
        const int SWITCHING_TIME_LENGTH = 16;

        /// <summary>
        /// Create a new dataset.
        /// </summary>
        /// <param name="pDefinition">The definition on which we are based.</param>
        protected ECMTAlphaInpModVis32Rate(IEFLAGDeviceDefinition pDefinition) : base(pDefinition)
        {
        }

        /// <summary>
        /// Converts a switching time into a String containing the 2 byte time and season, 
        /// 4 bytes of active rates, 1 byte of MD resets and 1 byte of days.
        /// </summary>
        /// <param name="pSwitchingTime">The time period to represent.</param>
        /// <returns>the time in meter representation</returns>
        protected override string ConvertSwitchingTimeToMeterData(IESwitchingTimeData pSwitchingTime)
        {
            // Season goes in the top four bits and minutes in the low twelve, so minutes must stay
            // below 4096 and season below 16, or the fields run into each other or are cut off by
            // the ushort cast. For example, Minutes 450 and Season 2 give 450 + 8192 = 8642,
            // formatted as "21C2".
            ushort aTime = (ushort)(pSwitchingTime.Minutes + (pSwitchingTime.Season << 12));
            // The multi-byte fields pass through SwapByteOrder, and GetSwitchingTimeFromMeterData
            // applies the same call before parsing, which keeps the two methods matched.
            string aMeterSwitchingTime = TELLERA.AppFwk.EGFwk.SwapByteOrder(String.Format("{0:X4}", aTime));
            uint aRateBits = 0;
            byte aMDResetBits;
            // Bit i of the rate word is set when rate i is active, so ActiveRates must hold at
            // least thirty-two entries. For example, rates 1 and 3 (i = 0 and 2) give 0x00000005.
            for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveRates[i])
                    aRateBits |= (UInt32)(1 << i);
            }
            aMeterSwitchingTime += TELLERA.AppFwk.EGFwk.SwapByteOrder(String.Format("{0:X8}", aRateBits));

            aMDResetBits = 0;
            // MD flags use the same bit layout in one byte and need eight ActiveMDs entries; MD 1
            // alone gives 0x01.
            for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveMDs[i])
                    aMDResetBits |= (byte)((int)1 << i);
            }
            // The one-byte MD and day fields are written as two hex digits without a byte swap,
            // matching the decoder, which parses them directly.
            aMeterSwitchingTime += String.Format("{0:X2}", aMDResetBits);

            // X2 pads to at least two digits but does not truncate, so Days must fit in a byte to
            // keep the result at sixteen characters.
            aMeterSwitchingTime += String.Format("{0:X2}", pSwitchingTime.Days);
            return aMeterSwitchingTime;
        }

        /// <summary>
        /// Return a mapping for a native meter item.
        /// Note that for data items, the actual data MUST be handled by the
        /// caller, so the actual data mapping is only used for obtaining item
        /// sizes, not data.
        /// </summary>
        /// <param name="pItemType">The type of item for which we are finding a mapping.</param>
        /// <param name="pIndices">Any indices into arrays.</param>
        /// <param name="pMethod">The comms method in use.</param>
        /// <returns>The data mapping for the required native meter item.</returns>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Need these mappings both over native meter comms, and through the processor.
            if (pMethod == ENCommsMethod.Flag ||
                pMethod == ENCommsMethod.DSM)
            {
                // Every case in this switch reads pIndices[0], and several also read pIndices[1]
                // or pIndices[2], so callers must supply as many indices as the item uses.
                switch (pItemType)
                {
                    // Item 543 holds twelve blocks of 743 bytes, chosen by pIndices[0]; an index
                    // of 12 or more gets an empty mapping with no item, size 0 and type None
                    // instead of an exception. Within a block, season switching times are 8-byte
                    // big-endian timestamps at pIndices[1] * 8, so {2, 5} gives 2 * 743 + 5 * 8 =
                    // 1526.
                    case ENPMUItemType.ecidRelaySwitchingTimeSeason:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 8), 8, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Week switching times use the same 8-byte step but start 80 bytes into the
                    // block.
                    case ENPMUItemType.ecidRelaySwitchingTimeSpecWeek:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 8) + 80, 8, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Special-day switching times use the same 8-byte step starting at 336 in the
                    // block.
                    case ENPMUItemType.ecidRelaySwitchingTimeSpecSpecial:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 8) + 336, 8, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Other switching times use 9-byte records from 368: an 8-byte time here and a
                    // one-byte visibility flag at 376. For example, {0, 1} gives 377 for the time
                    // and 385 for the flag.
                    case ENPMUItemType.ecidRelaySwitchingOtherTime:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 9) + 368, 8, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelaySwitchingOtherIsVisible:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 9) + 376, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // Other dates use 36-byte groups from 440, stepped by 12 per pIndices[2]. Each
                    // 12-byte record holds a 4-byte date, a 1-byte hours field at 444 and a 7-byte
                    // minutes field at 445. For {1, 2, 1}, the date is at 743 + 72 + 12 + 440 =
                    // 1267.
                    case ENPMUItemType.ecidRelaySwitchingOtherDate:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 36) + (pIndices[2] * 12) + 440, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelaySwitchingOtherHours:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 36) + (pIndices[2] * 12) + 444, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelaySwitchingOtherMinutes:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + (pIndices[1] * 36) + (pIndices[2] * 12) + 445, 7, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // The end of each block holds unindexed fields: a 2-byte process index at 728,
                    // the active switching time at 730 and the active season date and time at 734.
                    case ENPMUItemType.ecidRelaySwitchingProcessIndex:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 728, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveSwitchingTime:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 730, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidActiveSeasonDateTime:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 734, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // Offset 738 is one byte shared by eight one-wide fields, placed by the fourth
                    // argument from 0 (season) to 7 (switching day). The active date at 739 takes
                    // the last four bytes, ending exactly at the 743-byte stride.
                    case ENPMUItemType.ecidRelayActiveSeason:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 0, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveDayOfWeek:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 1, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveDayFlag:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 2, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveDateFlag:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 3, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveMinsFlag:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 4, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveHoursFlag:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 5, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveInputFlag:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 6, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveSwitchingDay:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 738, 1, 7, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidRelayActiveDate:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("543", (pIndices[0] * 743) + 739, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Item 544 holds twelve 66-byte blocks chosen by pIndices[0]. Each block has a
                    // 2-byte value at 0, three 4-byte end times from 2, three interval bytes from
                    // 14, and then the historic groups. Items with a second index accept only 0 to
                    // 2 there.
                    case ENPMUItemType.ecidCustomerArrays:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // For {3, 2}, the end date and time is at 3 * 66 + 2 * 4 + 2 = 208, the last
                    // of the three 4-byte slots in that block.
                    case ENPMUItemType.ecidDataEndDateTime:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + (pIndices[1] * 4) + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidDataInterval:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + pIndices[1] + 14, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Each historic group is a 2-byte index followed by three 4-byte slots: first
                    // summations at 17 and 19, first register configuration at 31 and 33, and
                    // second summations at 45 and 47.
                    case ENPMUItemType.ecidHistoricFirstSummationsIndex:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + 17, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidHistoricFirstSummationsCustomerRegisterz:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + (pIndices[1] * 4) + 19, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    case ENPMUItemType.ecidHistoricFirstRegisterConfigurationIndex:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + 31, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidHistoricFirstRegisterConfigurationCustomerRegisterz:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + (pIndices[1] * 4) + 33, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    case ENPMUItemType.ecidHistoricSecondSummationsIndex:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + 45, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidHistoricSecondSummationsCustomerRegisterz:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + (pIndices[1] * 4) + 47, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    // Three TOU choice bytes at 59 to 61 and a 4-byte big-endian float at 62
                    // complete the block, so its last byte is 65 and the next block starts at 66.
                    case ENPMUItemType.ecidHistoricFirstRegisterConfigurationTOUChoice:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < 3)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + pIndices[1] + 59, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    case ENPMUItemType.ecidRateRegisterSet:
                    {
                        if (pIndices[0] < 12)
                            return EGMeterType.Factory.NewDataMapping("544", (pIndices[0] * 66) + 62, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Each index selects its own 256-byte read-only slice of item 550, starting at
                    // 256 times the index; for example, index 2 starts at 512.
                    case ENPMUItemType.ecidRelayMDReset:
                    {
                        return EGMeterType.Factory.NewDataMapping("550", 256 * pIndices[0], 256, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    }

                    // The PROC: identifiers name a target instead of a numbered item. Each has a
                    // one-byte field at offset 0 and a following field at offset 1, two bytes
                    // big-endian for the load profile read and one byte for the other two, all
                    // read-only.
                    case ENPMUItemType.ecidPerformRealTimeLPRead:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    }
                    case ENPMUItemType.ecidPerformRealTimeLPIntegrationPeriodMinutes:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, ENMappingAccess.ReadOnly, pMethod);
                    }

                    case ENPMUItemType.ecidActivePerformRealTimeRatePhases:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateHistoricalRegisters", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    }
                    case ENPMUItemType.ecidPerformRealTimeRatePeriodMinutes:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA170032RateHistoricalRegisters", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    }

                    case ENPMUItemType.ecidPerformRealTimeHistDataRead:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    }
                    case ENPMUItemType.ecidPerformRealTimeHistPartitionMonths:
                    {
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    }
                }
            }

            // Need these mappings over native meter comms
            if (pMethod == ENCommsMethod.Flag)
            {
                // These items are added only for Flag comms; a DSM request for them goes to the
                // base mapping.
                switch (pItemType)
                {
                    // Item 548 holds twelve 54-byte blocks whose last 32 bytes, from offset 22,
                    // are one byte per rate. pIndices[1] must be below 32, so {1, 31} gives 54 +
                    // 31 + 22 = 107, the final byte of the second block.
                    case ENPMUItemType.ecidRelaySwitchingTimeSpecHoliday:
                    {
                        if (pIndices[0] < 12 && pIndices[1] < MAX_NO_TOU_REGISTERS)
                            return EGMeterType.Factory.NewDataMapping("548", (pIndices[0] * 54) + pIndices[1] + 22, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }

                    // Historic register data times are 8-byte timestamps at 8 times the index in
                    // items 665 and 675, with no byte order given. The view times in 667 and 677
                    // are one byte per rate and stop at index 31.
                    case ENPMUItemType.ecidHistoricFirstRegisterDataTime:
                    {
                        return EGMeterType.Factory.NewDataMapping("665", (8 * pIndices[0]), 8, ENMeterDataType.TimeStamp, pMethod);
                    }
                    case ENPMUItemType.ecidHistoricFirstRegisterViewTime:
                    {
                        if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                            return EGMeterType.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                    case ENPMUItemType.ecidHistoricSecondRegisterDataTime:
                    {
                        return EGMeterType.Factory.NewDataMapping("675", (8 * pIndices[0]), 8, ENMeterDataType.TimeStamp, pMethod);
                    }
                    case ENPMUItemType.ecidHistorySecondRegisterViewTime:
                    {
                        if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                            return EGMeterType.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    }
                }
            }

            // Falls back to ECMTAlphaInpModVis, which adds its own Flag items before passing the
            // request on to ECMTAlpha.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Converts a 16 character hex string representing a meter switching time into an object
        /// containing the time and season, the active rates, the MD resets and the days.
        /// </summary>
        /// <param name="pData">The hex string representing the switching time.</param>
        /// <returns>The switching time object.</returns>
        protected override IESwitchingTimeData GetSwitchingTimeFromMeterData(string pData)
        {
            // The result starts as null and stays null when the data is not exactly sixteen
            // characters, so a wrong length gives null rather than an exception. Non-hex
            // characters in a string of the right length still make Parse throw a FormatException.
            IESwitchingTimeData aTime = null;
            if (pData.Length == SWITCHING_TIME_LENGTH)
            {
                aTime = EGMeterType.Factory.NewSwitchingTimeData();
                // The first four characters are swapped back and split. If they read "21C2" after
                // the swap, the value 8642 gives Season 2 from the top four bits and Minutes 0x1C2
                // = 450 from the low twelve.
                ushort aApplyToUse = UInt16.Parse(TELLERA.AppFwk.EGFwk.SwapByteOrder(pData.Substring(0, 4)), NumberStyles.HexNumber);
                aTime.Season = (byte)((aApplyToUse & 0xF000) >> 12);
                aTime.Minutes = (ushort)(aApplyToUse & 0x0FFF);
                // Characters 4 to 11 hold the rate word, and bit i sets ActiveRates[i], so the
                // object from the factory must provide thirty-two rate slots.
                uint aRates = UInt32.Parse(TELLERA.AppFwk.EGFwk.SwapByteOrder(pData.Substring(4, 8)), NumberStyles.HexNumber);
                for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
                    aTime.ActiveRates[i] = ((aRates & ((UInt32)1 << i)) > 0);
                // The MD byte and the day byte are parsed without a swap, mirroring the encoder.
                byte aResetMDs = Byte.Parse(pData.Substring(12, 2), NumberStyles.HexNumber);
                for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
                    aTime.ActiveMDs[i] = ((aResetMDs & ((byte)1 << i)) > 0);
                aTime.Days = Byte.Parse(pData.Substring(14, 2), NumberStyles.HexNumber);
            }
            return aTime;
        }

        /// <summary>
        /// Initialises the feature masks.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            // The parent masks are set first, so the retransmit list and display groups below come
            // after the parent's thirty-entry and four-group versions; the other parent masks are
            // not touched here.
            base.InitialiseFeatureMasks();
            // Retransmit sources grow to forty-eight: the parent's thirty plus Importvarh,
            // Exportvarh and TOU17 to TOU32.
            SetFeatureMask(ENMaskedFeature.RelayRetransmitSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>{
                    ENRelaySource.ImportWh,
                    ENRelaySource.ExportWh,
                    ENRelaySource.ImportCapvarh,
                    ENRelaySource.ExportCapvarh,
                    ENRelaySource.ImportIndvarh,
                    ENRelaySource.ExportIndvarh,
                    ENRelaySource.TotalVA,
                    ENRelaySource.CustDef1,
                    ENRelaySource.CustDef2,
                    ENRelaySource.CustDef3,
                    ENRelaySource.Input1,
                    ENRelaySource.Input2,
                    ENRelaySource.Input3,
                    ENRelaySource.Input4,
                    ENRelaySource.TOU1,
                    ENRelaySource.TOU2,
                    ENRelaySource.TOU3,
                    ENRelaySource.TOU4,
                    ENRelaySource.TOU5,
                    ENRelaySource.TOU6,
                    ENRelaySource.TOU7,
                    ENRelaySource.TOU8,
                    ENRelaySource.TOU9,
                    ENRelaySource.TOU10,
                    ENRelaySource.TOU11,
                    ENRelaySource.TOU12,
                    ENRelaySource.TOU13,
                    ENRelaySource.TOU14,
                    ENRelaySource.TOU15,
                    ENRelaySource.TOU16,
                    ENRelaySource.Importvarh,
                    ENRelaySource.Exportvarh,
                    ENRelaySource.TOU17,
                    ENRelaySource.TOU18,
                    ENRelaySource.TOU19,
                    ENRelaySource.TOU20,
                    ENRelaySource.TOU21,
                    ENRelaySource.TOU22,
                    ENRelaySource.TOU23,
                    ENRelaySource.TOU24,
                    ENRelaySource.TOU25,
                    ENRelaySource.TOU26,
                    ENRelaySource.TOU27,
                    ENRelaySource.TOU28,
                    ENRelaySource.TOU29,
                    ENRelaySource.TOU30,
                    ENRelaySource.TOU31,
                    ENRelaySource.TOU32
            }));

            // All three TOU sizes are offered: 8, 16 and 32 rates.
            SetFeatureMask(ENMaskedFeature.SupportedTOUs, EGMeterType.Manager.BuildMask(new List<ENSupportedTOUs>{
                    ENSupportedTOUs.Rate8,
                    ENSupportedTOUs.Rate16,
                    ENSupportedTOUs.Rate32
            }));

            // InputModule32Rate joins the four parent display groups.
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask(new List<ENA1700DisplayGroup>{
                    ENA1700DisplayGroup.AllMeters,
                    ENA1700DisplayGroup.NonMultiUtilityRegisters,
                    ENA1700DisplayGroup.MultiUtilityRegisters,
                    ENA1700DisplayGroup.InputModule,
                    ENA1700DisplayGroup.InputModule32Rate
            }));
        }

        /// <summary>
        /// Should we use fast scheme upgrade, etc.
        /// </summary>
        /// <returns>true if we can do the fast upgrade.</returns>
        /// <param name="pSetType">Set type.</param>
        /// <param name="pSchemeType">Scheme type.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // The same nine A1700 set types are accepted for the Read, Reading and Configuration
            // schemes. Anything else goes to the parent, which still accepts ModelCode for those
            // schemes.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.RelayConfigurationA1700Relays5to8:
                        case ENPMUSetType.DemandPeriodA1700:
                        case ENPMUSetType.LoadProfileChannelA1700:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.ClockSourceA1700:
                        case ENPMUSetType.RegisterFormatA1700:
                        case ENPMUSetType.DateFormatA1700:
                        case ENPMUSetType.ExternalBatteryInstallA1700:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.RelayConfigurationA1700Relays5to8:
                        case ENPMUSetType.DemandPeriodA1700:
                        case ENPMUSetType.LoadProfileChannelA1700:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.ClockSourceA1700:
                        case ENPMUSetType.RegisterFormatA1700:
                        case ENPMUSetType.DateFormatA1700:
                        case ENPMUSetType.ExternalBatteryInstallA1700:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Gets the number of TOUs that this meter supports.
        /// </summary>
        protected override int NumberOfTOUs
        {
            get
            {
                // Reports the same limit of thirty-two that bounds the rate bits and the
                // rate-indexed mappings in this class.
                return MAX_NO_TOU_REGISTERS;
            }
        }
    }
}

/*
 * Describes one meter family for the PMU layer. For the Flag comms method, DoGetDataMapping turns
 * each item type and its indices into a data mapping: register name, start, length, data type, and
 * sometimes byte order or access. Every other request goes to the base meter type. Switching-time
 * values travel as 12 hex characters; two private helpers pack and unpack them, and they are
 * reached only through ConvertToMeterData and ConvertFromMeterData for the SwitchingTime type.
 * IsCompatible accepts listed set types per scheme, InitialiseFeatureMasks narrows billing dates,
 * and three properties return fixed selection lists; the class keeps no state beyond three
 * constants.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for AMI meter device types.
    /// </summary>
    abstract class ECMTAMIBase : ECFLAGMeterType
    {
        /// <summary>
        /// Number of rate flags packed into the 16-bit rate word of a switching-time record, one
        /// bit per index. The same constant also stands for a plain 16 in many offsets and lengths
        /// of DoGetDataMapping. Examples are the 16-byte strings of registers 521, 710 and 981,
        /// byte 16 of registers 724 and 728, and offset +16 in register 990, so changing it moves
        /// those mappings too.
        /// </summary>
        private const int MAX_NO_TOU_REGISTERS = 16;
        /// <summary>
        /// Number of flags packed into the single trailing byte of a switching-time record. Indices
        /// 0 to 7 fill positions 0 to 7 of that byte, which is why both helpers loop exactly this
        /// many times over ActiveMDs.
        /// </summary>
        private const int MAX_NO_MD_REGISTERS = 8;
        /// <summary>
        /// Twelve does three jobs in this class. It is the exact character length a switching-time
        /// string must have to be decoded, and the shift that places the season above the 12 minute
        /// bits. It is also the entry stride for registers 510, 520, 543 and 545 and the length of
        /// LOAD_PROFILE, so any edit to it changes all of these at once.
        /// </summary>
        private const int SWITCHING_TIME_LENGTH = 12;

        /// <summary>
        /// Creates an instance of this device type.
        /// </summary>
        /// <param name="pDefinition">The object that contains configuration information.</param>
        protected ECMTAMIBase(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition) { }

        #region Switching Time

        #region Methods

        /// <summary>
        /// Packs a switching-time record into 12 uppercase hex characters: 4 for season and
        /// minutes, 2 for days, 4 for the 16 rate flags and 2 for the 8 flags in ActiveMDs. It is
        /// the inverse of GetSwitchingTimeFromMeterData and is reached only through
        /// ConvertToMeterData for the SwitchingTime type. ActiveRates must hold at least 16 entries
        /// and ActiveMDs at least 8, or the index loops throw.
        /// </summary>
        private string ConvertSwitchingTimeToMeterData(IESwitchingTimeData pSwitchingTime)
        {
            // Season goes in the top four bits and minutes in the low twelve. Example: Season 2
            // and Minutes 90 give 2 << 12 = 8192, plus 90 = 8282, which is 0x205A. Minutes of 4096
            // or more carry into the season bits, and anything past 16 bits is cut off by the cast
            // to ushort, so callers must keep season below 16 and minutes below 4096.
            ushort word = (ushort) (pSwitchingTime.Minutes + (pSwitchingTime.Season << SWITCHING_TIME_LENGTH));

            // X4 yields exactly four uppercase digits for a ushort, padding with zeros, so each
            // field keeps the fixed character position the decoder slices by; 8282 becomes "205A".
            string result = String.Format("{0:X4}", word);

            // Days is written as two hex digits at characters 4 and 5; 5 becomes "05". A value
            // above 255 would print more than two digits and push every later field out of place,
            // so it must fit in one byte.
            result += String.Format("{0:X2}", pSwitchingTime.Days);
            
            // The ushort is reused as the accumulator for the rate flags, so it is cleared first;
            // otherwise the season and minute bits would be mixed into the rate word.
            word = 0;
            // Each true entry at index n sets bit n of the rate word. Example: ActiveRates[0] and
            // ActiveRates[3] true give 1 + 8 = 9, written as "0009".
            for (int index = 0; index < MAX_NO_TOU_REGISTERS; index++)
            {
                if (pSwitchingTime.ActiveRates[index])
                    word |= (ushort)(1 << index);
            }
            result += String.Format("{0:X4}", word);

            // The flags in ActiveMDs get their own byte, built the same way and cast to byte;
            // ActiveMDs[1] alone gives 2, written as "02".
            byte mdBits = 0;
            for (int index = 0; index < MAX_NO_MD_REGISTERS; index++)
            {
                if (pSwitchingTime.ActiveMDs[index])
                    mdBits |= (byte)(1 << index);
            }
            result += String.Format("{0:X2}", mdBits);

            // With the examples above the result is "205A" + "05" + "0009" + "02" =
            // "205A05000902", twelve characters, the only length GetSwitchingTimeFromMeterData
            // will decode.
            return result;
        }


        /// <summary>
        /// Unpacks the 12-character hex form back into a new switching-time object from the
        /// meter-type factory. Any other length returns null rather than throwing, and
        /// ConvertFromMeterData passes that null straight to its caller. A null pData throws on the
        /// Length check, and non-hex text in any field makes the Parse calls throw FormatException.
        /// </summary>
        private IESwitchingTimeData GetSwitchingTimeFromMeterData(string pData)
        {
            IESwitchingTimeData result = null;
            // Only an exact length of SWITCHING_TIME_LENGTH is decoded; shorter or longer text,
            // including an empty string, skips the whole block and leaves the result null.
            if (pData.Length == SWITCHING_TIME_LENGTH)
            {
                // The object from the factory is filled in place, so its ActiveRates and ActiveMDs
                // collections must already have 16 and 8 slots for the index assignments below.
                result = EGMeterType.Factory.NewSwitchingTimeData();

                // Characters 0 to 3 carry season and minutes together; decoding "205A05000902"
                // gives 0x205A = 8282 here.
                ushort seasonAndMinutes = UInt16.Parse(pData.Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
                // Masking with 0xF000 and shifting right by 12 recovers the season: 0x2000 >> 12 =
                // 2.
                result.Season = (byte)((seasonAndMinutes & 0xF000) >> SWITCHING_TIME_LENGTH);
                // The low twelve bits are the minutes: 0x205A & 0x0FFF = 0x05A = 90, so minute
                // values up to 4095 survive a round trip through both helpers.
                result.Minutes = (ushort)(seasonAndMinutes & 0x0FFF);

                // Characters 4 and 5 are the days byte; "05" gives 5.
                result.Days = byte.Parse(pData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                // Characters 6 to 9 are the rate word; 0x0009 sets ActiveRates[0] and
                // ActiveRates[3]. Every one of the 16 slots is written, true or false, so the
                // result does not depend on what the factory put there.
                ushort rateBits = UInt16.Parse(pData.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);
                for (int index = 0; index < MAX_NO_TOU_REGISTERS; index++)
                    result.ActiveRates[index] = ((rateBits & (1 << index)) > 0);

                // Characters 10 and 11 hold the eight flags for ActiveMDs; 0x02 sets only
                // ActiveMDs[1]. The > 0 test works because each masked value is either zero or a
                // single positive bit.
                byte mdBits = byte.Parse(pData.Substring(10, 2), System.Globalization.NumberStyles.HexNumber);
                for (int index = 0; index < MAX_NO_MD_REGISTERS; index++)
                    result.ActiveMDs[index] = ((mdBits & (1 << index)) > 0);
            }

            // Null here means only that the text had the wrong length; a record is either fully
            // decoded or not returned.
            return result;
        }

        #endregion

        #endregion

        #region Overrides

        #region Mapping
        /// <summary>
        /// Resolves an item type and its indices to a data mapping for this family. Only the Flag
        /// comms method is handled here; every other method, and any item type without a case,
        /// falls through to the base class. Many cases compute the start from pIndices, and callers
        /// must supply as many elements as the case reads, one, two or three, since only
        /// ECON_TRANSACTION_LOG checks its index. Starts and lengths count bytes of the named
        /// register.
        /// </summary>
        protected override TELLERA.PMU.IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            
            // The whole table sits behind this test, so a non-Flag method never sees these
            // register layouts, even for item types listed below.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch(pItemType)
                {
                    // Register 314 is split into four fixed fields: a 4-byte unsigned value at 0,
                    // then three 2-byte values at 4, 6 and 8, ten bytes in all. These calls pass
                    // no access mode, so they take whatever that overload of NewDataMapping sets
                    // by default.
                    case ENPMUItemType.MeterAddress:
                        return EGMeterType.Factory.NewDataMapping("314", 0, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.MfrCode:
                        return EGMeterType.Factory.NewDataMapping("314", 4, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.RelayDisconnectFlag:                                     
                        return EGMeterType.Factory.NewDataMapping("314", 6, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.RelayConnectionFlag:
                        return EGMeterType.Factory.NewDataMapping("314", 8, 2, ENMeterDataType.UnsignedShort, pMethod);

                    // Unlike the 314 fields, these single 2-byte fields of registers 400 and 403
                    // pass ReadOnly access explicitly.
                    case ENPMUItemType.MfgSerialNo:
                        return EGMeterType.Factory.NewDataMapping("400", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.Firmware_Version:
                        return EGMeterType.Factory.NewDataMapping("403", 0, 2, ENMeterDataType.UnsignedShort, ENMappingAccess.ReadOnly, pMethod);

                    // Register 410 holds two 2-byte codes back to back and one byte at offset 4,
                    // five bytes in all.
                    case ENPMUItemType.TransientCode:
                        return EGMeterType.Factory.NewDataMapping("410", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.ContinuousCode:
                        return EGMeterType.Factory.NewDataMapping("410", 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.Reserved_410:
                        return EGMeterType.Factory.NewDataMapping("410", 4, 1, ENMeterDataType.Byte, pMethod);

                    // Register 413 packs nine fields into 13 bytes, one-byte and two-byte values
                    // interleaved (0:1, 1:2, 3:2, 5:1, 6:1, 7:2, 9:2, 11:1, 12:1). Each starts
                    // where the previous one ends, so resizing one field shifts every later start.
                    case ENPMUItemType.Month:
                        return EGMeterType.Factory.NewDataMapping("413", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.Day:
                        return EGMeterType.Factory.NewDataMapping("413", 1, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.CalendarYear:
                        return EGMeterType.Factory.NewDataMapping("413", 3, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.Day_of_Month:
                        return EGMeterType.Factory.NewDataMapping("413", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.Month_of_Year:
                        return EGMeterType.Factory.NewDataMapping("413", 6, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.Year:
                        return EGMeterType.Factory.NewDataMapping("413", 7, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.DateAndTime:
                        return EGMeterType.Factory.NewDataMapping("413", 9, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.Day_of_Week:
                        return EGMeterType.Factory.NewDataMapping("413", 11, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.Day_of_Week_Set_Flag:
                        return EGMeterType.Factory.NewDataMapping("413", 12, 1, ENMeterDataType.Byte, pMethod);
                        
                    // Registers 420 and 421 share one layout: a 2-byte big-endian group value at
                    // offset 1, then 4-byte floats packed from offset 3 with a stride of 4. Byte 0
                    // of these registers is not mapped by any case here.
                    case ENPMUItemType.CUM_GROUP_KWH:              
                        return EGMeterType.Factory.NewDataMapping("420", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_KWH:                    
                        // The float for index n starts at n*4 + 3. Example: n = 2 gives 11,
                        // covering bytes 11 to 14, and n = 0 starts right after the group value at
                        // 3. No byte order is passed for the floats, unlike the big-endian group
                        // field.
                        return EGMeterType.Factory.NewDataMapping("420", pIndices[0]*4 + 3, 4, ENMeterDataType.Float, pMethod);              
                    case ENPMUItemType.CUM_GROUP_KVAH:             
                        return EGMeterType.Factory.NewDataMapping("421", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_KVAH:                   
                        return EGMeterType.Factory.NewDataMapping("421", pIndices[0]*4 + 3, 4, ENMeterDataType.Float, pMethod);
                    // Registers 425, 424, 429 and 427 use five-byte entries behind the same
                    // big-endian group value at offset 1: a 4-byte float at n*5 + 3 and a one-byte
                    // date right after it at n*5 + 7. The three cases of each register must keep
                    // this stride in step.
                    case ENPMUItemType.GROUP_MAX_DEMAND_KW:        
                        return EGMeterType.Factory.NewDataMapping("425", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KW:
                        // Example: n = 1 puts the float at bytes 8 to 11 and its date byte at 12,
                        // and the next entry's float begins at 13.
                        return EGMeterType.Factory.NewDataMapping("425", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KW_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("425", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.GROUP_MAX_DEMAND_KWH:
                        return EGMeterType.Factory.NewDataMapping("424", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KWH:
                        return EGMeterType.Factory.NewDataMapping("424", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KWH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("424", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.GROUP_MAX_DEMAND_KVA:
                        return EGMeterType.Factory.NewDataMapping("429", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVA:
                        return EGMeterType.Factory.NewDataMapping("429", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVA_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("429", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.GROUP_MAX_DEMAND_KVAH:
                        return EGMeterType.Factory.NewDataMapping("427", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVAH:
                        return EGMeterType.Factory.NewDataMapping("427", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVAH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("427", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    // The PREVIOUS_ items reuse the same five-byte entry layout on registers 422,
                    // 431, 428, 423, 432, 430 and 426. Each triple has a group value at 1, a float
                    // at n*5 + 3 and a byte at n*5 + 7.
                    case ENPMUItemType.PREVIOUS_GROUP_MAX_DEMAND_KW:
                        return EGMeterType.Factory.NewDataMapping("422", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KW:
                        return EGMeterType.Factory.NewDataMapping("422", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KW_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("422", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_MAX_DEMAND_KWH:
                        return EGMeterType.Factory.NewDataMapping("431", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KWH:
                        return EGMeterType.Factory.NewDataMapping("431", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KWH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("431", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_MAX_DEMAND_KVA:
                        return EGMeterType.Factory.NewDataMapping("428", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KVA:
                        return EGMeterType.Factory.NewDataMapping("428", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KVA_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("428", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_MAX_DEMAND_KVAH:
                        return EGMeterType.Factory.NewDataMapping("423", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KVAH:
                        return EGMeterType.Factory.NewDataMapping("423", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_MAX_DEMAND_KVAH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("423", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_CUM_KWH:
                        return EGMeterType.Factory.NewDataMapping("432", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_CUM_KWH:
                        return EGMeterType.Factory.NewDataMapping("432", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_KWH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("432", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_CUM_KVAH:
                        return EGMeterType.Factory.NewDataMapping("430", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_CUM_KVAH:
                        return EGMeterType.Factory.NewDataMapping("430", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_KVAH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("430", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PREVIOUS_GROUP_CUM_KVARH:
                        return EGMeterType.Factory.NewDataMapping("426", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_CUM_KVARH:
                        return EGMeterType.Factory.NewDataMapping("426", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_KVARH_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("426", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    // Register 433 keeps the same triple layout, so its reset-count value is
                    // mapped as a 4-byte float like the other entries.
                    case ENPMUItemType.PREVIOUS_GROUP_CUM_KWH_RESET_COUNT:
                        return EGMeterType.Factory.NewDataMapping("433", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PREVIOUS_CUM_KWH_RESET_COUNT:
                        return EGMeterType.Factory.NewDataMapping("433", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PREVIOUS_KWH_RESET_COUNT_DATE:
                        return EGMeterType.Factory.NewDataMapping("433", pIndices[0]*5 +7, 1, ENMeterDataType.Byte, pMethod);
                    // Registers 507 and 508 hold 8-byte little-endian TimeStamp slots at n*8 with
                    // no header, so index 3 starts at 24. CUM_KWH_ECON and AVG_TRANS_TIME near the
                    // end read these registers again as raw blocks of 64 and 24 bytes.
                    case ENPMUItemType.NEUTRAL_CURRENT:
                        return EGMeterType.Factory.NewDataMapping("507", pIndices[0]*8, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.CURRENT:
                        return EGMeterType.Factory.NewDataMapping("508", pIndices[0]*8, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    // Register 509 uses a nine-byte stride: the 8-byte TimeStamp at n*9 and the
                    // single POWER_FACTOR byte at n*9 + 8. Example: n = 2 gives 18 for the stamp
                    // and 26 for the byte.
                    case ENPMUItemType.VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0]*9, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.POWER_FACTOR:
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0] * 9 + 8, 1, ENMeterDataType.Byte, pMethod);
                    // Register 510 entries are 12 bytes; the start is pIndices[0] plus
                    // pIndices[1], times SWITCHING_TIME_LENGTH. Each entry holds a 4-byte float at
                    // the start, a byte at +4 and a 7-byte TimeStamp at +5 that ends exactly at
                    // +12. Example: indices 1 and 2 give (1 + 2) * 12 = 36, so the float is at 36,
                    // the byte at 40 and the stamp at 41 to 47.
                    case ENPMUItemType.PHASE_CURRENT_ANGLE:
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0]*SWITCHING_TIME_LENGTH + pIndices[1]*SWITCHING_TIME_LENGTH, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MIN_CONSTANT_VALUE_IND:
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0]*SWITCHING_TIME_LENGTH + pIndices[1]*SWITCHING_TIME_LENGTH + 4, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PHASE_A_VOLTAGE_AT_MAX_DEMAND:
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0]*SWITCHING_TIME_LENGTH + pIndices[1]*SWITCHING_TIME_LENGTH + 5, 7, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    // Register 520 flattens two indices with four columns per row: entry (i, j)
                    // begins at (i*4 + j) * 12 and holds an 8-byte TimeStamp, then a 4-byte float
                    // at +8. Example: (1, 2) gives 6 * 12 = 72, with the stamp at 72 to 79 and the
                    // float at 80 to 83.
                    case ENPMUItemType.CUM_KWH_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("520", (pIndices[0]*4 + pIndices[1])*SWITCHING_TIME_LENGTH, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.IN_PRECISION_KWH_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("520", (pIndices[0]*4 + pIndices[1])*SWITCHING_TIME_LENGTH + 8, 4, ENMeterDataType.Float, pMethod);
                    // CUM_KWH_EOB_REGISTER uses the same (i*4 + j) flattening on register 521 with
                    // 16-byte strings, so (0, 3) starts at 48. CUM_KVAH_EOB_REGISTER below reads a
                    // fixed 128-byte string from 64 and ignores its indices.
                    case ENPMUItemType.CUM_KWH_EOB_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("521", (pIndices[0]*4 + pIndices[1])*MAX_NO_TOU_REGISTERS, MAX_NO_TOU_REGISTERS, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.CUM_KVAH_EOB_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("521", 64, 128, ENMeterDataType.String, pMethod);
                    // Register 543 is laid out in 302-byte blocks chosen by pIndices[0], and all
                    // of its cases are ReadWrite. Within a block, KW values are 8-byte
                    // little-endian TimeStamps at j*8 and KVA values the same from +128. Example:
                    // block 1 with j = 3 gives 302 + 24 = 326 for the KW slot and 454 for the KVA
                    // slot.
                    case ENPMUItemType.MAX_DEMAND_KW_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*8, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVA_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*8 + 128, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_REGISTER:
                        // The out-precision entries in a block start at +256 and are 12 bytes
                        // apart, chosen by adding the second and third indices. Each has a 4-byte
                        // float at +256, a byte at +260 and a 7-byte TimeStamp at +261. Example:
                        // block 0 with indices 1 and 0 gives 12 + 256 = 268 for the float, 272 for
                        // the byte and 273 for the stamp.
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 256, 4, ENMeterDataType.Float, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 260, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_OCCURRENCE_TIME:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 261, 7, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    // From +280 the block holds nine-byte entries: an 8-byte TimeStamp at j*9 +
                    // 280 and a rate byte at j*9 + 288, so j = 1 gives 289 and 297.
                    case ENPMUItemType.MAX_DEMAND_KW_MD_OCCURRENCE_DATETIME:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*9 + 280, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KW_MD_RATE_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + pIndices[1]*9 + 288, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    
                    // CURRENT_RATE is the 4-byte float at +298, ending at +302, the start of the
                    // next block. LP_EXTRA near the end reads 604 bytes, two such blocks, as one
                    // raw string.
                    case ENPMUItemType.CURRENT_RATE:
                        return EGMeterType.Factory.NewDataMapping("543", pIndices[0]*302 + 298, 4, ENMeterDataType.Float, ENMappingAccess.ReadWrite, pMethod);

                    
                    // Register 545 repeats the 543 block layout for the _NT items with the same
                    // offsets, strides and ReadWrite access. A change to one layout has to be
                    // mirrored in the other to keep the pairs aligned.
                    case ENPMUItemType.MAX_DEMAND_KW_REGISTER_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*8, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KVA_REGISTER_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*8 + 128, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_REGISTER_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 256, 4, ENMeterDataType.Float, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_OCCURRENCE_DATE_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 260, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.OUT_PRECISION_KWH_MD_OCCURRENCE_TIME_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*SWITCHING_TIME_LENGTH + pIndices[2]*SWITCHING_TIME_LENGTH + 261, 7, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KW_MD_OCCURRENCE_DATETIME_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*9 + 280, 8, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.MAX_DEMAND_KW_MD_RATE_REGISTER_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + pIndices[1]*9 + 288, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.CURRENT_RATE_NT:
                        return EGMeterType.Factory.NewDataMapping("545", pIndices[0]*302 + 298, 4, ENMeterDataType.Float, ENMappingAccess.ReadWrite, pMethod);

                    // Register 550 maps a single write-only byte at 0 and, separately, read-only
                    // 256-byte raw blocks at 256*n; index 2, for example, starts at 512.
                    case ENPMUItemType.DISCONNECT_UNIT:
                        return EGMeterType.Factory.NewDataMapping("550", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.SET_DISCONNECT_UNIT:
                        return EGMeterType.Factory.NewDataMapping("550", 256*pIndices[0], 256, ENMeterDataType.RawString, ENMappingAccess.ReadOnly, pMethod);
                    
                    // Register 555 mirrors 550 for the reconnect pair: one write-only byte at 0
                    // and 256-byte read-only raw blocks at 256*n.
                    case ENPMUItemType.RECONNECT_UNIT:
                        return EGMeterType.Factory.NewDataMapping("555", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.SET_RECONNECT_UNIT:
                        return EGMeterType.Factory.NewDataMapping("555", 256*pIndices[0], 256, ENMeterDataType.RawString, ENMappingAccess.ReadOnly, pMethod);

                    // Registers 571, 572 and 573 each hold one 8-byte string at offset 0. Register
                    // 576 holds a 12-byte string and is marked WriteOnly.
                    case ENPMUItemType.DEVICE_ID:
                        return EGMeterType.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.CYCLE_OF_DISPLAY:
                        return EGMeterType.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.COMMUNICATION_ADDRESS:
                        return EGMeterType.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.AUTO_RELAY_RECONNECTION_THRESHOLD:
                        return EGMeterType.Factory.NewDataMapping("576", 0, 12, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                        
                    // Register 606 is a set of fixed fields: 4-byte unsigned values at 0, 4, 8 and
                    // 22, and 2-byte values at 12, 14, 20 and 26, the last field ending at 28.
                    case ENPMUItemType.CURRENT_SET:
                        return EGMeterType.Factory.NewDataMapping("606", 0, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_PHASE_MIN_OPERATING_VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("606", 4, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.SINGLE_PHASE_MAX_OPERATING_VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("606", 8, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.FREQUENCY:
                        return EGMeterType.Factory.NewDataMapping("606", 12, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.INITIAL_KVAH:
                        return EGMeterType.Factory.NewDataMapping("606", 14, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.INITIAL_KVARH:
                        return EGMeterType.Factory.NewDataMapping("606", 20, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.THREE_PHASE_MIN_OPERATING_VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("606", 22, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.THREE_PHASE_MAX_OPERATING_VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("606", 26, 2, ENMeterDataType.UnsignedShort, pMethod);

                    // RESET_MD is the single byte at offset 0 of register 625.
                    case ENPMUItemType.RESET_MD:
                        return EGMeterType.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.Byte, pMethod);

                    // These three items use the overload with two trailing integers to pick parts
                    // of the single byte at offset 0 of register 649. The pairs 0/1, 1/1 and 2/6
                    // run from 0 through 7 without gaps or overlap, matching the eight bits of
                    // that byte. The same pattern recurs for other packed fields below.
                    case ENPMUItemType.BILLING_DATE_MONTH_START:
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.BILLING_DATE_MONTH_END:
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.BILLING_DATE_PRESENT:
                        return EGMeterType.Factory.NewDataMapping("649", 0, 1, 2, 6, pMethod);

                    // MD_METHOD and MD_INTERVAL are consecutive bytes 0 and 1 of register 650.
                    case ENPMUItemType.MD_METHOD:
                        return EGMeterType.Factory.NewDataMapping("650", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.MD_INTERVAL:
                        return EGMeterType.Factory.NewDataMapping("650", 1, 1, ENMeterDataType.Byte, pMethod);

                    // COMB_COVER is write-only. COMB_COVER_STS near the end maps the same byte of
                    // register 655 as a RawString without passing an access mode.
                    case ENPMUItemType.COMB_COVER:
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    
                    // Registers 660, 661 and 662 each hold one 4-byte TimeStamp at offset 0, and
                    // no byte order is passed.
                    case ENPMUItemType.CR_DATE_TIME:
                         return EGMeterType.Factory.NewDataMapping("660", 0, 4, ENMeterDataType.TimeStamp, pMethod);
                    case ENPMUItemType.RTC_CYCLE_CHANGE:
                         return EGMeterType.Factory.NewDataMapping("661", 0, 4, ENMeterDataType.TimeStamp, pMethod);
                    case ENPMUItemType.LAST_POWER_OUTAGE:
                        return EGMeterType.Factory.NewDataMapping("662", 0, 4, ENMeterDataType.TimeStamp, pMethod);
                    // TOD_USAGE accepts indices below 24, each a 2-byte BCD value at n*2, so index
                    // 23 covers bytes 46 and 47. From 24 up it returns an empty mapping with no
                    // register and data type None instead of falling back to the base class.
                    case ENPMUItemType.TOD_USAGE:
                        if (pIndices[0] < 24)
                            return EGMeterType.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.BCD, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    // Register 664 holds three-byte entries: a 2-byte BCD start time at n*3, and a
                    // byte at n*3 + 2 split by the two trailing integers into parts 0/1, 1/3 and
                    // 4/4, which together run 0 through 7. Example: n = 5 puts the start at 15 and
                    // 16 and the shared byte at 17.
                    case ENPMUItemType.TOD_1_START_TIME:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * (int)(pIndices[0]), 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.TOD_1_END_TIME:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * (int)(pIndices[0]) + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.TOD_1_POWER_LEVEL:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * (int)(pIndices[0]) + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.TOD_1_DAY_TYPE:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * (int)(pIndices[0]) + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.TOD_1_SEASON:
                        // Season entries are 6 bytes, which hold the 12 hex characters of the
                        // switching-time format. SwitchingTime values are converted by
                        // GetSwitchingTimeFromMeterData and ConvertSwitchingTimeToMeterData.
                        return EGMeterType.Factory.NewDataMapping("665", 6 * pIndices[0], 6, ENMeterDataType.SwitchingTime, pMethod);
                    // Register 666 keeps the same three-byte entries but divides the shared byte
                    // into two halves, 0/4 and 4/4, instead of three parts.
                    case ENPMUItemType.TOD_2_START_TIME:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * (int)(pIndices[0]), 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.TOD_2_END_TIME:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * (int)(pIndices[0]) + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.TOD_2_POWER_LEVEL:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * (int)(pIndices[0]) + 2, 1, 4, 4, pMethod);
                    // TOD_RESOLUTION and TOD_1_2_MAX_TNO use the index itself as the byte offset,
                    // so n selects byte n of registers 667 and 668.
                    case ENPMUItemType.TOD_RESOLUTION:
                        return EGMeterType.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TOD_1_2_MAX_TNO:
                        return EGMeterType.Factory.NewDataMapping("668", pIndices[0], 1, ENMeterDataType.Byte, pMethod);
                    // Register 669 packs eight calendar fields into 12 bytes, alternating two-byte
                    // and one-byte values (0:2, 2:1, 3:2, 5:1, 6:2, 8:1, 9:2, 11:1), each starting
                    // where the previous ends.
                    case ENPMUItemType.CAL_YEAR:
                        return EGMeterType.Factory.NewDataMapping("669", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.CAL_MONTH:
                        return EGMeterType.Factory.NewDataMapping("669", 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.WEEK_YEAR:
                        return EGMeterType.Factory.NewDataMapping("669", 3, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.WEEK_MONTH:
                        return EGMeterType.Factory.NewDataMapping("669", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.DAY_YEAR:
                        return EGMeterType.Factory.NewDataMapping("669", 6, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.DAY_MONTH:
                        return EGMeterType.Factory.NewDataMapping("669", 8, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.DAY_WEEK:
                        return EGMeterType.Factory.NewDataMapping("669", 9, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.HOL_YEAR:
                        return EGMeterType.Factory.NewDataMapping("669", 11, 1, ENMeterDataType.Byte, pMethod);
                    // Registers 674 and 676 repeat the 664 and 666 layouts for the LS items.
                    // Entries are three bytes, with a 2-byte BCD start at n*3 and a split byte at
                    // n*3 + 2: three parts in 674, two halves in 676.
                    case ENPMUItemType.LS_START_TIME:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * (int)(pIndices[0]), 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.LS_END_TIME:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * (int)(pIndices[0]) + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.LS_POWER_LEVEL:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * (int)(pIndices[0]) + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.LS_DAY_TYPE:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * (int)(pIndices[0]) + 2, 1, 4, 4, pMethod);
                    // LS_DAY_PROFILE is a 6-byte SwitchingTime entry at n*6 in register 675,
                    // encoded and decoded by the same helpers as TOD_1_SEASON.
                    case ENPMUItemType.LS_DAY_PROFILE:
                        return EGMeterType.Factory.NewDataMapping("675", 6 * pIndices[0], 6, ENMeterDataType.SwitchingTime, pMethod);
                    case ENPMUItemType.LS_START_TIME_2:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * (int)(pIndices[0]), 2, ENMeterDataType.BCD, pMethod);
                    case ENPMUItemType.LS_END_TIME_2:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * (int)(pIndices[0]) + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.LS_POWER_LEVEL_2:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * (int)(pIndices[0]) + 2, 1, 4, 4, pMethod);
                    // LS_RESOLUTION, like TOD_RESOLUTION, takes its byte offset straight from the
                    // index.
                    case ENPMUItemType.LS_RESOLUTION:
                        return EGMeterType.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.Byte, pMethod);

                    // Register 678 pairs two floats per entry behind the big-endian group value at
                    // offset 1: one float at n*8 + 3 and the other at n*8 + 7. Example: n = 1
                    // gives 11 and 15, and the next entry starts at 19. Registers 679, 685, 691,
                    // 692, 693, 706 and 707 use the same eight-byte layout.
                    case ENPMUItemType.PF_CUM_GROUP:
                        return EGMeterType.Factory.NewDataMapping("678", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_LAG_PF:
                        return EGMeterType.Factory.NewDataMapping("678", pIndices[0] * 8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.CUM_LEAD_PF:
                        return EGMeterType.Factory.NewDataMapping("678", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PF_MAX_DEMAND_CUM_GROUP:
                        return EGMeterType.Factory.NewDataMapping("679", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LAG_PF:
                        return EGMeterType.Factory.NewDataMapping("679", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LEAD_PF:
                        return EGMeterType.Factory.NewDataMapping("679", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    // Register 680 has 17-byte entries behind the big-endian value at offset 1.
                    // Each holds a 4-byte float at n*17 + 3, a byte at n*17 + 7 and a 12-byte
                    // string at n*17 + 8, which ends at n*17 + 20, where the next entry begins.
                    case ENPMUItemType.BILLING_BEGIN_DATE:
                        return EGMeterType.Factory.NewDataMapping("680", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.BILLING_BEGIN_TIME:
                        return EGMeterType.Factory.NewDataMapping("680", pIndices[0]*17 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.BILLING_END_DATE:
                        return EGMeterType.Factory.NewDataMapping("680", pIndices[0]*17 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BILLING_END_TIME:
                        return EGMeterType.Factory.NewDataMapping("680", pIndices[0]*17 + 8, 12, ENMeterDataType.String, pMethod);
                    // TAMPER_OCCURRENCE_NO and RESET_MAX_DEMAND are single fields at offset 0 of
                    // registers 684 and 687.
                    case ENPMUItemType.TAMPER_OCCURRENCE_NO:
                        return EGMeterType.Factory.NewDataMapping("684", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.RESET_MAX_DEMAND:
                        return EGMeterType.Factory.NewDataMapping("687", 0, 1, ENMeterDataType.Byte, pMethod);
                    // Register 685 follows the eight-byte, two-float entry layout of 678 for the
                    // _PR items.
                    case ENPMUItemType.PF_CUM_GROUP_PR:
                        return EGMeterType.Factory.NewDataMapping("685", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_LAG_PF_PR:
                        return EGMeterType.Factory.NewDataMapping("685", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.CUM_LEAD_PF_PR:
                        return EGMeterType.Factory.NewDataMapping("685", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);

                    // Registers 691, 692 and 693 repeat the same two-float layout for their _PR,
                    // _WP and _NT items; only the register name differs between the triples.
                    case ENPMUItemType.PF_MAX_DEMAND_CUM_GROUP_PR:
                        return EGMeterType.Factory.NewDataMapping("691", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LAG_PR:
                        return EGMeterType.Factory.NewDataMapping("691", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LEAD_PR:
                        return EGMeterType.Factory.NewDataMapping("691", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PF_MAX_DEMAND_CUM_GROUP_WP:
                        return EGMeterType.Factory.NewDataMapping("692", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LAG_WP:
                        return EGMeterType.Factory.NewDataMapping("692", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LEAD_WP:
                        return EGMeterType.Factory.NewDataMapping("692", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PF_MAX_DEMAND_CUM_GROUP_NT:
                        return EGMeterType.Factory.NewDataMapping("693", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LAG_NT:
                        return EGMeterType.Factory.NewDataMapping("693", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.MAX_DEMAND_LEAD_NT:
                        return EGMeterType.Factory.NewDataMapping("693", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    // Register 694 holds one float per entry at n*4 + 3 behind the big-endian
                    // value at offset 1, like registers 420 and 421.
                    case ENPMUItemType.CUM_KWH_WP:
                        return EGMeterType.Factory.NewDataMapping("694", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.KWH_VALUE:
                        return EGMeterType.Factory.NewDataMapping("694", pIndices[0]*4 + 3, 4, ENMeterDataType.Float, pMethod);
                    // Register 695 uses the eight-byte, two-float stride rather than the four-byte
                    // one of its neighbours 694 and 696, so its index math differs from theirs.
                    case ENPMUItemType.CUM_KWH_NT:
                        return EGMeterType.Factory.NewDataMapping("695", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.KWH_NT_VALUE:
                        return EGMeterType.Factory.NewDataMapping("695", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.KWH_NT_LEAD_VALUE:
                        return EGMeterType.Factory.NewDataMapping("695", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    // Register 696 returns to the four-byte, one-float stride of 694.
                    case ENPMUItemType.CUM_KVARH_WP:
                        return EGMeterType.Factory.NewDataMapping("696", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.KVARH_VALUE:
                        return EGMeterType.Factory.NewDataMapping("696", pIndices[0]*4 + 3, 4, ENMeterDataType.Float, pMethod);
                    // Register 699 uses five-byte entries like the demand registers: a float at
                    // n*5 + 3 and a byte at n*5 + 7. BILL_READING near the end reads its first 17
                    // bytes as a raw string.
                    case ENPMUItemType.AVG_KW:
                        return EGMeterType.Factory.NewDataMapping("699", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PWR_KW_VALUE:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    // These eight items split the same occurrence byte at n*5 + 7 with trailing
                    // integers 7 down to 0, each with a count of 1, so every position of the byte
                    // has its own item. Example: for n = 0 all eight refer to byte 7.
                    case ENPMUItemType.PWR_KW_OCCURRENCE_MONTH:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 7, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_DAY:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 6, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_WKD:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 5, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_HOUR:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 4, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_MINUTES:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 3, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_SECONDS:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 2, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_HALF_MINUTES:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 1, 1, pMethod);
                    case ENPMUItemType.PWR_KW_OCCURRENCE_HUNDRETH_SECONDS:
                        return EGMeterType.Factory.NewDataMapping("699", pIndices[0]*5 + 7, 1, 0, 1, pMethod);
                    // Registers 700 and 701 repeat the 699 value and date layout without the split
                    // parts.
                    case ENPMUItemType.AVG_KW_WP:
                        return EGMeterType.Factory.NewDataMapping("700", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PWR_KW_WP_VALUE:
                        return EGMeterType.Factory.NewDataMapping("700", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PWR_KW_WP_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("700", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.AVG_KW_NT:
                        return EGMeterType.Factory.NewDataMapping("701", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.PWR_KW_NT_VALUE:
                        return EGMeterType.Factory.NewDataMapping("701", pIndices[0]*5 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PWR_KW_NT_OCCURRENCE_DATE:
                        return EGMeterType.Factory.NewDataMapping("701", pIndices[0]*5 + 7, 1, ENMeterDataType.Byte, pMethod);
                    // Register 705 holds one float per entry at n*4 + 3, while 706 and 707 use the
                    // two-float, eight-byte layout.
                    case ENPMUItemType.CUM_KVARH_NT:
                        return EGMeterType.Factory.NewDataMapping("705", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.KVARH_NT_VALUE:
                        return EGMeterType.Factory.NewDataMapping("705", pIndices[0]*4 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PF_CUM_GROUP_WP:
                        return EGMeterType.Factory.NewDataMapping("706", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_LAG_PF_WP:
                        return EGMeterType.Factory.NewDataMapping("706", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.CUM_LEAD_PF_WP:
                        return EGMeterType.Factory.NewDataMapping("706", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.PF_CUM_GROUP_NT:
                        return EGMeterType.Factory.NewDataMapping("707", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.CUM_LAG_PF_NT:
                        return EGMeterType.Factory.NewDataMapping("707", pIndices[0]*8 + 3, 4, ENMeterDataType.Float, pMethod);
                    case ENPMUItemType.CUM_LEAD_PF_NT:
                        return EGMeterType.Factory.NewDataMapping("707", pIndices[0]*8 + 7, 4, ENMeterDataType.Float, pMethod);

                    // EVENT_LOG reads a fixed 16-byte string from register 710. Register 719 holds
                    // four 4-byte unsigned values at 0, 4, 8 and 12.
                    case ENPMUItemType.EVENT_LOG:
                        return EGMeterType.Factory.NewDataMapping("710", 0, MAX_NO_TOU_REGISTERS, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.CUM_KWH_TV:
                        return EGMeterType.Factory.NewDataMapping("719", 0, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CUM_KWH_WP_TV:
                        return EGMeterType.Factory.NewDataMapping("719", 4, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CUM_KWH_NT_TV:
                        return EGMeterType.Factory.NewDataMapping("719", 8, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.CUM_KVARH_TV:
                        return EGMeterType.Factory.NewDataMapping("719", 12, 4, ENMeterDataType.Unsigned, pMethod);
                    // AVG_KW_TV reads 16 bytes from offset 0 of register 724 as one Unsigned
                    // value. Register 724 is a flag table of 21 bytes, 0 through 20, which
                    // BILL_READINGS reads whole as a raw string. Many of its bytes are mapped
                    // twice: once whole as a Byte and again as single parts chosen by the two
                    // trailing integers.
                    case ENPMUItemType.AVG_KW_TV:
                        return EGMeterType.Factory.NewDataMapping("724", 0, MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.MDI_OUT:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, ENMeterDataType.Byte, pMethod);
                    // Positions 0 through 5 of byte 0 go to the six items KWH_P to KVARH_II, each
                    // with a count of 1, while MDI_OUT above reads the same byte whole.
                    case ENPMUItemType.KWH_P:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.KWH_N:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.KVAH_P:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.KVAH_N:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 3, 1, pMethod);
                    case ENPMUItemType.KVARH_I:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 4, 1, pMethod);
                    case ENPMUItemType.KVARH_II:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 1, 5, 1, pMethod);
                    // Byte 1 is only mapped whole; byte 2 is mapped whole and also as positions 3,
                    // 5, 6 and 7.
                    case ENPMUItemType.KWH_IWP:
                        return EGMeterType.Factory.NewDataMapping("724", 1, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KWH_IIWP:
                        return EGMeterType.Factory.NewDataMapping("724", 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KVARH_IWP:
                        return EGMeterType.Factory.NewDataMapping("724", 2, 1, 3, 1, pMethod);
                    case ENPMUItemType.KVARH_III:
                        return EGMeterType.Factory.NewDataMapping("724", 2, 1, 5, 1, pMethod);
                    case ENPMUItemType.KVARH_IV:
                        return EGMeterType.Factory.NewDataMapping("724", 2, 1, 6, 1, pMethod);
                    case ENPMUItemType.KVAH_NWP:
                        return EGMeterType.Factory.NewDataMapping("724", 2, 1, 7, 1, pMethod);
                    // Byte 3 is mapped whole by KWH_INT and as positions 1, 2 and 4 to 7 by the
                    // items that follow.
                    case ENPMUItemType.KWH_INT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KWH_IINT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 1, 1, pMethod);
                    case ENPMUItemType.KWH_IIINT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 2, 1, pMethod);
                    case ENPMUItemType.KVARH_INT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 4, 1, pMethod);
                    case ENPMUItemType.KVARH_IINT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 5, 1, pMethod);
                    case ENPMUItemType.KVARH_III_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 6, 1, pMethod);
                    case ENPMUItemType.KVARH_IVNT:
                        return EGMeterType.Factory.NewDataMapping("724", 3, 1, 7, 1, pMethod);
                    // Byte 4 serves BILLING_DAY whole and then positions 0, 1 and 3 to 7 for the
                    // RTC_CHANGED, PRG_TOD_CHANGED and FIRMWARE_CHANGED items.
                    case ENPMUItemType.BILLING_DAY:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.RTC_CHANGED_I:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 0, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_II:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 1, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_IV:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 3, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_V:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 4, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_VI:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 5, 1, pMethod);
                    case ENPMUItemType.PRG_TOD_CHANGED:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 6, 1, pMethod);
                    case ENPMUItemType.FIRMWARE_CHANGED:
                        return EGMeterType.Factory.NewDataMapping("724", 4, 1, 7, 1, pMethod);
                    // Byte 5 is mapped whole and as positions 0 to 4; byte 6 is mapped whole and
                    // as positions 0 to 7.
                    case ENPMUItemType.PRG_KWH_P:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PRG_KWH_N:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, 0, 1, pMethod);
                    case ENPMUItemType.PRG_KVAH_P:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, 1, 1, pMethod);
                    case ENPMUItemType.PRG_KVAH_N:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, 2, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_I:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, 3, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_II:
                        return EGMeterType.Factory.NewDataMapping("724", 5, 1, 4, 1, pMethod);
                    case ENPMUItemType.PRG_KWH_IWP:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PRG_KWH_IIWP:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 0, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_IWP:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 1, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_III:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 2, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_IV:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 3, 1, pMethod);
                    case ENPMUItemType.PRG_KVAH_NWP:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 4, 1, pMethod);
                    case ENPMUItemType.PRG_KWH_INT:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 5, 1, pMethod);
                    case ENPMUItemType.PRG_KWH_IINT:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 6, 1, pMethod);
                    case ENPMUItemType.PRG_KWH_IIINT:
                        return EGMeterType.Factory.NewDataMapping("724", 6, 1, 7, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_INT:
                        // Byte 7 numbers its positions downward from 7 to 0 across the items that
                        // follow, the reverse of the case order used for bytes 0 through 6.
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PRG_KVARH_I_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 7, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_II_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 6, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_III_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 5, 1, pMethod);
                    case ENPMUItemType.PRG_KVARH_IV_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 4, 1, pMethod);
                    case ENPMUItemType.PRG_KVAH_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 3, 1, pMethod);
                    case ENPMUItemType.PRG_RESET_EVENT:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 2, 1, pMethod);
                    case ENPMUItemType.PRG_MD_RESET:
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 1, 1, pMethod);
                    case ENPMUItemType.PRG_KWH_RESET:
                        // Bit 0 of byte 7, the one bit not taken by the flags above.
                        return EGMeterType.Factory.NewDataMapping("724", 7, 1, 0, 1, pMethod);
                    // Bytes 8 to 11 each begin with a whole-byte item followed by positions
                    // counted downward. Byte 8 uses 7 to 5 and 3 to 0, byte 9 uses 6, 5 and 3 to
                    // 0, byte 10 uses all of 7 to 0, and byte 11 uses 3 to 0.
                    case ENPMUItemType.KWH_NP_I:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KWH_NP_II:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 7, 1, pMethod);
                    case ENPMUItemType.KVAH_NP:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 6, 1, pMethod);
                    case ENPMUItemType.KVAH_NP_I:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 5, 1, pMethod);
                    case ENPMUItemType.KVAH_NP_II:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 3, 1, pMethod);
                    case ENPMUItemType.KVAH_I:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 2, 1, pMethod);
                    case ENPMUItemType.KVAH_II:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 1, 1, pMethod);
                    case ENPMUItemType.KVAH_P_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 8, 1, 0, 1, pMethod);
                    case ENPMUItemType.KVAH_N_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KVAH_NP_I_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 6, 1, pMethod);
                    case ENPMUItemType.KVAH_NP_II_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 5, 1, pMethod);
                    case ENPMUItemType.KVAH_NP_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 3, 1, pMethod);
                    case ENPMUItemType.KVAH_I_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 2, 1, pMethod);
                    case ENPMUItemType.KVAH_II_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 1, 1, pMethod);
                    case ENPMUItemType.KVAH_III_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 9, 1, 0, 1, pMethod);
                    case ENPMUItemType.KVARH_I_NPMU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KVARH_II_NPMU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 7, 1, pMethod);
                    case ENPMUItemType.KVARH_IIINP_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 6, 1, pMethod);
                    case ENPMUItemType.KVARH_IVNP_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 5, 1, pMethod);
                    case ENPMUItemType.KVARH_I_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 4, 1, pMethod);
                    case ENPMUItemType.KVARH_II_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 3, 1, pMethod);
                    case ENPMUItemType.KVARH_III_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 2, 1, pMethod);
                    case ENPMUItemType.KVARH_IV_MU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 1, 1, pMethod);
                    case ENPMUItemType.KVARH_IVMU:
                        return EGMeterType.Factory.NewDataMapping("724", 10, 1, 0, 1, pMethod);
                    case ENPMUItemType.KWH_MU_I:
                        return EGMeterType.Factory.NewDataMapping("724", 11, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.KWH_MU_II:
                        return EGMeterType.Factory.NewDataMapping("724", 11, 1, 3, 1, pMethod);
                    case ENPMUItemType.KWH_MU_III:
                        return EGMeterType.Factory.NewDataMapping("724", 11, 1, 2, 1, pMethod);
                    case ENPMUItemType.KWH_MU_I_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 11, 1, 1, 1, pMethod);
                    case ENPMUItemType.KWH_MU_II_NT:
                        return EGMeterType.Factory.NewDataMapping("724", 11, 1, 0, 1, pMethod);
                    // Bytes 12 to 15 are four whole-byte fill values, one per item.
                    case ENPMUItemType.EOB_FILL:
                        return EGMeterType.Factory.NewDataMapping("724", 12, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.EVENT_FILL:
                        return EGMeterType.Factory.NewDataMapping("724", 13, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.INSTANT_FILL:
                        return EGMeterType.Factory.NewDataMapping("724", 14, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BILLING_FILL:
                        return EGMeterType.Factory.NewDataMapping("724", 15, 1, ENMeterDataType.Byte, pMethod);
                    // Byte 16 of register 724 is addressed through MAX_NO_TOU_REGISTERS, whose
                    // value 16 falls right after the four fill bytes. It is mapped whole and as
                    // positions 0 to 7.
                    case ENPMUItemType.INSTANT_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.POWER_DWN_IND_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 0, 1, pMethod);
                    case ENPMUItemType.C_OPEN_IND_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 1, 1, pMethod);
                    case ENPMUItemType.ID_CHANGED_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 2, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_III_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 3, 1, pMethod);
                    case ENPMUItemType.KWH_EXCEEDED_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 4, 1, pMethod);
                    case ENPMUItemType.BILLING_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 5, 1, pMethod);
                    case ENPMUItemType.BILLING_3_D:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 6, 1, pMethod);
                    case ENPMUItemType.LS_BILLING_TV:
                        return EGMeterType.Factory.NewDataMapping("724", MAX_NO_TOU_REGISTERS, 1, 7, 1, pMethod);
                    // Byte 17 is mapped whole and as single positions 6, 5, 4, 3, 1 and 0.
                    // PW_PHASE_SEQ asks for two positions starting at 1.
                    case ENPMUItemType.PW_UP_IND:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.PW_NEUT_IND:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 6, 1, pMethod);
                    case ENPMUItemType.PW_BLD_IND:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 5, 1, pMethod);
                    case ENPMUItemType.PW_RN_IND:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 4, 1, pMethod);
                    case ENPMUItemType.PW_LPI:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 3, 1, pMethod);
                    case ENPMUItemType.PW_PHASE_SEQ:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 1, 2, pMethod);
                    case ENPMUItemType.PW_PHASE_DIR:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 1, 1, pMethod);
                    case ENPMUItemType.PW_UNBALANCE:
                        return EGMeterType.Factory.NewDataMapping("724", 17, 1, 0, 1, pMethod);
                    // Byte 18 is mapped whole and as positions 3 to 0. Bytes 19 and 20, the last
                    // of the 21 bytes, are mapped only whole.
                    case ENPMUItemType.C_OP_IND:
                        return EGMeterType.Factory.NewDataMapping("724", 18, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.C_OPEN_TPI:
                        return EGMeterType.Factory.NewDataMapping("724", 18, 1, 3, 1, pMethod);
                    case ENPMUItemType.C_OPEN_DI:
                        return EGMeterType.Factory.NewDataMapping("724", 18, 1, 2, 1, pMethod);
                    case ENPMUItemType.C_OPEN_UCI:
                        return EGMeterType.Factory.NewDataMapping("724", 18, 1, 1, 1, pMethod);
                    case ENPMUItemType.C_OPEN_CU:
                        return EGMeterType.Factory.NewDataMapping("724", 18, 1, 0, 1, pMethod);
                    case ENPMUItemType.RTC_CHANGED_I_V:
                        return EGMeterType.Factory.NewDataMapping("724", 19, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BILLING_6_D:
                        return EGMeterType.Factory.NewDataMapping("724", 20, 1, ENMeterDataType.Byte, pMethod);
                    // Register 728 is a second flag table mapped only as single positions, on
                    // bytes 0 to 11 and 16 to 18, counted downward within each byte. Byte 0 uses
                    // positions 5 to 0 and byte 2 uses 7, 6, 5 and 3.
                    case ENPMUItemType.RTC_CHANGED_VII:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 5, 1, pMethod);
                    case ENPMUItemType.OV_DET:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 4, 1, pMethod);
                    case ENPMUItemType.RTC_BATT_CHK:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 3, 1, pMethod);
                    case ENPMUItemType.MAX_DEMAND_V:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.DAILY_BILLING_V:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.PF_V:
                        return EGMeterType.Factory.NewDataMapping("728", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.INSTANT_VOLTAGE_V:
                        return EGMeterType.Factory.NewDataMapping("728", 2, 1, 7, 1, pMethod);
                    case ENPMUItemType.CUR_LIM_V:
                        return EGMeterType.Factory.NewDataMapping("728", 2, 1, 6, 1, pMethod);
                    case ENPMUItemType.UV_DET:
                        return EGMeterType.Factory.NewDataMapping("728", 2, 1, 5, 1, pMethod);
                    case ENPMUItemType.VTA_PF_DELTA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 2, 1, 3, 1, pMethod);
                    // Byte 3 of register 728 uses positions 7 to 4, 2 and 1.
                    case ENPMUItemType.VTA_PF_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 7, 1, pMethod);
                    case ENPMUItemType.VTA_PWR_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 6, 1, pMethod);
                    case ENPMUItemType.VA_DELTA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 5, 1, pMethod);
                    case ENPMUItemType.VA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 4, 1, pMethod);
                    case ENPMUItemType.THREE_PVOLTAGE_DELTA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 2, 1, pMethod);
                    case ENPMUItemType.NO_LIM_THREE_PVOLTAGE_V:
                        return EGMeterType.Factory.NewDataMapping("728", 3, 1, 1, 1, pMethod);
                    // Byte 4 uses positions 7 to 3 and then 1 and 0.
                    case ENPMUItemType.CUR_UNBAL_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 7, 1, pMethod);
                    case ENPMUItemType.CUR_REV_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 6, 1, pMethod);
                    case ENPMUItemType.CUR_REV_DELTA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 5, 1, pMethod);
                    case ENPMUItemType.THREE_PCURRENT_DELTA_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 4, 1, pMethod);
                    case ENPMUItemType.THREE_PCURRENT_NO_LIMIT_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 3, 1, pMethod);
                    case ENPMUItemType.LG_OT_DET:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 1, 1, pMethod);
                    case ENPMUItemType.TPF_V:
                        return EGMeterType.Factory.NewDataMapping("728", 4, 1, 0, 1, pMethod);
                    // Byte 5 uses positions 4 to 0, and byte 6 uses all eight from 7 to 0.
                    case ENPMUItemType.EARTH_FAULT_V:
                        return EGMeterType.Factory.NewDataMapping("728", 5, 1, 4, 1, pMethod);
                    case ENPMUItemType.TIMING_ERR_V:
                        return EGMeterType.Factory.NewDataMapping("728", 5, 1, 3, 1, pMethod);
                    case ENPMUItemType.NEUTRAL_MAG_V:
                        return EGMeterType.Factory.NewDataMapping("728", 5, 1, 2, 1, pMethod);
                    case ENPMUItemType.TMPR_OT_DET_V:
                        return EGMeterType.Factory.NewDataMapping("728", 5, 1, 1, 1, pMethod);
                    case ENPMUItemType.E_T_V:
                        return EGMeterType.Factory.NewDataMapping("728", 5, 1, 0, 1, pMethod);
                    case ENPMUItemType.B_P_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 7, 1, pMethod);
                    case ENPMUItemType.C_T_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 6, 1, pMethod);
                    case ENPMUItemType.BOXTMPR_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 5, 1, pMethod);
                    case ENPMUItemType.NVRAM_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 4, 1, pMethod);
                    case ENPMUItemType.HARMO_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 3, 1, pMethod);
                    case ENPMUItemType.PHASE_LOSS_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 2, 1, pMethod);
                    case ENPMUItemType.DIS_OSCMT:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 1, 1, pMethod);
                    case ENPMUItemType.PHASE_REV_V:
                        return EGMeterType.Factory.NewDataMapping("728", 6, 1, 0, 1, pMethod);
                    // Byte 7 also uses all eight positions, 7 down to 0.
                    case ENPMUItemType.CURRENT_MAG_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 7, 1, pMethod);
                    case ENPMUItemType.MT_COVOP_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 6, 1, pMethod);
                    case ENPMUItemType.MT_COV_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 5, 1, pMethod);
                    case ENPMUItemType.POWER_O_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 4, 1, pMethod);
                    case ENPMUItemType.OUTDU_TMPR_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 3, 1, pMethod);
                    case ENPMUItemType.BTMPR_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 2, 1, pMethod);
                    case ENPMUItemType.I_NOBAL_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 1, 1, pMethod);
                    case ENPMUItemType.I_BAL_V:
                        return EGMeterType.Factory.NewDataMapping("728", 7, 1, 0, 1, pMethod);
                    // Byte 8 uses positions 7, 6, 5 and 3 to 0, and byte 9 uses 6, 5 and 3 to 0.
                    case ENPMUItemType.MT_REV:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 7, 1, pMethod);
                    case ENPMUItemType.MT_COVOPEN:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 6, 1, pMethod);
                    case ENPMUItemType.MT_COV_OP:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 5, 1, pMethod);
                    case ENPMUItemType.TMPR_OTDET:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 3, 1, pMethod);
                    case ENPMUItemType.TAMPER_ECONUT:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 2, 1, pMethod);
                    case ENPMUItemType.TAMPER_POWERCT:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 1, 1, pMethod);
                    case ENPMUItemType.TAMPER_MAIN:
                        return EGMeterType.Factory.NewDataMapping("728", 8, 1, 0, 1, pMethod);
                    case ENPMUItemType.C_OLTDEL:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 6, 1, pMethod);
                    case ENPMUItemType.TAMPER_PMS:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 5, 1, pMethod);
                    case ENPMUItemType.TAMPER_BATT:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 3, 1, pMethod);
                    case ENPMUItemType.TAMPER_NEUTRAL:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 2, 1, pMethod);
                    case ENPMUItemType.TAMPER_MAG:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 1, 1, pMethod);
                    case ENPMUItemType.INSTALL:
                        return EGMeterType.Factory.NewDataMapping("728", 9, 1, 0, 1, pMethod);

                    // Byte 10 uses all eight positions and byte 11 uses 3 to 0.
                    case ENPMUItemType.TAMPER_NVRAM:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 7, 1, pMethod);
                    case ENPMUItemType.TAMPER_HARMONICS:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 6, 1, pMethod);
                    case ENPMUItemType.TAMPER_UV:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 5, 1, pMethod);
                    case ENPMUItemType.TAMPER_REV:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 4, 1, pMethod);
                    case ENPMUItemType.TAMPER_PHI:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 3, 1, pMethod);
                    case ENPMUItemType.TAMPER_PHT:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 2, 1, pMethod);
                    case ENPMUItemType.TAMPER_PHV:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 1, 1, pMethod);
                    case ENPMUItemType.TAMPER_UNBAL:
                        return EGMeterType.Factory.NewDataMapping("728", 10, 1, 0, 1, pMethod);
                    case ENPMUItemType.TAMPER_TERM_OTDET:
                        return EGMeterType.Factory.NewDataMapping("728", 11, 1, 3, 1, pMethod);
                    case ENPMUItemType.TAMPER_LGNT:
                        return EGMeterType.Factory.NewDataMapping("728", 11, 1, 2, 1, pMethod);
                    case ENPMUItemType.TAMPER_ESD:
                        return EGMeterType.Factory.NewDataMapping("728", 11, 1, 1, 1, pMethod);
                    case ENPMUItemType.TAMPER_COIL:
                        return EGMeterType.Factory.NewDataMapping("728", 11, 1, 0, 1, pMethod);
                    // Byte 16 of register 728, again written as MAX_NO_TOU_REGISTERS, uses all
                    // eight positions from 7 down to 0.
                    case ENPMUItemType.PWR:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 7, 1, pMethod);
                    case ENPMUItemType.MDI_RST:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 6, 1, pMethod);
                    case ENPMUItemType.EVENT_RST:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 5, 1, pMethod);
                    case ENPMUItemType.PROG_MODE:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 4, 1, pMethod);
                    case ENPMUItemType.BILL_RST:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 3, 1, pMethod);
                    case ENPMUItemType.SAG_OCCUR:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 2, 1, pMethod);
                    case ENPMUItemType.INTERRUPT_OCCUR:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 1, 1, pMethod);
                    case ENPMUItemType.LONG_INTERRUPT_OCCUR:
                        return EGMeterType.Factory.NewDataMapping("728", MAX_NO_TOU_REGISTERS, 1, 0, 1, pMethod);

                    // Byte 17 uses positions 6 to 0 and byte 18 uses 3 to 0, the last entries of
                    // this table.
                    case ENPMUItemType.VOLTAGE_SWELL:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 6, 1, pMethod);
                    case ENPMUItemType.CURRENT_IMBALANCE:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 5, 1, pMethod);
                    case ENPMUItemType.VOLTAGE_IMBALANCE:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 4, 1, pMethod);
                    case ENPMUItemType.PHASE_I_ERROR:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 3, 1, pMethod);
                    case ENPMUItemType.PHASE_II_ERROR:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 2, 1, pMethod);
                    case ENPMUItemType.PHASE_II_REVERSAL:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 1, 1, pMethod);
                    case ENPMUItemType.PHASE_I_REVERSAL:
                        return EGMeterType.Factory.NewDataMapping("728", 17, 1, 0, 1, pMethod);
                    case ENPMUItemType.CT_MISSING:
                        return EGMeterType.Factory.NewDataMapping("728", 18, 1, 3, 1, pMethod);
                    case ENPMUItemType.DECIMAL_PT_ERROR:
                        return EGMeterType.Factory.NewDataMapping("728", 18, 1, 2, 1, pMethod);
                    case ENPMUItemType.UNBALANCED_CURRENT:
                        return EGMeterType.Factory.NewDataMapping("728", 18, 1, 1, 1, pMethod);
                    case ENPMUItemType.OPEN_CIRCUIT_FOR_CT:
                        return EGMeterType.Factory.NewDataMapping("728", 18, 1, 0, 1, pMethod);

                    // Register 730 has two whole bytes at offsets 0 and 1.
                    case ENPMUItemType.BILLING_DAY_RESET_INSTRUMENT:
                        return EGMeterType.Factory.NewDataMapping("730", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.NO_LOAD_UTILIZATION_FACTOR:
                        return EGMeterType.Factory.NewDataMapping("730", 1, 1, ENMeterDataType.Byte, pMethod);

                    // Register 770 mixes 4-byte and 2-byte unsigned fields at 0, 4, 8, 10, 14 and
                    // 18, each starting where the previous ends, followed by a one-byte string at
                    // 20.
                    case ENPMUItemType.MD_DEL_IndFlag:
                        return EGMeterType.Factory.NewDataMapping("770", 0, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.MD_DEL_WPFlag:
                        return EGMeterType.Factory.NewDataMapping("770", 4, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.MD_DEL_NTFlag:
                        return EGMeterType.Factory.NewDataMapping("770", 8, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.PF_DEL_Flag:
                        return EGMeterType.Factory.NewDataMapping("770", 10, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PF_DEL_WPFlag:
                        return EGMeterType.Factory.NewDataMapping("770", 14, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.PF_DEL_NTFlag:
                        return EGMeterType.Factory.NewDataMapping("770", 18, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.OCCURRENCE_TIME:
                        return EGMeterType.Factory.NewDataMapping("770", 20, 1, ENMeterDataType.String, pMethod);
                    // Register 775 has a 2-byte word per index at n*2, divided by the trailing
                    // integers into parts 10/6, 8/2, 7/1, 4/3 and 0/4, which together run 0
                    // through 15 with no gaps. Example: n = 3 selects bytes 6 and 7 for all five
                    // items.
                    case ENPMUItemType.VOLTAGE_THD_R_PH:
                        return EGMeterType.Factory.NewDataMapping("775", pIndices[0]*2, 2, 10, 6, pMethod);
                    case ENPMUItemType.GROUP_VOLTAGE_THD:
                        return EGMeterType.Factory.NewDataMapping("775", pIndices[0]*2, 2, 8, 2, pMethod);
                    case ENPMUItemType.GROUP_VOLTAGE:
                        return EGMeterType.Factory.NewDataMapping("775", pIndices[0] * 2, 2, 7, 1, pMethod);
                    case ENPMUItemType.VOLTAGE_THD_Y_PH:
                        return EGMeterType.Factory.NewDataMapping("775", pIndices[0]*2, 2, 4, 3, pMethod);
                    case ENPMUItemType.VOLTAGE_THD_B_PH:
                        return EGMeterType.Factory.NewDataMapping("775", pIndices[0]*2, 2, 0, 4, pMethod);
                    // The byte at 0 of register 776 is split into 1/7 and 0/1, covering positions
                    // 0 to 7.
                    case ENPMUItemType.GROUP_NEUT_CUR:
                        return EGMeterType.Factory.NewDataMapping("776", 0, 1, 1, 7, pMethod);
                    case ENPMUItemType.MAX_NEUT_CUR_OCC_LAST_RE:
                        return EGMeterType.Factory.NewDataMapping("776", 0, 1, 0, 1, pMethod);
                    // The two bytes at 0 of register 777 are read whole here, one position at a
                    // time by ECON_TRANSACTION_LOG, and as raw text by TARIFF_CHANGE_RESULT near
                    // the end of the switch.
                    case ENPMUItemType.TRANSACTION_CNT:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.ECON_TRANSACTION_LOG:
                        // This is the one case that checks its index. It needs at least one
                        // element and a value from 0 to 15, matching the 16 positions of the
                        // 2-byte field. Example: index 5 maps position 5 with a count of 1.
                        if (pIndices.Length > 0 && pIndices[0] < MAX_NO_TOU_REGISTERS && pIndices[0] >= 0)
                        {
                            return EGMeterType.Factory.NewDataMapping("777", 0, 2, pIndices[0], 1, pMethod);
                        }
                        else
                        {
                            // Missing or out-of-range indices give null rather than the base
                            // mapping, so callers asking for this item must handle a null result.
                            return null;
                        }
                        
                    // The byte of register 778 is mapped whole as FUR_CNT and also split into 1/7
                    // and 0/1, the same split as register 776.
                    case ENPMUItemType.FUR_CNT:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.GROUP:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, 1, 7, pMethod);
                    case ENPMUItemType.HR_OCCUR:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 1, 0, 1, pMethod);
                    // Register 781 has eight consecutive whole bytes, offsets 0 through 7, one
                    // item each.
                    case ENPMUItemType.AD_MODE:
                        return EGMeterType.Factory.NewDataMapping("781", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.AUTO_RECON_FLAG:
                        return EGMeterType.Factory.NewDataMapping("781", 1, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.NO_LOAD_CURRENT:
                        return EGMeterType.Factory.NewDataMapping("781", 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.FUR_HR:
                        return EGMeterType.Factory.NewDataMapping("781", 3, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.FUR_DATE:
                        return EGMeterType.Factory.NewDataMapping("781", 4, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.FUR_MONTH:
                        return EGMeterType.Factory.NewDataMapping("781", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.FUR_FIL_PTR:
                        return EGMeterType.Factory.NewDataMapping("781", 6, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.CODICLEAR:
                        return EGMeterType.Factory.NewDataMapping("781", 7, 1, ENMeterDataType.Byte, pMethod);
                    // Registers 795 to 799 are read as strings from offset 0.
                    // AMI_HISTORICAL_VALUES and AMI_HISTORICAL_TIME map the same 32 bytes of 797,
                    // one as String and one as RawString.
                    case ENPMUItemType.AVERAGE_TIME_KVAH:
                        return EGMeterType.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.AMI_HISTORICAL_VALUES:
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.AMI_HISTORICAL_TIME:
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.BILLING_RESET_FLAG:
                        return EGMeterType.Factory.NewDataMapping("798", 0, MAX_NO_TOU_REGISTERS, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.AMI_DAILY_BILLING_VALUE:
                        return EGMeterType.Factory.NewDataMapping("799", 0, MAX_NO_TOU_REGISTERS, ENMeterDataType.String, pMethod);
                    // Register 861 holds three whole bytes at 0 to 2, a 2-byte word at 3 split
                    // into parts 14/2, 8/6, 5/3 and 0/5 that run 0 through 15, and two more bytes
                    // at 5 and 6.
                    case ENPMUItemType.ACTIVE_IMPORT_TIMEOFDAY_USAGE:
                        return EGMeterType.Factory.NewDataMapping("861", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.ACTIVE_EXPORT_TIMEOFDAY_USAGE:
                        return EGMeterType.Factory.NewDataMapping("861", 1, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIMEOFDAY_USAGE_OF_INST_PROFILE:
                        return EGMeterType.Factory.NewDataMapping("861", 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.DATE_TIME_FORMAT:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 14, 2, pMethod);
                    case ENPMUItemType.TIME_FORMAT:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 8, 6, pMethod);
                    case ENPMUItemType.NOMINAL_FREQUENCY_FORMAT:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 5, 3, pMethod);
                    case ENPMUItemType.DLMS_VERSION:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 2, 0, 5, pMethod);
                    case ENPMUItemType.PLC_VENDOR_ID:
                        return EGMeterType.Factory.NewDataMapping("861", 5, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TIMEOUT_VALUE:
                        return EGMeterType.Factory.NewDataMapping("861", 6, 1, ENMeterDataType.Byte, pMethod);
                    // Registers 865, 873, 878 and 879 each expose a single byte at 0. ACTIVE_PFS
                    // near the end maps the same byte of 878 as a RawString.
                    case ENPMUItemType.METER_PARM1_DATALOG:
                        return EGMeterType.Factory.NewDataMapping("865", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.INSTANTANEOUS_DATALOG_PARM:
                        return EGMeterType.Factory.NewDataMapping("873", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BILLING_PARAMTERS_DATALOG:
                        return EGMeterType.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.OUT_PRECISION_ACTIVE_ENERGY:
                        return EGMeterType.Factory.NewDataMapping("879", 0, 1, ENMeterDataType.Byte, pMethod);
                    // Register 880 holds four 2-byte unsigned values at 0, 2, 4 and 6.
                    case ENPMUItemType.INSTANT_ENRG_PARM1:
                        return EGMeterType.Factory.NewDataMapping("880", 0, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.INSTANT_ENRG_PARM2:
                        return EGMeterType.Factory.NewDataMapping("880", 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.INSTANT_ENRG_PARM3:
                        return EGMeterType.Factory.NewDataMapping("880", 4, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.INSTANT_ENRG_PARM4:
                        return EGMeterType.Factory.NewDataMapping("880", 6, 2, ENMeterDataType.UnsignedShort, pMethod);
                    // Register 980 has whole bytes at 0 and 1 and a 2-byte value at 2. After these
                    // comes a 2-byte word at 4 whose sixteen positions each get one item, 0
                    // through 15, from CREDIT_MODE to IgnoreBillingReset.
                    case ENPMUItemType.IR_SIG_FRM_STS:
                        return EGMeterType.Factory.NewDataMapping("980", 0, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.METER_MEMORY_STATUS:
                        return EGMeterType.Factory.NewDataMapping("980", 1, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TO_PF_UNITY_STS:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.CREDIT_MODE:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 0, 1, pMethod);
                    case ENPMUItemType.DEC_PT_MVA:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 1, 1, pMethod);
                    case ENPMUItemType.DEC_PT_MVARH:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 2, 1, pMethod);
                    case ENPMUItemType.DEC_PT_MVH:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 3, 1, pMethod);
                    case ENPMUItemType.DEC_PT_MW:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 4, 1, pMethod);
                    case ENPMUItemType.DEC_PT_VLT_AMP:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 5, 1, pMethod);
                    case ENPMUItemType.DISC_DYNAMIC:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 6, 1, pMethod);
                    case ENPMUItemType.LEAK_COMP:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 7, 1, pMethod);
                    case ENPMUItemType.TIME_FRM_PM:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 8, 1, pMethod);
                    case ENPMUItemType.RELAY_MNTR:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 9, 1, pMethod);
                    case ENPMUItemType.DISP_DCML_MVA:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 10, 1, pMethod);
                    case ENPMUItemType.DISP_DCML_MVARH:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 11, 1, pMethod);
                    case ENPMUItemType.DISP_DCML_MVAH:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 12, 1, pMethod);
                    case ENPMUItemType.DISP_DCML_MW:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 13, 1, pMethod);
                    case ENPMUItemType.DISP_DCML_VLT_AMP:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 14, 1, pMethod);
                    case ENPMUItemType.IgnoreBillingReset:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, 15, 1, pMethod);
                    // Bytes 6 and 7 of register 980 are each mapped whole and also as two halves,
                    // 4/4 and 0/4.
                    case ENPMUItemType.CRED_LOW_TH:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.TOTAL_CREDIT:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 1, 4, 4, pMethod);
                    case ENPMUItemType.AVL_CREDIT:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 1, 0, 4, pMethod);
                    case ENPMUItemType.SCRL_DSP_TIME:
                        return EGMeterType.Factory.NewDataMapping("980", 7, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.SCRL_DSP_TIME_PSB:
                        return EGMeterType.Factory.NewDataMapping("980", 7, 1, 4, 4, pMethod);
                    case ENPMUItemType.SCRL_DSP_TIME_ASB:
                        return EGMeterType.Factory.NewDataMapping("980", 7, 1, 0, 4, pMethod);
                    // INST_VOLT reads 16-byte strings at n*16 of register 981, with both stride
                    // and length taken from MAX_NO_TOU_REGISTERS; n = 2 starts at 32.
                    case ENPMUItemType.INST_VOLT:
                        return EGMeterType.Factory.NewDataMapping("981", pIndices[0]*MAX_NO_TOU_REGISTERS, MAX_NO_TOU_REGISTERS, ENMeterDataType.String, pMethod);
                    // Byte 0 of register 984 is split into 0/1, 1/1, 2/1 and 3/5, covering 0 to 7.
                    // Bytes 1 and 2 are one-byte strings, and bytes 3 and 4 are each split into
                    // halves 0/4 and 4/4.
                    case ENPMUItemType.BCD_KVAH_PSB:
                        return EGMeterType.Factory.NewDataMapping("984", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.BCD_KVAH_ASB:
                        return EGMeterType.Factory.NewDataMapping("984", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.BCD_TKVAH:
                        return EGMeterType.Factory.NewDataMapping("984", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.BCD_KVAH_PSB_RST_CNT:
                        return EGMeterType.Factory.NewDataMapping("984", 0, 1, 3, 5, pMethod);
                    case ENPMUItemType.BAL_KVAH_PSB:
                        return EGMeterType.Factory.NewDataMapping("984", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BAL_KVAH_ASB:
                        return EGMeterType.Factory.NewDataMapping("984", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BAL_KWH_PSB:
                        return EGMeterType.Factory.NewDataMapping("984", 3, 1, 0, 4, pMethod);
                    case ENPMUItemType.BAL_KWH_ASB:
                        return EGMeterType.Factory.NewDataMapping("984", 3, 1, 4, 4, pMethod);
                    case ENPMUItemType.BAL_KVARH_LAG_PSB:
                        return EGMeterType.Factory.NewDataMapping("984", 4, 1, 0, 4, pMethod);
                    case ENPMUItemType.BAL_KVARH_LAG_ASB:
                        return EGMeterType.Factory.NewDataMapping("984", 4, 1, 4, 4, pMethod);
                    // Register 985 uses 32-byte entries at n*32. Each holds strings of 3, 3 and 11
                    // bytes at 0, 3 and 6, a 2-byte date at 17, a byte at 19, a 5-byte string at
                    // 20, bytes at 25, 26 and 27, and a 4-byte unsigned value at 28 that ends at
                    // 32. Example: n = 1 puts that unsigned value at 60.
                    case ENPMUItemType.BAL_MD_KW:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32, 3, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BAL_MD_KWH:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 3, 3, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BAL_MD_RST_CNT:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 6, 11, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BAL_MD_OCC_DATE:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 17, 2, ENMeterDataType.UnsignedShort, pMethod);
                    case ENPMUItemType.BAL_MD_OCC_HR:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 19, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.RTC_BATT_VOLT:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 20, 5, ENMeterDataType.String, pMethod);
                    // Bytes +25 and +26 of each entry are split into 0/1, 1/1 and 2/6, covering
                    // positions 0 to 7.
                    case ENPMUItemType.BAL_CUM_TD_1:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 25, 1, 0, 1, pMethod);
                    case ENPMUItemType.BAL_CUM_TD_2:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 25, 1, 1, 1, pMethod);
                    case ENPMUItemType.BAL_CUM_TD_3:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 25, 1, 2, 6, pMethod);
                    case ENPMUItemType.BAL_CUM_COMT_1:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 26, 1, 0, 1, pMethod);
                    case ENPMUItemType.BAL_CUM_COMT_2:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 26, 1, 1, 1, pMethod);
                    case ENPMUItemType.BAL_CUM_COMT_3:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 26, 1, 2, 6, pMethod);
                    case ENPMUItemType.BAL_CUM_COMT_1_RST_CNT:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 27, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BAL_CUM_REL_OPR_CNT:
                        return EGMeterType.Factory.NewDataMapping("985", pIndices[0]*32 + 28, 4, ENMeterDataType.Unsigned, pMethod);
                    // COVER_OPEN_CHK_INSTALLATION is the single byte at 0 of register 989.
                    case ENPMUItemType.COVER_OPEN_CHK_INSTALLATION:
                        return EGMeterType.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.Byte, pMethod);
                    // Register 990 uses 18-byte entries at n*18: bytes at +0, +1 and +2, a 5-byte
                    // string at +3, a byte at +8, a 7-byte string at +9, and bytes at +16 and +17,
                    // ending at +18. Example: n = 2 starts at 36 and its last byte is 53.
                    case ENPMUItemType.BCD_MD_KVAh:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_PSB:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 1, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_ASB:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 2, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_PSB_MONTH_YEAR:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 3, 5, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_ASB_MONTH_YEAR:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 8, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BCD_MD_OCC_DATE_TIME_PSB:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 9, 7, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_ASB_MONTH_RATE_REGISTER:
                        // Offset +16 is written with MAX_NO_TOU_REGISTERS, so this case moves if
                        // that constant changes while its neighbours, written as literals, stay
                        // put.
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + MAX_NO_TOU_REGISTERS, 1, ENMeterDataType.Byte, pMethod);
                    case ENPMUItemType.BCD_MD_KVAh_PSB_MONTH_RATE_REGISTER:
                        return EGMeterType.Factory.NewDataMapping("990", pIndices[0]*18 + 17, 1, ENMeterDataType.Byte, pMethod);
                    // Register 998 is two read-only 12-byte strings at 0 and 12. The first takes
                    // its length from SWITCHING_TIME_LENGTH, while the second uses a literal 12.
                    case ENPMUItemType.LOAD_PROFILE:
                        return EGMeterType.Factory.NewDataMapping("998", 0, SWITCHING_TIME_LENGTH, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.LOAD_PROFILE_2:
                        return EGMeterType.Factory.NewDataMapping("998", 12, 12, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                        
                    // CLK is addressed by name rather than number, and every case on it is
                    // ReadWrite. It has bytes 0, 1 and 2, a 2-byte word at 3 split 14/2, 8/6, 5/3
                    // and 0/5 in the same way as register 861, and then bytes 5 and 6.
                    case ENPMUItemType.TIME:
                        return EGMeterType.Factory.NewDataMapping("CLK", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.DAY:
                        return EGMeterType.Factory.NewDataMapping("CLK", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.DAY_OF_WEEK:
                        return EGMeterType.Factory.NewDataMapping("CLK", 2, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.DATE_TIME:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 14, 2, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.TIME_VALUE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 8, 6, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.NOMINAL_FREQUENCY:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 5, 3, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.CLOCK_SOURCE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 0, 5, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.SEASON:
                        return EGMeterType.Factory.NewDataMapping("CLK", 5, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.WEEK_VALUE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 6, 1, ENMeterDataType.Byte, ENMappingAccess.ReadWrite, pMethod);
                    // AllLimit reads and writes five raw bytes of the SGN register as one value.
                    case ENPMUItemType.AllLimit:
                        return EGMeterType.Factory.NewDataMapping("SGN", 0, 5, ENMeterDataType.RawString, ENMappingAccess.ReadWrite, pMethod);
                        
                    // Register names with the PROC: prefix each carry a byte at offset 0.
                    // AdjustTime and SetTime are the only write-only ones; every other PROC: entry
                    // is read-only.
                    case ENPMUItemType.PROC_ADJUST_TIME:
                        return EGMeterType.Factory.NewDataMapping("PROC:AdjustTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.PROC_SET_TIME:
                        return EGMeterType.Factory.NewDataMapping("PROC:SetTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.PROC_READ_LOADPROFILE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    // For ReadLoadProfile, and below for ReadInstProfile, a 2-byte little-endian
                    // unsigned value follows the byte at offset 0.
                    case ENPMUItemType.PROC_READ_LOADPROFILE_PARM:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_LOADPROFILEBYDATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    // The ByDate entries carry two 4-byte little-endian floats at offsets 1 and 5
                    // after the byte at 0, so each such register spans nine bytes.
                    case ENPMUItemType.PROC_READ_LP_FROM_DATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 1, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_LP_TO_DATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfileByDate", 5, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    // GetCPUTime has only the byte at 0; ReadAMIHistoricalRegisters and
                    // ReadAMIDailyBillings add a second read-only byte at offset 1.
                    case ENPMUItemType.PROC_READ_CPU_TIME:
                        return EGMeterType.Factory.NewDataMapping("PROC:GetCPUTime", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_AMI_VALUES:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadAMIHistoricalRegisters", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_AMI_FIELDS:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadAMIHistoricalRegisters", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_AMI_DBTH_VALUES:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadAMIDailyBillings", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_AMI_DBTH_FIELDS:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadAMIDailyBillings", 1, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_INSTANT_PROFILE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_INSTANTLPPARM:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfile", 1, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_INSTANTLPBYDATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 0, 1, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_INSTLP_FROMDATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 1, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.PROC_READ_INSTLP_TODATE:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstProfileByDate", 5, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    // These last cases read whole regions as RawString over registers already
                    // mapped field by field above, such as 64 bytes of 507 and 24 bytes of 510.
                    // They must be kept in step with those layouts.
                    case ENPMUItemType.CUM_KWH_ECON:
                        return EGMeterType.Factory.NewDataMapping("507", 0, 64, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.EXCEPTION_EVENTLOG:
                        return EGMeterType.Factory.NewDataMapping("510", 0, 24, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.COMB_COVER_STS:
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.BILL_READING:
                        return EGMeterType.Factory.NewDataMapping("699", 0, 17, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.INSTANT_READING:
                        // 173 bytes of register 680 equals the three leading bytes plus ten
                        // 17-byte entries: 3 + 10 * 17.
                        return EGMeterType.Factory.NewDataMapping("680", 0, 173, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.ACTIVE_PFS:
                        return EGMeterType.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.TARIFF_CHANGE_RESULT:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.BILL_READINGS:
                        // 21 bytes of register 724 covers bytes 0 through 20, the full range
                        // touched by the flag cases for 724.
                        return EGMeterType.Factory.NewDataMapping("724", 0, 21, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.LP_EXTRA:
                        // 604 bytes of register 543 is two 302-byte blocks, ending exactly at the
                        // end of block index 1.
                        return EGMeterType.Factory.NewDataMapping("543", 0, 604, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.AVG_TRANS_TIME:
                        return EGMeterType.Factory.NewDataMapping("508", 0, 24, ENMeterDataType.RawString, pMethod);
                    
                }
            }
            // This line is reached for every non-Flag method and for Flag item types with no case
            // above, so those items keep whatever mapping the base class defines.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }
        #endregion

        #region Feature Masks

        /// <summary>
        /// Adds device-specific feature masks.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            // The base masks are set first, so the call below comes after them for
            // SupportedBillingDates.
            base.InitialiseFeatureMasks();
            // The mask is built from a list holding only Dates13, so this family advertises that
            // single billing-date option to code that reads the mask.
            SetFeatureMask(ENMaskedFeature.SupportedBillingDates,
                EGMeterType.Manager.BuildMask<ENSupportedBillingDates>(new List<ENSupportedBillingDates>()
                { 
                    ENSupportedBillingDates.Dates13,
                }));

        }

        #endregion

        #region Compatibility

        /// <summary>
        /// Answers whether a set type belongs in a scheme type for this family. A true from the
        /// lists below is final. Any pair not listed, and any other scheme type, is passed to the
        /// base class, so a set absent here may still be accepted there; nothing in this method
        /// returns false directly.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // The read and reading schemes share one list.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    // Each listed set returns true at once. The list includes ReadSummary and
                    // VersionInfoFWandCE, which the Configuration list does not.
                    switch (pSetType)
                    {
                        case ENPMUSetType.NamePlateSerialNumber:
                        case ENPMUSetType.MeterSchemeID:
                        case ENPMUSetType.AMIHistoricalData:
                        case ENPMUSetType.OutstationNumber:                        
                        case ENPMUSetType.DeferredSetup:
                        case ENPMUSetType.LoadProfileChannelAMI:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.ClockSourceA1120AMI:
                        case ENPMUSetType.ClockFailModeA1120AMI:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.ReverseRunDetectionTime:
                        case ENPMUSetType.DisplayOptions2DateFormat:
                        case ENPMUSetType.ReverseRunIndicationAMI:
                        case ENPMUSetType.ErrorIcon:
                        case ENPMUSetType.CommunicationIndicator:
                        case ENPMUSetType.QuadrantIcon:
                        case ENPMUSetType.CurrentValuesAMI:
                        case ENPMUSetType.AMITariff:
                        case ENPMUSetType.AMIDeferredTariff:
                        case ENPMUSetType.AMIDisplayAndSources:
                        case ENPMUSetType.InstrumentationAMISP:
                        case ENPMUSetType.RemotePortBaudRate:
                        case ENPMUSetType.SecurityAMI:
                        case ENPMUSetType.MeterTime:
                        case ENPMUSetType.ExternalTariff:
                        case ENPMUSetType.AutomaticBillingDates:
                        case ENPMUSetType.HardwareAMISP:
                        case ENPMUSetType.DailyBillingsAMI:
                        case ENPMUSetType.DisplayTimingAMI:
                        case ENPMUSetType.RegisterFormatAMI:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.DemandPeriodAMI:
                        case ENPMUSetType.DialTestModeAMI:
                        case ENPMUSetType.LoadLimitingAMI:
                        case ENPMUSetType.LoadProfileAMI:
                        case ENPMUSetType.RelayConfigurationAMI:
                        case ENPMUSetType.RelayHeader:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                        case ENPMUSetType.InstProfileAMI:
                        case ENPMUSetType.IHDMessage:
                        case ENPMUSetType.CommunicationIndicatorAMI:
                        case ENPMUSetType.ContactorAutoDisconnectAMI:
                        case ENPMUSetType.AlarmReportingAMI:
                        case ENPMUSetType.VoltageMonitoring:
                        case ENPMUSetType.LongPowerFailThreshold:
                        case ENPMUSetType.ExternalMessageOverride:
                        case ENPMUSetType.VersionInfoFWandCE:
                        case ENPMUSetType.DaylightSavingSetupAMI:
                        case ENPMUSetType.ReadSummary:
                            return true;
                    }
                    // A read set not in the list leaves the outer switch here and is decided by
                    // the base.
                    break;
                // This list differs from the read list. Configuration adds sets such as the
                // passwords, CommsBillingReset and InstrProfClear, and leaves out sets such as
                // NamePlateSerialNumber and AMIHistoricalData.
                case ENSchemeType.Configuration:
                    // HardwareAMISP appears in both lists. CurrentValuesAMI, InstrumentationAMISP,
                    // SecurityAMI, MeterTime, DailyBillingsAMI, LoadProfileAMI and InstProfileAMI
                    // appear only in the read list, so for configuration they depend on the base.
                    switch (pSetType)
                    {
                        case ENPMUSetType.MeterSchemeID:
                        case ENPMUSetType.Level1Password:
                        case ENPMUSetType.Level2Password:
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.CommsBillingReset:
                        case ENPMUSetType.OutstationNumber:
                        case ENPMUSetType.DeferredSetup:
                        case ENPMUSetType.TimeAdjustment:
                        case ENPMUSetType.LoadProfileChannelAMI:
                        case ENPMUSetType.ClearLoadProfile:
                        case ENPMUSetType.LastProgrammer:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.ClockSourceA1120AMI:
                        case ENPMUSetType.ClockFailModeA1120AMI:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.ReverseRunDetectionTime:
                        case ENPMUSetType.DisplayOptions2DateFormat:
                        case ENPMUSetType.ReverseRunIndicationAMI:
                        case ENPMUSetType.ErrorIcon:
                        case ENPMUSetType.CommunicationIndicator:
                        case ENPMUSetType.QuadrantIcon:
                        case ENPMUSetType.AMITariff:
                        case ENPMUSetType.AMIDeferredTariff:
                        case ENPMUSetType.AMIDisplayAndSources:
                        case ENPMUSetType.RemotePortBaudRate:
                        case ENPMUSetType.ExternalTariff:
                        case ENPMUSetType.AutomaticBillingDates:
                        case ENPMUSetType.DisplayTimingAMI:
                        case ENPMUSetType.RegisterFormatAMI:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.DemandPeriodAMI:
                        case ENPMUSetType.DialTestModeAMI:
                        case ENPMUSetType.LoadLimitingAMI:
                        case ENPMUSetType.RelayConfigurationAMI:
                        case ENPMUSetType.RelayHeader:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.InstrProfClear:
                        case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                        case ENPMUSetType.IHDMessage:
                        case ENPMUSetType.CommunicationIndicatorAMI:
                        case ENPMUSetType.ContactorAutoDisconnectAMI:
                        case ENPMUSetType.AlarmReportingAMI:
                        case ENPMUSetType.VoltageMonitoring:
                        case ENPMUSetType.LongPowerFailThreshold:
                        case ENPMUSetType.ExternalMessageOverride:
                        case ENPMUSetType.DaylightSavingSetupAMI:
                        case ENPMUSetType.HardwareAMISP:
                            return true;
                    }
                    break;
                // Live link accepts only its header and the sample set here.
                case ENSchemeType.LiveLink:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LiveLinkHeader:
                        case ENPMUSetType.Sample:
                            return true;
                    }
                    break;
            }
            // Every pair not accepted above ends here, so the base answer decides everything this
            // override does not list.
            return base.IsCompatible(pSetType, pSchemeType);
        }        
        #endregion

        #region Data Conversion

        /// <summary>
        /// All data types other than SwitchingTime keep the base conversion unchanged.
        /// </summary>
        public override object ConvertFromMeterData(ENMeterDataType pDataType, string pData)
        {
            // SwitchingTime is decoded as a switching-time record. This can return null when the text
            // is not exactly 12 characters.
            if (pDataType == ENMeterDataType.SwitchingTime)
                return GetSwitchingTimeFromMeterData(pData);
            return base.ConvertFromMeterData(pDataType, pData);
        }

        /// <summary>
        /// For SwitchingTime with an IESwitchingTimeData value the result is the 12-character hex
        /// form, for example "205A05000902", which the 6-byte SwitchingTime mappings of registers
        /// 665 and 675 carry.
        /// </summary>
        public override string ConvertToMeterData(object pValue, ENMeterDataType pDataType)
        {
            if (pDataType == ENMeterDataType.SwitchingTime)
            {
                // SwitchingTime values that are not IESwitchingTimeData are passed on to the base
                // conversion.
                if (pValue is IESwitchingTimeData)
                    return ConvertSwitchingTimeToMeterData(pValue as IESwitchingTimeData);
            }
            return base.ConvertToMeterData(pValue, pDataType);
        }
        #endregion

        #region Device Profile

        /// <summary>
        /// Builds a new list on each get, so callers may change the returned list freely. Direct is
        /// the only connection type offered, labelled by ConnectionTypeToString.
        /// </summary>
        public override List<TELLERA.AppFwk.IESelection<ENMeterConnectionType>> ConnectionTypeSelections
        {
            get
            {
                List<TELLERA.AppFwk.IESelection<ENMeterConnectionType>> result = new List<IESelection<ENMeterConnectionType>>();
                result.Add(EGFwk.Factory.NewSelection<ENMeterConnectionType>(ConnectionTypeToString(ENMeterConnectionType.Direct), ENMeterConnectionType.Direct));
                return result;
            }
        }

        /// <summary>
        /// Offers a single choice, true, labelled by EGFwk.ToText; false is not among the
        /// selections. A new list is built on each get.
        /// </summary>
        public override List<IESelection<bool>> LoadProfilingSelections
        {
            get
            {
                List<IESelection<bool>> result = new List<IESelection<bool>>();
                result.Add(EGFwk.Factory.NewSelection<bool>(EGFwk.ToText(true), true));
                return result;
            }
        }

        /// <summary>
        /// Offers relay values 0 and 1, labelled with their digits, in that order. A new list is
        /// built on each get.
        /// </summary>
        public override List<IESelection<int>> RelaySelections
        {
            get
            {
                List<IESelection<int>> result = new List<IESelection<int>>();
                result.Add(EGFwk.Factory.NewSelection<int>("0", 0));
                result.Add(EGFwk.Factory.NewSelection<int>("1", 1));            
                return result;
            }
        }

        #endregion

        #endregion
    }
}

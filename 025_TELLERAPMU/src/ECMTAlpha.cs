/*
 * Translates relay and switching-time objects to and from the fixed-width hex strings a meter
 * stores. On top of ECFLAGMeterType it also supplies this meter family's data mappings, feature
 * masks, set compatibility and selection lists. ConvertToMeterData and ConvertFromMeterData send
 * the A1700Relay and SwitchingTime data types to paired encode and decode methods and pass every
 * other type to the base class. Each relay pair shares one 38-character layout: a four-character
 * mode code first, then mode-specific fields at fixed positions, with source codes taken from the
 * RelaySourceMapping table a subclass supplies. DoGetDataMapping turns an item type and index
 * array into an area identifier, position and width, for the Flag comms method only. The size
 * constants also appear as plain numbers in many of those positions, so changing one moves
 * unrelated fields as well.
 */
namespace TELLERA.PMU
{
    using System;
    using System.Collections.Generic;
    using TELLERA.AppFwk;

    /// <summary>
    /// Class with functionality common to MTAlpha and MTAlphaPC meter types
    /// </summary>
    abstract class ECMTAlpha : ECFLAGMeterType
    {
        /// <summary>
        /// The number of characters used to describe a Vision relay
        /// </summary>
        const int NO_OF_CHARS_IN_VISION_RELAY_STRING = 38;

        /// <summary>
        /// The maximum number of TOU registers
        /// </summary>
        const int MAX_NO_TOU_REGISTERS = 16;

        /// <summary>
        /// The maximum number of demand registers
        /// </summary>
        const int MAX_NO_MD_REGISTERS = 8;

        /// <summary>
        /// The length of the switching time data
        /// </summary>
        const int SWITCHING_TIME_LENGTH = 12;

        #region Constructors

        /// <summary>
        /// Passes the device definition straight to ECFLAGMeterType. The class keeps no fields of
        /// its own, so each instance's behaviour comes from the base class and from what a subclass
        /// returns through RelaySourceMapping and NumberOfTOUs.
        /// </summary>
        protected ECMTAlpha(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Converts a relay to the meter data that represents it
        /// </summary>
        /// <param name="pRelay">The relay</param>
        /// <returns>The meter data that represents the relay</returns>
        private string ConvertA1700RelayToMeterData(IERelayA1700 pRelay)
        {
            // Starts empty, so a mode with no case below adds nothing. PadRight at the end then
            // turns it into 38 '0' characters, which GetA1700RelayFromMeterData reads as mode code
            // 0, Leave.
            string lData = "";
            // The subclass table is read once into a local. The ContainsKey test and the indexer
            // in the Retransmit and DemandAlarm branches then use the same dictionary instance,
            // even when the property builds a new dictionary on every call, as
            // PreInputModuleSourceValues and PostInputModuleSourceValues do.
            Dictionary<ENRelaySource, byte> lSourceMapping = RelaySourceMapping;

            // Every branch writes the mode code in the first four characters, and the decoder
            // reads them back through SwapByteOrder and switches on them. Positions 4 to 7 hold a
            // pulse width or a flag word, and later fields sit at positions that depend on the
            // mode. Any change to a branch's layout must be matched in GetA1700RelayFromMeterData,
            // which reads the same positions.
            switch (pRelay.Mode)
            {
                // The three period modes write a fixed eight-character string. Only its first four
                // characters are read back, so the decoder recovers nothing but the mode from
                // these three. This prefix pairs with decoder case 0.
                case ENRelayMode.Leave:
                    lData = "00003801";
                    break;
                case ENRelayMode.EndOfBillingPeriod:
                    // Pairs with decoder case 1. The trailing four characters match those written
                    // for Leave and are not read back.
                    lData = "01003801";
                    break;
                case ENRelayMode.EndOfIntegrationPeriod:
                    // Pairs with decoder case 2. As with the two modes above, the tail after the
                    // mode code is written but ignored on decode.
                    lData = "02003801";
                    break;
                case ENRelayMode.LEDTracking:
                    // LED tracking puts the mode at 0 to 3, the pulse width at 4 to 7 and a
                    // two-digit source code at 8 to 9, ten characters before padding. The decoder
                    // recognises this prefix as code 11.
                    lData = "0B00";
                    // The pulse width is stored in units of 8 and wrapped to 0–4095 in this mode.
                    // The decoder multiplies by 8, so widths that are not multiples of 8 lose the
                    // remainder. For example, 200 becomes 25 (0x19) and reads back as 200, while
                    // 203 also reads back as 200.
                    lData += ((ushort)((pRelay.PulseWidth / 8) % 4096)).ToString("X4").SwapByteOrder();
                    // Each source is a single-bit code (01, 02, 04 or 08), and the decoder
                    // switches on the same two characters without a swap. A source with no case
                    // adds nothing, so padding leaves "00" at positions 8 to 9. The decoder has no
                    // case for 0 and leaves the factory default source on the relay it builds.
                    switch (pRelay.LEDTrackingSource)
                    {
                        case ENLEDTrackingSource.ImportWh:
                            lData += "01";
                            break;
                        case ENLEDTrackingSource.Importvarh:
                            lData += "02";
                            break;
                        case ENLEDTrackingSource.ExportWh:
                            lData += "04";
                            break;
                        case ENLEDTrackingSource.Exportvarh:
                            lData += "08";
                            break;
                    }
                    break;
                // Retransmit puts the mode at 0 to 3, the pulse width at 4 to 7, the source code
                // at 8 to 9 and a sixteen-digit pulse value at 10 to 25. That is twenty-six
                // characters, padded to 38. The decoder reads the same positions under code 3.
                case ENRelayMode.Retransmit:
                    lData = "0300";
                    // Same width field as in the LED tracking branch, at the same positions 4 to
                    // 7, so the decoder parses the width with one identical expression for all
                    // three modes that carry one.
                    lData += ((ushort)((pRelay.PulseWidth / 8) % 4096)).ToString("X4").SwapByteOrder();
                    // Source codes come from the subclass table, and a source missing from it is
                    // written as FF. Both tables in this class also map ImportWh to 0xFF, and the
                    // decoder starts from ImportWh. An unmapped source therefore reads back as
                    // ImportWh unless the subclass table gives 0xFF to some other source.
                    if (lSourceMapping.ContainsKey(pRelay.Source))
                    {
                        // The table values are bytes, so X2 always yields exactly two hex digits
                        // and the pulse value that follows stays at position 10, where the decoder
                        // expects it.
                        lData += string.Format("{0:X2}", lSourceMapping[pRelay.Source]);
                    }
                    else
                    {
                        lData += "FF";
                    }
                    // The value is scaled by 1000, and the cast to ulong drops the fraction. It is
                    // written as decimal digits, not hex; the decoder parses them as decimal and
                    // divides by 1000. For example, 1.5 becomes 1500 and reads back as 1.5, while
                    // 0.0004 becomes 0 and reads back as 0.
                    string lPulseValueString = ((ulong)(pRelay.PulseValue * 1000.0)).ToString();
                    // A value of more than sixteen digits keeps only its leading sixteen, so it
                    // reads back scaled down by a power of ten. A 17-digit value comes back at one
                    // tenth of its size.
                    if (lPulseValueString.Length > 16)
                    {
                        lPulseValueString = lPulseValueString.Substring(0, 16);
                    }
                    // Left padding fixes the field at sixteen characters so that the byte swap
                    // below and the decoder's Substring(10, 16) line up. For example, 1500 becomes
                    // twelve zeros followed by 1500.
                    lPulseValueString = lPulseValueString.PadLeft(16, '0');
                    // SwapByteOrder is applied here and again by the decoder before parsing. The
                    // digit order stored on the meter therefore differs from the plain decimal
                    // string, while a round trip through both methods restores it.
                    lData += lPulseValueString.SwapByteOrder();
                    break;
                // Demand alarm puts the mode at 0 to 3 and the pulse width at 4 to 7. A
                // fourteen-digit 90 percent threshold follows at 8 to 21, a fourteen-digit full
                // threshold at 22 to 35, and the source code at 36 to 37. That totals exactly 38,
                // so PadRight adds nothing for this mode.
                case ENRelayMode.DemandAlarm:
                    // Code 0500 marks the 90 percent option and 0400 leaves it off. The decoder
                    // accepts both codes as DemandAlarm and sets Demand90Enabled only when the
                    // code is 5.
                    lData = pRelay.Demand90Enabled ? "0500" : "0400";
                    lData += ((ushort)((pRelay.PulseWidth / 8) % 4096)).ToString("X4").SwapByteOrder();
                    // Stores 90 percent of the threshold, scaled by 1000 and truncated. A
                    // PulseValue of 10 gives 9000, written as ten zeros and 9000. The decoder does
                    // not read this field and rebuilds PulseValue from the full threshold at 22 to
                    // 35 instead.
                    string lValueString = ((ulong)(pRelay.PulseValue * 0.9 * 1000.0)).ToString();
                    // Values longer than fourteen digits keep their leading fourteen, as in the
                    // Retransmit branch, so the field width and every later position stay fixed.
                    if (lValueString.Length > 14)
                    {
                        lValueString = lValueString.Substring(0, 14);
                    }
                    lValueString = lValueString.PadLeft(14, '0');
                    lData += lValueString.SwapByteOrder();

                    // The full threshold, again scaled by 1000 and truncated. A PulseValue of 10
                    // gives 10000, written as nine zeros and 10000. This is the copy the decoder
                    // turns back into PulseValue.
                    lValueString = ((ulong)(pRelay.PulseValue * 1000.0)).ToString();
                    if (lValueString.Length > 14)
                    {
                        lValueString = lValueString.Substring(0, 14);
                    }
                    lValueString = lValueString.PadLeft(14, '0');
                    lData += lValueString.SwapByteOrder();

                    // Source code at positions 36 to 37, the last two characters of the string,
                    // with the same FF fallback as in the Retransmit branch.
                    if (lSourceMapping.ContainsKey(pRelay.Source))
                    {
                        lData += string.Format("{0:X2}", lSourceMapping[pRelay.Source]);
                    }
                    else
                    {
                        lData += "FF";
                    }
                    break;
                // Rate indication writes the mode and four zero characters, then the active rates,
                // then the active demand registers as two unswapped hex digits. With 16 TOUs the
                // rates take four characters at 8 to 11 and the MDs sit at 12 to 13. Otherwise the
                // rates take eight characters at 8 to 15 and the MDs sit at 16 to 17, which is
                // where the decoder looks in that case.
                case ENRelayMode.RateIndication:
                    lData = "0600";
                    lData += "0000";
                    // NumberOfTOUs defaults to 16 in this class, so the short form is used unless
                    // a subclass overrides it. Only the low 16 bits are kept: rates 0x10001 are
                    // written as 0x0001, so any rate above the sixteenth is dropped.
                    if (NumberOfTOUs == MAX_NO_TOU_REGISTERS)
                    {
                        lData += (pRelay.ActiveRates & 0xFFFF).ToString("X4").SwapByteOrder();
                    }
                    else
                    {
                        // The long form writes all 32 bits as eight hex digits, and the decoder
                        // takes eight characters in its matching case.
                        lData += pRelay.ActiveRates.ToString("X8").SwapByteOrder();
                    }
                    // Not swapped, unlike the rates; the decoder parses these two characters
                    // directly as a byte.
                    lData += pRelay.ActiveMDs.ToString("X2");
                    break;
                // Meter alarm puts the mode at 0 to 3, a flag word at 4 to 7, and two eight-digit
                // alarm words at 8 to 15 and 16 to 23. The remaining fourteen characters are
                // padding.
                case ENRelayMode.MeterAlarm:
                    lData = "0700";
                    // The flag word encodes AlarmMode and NormallyClosed together. The decoder
                    // reads it through SwapByteOrder and treats any set bit among the low twelve
                    // as WhileActive and any set bit among the top four as NormallyClosed. Within
                    // each pair of strings below, the normally-closed variant differs only by
                    // carrying 80 instead of 00 or 01 in its second byte.
                    if (pRelay.AlarmMode == ENRelayAlarmMode.WhileActive)
                    {
                        if (!pRelay.NormallyClosed)
                        {
                            lData += "3801";
                        }
                        else
                        {
                            lData += "3881";
                        }
                    }
                    else
                    {
                        if (!pRelay.NormallyClosed)
                        {
                            lData += "0000";
                        }
                        else
                        {
                            lData += "0080";
                        }
                    }
                    // Alarms are ORed into one 32-bit word. Some alarms set several bits at once,
                    // such as MeterFault with 0x01003C02 and VoltageImbalance with 0xE0000000. An
                    // alarm repeated in the list changes nothing, because ORing the same bits
                    // twice leaves the word unchanged.
                    uint lAlarmValue = 0;
                    // An alarm value with no case below adds no bits, so it does not survive the
                    // round trip.
                    foreach (ENRelayMeterAlarm lAlarm in pRelay.Alarms)
                    {
                        switch (lAlarm)
                        {
                            case ENRelayMeterAlarm.OptionBoardError:
                                lAlarmValue |= 0x00000038;
                                break;
                            case ENRelayMeterAlarm.BatteryFailure:
                                lAlarmValue |= 0x00008000;
                                break;
                            case ENRelayMeterAlarm.BatteryElapsedWarning:
                                lAlarmValue |= 0x00004000;
                                break;
                            case ENRelayMeterAlarm.MeterFault:
                                lAlarmValue |= 0x01003C02;
                                break;
                            case ENRelayMeterAlarm.ReverseRun:
                                lAlarmValue |= 0x00400000;
                                break;
                            case ENRelayMeterAlarm.OverCurrent:
                                lAlarmValue |= 0x00380000;
                                break;
                            case ENRelayMeterAlarm.PhaseFailure:
                                lAlarmValue |= 0x00070000;
                                break;
                            case ENRelayMeterAlarm.PartialDemand:
                                lAlarmValue |= 0x10000000;
                                break;
                            case ENRelayMeterAlarm.MeterCommsEvent:
                                lAlarmValue |= 0x04000000;
                                break;
                            case ENRelayMeterAlarm.TimeDateChange:
                                lAlarmValue |= 0x02000000;
                                break;
                            case ENRelayMeterAlarm.VoltageImbalance:
                                lAlarmValue |= 0xE0000000;
                                break;
                            case ENRelayMeterAlarm.WrongPassword:
                                lAlarmValue |= 0x08000000;
                                break;
                            case ENRelayMeterAlarm.PerPhaseReverseRun:
                                lAlarmValue |= 0x00380000;
                                break;
                        }
                    }
                    // Eight uppercase hex digits without a byte swap. The decoder also parses the
                    // two alarm words without SwapByteOrder, so the two sides agree.
                    string lAlarmString = string.Format("{0:X8}", lAlarmValue);
                    // Latched relays put the alarm bits in the second word and leave the first
                    // word zero; every other mode does the reverse. The decoder takes a non-zero
                    // second word as Latched. A latched relay with no alarms therefore writes two
                    // zero words and reads back with the mode given by its flag word, which for
                    // Latched is Pulsed.
                    if (pRelay.AlarmMode == ENRelayAlarmMode.Latched)
                    {
                        lData += "00000000" + lAlarmString;
                    }
                    else
                    {
                        lData += lAlarmString + "00000000";
                    }
                    break;
                // Instantaneous events reuse the meter alarm layout and flag word exactly, with
                // code 0900 and their own bit table.
                case ENRelayMode.InstEvent:
                    lData = "0900";
                    if (pRelay.AlarmMode == ENRelayAlarmMode.WhileActive)
                    {
                        if (!pRelay.NormallyClosed)
                        {
                            lData += "3801";
                        }
                        else
                        {
                            lData += "3881";
                        }
                    }
                    else
                    {
                        if (!pRelay.NormallyClosed)
                        {
                            lData += "0000";
                        }
                        else
                        {
                            lData += "0080";
                        }
                    }
                    // Each event owns one distinct bit. Event1AUpper to Event2ALower take bits 24
                    // to 31, Event2BUpper to Event3BLower bits 16 to 23, Event3CUpper to
                    // Event4CLower bits 8 to 15, and the six Event5 values bits 0 to 5; bits 6 and
                    // 7 are unused. The decoder tests the same bits in the same order.
                    uint lInstAlarmValue = 0;
                    foreach (ENRelayInstMeterAlarm lAlarm in pRelay.InstAlarms)
                    {
                        switch (lAlarm)
                        {
                            case ENRelayInstMeterAlarm.Event1AUpper:
                                lInstAlarmValue |= 0x01000000;
                                break;
                            case ENRelayInstMeterAlarm.Event1ALower:
                                lInstAlarmValue |= 0x02000000;
                                break;
                            case ENRelayInstMeterAlarm.Event1BUpper:
                                lInstAlarmValue |= 0x04000000;
                                break;
                            case ENRelayInstMeterAlarm.Event1BLower:
                                lInstAlarmValue |= 0x08000000;
                                break;
                            case ENRelayInstMeterAlarm.Event1CUpper:
                                lInstAlarmValue |= 0x10000000;
                                break;
                            case ENRelayInstMeterAlarm.Event1CLower:
                                lInstAlarmValue |= 0x20000000;
                                break;
                            case ENRelayInstMeterAlarm.Event2AUpper:
                                lInstAlarmValue |= 0x40000000;
                                break;
                            case ENRelayInstMeterAlarm.Event2ALower:
                                lInstAlarmValue |= 0x80000000;
                                break;
                            case ENRelayInstMeterAlarm.Event2BUpper:
                                lInstAlarmValue |= 0x00010000;
                                break;
                            case ENRelayInstMeterAlarm.Event2BLower:
                                lInstAlarmValue |= 0x00020000;
                                break;
                            case ENRelayInstMeterAlarm.Event2CUpper:
                                lInstAlarmValue |= 0x00040000;
                                break;
                            case ENRelayInstMeterAlarm.Event2CLower:
                                lInstAlarmValue |= 0x00080000;
                                break;
                            case ENRelayInstMeterAlarm.Event3AUpper:
                                lInstAlarmValue |= 0x00100000;
                                break;
                            case ENRelayInstMeterAlarm.Event3ALower:
                                lInstAlarmValue |= 0x00200000;
                                break;
                            case ENRelayInstMeterAlarm.Event3BUpper:
                                lInstAlarmValue |= 0x00400000;
                                break;
                            case ENRelayInstMeterAlarm.Event3BLower:
                                lInstAlarmValue |= 0x00800000;
                                break;
                            case ENRelayInstMeterAlarm.Event3CUpper:
                                lInstAlarmValue |= 0x00000100;
                                break;
                            case ENRelayInstMeterAlarm.Event3CLower:
                                lInstAlarmValue |= 0x00000200;
                                break;
                            case ENRelayInstMeterAlarm.Event4AUpper:
                                lInstAlarmValue |= 0x00000400;
                                break;
                            case ENRelayInstMeterAlarm.Event4ALower:
                                lInstAlarmValue |= 0x00000800;
                                break;
                            case ENRelayInstMeterAlarm.Event4BUpper:
                                lInstAlarmValue |= 0x00001000;
                                break;
                            case ENRelayInstMeterAlarm.Event4BLower:
                                lInstAlarmValue |= 0x00002000;
                                break;
                            case ENRelayInstMeterAlarm.Event4CUpper:
                                lInstAlarmValue |= 0x00004000;
                                break;
                            case ENRelayInstMeterAlarm.Event4CLower:
                                lInstAlarmValue |= 0x00008000;
                                break;
                            case ENRelayInstMeterAlarm.Event5AUpper:
                                lInstAlarmValue |= 0x00000001;
                                break;
                            case ENRelayInstMeterAlarm.Event5ALower:
                                lInstAlarmValue |= 0x00000002;
                                break;
                            case ENRelayInstMeterAlarm.Event5BUpper:
                                lInstAlarmValue |= 0x00000004;
                                break;
                            case ENRelayInstMeterAlarm.Event5BLower:
                                lInstAlarmValue |= 0x00000008;
                                break;
                            case ENRelayInstMeterAlarm.Event5CUpper:
                                lInstAlarmValue |= 0x00000010;
                                break;
                            case ENRelayInstMeterAlarm.Event5CLower:
                                lInstAlarmValue |= 0x00000020;
                                break;
                        }
                    }
                    // Formatted and placed exactly like the meter alarm word, so the latched and
                    // non-latched placement rules above apply here too.
                    string lInstAlarmString = string.Format("{0:X8}", lInstAlarmValue);
                    if (pRelay.AlarmMode == ENRelayAlarmMode.Latched)
                    {
                        lData += "00000000" + lInstAlarmString;
                    }
                    else
                    {
                        lData += lInstAlarmString + "00000000";
                    }
                    break;
                // Code 0800 pairs with decoder case 8; everything after it is padding.
                case ENRelayMode.None:
                    lData = "0800";
                    break;
            }

            // No branch writes more than 38 characters, and DemandAlarm fills them exactly.
            // Padding with '0' therefore makes every result exactly 38 long, the only length
            // GetA1700RelayFromMeterData accepts.
            return lData.PadRight(NO_OF_CHARS_IN_VISION_RELAY_STRING, '0');
        }

        /// <summary>
        /// Converts meter data to the equivalent A1700 relay
        /// </summary>
        /// <param name="pData">The meter data</param>
        /// <returns>A1700 Relay object</returns>
        private IERelayA1700 GetA1700RelayFromMeterData(string pData)
        {
            // Stays null when the input is not exactly 38 characters long. Callers of
            // ConvertFromMeterData receive that null for a relay string that is too short or too
            // long.
            IERelayA1700 lRelay = null;

            if (pData.Length == NO_OF_CHARS_IN_VISION_RELAY_STRING)
            {
                // A new relay from the factory. Any property that the decoded mode does not carry
                // keeps the factory's default value.
                lRelay = EGMeterType.Factory.NewRelayA1700();
                // Read once, as in the encoder, so the source loops below compare against a single
                // table instance.
                Dictionary<ENRelaySource, byte> lSourceMapping = RelaySourceMapping;

                // The mode code comes from the first four characters, passed back through
                // SwapByteOrder and parsed as hex, which pairs each encoder prefix with one case
                // below. A non-hex prefix makes int.Parse throw a FormatException. A code with no
                // case, such as 10, returns a relay that keeps the factory default mode.
                switch (int.Parse(pData.Substring(0, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber))
                {
                    case 0:
                        lRelay.Mode = ENRelayMode.Leave;
                        break;
                    case 1:
                        lRelay.Mode = ENRelayMode.EndOfBillingPeriod;
                        break;
                    case 2:
                        lRelay.Mode = ENRelayMode.EndOfIntegrationPeriod;
                        break;
                    case 11:
                        lRelay.Mode = ENRelayMode.LEDTracking;
                        // Four hex digits allow up to 0xFFFF, but the encoder never writes more
                        // than 4095. Widths read back from strings this class produced therefore
                        // range from 0 to 32760.
                        lRelay.PulseWidth = uint.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber) * 8;
                        // The source code at 8 to 9 is parsed without a swap, matching how the
                        // encoder appended it. Code 3, and any other value without a case, leaves
                        // LEDTrackingSource at its default.
                        switch (int.Parse(pData.Substring(8, 2), System.Globalization.NumberStyles.HexNumber))
                        {
                            case 3:
                                break;
                            case 1:
                                lRelay.LEDTrackingSource = ENLEDTrackingSource.ImportWh;
                                break;
                            case 2:
                                lRelay.LEDTrackingSource = ENLEDTrackingSource.Importvarh;
                                break;
                            case 4:
                                lRelay.LEDTrackingSource = ENLEDTrackingSource.ExportWh;
                                break;
                            case 8:
                                lRelay.LEDTrackingSource = ENLEDTrackingSource.Exportvarh;
                                break;
                        }
                        break;
                    case 3:
                        lRelay.Mode = ENRelayMode.Retransmit;
                        lRelay.PulseWidth = uint.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber) * 8;
                        // Setting ImportWh first means a code that is absent from the table,
                        // including the encoder's FF fallback, still yields a source.
                        lRelay.Source = ENRelaySource.ImportWh;
                        byte lSourceValue = byte.Parse(pData.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);

                        // The loop does not stop at the first match, so if two sources shared a
                        // code, the last one enumerated would win. The two tables in this class
                        // give each source a distinct code, with 0xFF held by ImportWh.
                        foreach (KeyValuePair<ENRelaySource, byte> Pair in lSourceMapping)
                        {
                            if (Pair.Value == lSourceValue)
                            {
                                lRelay.Source = Pair.Key;
                            }
                        }
                        // Sixteen decimal digits at 10 to 25 are parsed without a hex style and
                        // divided by 1000, undoing the encoder's scaling: 1500 gives back 1.5.
                        // ulong.Parse throws if the swapped field holds anything other than
                        // digits.
                        lRelay.PulseValue = (double)ulong.Parse(pData.Substring(10, 16).SwapByteOrder()) / 1000;
                        break;
                    case 4:
                    case 5:
                        lRelay.Mode = ENRelayMode.DemandAlarm;
                        // Parses the same mode code again, so code 5 sets Demand90Enabled and code
                        // 4 clears it.
                        lRelay.Demand90Enabled = int.Parse(pData.Substring(0, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber) == 5;
                        lRelay.PulseWidth = uint.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber) * 8;
                        // Reads the full threshold at 22 to 35 and skips the 90 percent copy at 8
                        // to 21, so PulseValue depends only on the full field.
                        lRelay.PulseValue = (double)ulong.Parse(pData.Substring(22, 14).SwapByteOrder()) / 1000;
                        lRelay.Source = ENRelaySource.ImportWh;
                        // Reuses the variable declared in the Retransmit case, which C# allows
                        // because all sections of one switch share a scope. The source code here
                        // is in the string's last two characters.
                        lSourceValue = byte.Parse(pData.Substring(36, 2), System.Globalization.NumberStyles.HexNumber);

                        foreach (KeyValuePair<ENRelaySource, byte> Pair in lSourceMapping)
                        {
                            if (Pair.Value == lSourceValue)
                            {
                                lRelay.Source = Pair.Key;
                            }
                        }
                        break;
                    case 6:
                        lRelay.Mode = ENRelayMode.RateIndication;
                        // Must follow the same NumberOfTOUs test as the encoder, because the
                        // position of the MD byte depends on which rate width was written.
                        if (NumberOfTOUs == MAX_NO_TOU_REGISTERS)
                        {
                            lRelay.ActiveRates = uint.Parse(pData.Substring(8, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);
                            // The two size constants serve here as the offsets 12 and 16 of the MD
                            // byte, just after the four or eight rate characters. Changing either
                            // constant would move these reads as well.
                            lRelay.ActiveMDs = byte.Parse(pData.Substring(SWITCHING_TIME_LENGTH, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            lRelay.ActiveRates = uint.Parse(pData.Substring(8, 8).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);
                            lRelay.ActiveMDs = byte.Parse(pData.Substring(MAX_NO_TOU_REGISTERS, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        break;
                    case 7:
                        lRelay.Mode = ENRelayMode.MeterAlarm;
                        // The flag word is swapped back before the tests below, reversing the
                        // fixed strings the encoder wrote.
                        int lFlagValue = int.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);
                        // Zero in the low twelve bits means Pulsed, and anything else means
                        // WhileActive. This may be replaced by Latched once the alarm words are
                        // read.
                        lRelay.AlarmMode = ((lFlagValue & 0x0FFF) == 0) ? ENRelayAlarmMode.Pulsed : ENRelayAlarmMode.WhileActive;
                        // Any bit among the top four marks the relay normally closed, which the
                        // encoder expresses through the 80 byte.
                        lRelay.NormallyClosed = (lFlagValue & 0xF000) > 0;
                        // Both alarm words are eight hex digits, at 8 to 15 and at 16 to 23,
                        // parsed without a swap just as the encoder wrote them.
                        uint lActiveAlarms1 = uint.Parse(pData.Substring(8, 8), System.Globalization.NumberStyles.HexNumber);
                        uint lActiveAlarms2 = uint.Parse(pData.Substring(MAX_NO_TOU_REGISTERS, 8), System.Globalization.NumberStyles.HexNumber);
                        // Clearing first means the decoded list holds only what this string
                        // encodes, in the fixed order of the tests below rather than the order
                        // originally configured.
                        lRelay.Alarms.Clear();
                        uint lActiveAlarms = lActiveAlarms1;

                        // A non-zero second word marks the relay Latched and becomes the only
                        // source of alarm bits; the first word is then ignored.
                        if (lActiveAlarms2 != 0)
                        {
                            lRelay.AlarmMode = ENRelayAlarmMode.Latched;
                            lActiveAlarms = lActiveAlarms2;
                        }

                        // Each test passes when any bit of the alarm's mask is set. A multi-bit
                        // mask such as PhaseFailure's 0x00070000 is therefore reported when only
                        // one of its three bits is present.
                        if ((lActiveAlarms & 0x00000038) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.OptionBoardError);
                        }
                        if ((lActiveAlarms & 0x00008000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.BatteryFailure);
                        }
                        if ((lActiveAlarms & 0x00004000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.BatteryElapsedWarning);
                        }
                        if ((lActiveAlarms & 0x01003C02) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.MeterFault);
                        }
                        if ((lActiveAlarms & 0x00400000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.ReverseRun);
                        }
                        if ((lActiveAlarms & 0x00380000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.OverCurrent);
                        }
                        if ((lActiveAlarms & 0x00070000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.PhaseFailure);
                        }
                        if ((lActiveAlarms & 0x10000000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.PartialDemand);
                        }
                        if ((lActiveAlarms & 0x04000000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.MeterCommsEvent);
                        }
                        if ((lActiveAlarms & 0x02000000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.TimeDateChange);
                        }
                        if ((lActiveAlarms & 0xE0000000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.VoltageImbalance);
                        }
                        if ((lActiveAlarms & 0x08000000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.WrongPassword);
                        }
                        if ((lActiveAlarms & 0x00380000) > 0)
                        {
                            lRelay.Alarms.Add(ENRelayMeterAlarm.PerPhaseReverseRun);
                        }
                        break;
                    // Instantaneous events decode the flag word and both alarm words exactly as
                    // the meter alarm case does.
                    case 9:
                        lRelay.Mode = ENRelayMode.InstEvent;
                        lFlagValue = int.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);
                        lRelay.AlarmMode = ((lFlagValue & 0x0FFF) == 0) ? ENRelayAlarmMode.Pulsed : ENRelayAlarmMode.WhileActive;
                        lRelay.NormallyClosed = (lFlagValue & 0xF000) > 0;
                        lActiveAlarms1 = uint.Parse(pData.Substring(8, 8), System.Globalization.NumberStyles.HexNumber);
                        lActiveAlarms2 = uint.Parse(pData.Substring(MAX_NO_TOU_REGISTERS, 8), System.Globalization.NumberStyles.HexNumber);
                        lRelay.Alarms.Clear();
                        lActiveAlarms = lActiveAlarms1;

                        if (lActiveAlarms2 != 0)
                        {
                            lRelay.AlarmMode = ENRelayAlarmMode.Latched;
                            lActiveAlarms = lActiveAlarms2;
                        }

                        // Each test checks the single bit the encoder assigned to that event and,
                        // if it is set, adds the event to InstAlarms.
                        if ((lActiveAlarms & 0x01000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1AUpper);
                        }
                        if ((lActiveAlarms & 0x02000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1ALower);
                        }
                        if ((lActiveAlarms & 0x04000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1BUpper);
                        }
                        if ((lActiveAlarms & 0x08000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1BLower);
                        }
                        if ((lActiveAlarms & 0x10000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1CUpper);
                        }
                        if ((lActiveAlarms & 0x20000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event1CLower);
                        }
                        if ((lActiveAlarms & 0x40000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2AUpper);
                        }
                        if ((lActiveAlarms & 0x80000000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2ALower);
                        }
                        if ((lActiveAlarms & 0x00010000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2BUpper);
                        }
                        if ((lActiveAlarms & 0x00020000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2BLower);
                        }
                        if ((lActiveAlarms & 0x00040000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2CUpper);
                        }
                        if ((lActiveAlarms & 0x00080000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event2CLower);
                        }
                        if ((lActiveAlarms & 0x00100000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3AUpper);
                        }
                        if ((lActiveAlarms & 0x00200000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3ALower);
                        }
                        if ((lActiveAlarms & 0x00400000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3BUpper);
                        }
                        if ((lActiveAlarms & 0x00800000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3BLower);
                        }
                        if ((lActiveAlarms & 0x00000100) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3CUpper);
                        }
                        if ((lActiveAlarms & 0x00000200) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event3CLower);
                        }
                        if ((lActiveAlarms & 0x00000400) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4AUpper);
                        }
                        if ((lActiveAlarms & 0x00000800) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4ALower);
                        }
                        if ((lActiveAlarms & 0x00001000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4BUpper);
                        }
                        if ((lActiveAlarms & 0x00002000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4BLower);
                        }
                        if ((lActiveAlarms & 0x00004000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4CUpper);
                        }
                        if ((lActiveAlarms & 0x00008000) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event4CLower);
                        }
                        if ((lActiveAlarms & 0x00000001) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5AUpper);
                        }
                        if ((lActiveAlarms & 0x00000002) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5ALower);
                        }
                        if ((lActiveAlarms & 0x00000004) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5BUpper);
                        }
                        if ((lActiveAlarms & 0x00000008) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5BLower);
                        }
                        if ((lActiveAlarms & 0x00000010) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5CUpper);
                        }
                        if ((lActiveAlarms & 0x00000020) > 0)
                        {
                            lRelay.InstAlarms.Add(ENRelayInstMeterAlarm.Event5CLower);
                        }
                        break;
                    // Code 8 yields a relay in None mode with no other fields set.
                    case 8:
                        lRelay.Mode = ENRelayMode.None;
                        break;
                }
            }

            // Returns the decoded relay, or null when the length check failed.
            return lRelay;
        }

        /// <summary>
        /// Converts switching time to the equivalent meter data
        /// </summary>
        /// <param name="pSwitchingTime">The switching time</param>
        /// <returns>The equivalent meter data</returns>
        protected virtual string ConvertSwitchingTimeToMeterData(IESwitchingTimeData pSwitchingTime)
        {
            // Packs the minutes into the low twelve bits and the season into the top four, since
            // SWITCHING_TIME_LENGTH is 12. For season 1 and minute 480 the word is 0x1000 plus
            // 0x01E0, which is 0x11E0. Minutes above 4095 spill into the season bits, and the cast
            // to ushort drops season bits above the fourth, so 4096 minutes in season 0 read back
            // as season 1, minute 0.
            ushort lData = (ushort)(pSwitchingTime.Minutes + (pSwitchingTime.Season << SWITCHING_TIME_LENGTH));

            // Four hex digits passed through SwapByteOrder, which GetSwitchingTimeFromMeterData
            // reverses before splitting the word.
            string lString = lData.ToString("X4").SwapByteOrder();

            ushort lRates = 0;
            // Sets bit i for each active rate i from 0 to 15, so ActiveRates must hold at least
            // sixteen entries. Rates 0 and 3 active give 0x0009.
            for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveRates[i])
                {
                    lRates |= (ushort)(1 << i);
                }
            }
            // The rates word is swapped in the same way as the time word.
            lString += lRates.ToString("X4").SwapByteOrder();

            byte lMDs = 0;
            // The same packing for eight demand registers in one byte: MDs 1 and 7 active give
            // 0x82.
            for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
            {
                if (pSwitchingTime.ActiveMDs[i])
                {
                    lMDs |= (byte)(1 << i);
                }
            }
            // A single byte, so no swap is applied; the reader parses it directly.
            lString += lMDs.ToString("X2");
            // Days is written as two hex digits without a swap and read back as a byte.
            lString += pSwitchingTime.Days.ToString("X2");

            // The result is 4 + 4 + 2 + 2 = 12 characters, matching the length
            // GetSwitchingTimeFromMeterData requires.
            return lString;
        }

        /// <summary>
        /// Determines the meter data that describes an item type
        /// </summary>
        /// <param name="pItemType">The PMU Item Type</param>
        /// <param name="pIndices">The indices to use to choose the correct meter data</param>
        /// <param name="pMethod">The comms method used</param>
        /// <returns>The Mapping for the given Item Type</returns>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Only the Flag comms method is mapped here. Any other method, and any item type
            // without a case below, is answered by ECFLAGMeterType. Each case names a data area by
            // a string identifier and gives a position and a width inside it as the second and
            // third arguments. Overloads with two more integers select a slice of that value, and
            // the cases near the end use identifiers starting with PROC: instead of area numbers.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.A_Versions:
                        // Area 011 holds two one-wide string values, at positions 0 and 1.
                        return EGMeterType.Factory.NewDataMapping("011", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VersionChecksums:
                        return EGMeterType.Factory.NewDataMapping("011", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SummationActiveTotalOptions:
                        // Areas 101 to 104 each expose a single one-wide string at position 0.
                        return EGMeterType.Factory.NewDataMapping("101", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_TransformerCorrectionModes:
                        return EGMeterType.Factory.NewDataMapping("102", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_EnergyCalculationMode:
                        return EGMeterType.Factory.NewDataMapping("103", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SystemCrystalTypes:
                        return EGMeterType.Factory.NewDataMapping("104", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MagneticTamperFlags:
                        // Area 106 is a two-wide big-endian value split into flag items. The last
                        // pair of numbers in these cases, (6,2), then (5,1) down to (0,1), then
                        // (15,1) down to (8,1), covers 0 to 15 once each, so each item reads its
                        // own slice of the same value.
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 6, 2, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_BatteryCoverTamperFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 5, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_InitiatorWakeUpFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 4, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_SingleImpulseButtonFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 3, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_BackOffButtonFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 2, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_KillButtonFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 1, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_DisplayGroupDemandResetButtonFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 0, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_MasterDemandResetButtonFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 15, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_ServicingWarningFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 14, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_TestModeIndicatorFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 13, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_MicroAnalogueTestFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 12, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_RealTimeClockBatteryFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 11, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_ExportActiveFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 10, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_ActiveEnergyFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 9, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_EnergyDirectionFlags:
                        return EGMeterType.Factory.NewDataMapping("106", 0, 2, 8, 1, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.A_SwellFlags:
                        // Area 107 is a one-wide value split the same way, into eight single
                        // slices from 7 down to 0.
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 7, 1, pMethod);
                    case ENPMUItemType.A_SagFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 6, 1, pMethod);
                    case ENPMUItemType.A_CurrentReversalFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 5, 1, pMethod);
                    case ENPMUItemType.A_VoltageFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 4, 1, pMethod);
                    case ENPMUItemType.A_DisplayErrorFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 3, 1, pMethod);
                    case ENPMUItemType.A_ProgrammingDisabledFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.A_TamperFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.A_KillLoadFlags:
                        return EGMeterType.Factory.NewDataMapping("107", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.A_SizeOfSQObject:
                        // Area 108 holds twelve one-wide strings at consecutive positions 0 to 11.
                        return EGMeterType.Factory.NewDataMapping("108", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_AlarmTypes0_7:
                        return EGMeterType.Factory.NewDataMapping("108", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_AlarmTypes8_15:
                        return EGMeterType.Factory.NewDataMapping("108", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_AlarmTypes16_23:
                        return EGMeterType.Factory.NewDataMapping("108", 3, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_AlarmTypes24_31:
                        return EGMeterType.Factory.NewDataMapping("108", 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetDates:
                        return EGMeterType.Factory.NewDataMapping("108", 5, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetMonths:
                        return EGMeterType.Factory.NewDataMapping("108", 6, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetYears:
                        return EGMeterType.Factory.NewDataMapping("108", 7, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MasterResetDates:
                        return EGMeterType.Factory.NewDataMapping("108", 8, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MasterResetMonths:
                        return EGMeterType.Factory.NewDataMapping("108", 9, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MasterResetYears:
                        return EGMeterType.Factory.NewDataMapping("108", 10, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetStatus:
                        return EGMeterType.Factory.NewDataMapping("108", 11, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MeasurementIdentity:
                        // Area 109 is a run of seven-wide records chosen by pIndices[0]. The
                        // fields at +0, +1, +2 (width 2), +4 (width 2) and +6 (width 1) fill each
                        // record exactly. All five fields are write-only, and pIndices must hold
                        // at least one value.
                        return EGMeterType.Factory.NewDataMapping("109", pIndices[0] * 7, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_ExternalMeasurementSource:
                        return EGMeterType.Factory.NewDataMapping("109", pIndices[0] * 7 + 1, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_ExternalMeasurementChannel:
                        return EGMeterType.Factory.NewDataMapping("109", pIndices[0] * 7 + 2, 2, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_ExternalMeasurementOffset:
                        return EGMeterType.Factory.NewDataMapping("109", pIndices[0] * 7 + 4, 2, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_ExternalMeasurementUpdateTime:
                        return EGMeterType.Factory.NewDataMapping("109", pIndices[0] * 7 + 6, 1, ENMeterDataType.Unsigned, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_PostProcessingProcedures:
                        // Area 110 holds sixteen one-wide strings at positions 0 to 15: the
                        // procedures entry first, then fifteen mode groups.
                        return EGMeterType.Factory.NewDataMapping("110", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes0_7:
                        return EGMeterType.Factory.NewDataMapping("110", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes8_15:
                        return EGMeterType.Factory.NewDataMapping("110", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes16_23:
                        return EGMeterType.Factory.NewDataMapping("110", 3, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes24_31:
                        return EGMeterType.Factory.NewDataMapping("110", 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes32_39:
                        return EGMeterType.Factory.NewDataMapping("110", 5, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes40_47:
                        return EGMeterType.Factory.NewDataMapping("110", 6, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes48_55:
                        return EGMeterType.Factory.NewDataMapping("110", 7, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes56_63:
                        return EGMeterType.Factory.NewDataMapping("110", 8, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes64_71:
                        return EGMeterType.Factory.NewDataMapping("110", 9, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes72_79:
                        return EGMeterType.Factory.NewDataMapping("110", 10, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes80_87:
                        return EGMeterType.Factory.NewDataMapping("110", 11, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes88_95:
                        return EGMeterType.Factory.NewDataMapping("110", 12, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes96_103:
                        return EGMeterType.Factory.NewDataMapping("110", 13, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes104_111:
                        return EGMeterType.Factory.NewDataMapping("110", 14, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_PostProcessingModes112_119:
                        return EGMeterType.Factory.NewDataMapping("110", 15, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileSupportPC:
                        // Areas 152 and 158 each hold five one-wide strings, at positions 0 to 4.
                        return EGMeterType.Factory.NewDataMapping("152", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileStatusPC:
                        return EGMeterType.Factory.NewDataMapping("152", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileIntervalLengthPC:
                        return EGMeterType.Factory.NewDataMapping("152", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileDataWidthPC:
                        return EGMeterType.Factory.NewDataMapping("152", 3, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileBufferLengthPC:
                        return EGMeterType.Factory.NewDataMapping("152", 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VTCorrectionEnable:
                        return EGMeterType.Factory.NewDataMapping("158", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VTXFactor:
                        return EGMeterType.Factory.NewDataMapping("158", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VTCorrectionEnablePC:
                        return EGMeterType.Factory.NewDataMapping("158", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VTXFactorPC:
                        return EGMeterType.Factory.NewDataMapping("158", 3, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_VTCorrectionOptionsPC:
                        return EGMeterType.Factory.NewDataMapping("158", 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SpareUniValueInternal:
                        // Area 456 holds two four-wide little-endian timestamps side by side, at 0
                        // and 4.
                        return EGMeterType.Factory.NewDataMapping("456", 0, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_SpareUniValueExternal:
                        return EGMeterType.Factory.NewDataMapping("456", 4, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ElementEnable:
                        // Areas 507 and 508 are arrays of eight-wide little-endian floats indexed
                        // by pIndices[0]. Area 509 uses a nine-wide stride: an eight-wide float
                        // followed at +8 by a one-wide string.
                        return EGMeterType.Factory.NewDataMapping("507", pIndices[0] * 8, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ElementXFactor:
                        return EGMeterType.Factory.NewDataMapping("508", pIndices[0] * 8, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ElementPhaseAngle:
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0] * 9, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ElementZeroState:
                        return EGMeterType.Factory.NewDataMapping("509", pIndices[0] * 9 + 8, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_RateRegisterValue:
                        // Area 510 is laid out as 36-wide blocks chosen by pIndices[0], each
                        // holding three 12-wide records chosen by pIndices[1]. A record is a
                        // four-wide value, a one-wide mode at +4 and a seven-wide raw string at
                        // +5, and 4 + 1 + 7 fills the 12. The stride is written with
                        // SWITCHING_TIME_LENGTH, so it follows that constant, and pIndices[1] must
                        // stay within 0 to 2 for a record to stay inside its block.
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0] * 36 + pIndices[1] * SWITCHING_TIME_LENGTH, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_RateTruncatedMode:
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0] * 36 + pIndices[1] * SWITCHING_TIME_LENGTH + 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_RateTruncatedSifter:
                        return EGMeterType.Factory.NewDataMapping("510", pIndices[0] * 36 + pIndices[1] * SWITCHING_TIME_LENGTH + 5, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_RatesInDisplayLoop:
                        // Reads the start of area 510 as one 64-wide unsigned value instead of one
                        // record at a time.
                        return EGMeterType.Factory.NewDataMapping("510", 0, 64, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_ProfileLoadedPC:
                        return EGMeterType.Factory.NewDataMapping("516", pIndices[0] * 8, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CommunicationsCircuitHardware:
                        return EGMeterType.Factory.NewDataMapping("525", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileChannelMeasurementsNumber:
                        return EGMeterType.Factory.NewDataMapping("525", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfileDefinition:
                        // Area 543 holds records 615 wide, chosen by pIndices[0]. Only indices
                        // below 12, a bound written with SWITCHING_TIME_LENGTH, are mapped. A
                        // larger index gets a mapping with no identifier, zero width and type None
                        // instead of being passed to the base class. The same bound and fallback
                        // apply to every area 543 case below.
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // Eight-wide floats from position 0 in steps of 8 for each
                            // pIndices[1]. The limits start at +80 and the X factors at +208, with
                            // the same step.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileLimits:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 80, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileXFactors:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 208, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileModes:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // Modes and zero flags interleave in nine-wide steps from +240: an
                            // eight-wide float followed, at +248, by its one-wide flag.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 240, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileZeroFlags:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 248, 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileAngles:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // Angles, multipliers and dwell times form 12-wide records from +312,
                            // grouped 36 to a block by pIndices[1] and chosen within the block by
                            // pIndices[2]. Each record is a four-wide value at +0, a one-wide
                            // string at +4 and a seven-wide raw string at +5, the same shape as
                            // area 510's records. This case needs three indices.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * SWITCHING_TIME_LENGTH + 312, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileMultipliers:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * SWITCHING_TIME_LENGTH + 316, 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileDWellTimes:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * SWITCHING_TIME_LENGTH + 317, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileWordSize:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // The record's tail holds the word size at +600 (width 2), the element
                            // block size at +602 and the total block size at +606 (width 4 each),
                            // a one-wide mode value at +610, and the trigger levels at +611 (width
                            // 4). The tail ends exactly at the record size of 615.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 600, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileElementBlockSize:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 602, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileTotalBlockSize:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 606, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileZoomMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // The eight mode cases that follow all read the one-wide value at
                            // +610, each taking a single slice from 0 to 7. The zoom, signed,
                            // compress, power-fail, interval-length, append, retrieve and truncate
                            // settings therefore share one value.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 0, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileSignedMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 1, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileCompressMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 2, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilePowerFailMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 3, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileIntervalLengthMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 4, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileAppendMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 5, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileRetrieveMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 6, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileTruncateMode:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 7, 1, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfileTriggerLevels:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // The four-wide trigger levels at +611 close the 615-wide record.
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 611, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // Area 544 holds 66-wide records chosen by pIndices[0] and bounded
                            // below 12, like area 543. Each record starts with a two-wide value at
                            // +0, followed by three four-wide values at +2, +6 and +10 chosen by
                            // pIndices[1], then three one-wide strings at +14 to +16.
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_1_0:
                        // pIndices[1] must be below 3, matching the three slots in each group; an
                        // index of 3 or more falls back to the empty None mapping.
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_1_1:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 14, 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_2_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // The next groups follow the same pattern: a two-wide value at +17
                            // with three four-wide slots from +19, a two-wide value at +31 with
                            // slots from +33, and a two-wide value at +45 with slots from +47.
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + 17, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_3_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 19, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_4_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + 31, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_4_1:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 33, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_5_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + 45, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_5_1:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] * 4 + 47, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_5_2:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < 3)
                        {
                            // Three one-wide strings at +59 to +61 follow the last group of slots.
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + pIndices[1] + 59, 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DemandMonitor1_6_0:
                        if (pIndices[0] < SWITCHING_TIME_LENGTH)
                        {
                            // A four-wide timestamp at +62 ends exactly at the 66-wide record
                            // size.
                            return EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 66 + 62, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_SpareArrayInternal:
                        // These two item types share the same four-wide value at position 0 of
                        // area 546, which continues with two four-wide timestamps at 4 and 8.
                        return EGMeterType.Factory.NewDataMapping("546", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_SpareMeasurementSignedValueExternal:
                        return EGMeterType.Factory.NewDataMapping("546", 0, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_SpareArrayExternal0:
                        return EGMeterType.Factory.NewDataMapping("546", 4, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_SpareArrayExternal1:
                        return EGMeterType.Factory.NewDataMapping("546", 8, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_RatesHistoricalOrderA3:
                        // Area 548 uses 38-wide records, with the stride written as
                        // NO_OF_CHARS_IN_VISION_RELAY_STRING. Within a record, the sixteen
                        // one-wide strings chosen by pIndices[1] sit at +22 to +37, filling the
                        // record to its end. pIndices[0] must be below 12 and pIndices[1] below
                        // 16.
                        if (pIndices[0] < SWITCHING_TIME_LENGTH && pIndices[1] < MAX_NO_TOU_REGISTERS)
                        {
                            return EGMeterType.Factory.NewDataMapping("548", pIndices[0] * NO_OF_CHARS_IN_VISION_RELAY_STRING + pIndices[1] + 22, 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_ByteArray:
                        // Area 550 is read in 256-wide read-only pages chosen by pIndices[0], so
                        // page 2 starts at 0x200. Its write-only counterpart below addresses a
                        // single one-wide string at position 0.
                        return EGMeterType.Factory.NewDataMapping("550", 0x100 * pIndices[0], 0x100, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ByteArray_PC:
                        return EGMeterType.Factory.NewDataMapping("550", 0, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_ProfileCapacityOptions:
                        return EGMeterType.Factory.NewDataMapping("553", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SerialPortTimeoutOptions:
                        return EGMeterType.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_LocalSerialNumberA3:
                        return EGMeterType.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_LocalMeterIdentityNumberA3:
                        return EGMeterType.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_MeterPasswordsPC:
                        return EGMeterType.Factory.NewDataMapping("574", 0, 8, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus1_A:
                        return EGMeterType.Factory.NewDataMapping("601", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus1_B:
                        return EGMeterType.Factory.NewDataMapping("601", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus1_C:
                        return EGMeterType.Factory.NewDataMapping("601", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatusCommon:
                        return EGMeterType.Factory.NewDataMapping("601", 3, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus2_A:
                        return EGMeterType.Factory.NewDataMapping("601", 4, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus2_B:
                        return EGMeterType.Factory.NewDataMapping("601", 5, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_HarmonicsOptions_A:
                        // These item types, like several below, map to no identifier and type None
                        // for this family, so the base class is not consulted for them.
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicsOptions_B:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicsOptions_C:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatusCommon_A:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatusCommon_B:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatusCommon_C:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus2_C:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus2_D:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_LoadProfilingStatus2_E:
                        return EGMeterType.Factory.NewDataMapping("", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_PhaseError_A:
                        return EGMeterType.Factory.NewDataMapping("603", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_BatteryElapsedFlag:
                        return EGMeterType.Factory.NewDataMapping("604", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_RTCStateA4:
                        // Area 606 holds seven-wide records chosen by pIndices[0]. Each has a
                        // one-wide value at +0, split into a three-wide slice from 0 and a
                        // one-wide slice at 7, and a six-wide float at +1.
                        return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0], 1, 0, 3, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCSTimePulseSeconds:
                        return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0], 1, 7, 1, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCTimePulse:
                        return EGMeterType.Factory.NewDataMapping("606", 7 * pIndices[0] + 1, 6, ENMeterDataType.Float, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_PreviousProgrammingLoggerV4:
                        // Areas 610 and 612 hold two-wide little-endian floats at positions 0 and
                        // 2, with area 610 adding one more at 4. Areas 614 and 616 hold a
                        // four-wide float at 0, followed at 4 by a three-wide float in 614 and a
                        // two-wide one in 616.
                        return EGMeterType.Factory.NewDataMapping("610", 0, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_LastProgrammingLoggerV4:
                        return EGMeterType.Factory.NewDataMapping("610", 2, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ProcessingIntervalV4:
                        return EGMeterType.Factory.NewDataMapping("610", 4, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_PreviousProcessingIntervalV4:
                        return EGMeterType.Factory.NewDataMapping("612", 0, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_LastProcessingIntervalV4:
                        return EGMeterType.Factory.NewDataMapping("612", 2, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CorrectionFactorsElementAngles:
                        return EGMeterType.Factory.NewDataMapping("614", 0, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CorrectionFactorsElementMultipliers:
                        return EGMeterType.Factory.NewDataMapping("614", 4, 3, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CorrectionFactorsElementAnglesUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("616", 0, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CorrectionFactorsElementMultipliersUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("616", 4, 2, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicsStatus_A:
                        // Areas 620 and 625 each hold two one-wide strings at 0 and 1; areas 623
                        // and 624 hold one each.
                        return EGMeterType.Factory.NewDataMapping("620", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_HarmonicsStatus_B:
                        return EGMeterType.Factory.NewDataMapping("620", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_OperationOptions:
                        return EGMeterType.Factory.NewDataMapping("623", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_ConfigurationOptions:
                        return EGMeterType.Factory.NewDataMapping("624", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_IsolatedDCXFactorMode:
                        return EGMeterType.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_AnalogAvailabilityFlags:
                        return EGMeterType.Factory.NewDataMapping("625", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_ECVFOptions:
                        // Area 626 is read whole as a one-wide string and also in slices (3,5),
                        // (2,1), (1,1) and (0,1), which cover 0 to 7 once each.
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_ECVFPhase:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 3, 5, pMethod);
                    case ENPMUItemType.A_ECVFBias:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 2, 1, pMethod);
                    case ENPMUItemType.A_ECVFElementLimit:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.A_ECVFPhaseLimit:
                        return EGMeterType.Factory.NewDataMapping("626", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.A_SpareA5:
                        return EGMeterType.Factory.NewDataMapping("642", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_SpareB5:
                        return EGMeterType.Factory.NewDataMapping("643", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_SpareC5:
                        return EGMeterType.Factory.NewDataMapping("644", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_UserA5:
                        return EGMeterType.Factory.NewDataMapping("645", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_UserB5:
                        return EGMeterType.Factory.NewDataMapping("646", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_UserC5:
                        return EGMeterType.Factory.NewDataMapping("647", 0, 1, ENMeterDataType.RawString, pMethod);
                    case ENPMUItemType.A_ConfigurationOptions2:
                        return EGMeterType.Factory.NewDataMapping("650", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_FourQuadrantOptions:
                        // Only the slice at 0, one wide, of area 651 is mapped.
                        return EGMeterType.Factory.NewDataMapping("651", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.A_AuxCTXFactorV5:
                        // Version 5 writes a one-wide string to area 655, while the older variants
                        // below return the empty None mapping.
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_AuxCTXFactorV4:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_AuxCTXFactorV3:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_AuxCTXFactorV2:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_ECHarmonicsThresholdA5:
                        // Areas 660 to 662 each hold a single four-wide little-endian float.
                        return EGMeterType.Factory.NewDataMapping("660", 0, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ECHarmonicsThresholdB5:
                        return EGMeterType.Factory.NewDataMapping("661", 0, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ECHarmonicsThresholdC5:
                        return EGMeterType.Factory.NewDataMapping("662", 0, 4, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_SummationActivePC:
                        // Area 663 holds thirteen two-wide values, so pIndices[0] from 0 to 12
                        // maps to positions 0 to 24; an index of 13 or more returns the empty None
                        // mapping.
                        if (pIndices[0] < 13)
                        {
                            return EGMeterType.Factory.NewDataMapping("663", pIndices[0] * 2, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicSelections:
                        // Area 664 holds three-wide entries chosen by pIndices[0]: a two-wide
                        // value at +0, and a one-wide value at +2 split into slices (0,1), (1,3)
                        // and (4,4), which cover 0 to 7 once each.
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0], 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionPhase:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionParameter:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionEnable:
                        return EGMeterType.Factory.NewDataMapping("664", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsSingleReading:
                        // Six-wide entries tagged SwitchingTime. Values read through these
                        // mappings go to GetSwitchingTimeFromMeterData, which returns null unless
                        // it is given exactly 12 characters.
                        return EGMeterType.Factory.NewDataMapping("665", 6 * pIndices[0], 6, ENMeterDataType.SwitchingTime, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelections:
                        // Area 666 uses the same three-wide entries as area 664 but splits the
                        // value at +2 into two four-wide slices, at 0 and 4.
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0], 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelectionPhase:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0] + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelectionNumber:
                        return EGMeterType.Factory.NewDataMapping("666", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsBufferedPerDowntime:
                        // Areas 667 and 668 are one-wide arrays bounded by the TOU and MD register
                        // constants, 16 and 8 entries. A larger index returns the empty None
                        // mapping.
                        if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                        {
                            return EGMeterType.Factory.NewDataMapping("667", pIndices[0], 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicsBufferedPerLP:
                        if (pIndices[0] < MAX_NO_MD_REGISTERS)
                        {
                            return EGMeterType.Factory.NewDataMapping("668", pIndices[0], 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionsUnbuffered:
                        // The unbuffered areas 674 to 678 repeat the layouts of areas 664 to 668
                        // exactly, including the index bounds.
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0], 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionPhaseUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 0, 1, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionParameterUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 1, 3, pMethod);
                    case ENPMUItemType.A_HarmonicSelectionEnableUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("674", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsSingleReadingUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("675", 6 * pIndices[0], 6, ENMeterDataType.SwitchingTime, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelectionsUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0], 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelectionPhaseUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0] + 2, 1, 0, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsMultipleSelectionNumberUnbuffered:
                        return EGMeterType.Factory.NewDataMapping("676", 3 * pIndices[0] + 2, 1, 4, 4, pMethod);
                    case ENPMUItemType.A_HarmonicsBufferedPerDowntimeUnbuffered:
                        if (pIndices[0] < MAX_NO_TOU_REGISTERS)
                        {
                            return EGMeterType.Factory.NewDataMapping("677", pIndices[0], 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_HarmonicsBufferedPerLPUnbuffered:
                        if (pIndices[0] < MAX_NO_MD_REGISTERS)
                        {
                            return EGMeterType.Factory.NewDataMapping("678", pIndices[0], 1, ENMeterDataType.String, pMethod);
                        }
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_OpticalButtonV6:
                        // Area 680 starts with a two-wide value, and the weekday entries follow it
                        // at 2, 6 and 10.
                        return EGMeterType.Factory.NewDataMapping("680", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DisplayWeekdays:
                        // Only indices 0 to 2 are mapped. A larger index leaves the switch through
                        // break instead of returning the empty None mapping, so the request goes
                        // to the base class's DoGetDataMapping.
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("680", 4 * pIndices[0] + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_OpticalButtonA5:
                        return EGMeterType.Factory.NewDataMapping("685", 0, 1, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_SequenceCurrentThresholdsV6:
                        return EGMeterType.Factory.NewDataMapping("687", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_NeutralCurrentThresholdV6:
                        return EGMeterType.Factory.NewDataMapping("687", 1, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SwellSagThresholdV6:
                        return EGMeterType.Factory.NewDataMapping("687", 2, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_IncrementalConfig_0:
                        // Read-only one-wide strings at positions 0 and 1 of area 690.
                        return EGMeterType.Factory.NewDataMapping("690", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_IncrementalConfig_1:
                        return EGMeterType.Factory.NewDataMapping("690", 1, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_CommsHoldV7:
                        return EGMeterType.Factory.NewDataMapping("691", 0, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetsV8_0:
                        // Areas 692 and 693 hold a two-wide value at 0, three four-wide values at
                        // 2, 6 and 10, and three one-wide strings at 14 to 16. In the indexed
                        // cases, an index of 3 or more breaks out to the base class.
                        return EGMeterType.Factory.NewDataMapping("692", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetsV8_1:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("692", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_DisplayGroupResetsV8_2:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("692", pIndices[0] + 14, 1, ENMeterDataType.String, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_MasterResetsV8_0:
                        return EGMeterType.Factory.NewDataMapping("693", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_MasterResetsV8_1:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("693", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_MasterResetsV8_2:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("693", pIndices[0] + 14, 1, ENMeterDataType.String, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_BillingDatesV8_0:
                        // Areas 694 to 697 and 723 repeat the two-wide header and the three
                        // four-wide values, without the trailing strings, under the same index
                        // rule.
                        return EGMeterType.Factory.NewDataMapping("694", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_BillingDatesV8_1:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("694", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_CallRequestResetDatesV8_0:
                        return EGMeterType.Factory.NewDataMapping("695", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CallRequestResetDatesV8_1:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("695", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_MaintenanceTimingDateV8_0:
                        return EGMeterType.Factory.NewDataMapping("696", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_MaintenanceTimingDateV8_1:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("696", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_DisplayGroupResetsV8_0_Unbuffered:
                        return EGMeterType.Factory.NewDataMapping("697", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DisplayGroupResetsV8_1_Unbuffered:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("697", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_ResetCounter:
                        return EGMeterType.Factory.NewDataMapping("708", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_WakeUpA5_0:
                        // Area 709 is one value cut into the slices (7,1), (5,2) and (0,3), which
                        // cover 0 to 7 once each.
                        return EGMeterType.Factory.NewDataMapping("709", 0, 1, 7, 1, pMethod);
                    case ENPMUItemType.A_WakeUpA5_1:
                        return EGMeterType.Factory.NewDataMapping("709", 0, 1, 5, 2, pMethod);
                    case ENPMUItemType.A_WakeUpA5_2:
                        return EGMeterType.Factory.NewDataMapping("709", 0, 1, 0, 3, pMethod);
                    case ENPMUItemType.A_SerialNumberA3:
                        // A sixteen-wide unsigned value. Areas 571 to 574 above and 795 to 799
                        // below hold similar fixed-size unsigned blocks of width 8, 16 or 32.
                        return EGMeterType.Factory.NewDataMapping("710", 0, 16, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_ResetsV8_0_A3:
                        return EGMeterType.Factory.NewDataMapping("723", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_ResetsV8_1_A3:
                        if (pIndices[0] < 3)
                        {
                            return EGMeterType.Factory.NewDataMapping("723", pIndices[0] * 4 + 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        }
                        break;
                    case ENPMUItemType.A_DateTime:
                        // A_DateTime and A_Time read the same four-wide value at position 0 of
                        // area 724, one as a read-only little-endian timestamp and the other as an
                        // unsigned value.
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_Time:
                        return EGMeterType.Factory.NewDataMapping("724", 0, 4, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_RatesUnbufferedA3:
                        return EGMeterType.Factory.NewDataMapping("765", 0, 2, ENMeterDataType.None, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_0:
                        // Area 777 is a two-wide value split into sixteen one-wide slices, one
                        // item per slice from 0 to 15. Item 12's slice is written with
                        // SWITCHING_TIME_LENGTH, whose value is 12, so changing that constant
                        // would move it.
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 0, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_1:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 1, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_2:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 2, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_3:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 3, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_4:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 4, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_5:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 5, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_6:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 6, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_7:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 7, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_8:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 8, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_9:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 9, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_10:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 10, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_11:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 11, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_12:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, SWITCHING_TIME_LENGTH, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_13:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 13, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_14:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 14, 1, pMethod);
                    case ENPMUItemType.A_CommsOptionsA5_15:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, 15, 1, pMethod);
                    case ENPMUItemType.A_IndexA5:
                        // Area 778 is read either whole, as a two-wide little-endian value, or as
                        // a slice of width 15 starting at 1 and a slice of width 1 at 0.
                        return EGMeterType.Factory.NewDataMapping("778", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_PasswordsA5:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 2, 1, 15, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_FlagsA5:
                        return EGMeterType.Factory.NewDataMapping("778", 0, 2, 0, 1, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_HarmonicsMeasAngle:
                        // The area identifier is computed from the index, so pIndices[0] of 0
                        // reads area 781 and 3 reads area 784. The A1700Relay type sends values
                        // read through this mapping to GetA1700RelayFromMeterData.
                        return EGMeterType.Factory.NewDataMapping((781 + pIndices[0]).ToString(), 0, 19, ENMeterDataType.A1700Relay, pMethod);
                    case ENPMUItemType.A_LocalSerialNumberA5:
                        return EGMeterType.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_MeterPasswordsA5:
                        // A_MeterPasswordsA5 and A_PasswordFlags map to the same 32-wide value in
                        // area 797.
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_PasswordFlags:
                        return EGMeterType.Factory.NewDataMapping("797", 0, 32, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_LocalMeterIdentityNumberA5:
                        return EGMeterType.Factory.NewDataMapping("798", 0, 16, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_StandardizedMeterTypeA5:
                        return EGMeterType.Factory.NewDataMapping("799", 0, 16, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_FrequencyChangeExportOptions:
                        // Area 861 holds seven one-wide values: three bit fields at 0 to 2, two
                        // values at 3 and 4 each split into two slices covering 0 to 7, a string
                        // at 5 and a bit field at 6.
                        return EGMeterType.Factory.NewDataMapping("861", 0, 1, ENMeterDataType.BitField, pMethod);
                    case ENPMUItemType.A_FrequencyChangeExportThreshold:
                        return EGMeterType.Factory.NewDataMapping("861", 1, 1, ENMeterDataType.BitField, pMethod);
                    case ENPMUItemType.A_FrequencyChangeExportFilter:
                        return EGMeterType.Factory.NewDataMapping("861", 2, 1, ENMeterDataType.BitField, pMethod);
                    case ENPMUItemType.A_SagSwellExceptionDivisionFactor:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 1, 6, 2, pMethod);
                    case ENPMUItemType.A_SagSwellExceptionIncEventThreshold:
                        return EGMeterType.Factory.NewDataMapping("861", 3, 1, 0, 6, pMethod);
                    case ENPMUItemType.A_SagSwellExceptionExportTreat:
                        return EGMeterType.Factory.NewDataMapping("861", 4, 1, 5, 3, pMethod);
                    case ENPMUItemType.A_SagSwellExceptionDeadBand:
                        return EGMeterType.Factory.NewDataMapping("861", 4, 1, 0, 5, pMethod);
                    case ENPMUItemType.A_SagSwellHugeExportExcThreshold:
                        return EGMeterType.Factory.NewDataMapping("861", 5, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_SagSwellHugeExportExceptLockout:
                        return EGMeterType.Factory.NewDataMapping("861", 6, 1, ENMeterDataType.BitField, pMethod);
                    case ENPMUItemType.A_RolloverFlagsA5:
                        // Areas 865 and 873 each hold a single one-wide string, and area 878 a
                        // three-wide unsigned value.
                        return EGMeterType.Factory.NewDataMapping("865", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_CommsPortStatus:
                        return EGMeterType.Factory.NewDataMapping("873", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_MaskedCurrentThresholds:
                        return EGMeterType.Factory.NewDataMapping("878", 0, 3, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_PVETF2_A:
                        // Another item type that maps to no identifier and type None for this
                        // family.
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionMajor:
                        // Area 980 is a row of two-wide little-endian values from 0 to 40, a
                        // sixteen-wide lockout status at 42, more two-wide values at 58, 60 and
                        // 62, and an 8256-wide address map from 64. Positions 12, 16 and 38, and
                        // the width 16, are written with the size constants, so editing
                        // SWITCHING_TIME_LENGTH, MAX_NO_TOU_REGISTERS or
                        // NO_OF_CHARS_IN_VISION_RELAY_STRING would shift these fields.
                        return EGMeterType.Factory.NewDataMapping("980", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionMinor:
                        return EGMeterType.Factory.NewDataMapping("980", 2, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionInternal:
                        return EGMeterType.Factory.NewDataMapping("980", 4, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionMajor:
                        return EGMeterType.Factory.NewDataMapping("980", 6, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionMinor:
                        return EGMeterType.Factory.NewDataMapping("980", 8, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionBuild:
                        return EGMeterType.Factory.NewDataMapping("980", 10, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionInternal:
                        // Position 12, written with SWITCHING_TIME_LENGTH, fills the gap between
                        // the fields at 10 and 14.
                        return EGMeterType.Factory.NewDataMapping("980", SWITCHING_TIME_LENGTH, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPSlaveAddress:
                        return EGMeterType.Factory.NewDataMapping("980", 14, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPMasterAddress:
                        return EGMeterType.Factory.NewDataMapping("980", MAX_NO_TOU_REGISTERS, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRegisterStartAddress:
                        return EGMeterType.Factory.NewDataMapping("980", 18, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRegisterEndAddress:
                        return EGMeterType.Factory.NewDataMapping("980", 20, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPHeartbeatTimeout:
                        return EGMeterType.Factory.NewDataMapping("980", 22, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPReplyTimeout:
                        return EGMeterType.Factory.NewDataMapping("980", 24, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPConfirmationTimeout:
                        return EGMeterType.Factory.NewDataMapping("980", 26, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPTCPListenPort:
                        return EGMeterType.Factory.NewDataMapping("980", 28, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPOptions:
                        return EGMeterType.Factory.NewDataMapping("980", 30, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPStatus:
                        return EGMeterType.Factory.NewDataMapping("980", 32, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRetries:
                        return EGMeterType.Factory.NewDataMapping("980", 34, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastSerialNumber:
                        return EGMeterType.Factory.NewDataMapping("980", 36, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastMeterType:
                        return EGMeterType.Factory.NewDataMapping("980", NO_OF_CHARS_IN_VISION_RELAY_STRING, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPErrorCode:
                        return EGMeterType.Factory.NewDataMapping("980", 40, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLockoutStatus:
                        // Sixteen wide, ending at 58, where the next field begins.
                        return EGMeterType.Factory.NewDataMapping("980", 42, MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_DNPElapsedTime:
                        return EGMeterType.Factory.NewDataMapping("980", 58, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPReplyValidity:
                        return EGMeterType.Factory.NewDataMapping("980", 60, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastActionCompleted:
                        return EGMeterType.Factory.NewDataMapping("980", 62, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLoadMapAddresses:
                        // The address map starts right after the field ending at 64 and is read as
                        // one unsigned block.
                        return EGMeterType.Factory.NewDataMapping("980", 64, 8256, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionMajorV4:
                        // Area 981 repeats area 980's layout field by field for the V4 item types,
                        // including the positions written with the constants.
                        return EGMeterType.Factory.NewDataMapping("981", 0, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionMinorV4:
                        return EGMeterType.Factory.NewDataMapping("981", 2, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPFirmwareVersionInternalV4:
                        return EGMeterType.Factory.NewDataMapping("981", 4, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionMajorV4:
                        return EGMeterType.Factory.NewDataMapping("981", 6, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionMinorV4:
                        return EGMeterType.Factory.NewDataMapping("981", 8, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionBuildV4:
                        return EGMeterType.Factory.NewDataMapping("981", 10, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNP_Ibk_VersionInternalV4:
                        return EGMeterType.Factory.NewDataMapping("981", SWITCHING_TIME_LENGTH, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPSlaveAddressV4:
                        return EGMeterType.Factory.NewDataMapping("981", 14, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPMasterAddressV4:
                        return EGMeterType.Factory.NewDataMapping("981", MAX_NO_TOU_REGISTERS, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRegisterStartAddressV4:
                        return EGMeterType.Factory.NewDataMapping("981", 18, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRegisterEndAddressV4:
                        return EGMeterType.Factory.NewDataMapping("981", 20, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPHeartbeatTimeoutV4:
                        return EGMeterType.Factory.NewDataMapping("981", 22, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPReplyTimeoutV4:
                        return EGMeterType.Factory.NewDataMapping("981", 24, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPConfirmationTimeoutV4:
                        return EGMeterType.Factory.NewDataMapping("981", 26, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPTCPListenPortV4:
                        return EGMeterType.Factory.NewDataMapping("981", 28, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPOptionsV4:
                        return EGMeterType.Factory.NewDataMapping("981", 30, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPStatusV4:
                        return EGMeterType.Factory.NewDataMapping("981", 32, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPRetriesV4:
                        return EGMeterType.Factory.NewDataMapping("981", 34, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastSerialNumberV4:
                        return EGMeterType.Factory.NewDataMapping("981", 36, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastMeterTypeV4:
                        return EGMeterType.Factory.NewDataMapping("981", NO_OF_CHARS_IN_VISION_RELAY_STRING, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPErrorCodeV4:
                        return EGMeterType.Factory.NewDataMapping("981", 40, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLockoutStatusV4:
                        return EGMeterType.Factory.NewDataMapping("981", 42, MAX_NO_TOU_REGISTERS, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_DNPElapsedTimeV4:
                        return EGMeterType.Factory.NewDataMapping("981", 58, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPReplyValidityV4:
                        return EGMeterType.Factory.NewDataMapping("981", 60, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLastActionCompletedV4:
                        return EGMeterType.Factory.NewDataMapping("981", 62, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                    case ENPMUItemType.A_DNPLoadMapAddressesV4:
                        return EGMeterType.Factory.NewDataMapping("981", 64, 8256, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_DNPPulseChannelAddress1ToReg0:
                        // Area 982 is eight two-wide values, at 0 to 14. Each is split into four
                        // four-wide slices at 8, 12, 0 and 4, giving four item types per value.
                        // The slice start 12 is written with SWITCHING_TIME_LENGTH, and so is
                        // position 12 of the seventh value.
                        return EGMeterType.Factory.NewDataMapping("982", 0, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseChannelAddress1ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 0, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress2ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 0, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress2ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 0, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress4ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 2, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress4ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 2, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress8ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 2, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress8ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 2, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress10ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 4, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress10ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 4, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress20ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 4, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress20ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 4, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress40ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 6, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress40ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 6, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress80ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 6, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress80ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 6, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress100ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 8, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress100ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 8, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress200ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 8, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress200ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 8, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress400ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 10, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress400ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 10, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress800ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 10, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress800ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 10, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress1000ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", SWITCHING_TIME_LENGTH, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress1000ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", SWITCHING_TIME_LENGTH, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress2000ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", SWITCHING_TIME_LENGTH, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress2000ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", SWITCHING_TIME_LENGTH, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress4000ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 14, 2, 8, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress4000ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 14, 2, SWITCHING_TIME_LENGTH, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress8000ToReg0:
                        return EGMeterType.Factory.NewDataMapping("982", 14, 2, 0, 4, pMethod);
                    case ENPMUItemType.A_DNPPulseAddress8000ToReg1:
                        return EGMeterType.Factory.NewDataMapping("982", 14, 2, 4, 4, pMethod);
                    case ENPMUItemType.A_RTCStandardizationReset:
                        // Area 989 holds a one-wide string, and area 997 a 33-wide read-write
                        // unsigned block.
                        return EGMeterType.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.String, pMethod);
                    case ENPMUItemType.A_BufferData:
                        return EGMeterType.Factory.NewDataMapping("997", 0, 0x21, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCDAY:
                        // The CLK area holds one-wide bit fields at 0, 1, 2 and 6, a two-wide
                        // value at 3 and a one-wide string at 5, all read-write.
                        return EGMeterType.Factory.NewDataMapping("CLK", 0, 1, ENMeterDataType.BitField, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCMONTH:
                        return EGMeterType.Factory.NewDataMapping("CLK", 1, 1, ENMeterDataType.BitField, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCYEAR:
                        return EGMeterType.Factory.NewDataMapping("CLK", 2, 1, ENMeterDataType.BitField, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCHOUR:
                        // The two-wide value at 3 is split into the slices (14,2), (8,6), (5,3)
                        // and (0,5), which cover 0 to 15 once each.
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 14, 2, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCMINUTE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 8, 6, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCSECOND:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 5, 3, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_TOUGMTOFFSET:
                        return EGMeterType.Factory.NewDataMapping("CLK", 3, 2, 0, 5, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCTIMEZONE:
                        return EGMeterType.Factory.NewDataMapping("CLK", 5, 1, ENMeterDataType.String, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_RTCDate:
                        return EGMeterType.Factory.NewDataMapping("CLK", 6, 1, ENMeterDataType.BitField, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_SignalSources:
                        // A five-wide read-write unsigned value in the SGN area.
                        return EGMeterType.Factory.NewDataMapping("SGN", 0, 5, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod);
                    case ENPMUItemType.A_LSLoadProfileProcedure:
                        // Identifiers starting with PROC: name procedures rather than areas. Each
                        // has a one-wide string at position 0, and some also have a data value at
                        // position 1 under the same identifier.
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_LSLoadProfileData:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadLoadProfile", 1, 2, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadInstParamProcedure:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstParamVis", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadInstParamData:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadInstParamVis", 1, 36, ENMeterDataType.Unsigned, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_VFCAdjustVisionTimeFromEver:
                        // The time-setting procedures and the battery-flag clearing procedure are
                        // write-only; the other procedures are read-only.
                        return EGMeterType.Factory.NewDataMapping("PROC:AdjustVisionTime", 0, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_VFCAdjustVisionTimeFromEver2:
                        return EGMeterType.Factory.NewDataMapping("PROC:SetTime", 0, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_CPUTimeRead:
                        return EGMeterType.Factory.NewDataMapping("PROC:GetCPUTime", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadA170016RateHistoricalRegistersProcedure:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA170016RateHistoricalRegisters", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadA170016RateHistoricalRegistersOffset:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA170016RateHistoricalRegisters", 1, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadA1700HistoricalEventsProcedure:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 0, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ReadA1700HistoricalEventsOffset:
                        return EGMeterType.Factory.NewDataMapping("PROC:ReadA1700HistoricalEvents", 1, 1, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
                    case ENPMUItemType.A_ClearBatteryElapsedFlagProcedure:
                        return EGMeterType.Factory.NewDataMapping("PROC:ClearBatteryElapsedFlag", 0, 1, ENMeterDataType.String, ENMappingAccess.WriteOnly, pMethod);
                    case ENPMUItemType.A_CurrentRates:
                        // These last cases read whole blocks of areas that are also mapped field
                        // by field above: 64 wide from area 507, one value each from 655 and 878,
                        // 16 wide from 680, two from 777, 14 from 691, 0x6BE (1726) from 543 and
                        // 24 from 508.
                        return EGMeterType.Factory.NewDataMapping("507", 0, 0x40, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_FourQuadrantOptionsVisEmu:
                        return EGMeterType.Factory.NewDataMapping("655", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_OperationalOpticalButton:
                        return EGMeterType.Factory.NewDataMapping("680", 0, 0x10, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_ScrambledECFlags:
                        return EGMeterType.Factory.NewDataMapping("878", 0, 1, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_CommsOption13:
                        return EGMeterType.Factory.NewDataMapping("777", 0, 2, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_CommsHoldV7_5_5_Visecom:
                        return EGMeterType.Factory.NewDataMapping("691", 0, 14, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_VectordialDataRam:
                        return EGMeterType.Factory.NewDataMapping("543", 0, 0x6BE, ENMeterDataType.Unsigned, pMethod);
                    case ENPMUItemType.A_CurrentRelays:
                        return EGMeterType.Factory.NewDataMapping("508", 0, 0x18, ENMeterDataType.Unsigned, pMethod);
                }
            }

            // Reached for any comms method other than Flag, for item types without a case, and for
            // the indexed cases that break out when an index is 3 or more.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Converts meter data to the equivalent switching time
        /// </summary>
        /// <param name="pData">The meter data</param>
        /// <returns>Switching time data</returns>
        protected virtual IESwitchingTimeData GetSwitchingTimeFromMeterData(string pData)
        {
            // Null is returned unless the string is exactly 12 characters long, the length
            // ConvertSwitchingTimeToMeterData produces.
            IESwitchingTimeData lSwitchingTime = null;

            if (pData.Length == SWITCHING_TIME_LENGTH)
            {
                // A new object from the factory. Its ActiveRates and ActiveMDs are written by
                // index below, so they must already hold 16 and 8 entries.
                lSwitchingTime = EGMeterType.Factory.NewSwitchingTimeData();
                // The first four characters, swapped back and parsed as hex, give the packed
                // season-and-minutes word; non-hex input makes ushort.Parse throw.
                ushort lData = ushort.Parse(pData.Substring(0, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);

                // The season is the top four bits and the minutes the low twelve, so 0x11E0 gives
                // season 1 and minute 480.
                lSwitchingTime.Season = (byte)((lData & 0xF000) >> SWITCHING_TIME_LENGTH);
                lSwitchingTime.Minutes = (ushort)(lData & 0x0FFF);

                // The rates word at 4 to 7 is swapped back like the time word.
                ushort lRates = ushort.Parse(pData.Substring(4, 4).SwapByteOrder(), System.Globalization.NumberStyles.HexNumber);

                // Bit i of the word sets ActiveRates[i], so 0x0009 marks rates 0 and 3 active and
                // all the others inactive.
                for (int i = 0; i < MAX_NO_TOU_REGISTERS; i++)
                {
                    lSwitchingTime.ActiveRates[i] = (lRates & (1 << i)) > 0;
                }

                // The MD byte at 8 to 9 is read without a swap and unpacked the same way into
                // eight flags.
                byte lMDs = byte.Parse(pData.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);

                for (int i = 0; i < MAX_NO_MD_REGISTERS; i++)
                {
                    lSwitchingTime.ActiveMDs[i] = (lMDs & (1 << i)) > 0;
                }

                // Days comes from the last two characters, parsed as a byte.
                lSwitchingTime.Days = byte.Parse(pData.Substring(10, 2), System.Globalization.NumberStyles.HexNumber);
            }

            return lSwitchingTime;
        }

        /// <summary>
        /// Sets this family's feature masks. The base class runs first, so every SetFeatureMask
        /// call here comes after whatever the base class sets.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();

            // The relay meter alarms offered are the first ten cases of the encoder's alarm table.
            // VoltageImbalance, WrongPassword and PerPhaseReverseRun are not in this list,
            // although the encoder still writes bits for them.
            SetFeatureMask(ENMaskedFeature.RelayMeterAlarms, EGMeterType.Manager.BuildMask(new List<ENRelayMeterAlarm>()
                                                                                     {
                                                                                         ENRelayMeterAlarm.OptionBoardError,
                                                                                         ENRelayMeterAlarm.BatteryFailure,
                                                                                         ENRelayMeterAlarm.BatteryElapsedWarning,
                                                                                         ENRelayMeterAlarm.MeterFault,
                                                                                         ENRelayMeterAlarm.ReverseRun,
                                                                                         ENRelayMeterAlarm.OverCurrent,
                                                                                         ENRelayMeterAlarm.PhaseFailure,
                                                                                         ENRelayMeterAlarm.PartialDemand,
                                                                                         ENRelayMeterAlarm.MeterCommsEvent,
                                                                                         ENRelayMeterAlarm.TimeDateChange
                                                                                     }));

            // The relay modes offered. LEDTracking and InstEvent, which both relay methods handle,
            // are not in the list.
            SetFeatureMask(ENMaskedFeature.RelayFunction, EGMeterType.Manager.BuildMask(new List<ENRelayMode>()
                                                                                   {
                                                                                       ENRelayMode.None,
                                                                                       ENRelayMode.Leave,
                                                                                       ENRelayMode.EndOfBillingPeriod,
                                                                                       ENRelayMode.EndOfIntegrationPeriod,
                                                                                       ENRelayMode.Retransmit,
                                                                                       ENRelayMode.DemandAlarm,
                                                                                       ENRelayMode.RateIndication,
                                                                                       ENRelayMode.MeterAlarm,
                                                                                       ENRelayMode.None
                                                                                   }));
            // The retransmit sources offered match the entries of PreInputModuleSourceValues,
            // apart from ImportWh, which holds code 0xFF there.
            SetFeatureMask(ENMaskedFeature.RelayRetransmitSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>()
                                                                                    {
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
                                                                                        ENRelaySource.TOU13
                                                                                    }));
            // The demand sources are the first ten retransmit sources, ending at Input1.
            SetFeatureMask(ENMaskedFeature.RelayDemandSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>()
                                                                                            {
                                                                                                ENRelaySource.ExportWh,
                                                                                                ENRelaySource.ImportCapvarh,
                                                                                                ENRelaySource.ExportCapvarh,
                                                                                                ENRelaySource.ImportIndvarh,
                                                                                                ENRelaySource.ExportIndvarh,
                                                                                                ENRelaySource.TotalVA,
                                                                                                ENRelaySource.CustDef1,
                                                                                                ENRelaySource.CustDef2,
                                                                                                ENRelaySource.CustDef3,
                                                                                                ENRelaySource.Input1
                                                                                            }));
            SetFeatureMask(ENMaskedFeature.SupportedMDs, EGMeterType.Manager.BuildMask(new List<ENSupportedMDs>()
                                                                             {
                                                                                 ENSupportedMDs.MD2,
                                                                                 ENSupportedMDs.MD4,
                                                                                 ENSupportedMDs.MD4,
                                                                                 ENSupportedMDs.MD8
                                                                             }));
            // Both the 16-rate and the 8-rate forms are offered. The rate layout in the relay
            // methods depends on NumberOfTOUs, not on this mask.
            SetFeatureMask(ENMaskedFeature.SupportedTOUs, EGMeterType.Manager.BuildMask(new List<ENSupportedTOUs>()
                                                                               {
                                                                                   ENSupportedTOUs.Rate16,
                                                                                   ENSupportedTOUs.Rate8
                                                                               }));
            // Ten load profile channel sources: import and export Wh, the four capacitive and
            // inductive varh sources, TotalVA and the three customer-defined ones.
            SetFeatureMask(ENMaskedFeature.LoadProfileChannelSources, EGMeterType.Manager.BuildMask(new List<ENA1700LoadProfileSource>()
                                                                             {
                                                                                 ENA1700LoadProfileSource.ImportWh,
                                                                                 ENA1700LoadProfileSource.ExportWh,
                                                                                 ENA1700LoadProfileSource.ImportCapvarh,
                                                                                 ENA1700LoadProfileSource.ExportCapvarh,
                                                                                 ENA1700LoadProfileSource.ImportIndvarh,
                                                                                 ENA1700LoadProfileSource.ExportIndvarh,
                                                                                 ENA1700LoadProfileSource.TotalVA,
                                                                                 ENA1700LoadProfileSource.CustDef1,
                                                                                 ENA1700LoadProfileSource.CustDef2,
                                                                                 ENA1700LoadProfileSource.CustDef3
                                                                             }));
            SetFeatureMask(ENMaskedFeature.DisplayErrorFlags, EGMeterType.Manager.BuildMask(new List<ENDisplayErrorFlag>()
                                                                                        {
                                                                                            ENDisplayErrorFlag.MeterError,
                                                                                            ENDisplayErrorFlag.BatteryFault,
                                                                                            ENDisplayErrorFlag.ReverseRun,
                                                                                            ENDisplayErrorFlag.PhaseFailure,
                                                                                            ENDisplayErrorFlag.OverCurrent
                                                                                        }));

            // The customer register sources are NoSource, import and export Wh, and the four
            // quadrant varh sources.
            SetFeatureMask(ENMaskedFeature.CustomerRegisterSources, EGMeterType.Manager.BuildMask(new List<ENCustomerRegisterSource>()
                                                                                            {
                                                                                                ENCustomerRegisterSource.NoSource,
                                                                                                ENCustomerRegisterSource.ImportWh,
                                                                                                ENCustomerRegisterSource.ExportWh,
                                                                                                ENCustomerRegisterSource.Q1varh,
                                                                                                ENCustomerRegisterSource.Q2varh,
                                                                                                ENCustomerRegisterSource.Q3varh,
                                                                                                ENCustomerRegisterSource.Q4varh
                                                                                            }));

            SetFeatureMask(ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask(new List<ENSupportedBillingDates>()
                                                                                 {
                                                                                     ENSupportedBillingDates.Dates13
                                                                                 }));

            // Three and twelve historical sets are offered.
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(new List<ENSupportedHistoricalSets>()
                                                                                    {
                                                                                        ENSupportedHistoricalSets.Sets3,
                                                                                        ENSupportedHistoricalSets.Sets12
                                                                                    }));

            // No TOU sources are offered through this mask.
            SetFeatureMask(ENMaskedFeature.A1700TOUSources, 0);

            // The MD sources and, below, the CD sources are built from the same list of eleven
            // entries, NoSource included.
            SetFeatureMask(ENMaskedFeature.A1700MDSources, EGMeterType.Manager.BuildMask<ENA1700Source>(new List<ENA1700Source>()
                                                                                    {
                                                                                        ENA1700Source.NoSource,
                                                                                        ENA1700Source.ImportW,
                                                                                        ENA1700Source.ExportW,
                                                                                        ENA1700Source.Q1var,
                                                                                        ENA1700Source.Q2var,
                                                                                        ENA1700Source.Q3var,
                                                                                        ENA1700Source.Q4var,
                                                                                        ENA1700Source.TotalVA,
                                                                                        ENA1700Source.CustDef1,
                                                                                        ENA1700Source.CustDef2,
                                                                                        ENA1700Source.CustDef3
                                                                                    }));

            SetFeatureMask(ENMaskedFeature.A1700CDSources, EGMeterType.Manager.BuildMask<ENA1700Source>(new List<ENA1700Source>()
                                                                                    {
                                                                                        ENA1700Source.NoSource,
                                                                                        ENA1700Source.ImportW,
                                                                                        ENA1700Source.ExportW,
                                                                                        ENA1700Source.Q1var,
                                                                                        ENA1700Source.Q2var,
                                                                                        ENA1700Source.Q3var,
                                                                                        ENA1700Source.Q4var,
                                                                                        ENA1700Source.TotalVA,
                                                                                        ENA1700Source.CustDef1,
                                                                                        ENA1700Source.CustDef2,
                                                                                        ENA1700Source.CustDef3
                                                                                    }));

            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, 0);

            // The second call for A1700DisplayGroups passes a mask built from AllMeters alone,
            // after the call above passed 0.
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>()
                                                                                    {
                                                                                        ENA1700DisplayGroup.AllMeters
                                                                                    }));

            // Only the first sub-interval option is offered.
            SetFeatureMask(ENMaskedFeature.MaximumSubIntervals, EGMeterType.Manager.BuildMask<ENMaximumSubIntervals>(new List<ENMaximumSubIntervals>()
                                                                                    {
                                                                                        ENMaximumSubIntervals.SubInterval1
                                                                                    }));
        }

        /// <summary>
        /// Determines whether the meter type supports a given Set
        /// </summary>
        /// <param name="pSetType">The Set</param>
        /// <param name="pSchemeType">The type of scheme in which the Sets are used</param>
        /// <returns>True if the Set is supported</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Returns true for the sets listed under each scheme type. Any other combination is
            // not rejected here but passed to the base class, which makes the decision.
            switch (pSchemeType)
            {
                // Read and Reading schemes share one list.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ModelCode:
                        case ENPMUSetType.PagesToRead:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.ReverseRunDetectionTime:
                        case ENPMUSetType.CommunicationIndicator:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.PPMDeferredTariff:
                        case ENPMUSetType.A1700Deferred16RateTariff:
                        case ENPMUSetType.A1700Deferred32RateTariff:
                        case ENPMUSetType.A1700Deferred32RateAlphaPPPTariff:
                        case ENPMUSetType.RemotePortBits:
                        case ENPMUSetType.CommunicationsTurnAroundTime:
                        case ENPMUSetType.ActivePhases:
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.InstrProfClear:
                        case ENPMUSetType.A1700Display:
                        case ENPMUSetType.LoadProfileA1700Vietnam:
                        case ENPMUSetType.ResetLatchedRelays:
                        case ENPMUSetType.Sample:
                        case ENPMUSetType.VoltageMonitoring:
                        case ENPMUSetType.LongPowerFailThreshold:
                        case ENPMUSetType.UserInterfaceAction:
                        case ENPMUSetType.ExternalMessageOverride:
                        case ENPMUSetType.CTVTRatioA1700:
                        case ENPMUSetType.CTErrorA1700:
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.LoadProfileChannelA1700:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.ClockSourceA1700:
                        case ENPMUSetType.RegisterFormatA1700:
                        case ENPMUSetType.DateFormatA1700:
                        case ENPMUSetType.RemotePortEnableA1700:
                        case ENPMUSetType.RemotePortBitsA1700:
                        case ENPMUSetType.OpticalPortState:
                        case ENPMUSetType.ClockFailModeA1700:
                        case ENPMUSetType.WrongPasswordLockout:
                        case ENPMUSetType.VoltagePhaseFailureThresholdA1700:
                        case ENPMUSetType.VoltageImbalanceThreshold:
                        case ENPMUSetType.VoltageImbalanceTimeout:
                        case ENPMUSetType.VoltagePhaseStatusA1700:
                        case ENPMUSetType.VersionInfoFW:
                        case ENPMUSetType.VersionInfoFWandCE:
                        case ENPMUSetType.DaylightSavingSetupA1700:
                        case ENPMUSetType.CustomerRegister1Sources2:
                        case ENPMUSetType.CustomerRegister1Sources5:
                        case ENPMUSetType.CustomerRegister2Sources2:
                        case ENPMUSetType.ReadSummary:
                            return true;
                    }
                    break;
                // Configuration accepts many of the reading sets, plus writable ones such as
                // passwords, serial numbers and time adjustment.
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PagesToRead:
                        case ENPMUSetType.ReverseRunLatchReset:
                        case ENPMUSetType.CommsBillingReset:
                        case ENPMUSetType.AutomaticBillingDatesSelfRead:
                        case ENPMUSetType.LastProgrammer:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.DisplayOptions2DateFormat:
                        case ENPMUSetType.DisplayTiming:
                        case ENPMUSetType.ErrorIcon:
                        case ENPMUSetType.CommunicationIndicator:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.PPMDeferredTariff:
                        case ENPMUSetType.A1700Deferred16RateTariff:
                        case ENPMUSetType.A1700Deferred32RateTariff:
                        case ENPMUSetType.A1700Deferred32RateAlphaPPPTariff:
                        case ENPMUSetType.ActivePhases:
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfPeriod:
                        case ENPMUSetType.InstrProfClear:
                        case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                        case ENPMUSetType.A1700Display:
                        case ENPMUSetType.LoadProfileA1700Vietnam:
                        case ENPMUSetType.ResetLatchedRelays:
                        case ENPMUSetType.Sample:
                        case ENPMUSetType.VoltageMonitoring:
                        case ENPMUSetType.LongPowerFailThreshold:
                        case ENPMUSetType.UserInterfaceAction:
                        case ENPMUSetType.ExternalMessageOverride:
                        case ENPMUSetType.CTVTRatioA1700:
                        case ENPMUSetType.CTErrorA1700:
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.LoadProfileChannelA1700:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.ClockSourceA1700:
                        case ENPMUSetType.RegisterFormatA1700:
                        case ENPMUSetType.DateFormatA1700:
                        case ENPMUSetType.RemotePortEnableA1700:
                        case ENPMUSetType.RemotePortBitsA1700:
                        case ENPMUSetType.OpticalPortState:
                        case ENPMUSetType.ReverseRunState:
                        case ENPMUSetType.WrongPasswordLockout:
                        case ENPMUSetType.VoltagePhaseFailureThresholdA1700:
                        case ENPMUSetType.VoltageImbalanceThreshold:
                        case ENPMUSetType.CustomerRegister1Sources5:
                        case ENPMUSetType.CustomerRegister2Sources2:
                        case ENPMUSetType.A1700DisplayCRC:
                        case ENPMUSetType.InputModuleConfigurationHeader:
                        case ENPMUSetType.InputModuleConfiguration:
                        case ENPMUSetType.InputModuleInstall:
                        case ENPMUSetType.InputModuleSynchronisation:
                        case ENPMUSetType.InputModuleRegisterFormat:
                        case ENPMUSetType.InstrumentationEventsHeader:
                        case ENPMUSetType.InstrumentationEvent:
                        case ENPMUSetType.Level1Password:
                        case ENPMUSetType.Level2Password:
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.TimeAdjustment:
                        case ENPMUSetType.DaylightSavingSetupA1700:
                        case ENPMUSetType.MeterSchemeID:
                        case ENPMUSetType.NamePlateSerialNumber:
                        case ENPMUSetType.ManufacturingSerialNumber:
                        case ENPMUSetType.ConfigurationNumber:
                        case ENPMUSetType.OutstationNumber:
                            return true;
                    }
                    break;

                // LiveLink schemes add only RemotePortEnable.
                case ENSchemeType.LiveLink:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemotePortEnable:
                            return true;
                    }
                    break;

                // The battery elapsed flag scheme adds the remote port baud rate and bits sets and
                // the input module header.
                case ENSchemeType.ClearBatteryElapsedFlag:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemotePortBaudRate:
                        case ENPMUSetType.RemotePortBits:
                        case ENPMUSetType.InputModuleConfigurationHeader:
                            return true;
                    }
                    break;
            }
            // Also reached for scheme types with no case above, which this class leaves entirely
            // to the base class.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Converts meter specific data that was just read to Space PMU values
        /// </summary>
        /// <param name="pDataType">The data type to use</param>
        /// <param name="pData">The meter data</param>
        /// <returns>Object with the value</returns>
        public override object ConvertFromMeterData(ENMeterDataType pDataType, string pData)
        {
            // Only the relay-string and switching-time types are decoded here; every other type
            // goes to the base class.
            switch (pDataType)
            {
                case ENMeterDataType.A1700Relay:
                    // Returns null when pData is not 38 characters long.
                    return GetA1700RelayFromMeterData(pData);
                case ENMeterDataType.SwitchingTime:
                    // This virtual reader returns null when pData is not 12 characters long.
                    return GetSwitchingTimeFromMeterData(pData);
            }

            return base.ConvertFromMeterData(pDataType, pData);
        }

        /// <summary>
        /// Converts Space Values to meter specific values
        /// </summary>
        /// <param name="pValue">Space Value that is to be converted</param>
        /// <param name="pDataType">The data type used to determine the value type expected</param>
        /// <returns>The converted string</returns>
        public override string ConvertToMeterData(object pValue, ENMeterDataType pDataType)
        {
            // Encodes relays and switching times here. A value of the wrong kind for its data type
            // breaks out and goes to the base class, along with every other data type.
            switch (pDataType)
            {
                case ENMeterDataType.A1700Relay:
                    // The type test keeps a mismatched object away from the relay encoder, which
                    // reads relay properties without any check of its own.
                    if (pValue is IERelayA1700)
                    {
                        return ConvertA1700RelayToMeterData(pValue as IERelayA1700);
                    }
                    break;
                case ENMeterDataType.SwitchingTime:
                    if (pValue is IESwitchingTimeData)
                    {
                        return ConvertSwitchingTimeToMeterData(pValue as IESwitchingTimeData);
                    }
                    break;
            }


            return base.ConvertToMeterData(pValue, pDataType);
        }

        /// <summary>
        /// The capacity is 40 only for a direct connection with neither a comms nor an IO module;
        /// any other combination gives 450.
        /// </summary>
        public override ushort GetLoadProfilingCapacity(bool pIsDirectConnection, bool pHasCommsModule, bool pHasIOModule)
        {
            if (pIsDirectConnection && !pHasCommsModule && !pHasIOModule)
            {
                return 40;
            }
            return 450;
        }

        /// <summary>
        /// Each mask helper forwards its params array to Manager.BuildMask, so subclasses can build
        /// a mask from enum values written inline.
        /// </summary>
        protected static ulong GetMDSchemeMask(params ENSupportedMDs[] pItems)
        {
            return EGMeterType.Manager.BuildMask(pItems);
        }

        protected static ulong GetTOUSchemeMask(params ENSupportedTOUs[] pItems)
        {
            return EGMeterType.Manager.BuildMask(pItems);
        }

        protected static ulong GetHistMDSchemeMask(params ENSupportedHistoricalSets[] pItems)
        {
            return EGMeterType.Manager.BuildMask(pItems);
        }

        protected static ulong GetDisplayErrorFlagMask(params ENDisplayErrorFlag[] pItems)
        {
            return EGMeterType.Manager.BuildMask(pItems);
        }

        protected static ulong GetRelayMeterAlarmMask(params ENRelayMeterAlarm[] pItems)
        {
            return EGMeterType.Manager.BuildMask(pItems);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The mapping between relay sources and the values the meter uses for them
        /// </summary>
        protected abstract Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            // Subclasses supply the source-code table that both relay methods use.
            // PreInputModuleSourceValues and PostInputModuleSourceValues below are two tables a
            // subclass can return.
            get;
        }

        /// <summary>
        /// Defaults to 16, which selects the four-character rate field in the rate indication
        /// layout. A subclass that returns any other value switches both relay methods to the
        /// eight-character form.
        /// </summary>
        protected virtual int NumberOfTOUs
        {
            get { return MAX_NO_TOU_REGISTERS; }
        }

        protected Dictionary<ENRelaySource, byte> PreInputModuleSourceValues
        {
            get
            {
                // A new dictionary is built on every get, so changes a caller makes to the
                // returned table are not kept. Codes run from 0x01 to 0x1A, with ImportWh on 0xFF,
                // and each code is used once.
                return new Dictionary<ENRelaySource, byte>()
                       {
                           { ENRelaySource.ExportWh, 0x01 },
                           { ENRelaySource.ImportCapvarh, 0x02 },
                           { ENRelaySource.ExportCapvarh, 0x06 },
                           { ENRelaySource.ImportIndvarh, 0x04 },
                           { ENRelaySource.ExportIndvarh, 0x03 },
                           { ENRelaySource.TotalVA, 0x05 },
                           { ENRelaySource.CustDef1, 0x07 },
                           { ENRelaySource.CustDef2, 0x08 },
                           { ENRelaySource.CustDef3, 0x09 },
                           { ENRelaySource.Input1, 0x0A },
                           { ENRelaySource.Input2, 0x0B },
                           { ENRelaySource.Input3, 0x0C },
                           { ENRelaySource.Input4, 0x0D },
                           { ENRelaySource.TOU1, 0x0E },
                           { ENRelaySource.TOU2, 0x0F },
                           { ENRelaySource.TOU3, 0x10 },
                           { ENRelaySource.TOU4, 0x11 },
                           { ENRelaySource.TOU5, 0x12 },
                           { ENRelaySource.TOU6, 0x13 },
                           { ENRelaySource.TOU7, 0x14 },
                           { ENRelaySource.TOU8, 0x15 },
                           { ENRelaySource.TOU9, 0x16 },
                           { ENRelaySource.TOU10, 0x17 },
                           { ENRelaySource.TOU11, 0x18 },
                           { ENRelaySource.TOU12, 0x19 },
                           { ENRelaySource.TOU13, 0x1A },
                           { ENRelaySource.ImportWh, 0xFF }
                       };
            }
        }

        protected Dictionary<ENRelaySource, byte> PostInputModuleSourceValues
        {
            get
            {
                // Also rebuilt on every get. Compared with the table above, codes from 0x0B onward
                // are reassigned: TOU14 to TOU16 take 0x0B to 0x0D, and the inputs after Input1
                // move to 0x0F onward. The same relay string therefore decodes to different
                // sources depending on which table the subclass returns. Codes here run to 0x2E,
                // with ImportWh again on 0xFF.
                return new Dictionary<ENRelaySource, byte>()
                       {
                           { ENRelaySource.ExportWh, 0x01 },
                           { ENRelaySource.ImportCapvarh, 0x02 },
                           { ENRelaySource.ExportCapvarh, 0x06 },
                           { ENRelaySource.ImportIndvarh, 0x04 },
                           { ENRelaySource.ExportIndvarh, 0x03 },
                           { ENRelaySource.TotalVA, 0x05 },
                           { ENRelaySource.CustDef1, 0x07 },
                           { ENRelaySource.CustDef2, 0x08 },
                           { ENRelaySource.CustDef3, 0x09 },
                           { ENRelaySource.Input1, 0x0A },
                           { ENRelaySource.TOU14, 0x0B },
                           { ENRelaySource.TOU15, 0x0C },
                           { ENRelaySource.TOU16, 0x0D },
                           { ENRelaySource.Importvarh, 0x0E },
                           { ENRelaySource.Input2, 0x0F },
                           { ENRelaySource.Input3, 0x10 },
                           { ENRelaySource.Input4, 0x11 },
                           { ENRelaySource.TOU1, 0x12 },
                           { ENRelaySource.TOU2, 0x13 },
                           { ENRelaySource.TOU3, 0x14 },
                           { ENRelaySource.TOU4, 0x15 },
                           { ENRelaySource.TOU5, 0x16 },
                           { ENRelaySource.TOU6, 0x17 },
                           { ENRelaySource.TOU7, 0x18 },
                           { ENRelaySource.TOU8, 0x19 },
                           { ENRelaySource.TOU9, 0x1A },
                           { ENRelaySource.TOU10, 0x1B },
                           { ENRelaySource.TOU11, 0x1C },
                           { ENRelaySource.TOU12, 0x1D },
                           { ENRelaySource.TOU13, 0x1E },
                           { ENRelaySource.Exportvarh, 0x1F },
                           { ENRelaySource.TOU17, 0x20 },
                           { ENRelaySource.TOU18, 0x21 },
                           { ENRelaySource.TOU19, 0x22 },
                           { ENRelaySource.TOU20, 0x23 },
                           { ENRelaySource.TOU21, 0x24 },
                           { ENRelaySource.TOU22, 0x25 },
                           { ENRelaySource.TOU23, 0x26 },
                           { ENRelaySource.TOU24, 0x27 },
                           { ENRelaySource.TOU25, 0x28 },
                           { ENRelaySource.TOU26, 0x29 },
                           { ENRelaySource.TOU27, 0x2A },
                           { ENRelaySource.TOU28, 0x2B },
                           { ENRelaySource.TOU29, 0x2C },
                           { ENRelaySource.TOU30, 0x2D },
                           { ENRelaySource.TOU31, 0x2E },
                           { ENRelaySource.ImportWh, 0xFF }
                       };
            }
        }

        public override List<IESelection<ENCommsModule>> CommsModuleSelections
        {
            get
            {
                // Builds on the base class's list, then appends the internal modem, RS232 and
                // RS485 entries, each labelled by CommsModuleToString.
                List<IESelection<ENCommsModule>> lList = base.CommsModuleSelections;

                lList.Add(EGFwk.Factory.NewSelection(CommsModuleToString(ENCommsModule.InternalModem), ENCommsModule.InternalModem));
                lList.Add(EGFwk.Factory.NewSelection(CommsModuleToString(ENCommsModule.RS232), ENCommsModule.RS232));
                lList.Add(EGFwk.Factory.NewSelection(CommsModuleToString(ENCommsModule.RS485), ENCommsModule.RS485));

                return lList;
            }
        }

        public override List<IESelection<int>> ElementSelections
        {
            get
            {
                // Elements 1, 2 and 3 are offered, each labelled with its own number.
                return new List<IESelection<int>>()
                       {
                           EGFwk.Factory.NewSelection("1", 1),
                           EGFwk.Factory.NewSelection("2", 2),
                           EGFwk.Factory.NewSelection("3", 3)
                       };
            }
        }

        public override List<IESelection<ENIOModule>> IOModuleSelections
        {
            get
            {
                // Builds on the base class's list, then adds the input and relay modules, each
                // labelled by IOModuleToString.
                List<IESelection<ENIOModule>> lList = base.IOModuleSelections;

                lList.Add(EGFwk.Factory.NewSelection(IOModuleToString(ENIOModule.Inputs), ENIOModule.Inputs));
                lList.Add(EGFwk.Factory.NewSelection(IOModuleToString(ENIOModule.Relays), ENIOModule.Relays));

                return lList;
            }
        }

        public override List<IESelection<bool>> LoadProfilingSelections
        {
            get 
            {
                // Only the enabled option is offered, labelled by the ToText extension.
                return new List<IESelection<bool>>() { EGFwk.Factory.NewSelection(true.ToText(), true) }; 
            }
        }

        public override List<IESelection<int>> RelaySelections
        {
            get
            {
                // Relay counts of 0, 4 or 8 are offered, each labelled with its own number.
                return new List<IESelection<int>>()
                       {
                           EGFwk.Factory.NewSelection("0", 0),
                           EGFwk.Factory.NewSelection("4", 4),
                           EGFwk.Factory.NewSelection("8", 8)
                       };
            }
        }
        #endregion
    }
}

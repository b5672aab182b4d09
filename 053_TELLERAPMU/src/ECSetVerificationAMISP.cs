using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Verification readings for a single-phase meter. Only phase A carries values, while the phase
    /// B and C members return 0 or false. The register fields arrive as hex strings and are cut by
    /// character offsets, two characters per byte.
    /// </summary>
    internal class ECSetVerificationAMISP : ECSetVerificationBase
    {
        #region Constants
        // The following are all "Not Applicable" values for various instantaneous quantities
        private const int NOT_APPLICABLE_2_BYTE_VALUE = 0xFFFF;
        /// <summary>
        /// Used only by the phase angle text.
        /// </summary>
        private const int NOT_APPLICABLE_4_BYTE_VALUE = 0xFF0000;
        /// <summary>
        /// Used only by HasPhaseAnglePhaseA.
        /// </summary>
        private const int NOT_APPLICABLE_PHASE_ANGLE_VALUE = 0x7FFF;
        #endregion Constants

        #region Fields
        /// <summary>
        /// 4 * PacketLength (512) is the character length of the profile block that every
        /// historical offset adds before its own offset.
        /// </summary>
        private short PacketLength = 128;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="ECSetVerificationAMISP" /> class.
        /// </summary>
        /// <param name="pGroup">The meter readings group.</param>
        public ECSetVerificationAMISP(ECGroupVerification pGroup) :
            base(pGroup)
        {
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Gets Cumulative Registers - Import Wh.
        /// </summary>
        /// <returns>Formatted string representing Import Wh value.</returns>
        private string GetImportWhCumulativeRegisters()
        {
            const int LENGTH = 16;
            const int ST_INDEX = 0;
            // Guards the Substring below. A short or empty value gives Unavailable instead of an
            // ArgumentOutOfRangeException.
            if (Group.CumulativeRegisters.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // Cumulative Registers Structure (58bytes):
            // -> IMPORT Wh Register (UM240: 8bytes at offset 0)
            // -> Q1 VARh Register (UM240: 8bytes at offset 16)
            // -> MD1 Value (UM240: 7bytes at offset 32)
            // -> MD1 Time (UM240: 4bytes at offset 39)
            // -> MD3 Value (UM240: 7bytes at offset 43)
            // -> MD3 Time (UM240: 4bytes at offset 50)
            // -> MD5 Value (UM240: 7bytes at offset 54)
            // -> MD5 Time (UM240: 4bytes at offset 61)
            // -> Checksum(UM240: 4bytes at offset 65)

            return Convert.ToInt64(ConvertToOtherEndian(Group.CumulativeRegisters.Value.Substring(ST_INDEX, LENGTH))).ToString();
        }

        /// <summary>
        /// Gets Cumulative Registers - Q1 Varh.
        /// </summary>
        /// <returns>Formatted string representing Q1 Varh value.</returns>
        private string GetQ1VarhCumulativeRegisters()
        {
            const int LENGTH = 16;
            const int ST_INDEX = 32;
            // The range runs from character 32 to 48 of the hex string. Both this and the Import
            // Wh read need the same guard before Substring.
            if (Group.CumulativeRegisters.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // Cumulative Registers Structure (58bytes):
            // -> IMPORT Wh Register (UM240: 8bytes at offset 0)
            // -> Q1 VARh Register (UM240: 8bytes at offset 16)
            // -> MD1 Value (UM240: 7bytes at offset 32)
            // -> MD1 Time (UM240: 4bytes at offset 39)
            // -> MD3 Value (UM240: 7bytes at offset 43)
            // -> MD3 Time (UM240: 4bytes at offset 50)
            // -> MD5 Value (UM240: 7bytes at offset 54)
            // -> MD5 Time (UM240: 4bytes at offset 61)
            // -> Checksum(UM240: 4bytes at offset 65)

            return Convert.ToInt64(ConvertToOtherEndian(Group.CumulativeRegisters.Value.Substring(ST_INDEX, LENGTH))).ToString();
        }

        /// <summary>
        /// Gets Cumulative Registers - MD1 Value
        /// </summary>
        /// <returns>Formatted string representing MD1 Value.</returns>
        private string GetMD1ValueCumulativeRegisters()
        {
            const int LENGTH = 14;
            const int ST_INDEX = 10;
            // Characters 10-23 of the maximum demand hex string, 7 bytes.
            if (Group.MaximumDemandRegisters.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // Maximum Demand Registers Structure (21bytes):
            // -> MD1 Value (UM240: 6bytes at offset 0)
            // -> MD1 Time (UM240: 4bytes at offset 5)
            // -> MD3 Value (UM240: 6bytes at offset 9)
            // -> MD3 Time (UM240: 4bytes at offset 16)
            // -> MD5 Value (UM240: 6bytes at offset 20)
            // -> Checksum(UM240: 4bytes at offset 27)

            return Convert.ToInt64(ConvertToOtherEndian(Group.MaximumDemandRegisters.Value.Substring(ST_INDEX, LENGTH))).ToString();

        }

        /// <summary>
        /// Gets Cumulative Registers - MD1 Time
        /// </summary>
        /// <returns>Formatted string representing MD1 Time.</returns>
        private string GetMD1TimeCumulativeRegisters()
        {

            const int LENGTH = 8;
            const int ST_INDEX = 0;
            // The first 8 hex characters, 4 bytes, of the maximum demand string are read as the
            // timestamp.
            if (Group.MaximumDemandRegisters.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // Maximum Demand Registers Structure (21bytes):
            // -> MD1 Value (UM240: 6bytes at offset 0)
            // -> MD1 Time (UM240: 4bytes at offset 5)
            // -> MD3 Value (UM240: 6bytes at offset 9)
            // -> MD3 Time (UM240: 4bytes at offset 16)
            // -> MD5 Value (UM240: 6bytes at offset 20)
            // -> Checksum(UM240: 4bytes at offset 27)

            var mTSInSeconds = Convert.ToInt64(Group.MaximumDemandRegisters.Value.Substring(ST_INDEX, LENGTH), 16);

            // A zero timestamp means no demand has been captured. It is shown as Unavailable
            // instead of the epoch itself.
            if (mTSInSeconds == 0)
                return ELInstrumentation.Unavailable;
            // The epoch DateTime has Kind Unspecified and no time-zone conversion is applied. The
            // time is shown exactly as the seconds count gives it.
            DateTime mTimeStamp = new DateTime(1970, 1, 1);
            mTimeStamp = mTimeStamp.AddSeconds(mTSInSeconds);

            // The parameterless ToString uses the current culture's short date and long time
            // pattern.
            return mTimeStamp.ToString();
        }

        /// <summary>
        /// Gets Programming Event Log - Last Timestamp
        /// </summary>
        /// <returns>Formatted string representing last timestamp in the Programming Event Log.</returns>
        private string GetLastTimeStampFromProgrammingEventLog()
        {
            const int LOG_EVENTS = 10;
            const int LOG_EVENT_SIZE = 128;
            // 34 characters separate the slots within a block.
            const int ENTRY_SIZE = 34;
            // Each timestamp is 8 hex characters, 4 bytes of seconds.
            const int TS_LENGTH = 8;

            // length of event log = 346chars
            if (Group.ProgrammingEventLog.Value.Length < 346)
                return ELInstrumentation.Unavailable;

            // Extract each timestamp from the event log structure
            // The first byte of the header is the index of the last filled entry
            string[] TSLog = new string[LOG_EVENTS];
            // The slots are not evenly spaced across the whole log. Slots 0-3 start at 6 + k * 34,
            // slots 4-7 at 142 + k * 34, and slots 8-9 at 278 + k * 34. Each 128-character block
            // starts its first slot 8 characters later than the block before it (6, 14, 22). The
            // furthest read ends at 278 + 34 + 8 = 320, which is inside the 346-character minimum.
            TSLog[0] = Group.ProgrammingEventLog.Value.Substring(6, TS_LENGTH);
            TSLog[1] = Group.ProgrammingEventLog.Value.Substring(6 + ENTRY_SIZE, TS_LENGTH);
            TSLog[2] = Group.ProgrammingEventLog.Value.Substring(6 + 2 * ENTRY_SIZE, TS_LENGTH);
            TSLog[3] = Group.ProgrammingEventLog.Value.Substring(6 + 3 * ENTRY_SIZE, TS_LENGTH);
            TSLog[4] = Group.ProgrammingEventLog.Value.Substring(LOG_EVENT_SIZE + 14, TS_LENGTH);
            TSLog[5] = Group.ProgrammingEventLog.Value.Substring(LOG_EVENT_SIZE + 14 + ENTRY_SIZE, TS_LENGTH);
            TSLog[6] = Group.ProgrammingEventLog.Value.Substring(LOG_EVENT_SIZE + 14 + 2 * ENTRY_SIZE, TS_LENGTH);
            TSLog[7] = Group.ProgrammingEventLog.Value.Substring(LOG_EVENT_SIZE + 14 + 3 * ENTRY_SIZE, TS_LENGTH);
            TSLog[8] = Group.ProgrammingEventLog.Value.Substring(2 * LOG_EVENT_SIZE + 22, TS_LENGTH);
            TSLog[9] = Group.ProgrammingEventLog.Value.Substring(2 * LOG_EVENT_SIZE + 22 + ENTRY_SIZE, TS_LENGTH);

            int LastIndex = 0;
            // The first byte of the log (two hex characters) picks which of the ten slots holds
            // the newest entry. The timestamp in that slot is what gets shown. 255 marks an empty
            // log, and any other value above 9 is treated the same way.
            switch (Convert.ToInt32(Group.ProgrammingEventLog.Value.Substring(0, 2), 16))
            {
                // The slot text is parsed as hexadecimal. The result is a seconds count, not an
                // index, despite the variable name.
                case 0: LastIndex = Convert.ToInt32(TSLog[0], 16);
                    break;
                case 1: LastIndex = Convert.ToInt32(TSLog[1], 16);
                    break;
                case 2: LastIndex = Convert.ToInt32(TSLog[2], 16);
                    break;
                case 3: LastIndex = Convert.ToInt32(TSLog[3], 16);
                    break;
                case 4: LastIndex = Convert.ToInt32(TSLog[4], 16);
                    break;
                case 5: LastIndex = Convert.ToInt32(TSLog[5], 16);
                    break;
                case 6: LastIndex = Convert.ToInt32(TSLog[6], 16);
                    break;
                case 7: LastIndex = Convert.ToInt32(TSLog[7], 16);
                    break;
                case 8: LastIndex = Convert.ToInt32(TSLog[8], 16);
                    break;
                case 9: LastIndex = Convert.ToInt32(TSLog[9], 16);
                    break;
                case 255: LastIndex = 0; //Empty Log
                    break;
                default: LastIndex = 0; //If received index is higher than 9, show nothing
                    break;
            }

            // Zero is used both for the empty or out-of-range header and for a slot whose
            // timestamp is zero. Either case shows Unavailable.
            if (LastIndex == 0)
                return ELInstrumentation.Unavailable;

            DateTime mTimeStamp = new DateTime(1970, 1, 1);
            // The selected slot's hexadecimal seconds since the epoch, converted the same way as
            // the MD1 time.
            mTimeStamp = mTimeStamp.AddSeconds(LastIndex);

            return mTimeStamp.ToString();
        }

        /// <summary>
        /// Gets Demand period in minutes
        /// </summary>
        /// <returns>Formatted string representing Demand Period in minutes.</returns>
        private string GetIntegrationPeriodFromDemandPeriod()
        {
            // Protocol AMI SP / AS230
            // 0 0x00 1 mins
            // 1 0x01 2 mins
            // 2 0x02 3 mins
            // 3 0x03 4 mins
            // 4 0x04 5 mins
            // 5 0x05 6 mins
            // 6 0x06 10 mins
            // 7 0x07 15 mins
            // 8 0x08 20 mins
            // 9 0x09 30 mins
            // 10 0x0A 60 mins

            if (Group.DemandPeriod.Value == "")
                return ELInstrumentation.Unavailable;

            // Convert.ToInt64(string) parses base-10 digits, so the converted text must be decimal
            // or this throws FormatException. Only the empty string is screened out above.
            var value = Convert.ToInt64(ConvertToOtherEndian(Group.DemandPeriod.Value));

            switch (value)
            {
                case 0: return ELInstrumentation.Minute1;
                case 1: return ELInstrumentation.Minute2;
                case 2: return ELInstrumentation.Minute3;
                case 3: return ELInstrumentation.Minute4;
                case 4: return ELInstrumentation.Minute5;
                case 5: return ELInstrumentation.Minute6;
                case 6: return ELInstrumentation.Minute10;
                case 7: return ELInstrumentation.Minute15;
                case 8: return ELInstrumentation.Minute20;
                case 9: return ELInstrumentation.Minute30;
                case 10: return ELInstrumentation.Minute60;
            }

            // A code outside 0-10 has no matching label. In that case the raw number is shown as
            // it is, instead of a minute count.
            value = Convert.ToInt64(ConvertToOtherEndian(Group.DemandPeriod.Value));

            return value.ToString();
        }

        /// <summary>
        /// Gets Load profile channels
        /// </summary>
        /// <returns>Formatted string representing selected load profile channels</returns>
        private string GetLoadProfileChannels()
        {
            const int LENGTH = 4;
            const int ST_INDEX = 0;
            if (Group.LoadProfileConfiguration.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // This DLMS "Load_Profile_Configuration" parameter is in a compact on/off channel bitfield format.
            //  A value of 1 indicates that the respective load profile channel is enabled and a
            //  value of 0 indicates that the respective load profile channel is disabled. 
            char[] bitArray = Convert.ToString(Convert.ToInt64((Group.LoadProfileConfiguration.Value.Substring(ST_INDEX, LENGTH)), 16), 2).ToCharArray();
            // Convert.ToString(x, 2) writes the most significant bit first and drops leading
            // zeros. Reversing puts bit 0 at index 0, so index i is channel bit i. The array is
            // only as long as the highest set bit plus one, so the loop never indexes past it. For
            // example, "0005" gives 5, then "101", which enables bits 0 and 2.
            Array.Reverse(bitArray);

            String Select_Channel = "";

            // Four hex characters hold at most 16 bits, so cases 0x00 to 0x0F cover every index
            // this loop can reach. A zero value becomes "0" and adds no channel.
            for (int i = 0; i < bitArray.Length; i++)
            {
                switch (i)
                {

                    case 0x00:
                        if (bitArray[0] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_00 + ", ";
                        break;

                    case 0x01:
                        if (bitArray[1] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_01 + ", ";
                        break;
                    case 0x02:
                        if (bitArray[2] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_02 + ", ";
                        break;

                    case 0x03:
                        if (bitArray[3] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_03 + ", ";
                        break;

                    case 0x04:
                        if (bitArray[4] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_04 + ", ";
                        break;

                    case 0x05:
                        if (bitArray[5] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_05 + ", ";
                        break;

                    case 0x06:
                        if (bitArray[6] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_06 + ", ";
                        break;

                    case 0x07:
                        if (bitArray[7] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_07 + ", ";
                        break;

                    case 0x08:
                        if (bitArray[8] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_08 + ", ";
                        break;

                    case 0x09:
                        if (bitArray[9] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_09 + ", ";
                        break;

                    case 0x0A:
                        if (bitArray[10] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_10 + ", ";
                        break;

                    case 0x0B:
                        if (bitArray[11] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_11 + ", ";
                        break;

                    case 0x0C:
                        if (bitArray[12] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_12 + ", ";
                        break;

                    case 0x0D:
                        if (bitArray[13] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_13 + ", ";
                        break;

                    case 0x0E:
                        if (bitArray[14] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_14 + ", ";
                        break;

                    case 0x0F:
                        if (bitArray[15] == '1')
                            Select_Channel += ELLoadProfiles.AS230_Bit_15 + ", ";
                        break;

                }
            }

            // Each enabled channel appends ", ". Dropping the last two characters removes the
            // trailing separator. When no bit is set, the result is Unavailable rather than an
            // empty string.
            if (Select_Channel.Length > 0)
                return Select_Channel.Substring(0, Select_Channel.Length-2);
            else
                return ELInstrumentation.Unavailable;

        }

        /// <summary>
        /// Gets TOU Register X (Total Active Energy)
        /// </summary>
        /// <returns>Formatted string representing TOU Register X value.</returns>
        private string GetTOURegister(short TOURegisterNumber)
        {
            const int LENGTH = 16;
            // Register 1 starts at 0, register 2 at 16 and register 3 at 32 characters. Each
            // register is 8 bytes as 16 hex characters.
            int ST_INDEX = (TOURegisterNumber-1) * LENGTH;

            if (Group.TouRegisters.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // TOU Register Structure(30bytes):
            // -> TOU 1 Register - Total Active Energy (UM240: 8bytes at offset 0)
            // -> TOU 2 Register - Total Active Energy (UM240: 8bytes at offset 8)
            // -> TOU 3 Register - Total Active Energy (UM240: 8bytes at offset 16)
            // -> Checksum (UM240: 4bytes at offset 26)
            var value = Convert.ToInt64(ConvertToOtherEndian(Group.TouRegisters.Value.Substring(ST_INDEX, LENGTH)));

            // The raw count is divided by 1000 and shown with three decimals and grouping. For
            // example, 1234567 shows as "1,234.567". The separators follow the current culture.
            return string.Format("{0:#,##0.000}", (decimal)value / 1000);
        }

        /// <summary>
        /// A private helper function to convert a user-facing 16bit power factor value to the 
        /// equivalent string
        /// </summary>
        /// <param name="pPF"></param>
        /// <returns></returns>
        private static string PowerFactorToString(int pPF)
        {
            // Checked before the sign handling. Otherwise 0xFFFF (65535) would fall into the
            // negative branch and be shown as -32.767.
            if (pPF == NOT_APPLICABLE_2_BYTE_VALUE)
                return ELInstrumentation.NotApplicable;

            // Negative values: Subtract 2^15 (ie: 32768) from retrieved value and
            // multiply by -1 to get negative number. For example: a raw value of
            // 32993 is retrieved. 32993 - 32768 = 225*-1 = -225
            if (pPF >= 32768)
            {
                pPF -= (32768);
                pPF *= -1;
            }

            // The value is in thousandths. For example, 950 shows as "0.950" and -225 as "-0.225".
            return string.Format("{0:F3}", pPF / 1000.0);
        }
        #endregion Methods
        #region Properties

        /// <summary>
        /// Gets the electricity meter type.
        /// </summary>
        /// <returns></returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VerificationAMISP;
        }

        /// <summary>
        /// Initialises the data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Every value read below must be listed here. The parsing methods assume each of these
            // items holds a value string, even when it is empty.
            DataItems.Add(Group.VoltagePhaseA);
            DataItems.Add(Group.CurrentPhaseA);
            DataItems.Add(Group.PowerFactorSystem);
            DataItems.Add(Group.ActivePowerSystem);
            DataItems.Add(Group.ReactivePowerSystem);
            DataItems.Add(Group.ApparentPowerSystem);
            DataItems.Add(Group.LineFrequency);
            DataItems.Add(Group.PhaseAnglePhaseA);
            DataItems.Add(Group.SystemErrors);
            DataItems.Add(Group.CumulativeRegisters);
            DataItems.Add(Group.MaximumDemandRegisters);
            DataItems.Add(Group.ProgrammingEventLog);
            DataItems.Add(Group.DemandPeriod);
            DataItems.Add(Group.LoadProfileConfiguration);
            DataItems.Add(Group.TouRegisters);
            DataItems.Add(Group.HistoricalEvents);
        }

        /// <summary>
        /// Gets the current value in A.
        /// </summary>
        /// <value>The value.</value>
        protected override double CurrentPhaseAValue
        {
            get
            {
                // From 'IP Metering Registry' document, "RMS Current Phase A" register X:
                // The instantaneous rms current (or total highest current in 3-phase meters) measured across the shunt in ampere.
                // 0 ~ 1000 Amps ar 10 mA resolution. Format is U16.
                // Example Calculation: For value of 23562, correct current value will be 23562/10 = 2356.2 Amps
                return Group.CurrentPhaseA.Value / 10.0;
            }
        }

        /// <summary>
        /// Gets the current value in A.
        /// </summary>
        /// <value>The value.</value>
        protected override double CurrentPhaseBValue
        {
            // The meter is single-phase, so phases B and C always read 0.
            get { return 0; }
        }

        /// <summary>
        /// Gets the current value in A.
        /// </summary>
        /// <value>The value.</value>
        protected override double CurrentPhaseCValue
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the phase angle value in degrees with yellow-red-blue phase order.
        /// </summary>
        /// <value>The value.</value>
        protected override double PhaseAnglePhaseAValue
        {
            get
            {
                // From 'IP Metering Registry' document, "Per Phase Angle Presentation"
                // AMISP units:
                //  Angle units are in tenths of a degree
                //  Angle convention places voltage of Phase A as the 0 degree reference angle
                //  Phase B lags Phase A by  a negative angle
                //  Phase C leads Phase A by a positive angle.
                //  For example:
                //    If a meter reports phase A angle as 30 and phase B angle as  -120 and phase C angle as 150
                //    That indicates phase ordering  of A B C without any inversions. If the meter reports phase A angle as 30 and phase B angle as 150 and phase C angle as -120
                //    That indicates phase  ordering with inverted B and C phases.
                return Group.PhaseAnglePhaseA.Value / 10.0;
            }
        }

        /// <summary>
        /// Gets the phase angle value in degrees with yellow-red-blue phase order.
        /// </summary>
        /// <value>The value.</value>
        protected override double PhaseAnglePhaseBValue
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the phase angle value in degrees with yellow-red-blue phase order.
        /// </summary>
        /// <value>The value.</value>
        protected override double PhaseAnglePhaseCValue
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the voltage value in V.
        /// </summary>
        /// <value>The value.</value>
        protected override double VoltagePhaseAValue
        {
            get
            {
                // Tenths of a volt. For example, 2401 gives 240.1.
                return Group.VoltagePhaseA.Value / 10.0;
            }
        }

        /// <summary>
        /// Gets the voltage value in V.
        /// </summary>
        /// <value>The value.</value>
        protected override double VoltagePhaseBValue
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the voltage value in V.
        /// </summary>
        /// <value>The value.</value>
        protected override double VoltagePhaseCValue
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the length of a Historcal Event Set.
        /// </summary>
        /// <value>The value.</value>
        protected override ushort HistoricalSetLength
        {
            get
            {
                // The distance in characters between the start of set 1 and the start of set 2
                // within HistoricalEvents.
                return 604;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a current phase A measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a current phase A measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasCurrentPhaseA
        {
            get
            {
                return Group.CurrentPhaseA.HasValue;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a current phase B measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a current phase B measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasCurrentPhaseB
        {
            // No phase B current on a single-phase meter. The summary passes this flag so the
            // phase B column stays unset.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a current phase C measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a current phase C measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasCurrentPhaseC
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a voltage phase A measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a voltage phase A measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasVoltagePhaseA
        {
            get
            {
                return Group.VoltagePhaseA.HasValue;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a voltage phase B measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a voltage phase B measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasVoltagePhaseB
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a voltage phase C measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a voltage phase C measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasVoltagePhaseC
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a Phase A angle measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a Phase A angle measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasPhaseAnglePhaseA
        {
            get
            {
                // Both conditions must hold. A stored angle equal to the not-applicable marker is
                // reported as having no angle even when a value was read.
                return
                    (Group.PhaseAnglePhaseA.Value != NOT_APPLICABLE_PHASE_ANGLE_VALUE) &&
                    Group.PhaseAnglePhaseA.HasValue;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a Phase B angle measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a Phase B angle measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasPhaseAnglePhaseB
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a Phase C angle measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a Phase C angle measurement; otherwise, <c>False</c>.
        /// </value>
        public override bool HasPhaseAnglePhaseC
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a power factor measurement.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance has a power factor measurement; otherwise, <c>False</c>.
        /// </value>
        public bool HasPowerFactorSystem
        {
            get
            {
                // 0xFFFF is the not-applicable marker, so that reading counts as no power factor
                // even though HasValue is true.
                return
                    (Group.PowerFactorSystem.Value != NOT_APPLICABLE_2_BYTE_VALUE) &&
                    Group.PowerFactorSystem.HasValue;
            }
        }

        /// <summary>
        /// Gets the voltage phase A value.
        /// </summary>
        public string VoltagePhaseA
        {
            // One decimal place, the same resolution as the raw tenths.
            get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F1}", VoltagePhaseAValue)); }
        }

        /// <summary>
        /// Gets the current phase A value.
        /// </summary>
        public string CurrentPhaseA
        {
            // Shown to one decimal, which matches the divide by 10 in CurrentPhaseAValue.
            get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F1}", CurrentPhaseAValue)); }
        }

        /// <summary>
        /// Gets the power factor.
        /// </summary>
        /// <value>The power factor.</value>
        public string PowerFactorSystem
        {
            get { return PowerFactorToString(Group.PowerFactorSystem.Value); }
        }

        /// <summary>
        /// Gets the active power.
        /// </summary>
        public string ActivePowerSystem
        {
            // The raw value is passed to the resource format as it is, with no scaling. Any unit
            // or scale comes from the ELInstrumentation format string.
            get { return string.Format(ELInstrumentation.ActivePower, Group.ActivePowerSystem.Value); }
        }

        /// <summary>
        /// Gets the reactive power.
        /// </summary>
        public string ReactivePowerSystem
        {
            get { return string.Format(ELInstrumentation.ReactivePower, Group.ReactivePowerSystem.Value); }
        }

        /// <summary>
        /// Gets the apparent power.
        /// </summary>
        public string ApparentPowerSystem
        {
            get { return string.Format(ELInstrumentation.ApparentPower, Group.ApparentPowerSystem.Value); }
        }

        /// <summary>
        /// Gets the line frequency for phase A.
        /// </summary>
        public string LineFrequency
        {
            // Tenths of a hertz. For example, 500 shows as "50.0".
            get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F1}", Group.LineFrequency.Value / 10.0)); }
        }

        /// <summary>
        /// Gets the phase angle for phase A.
        /// </summary>
        public string PhaseAnglePhaseA
        {
            get
            {
                // Compared against NOT_APPLICABLE_4_BYTE_VALUE. HasPhaseAnglePhaseA tests
                // NOT_APPLICABLE_PHASE_ANGLE_VALUE, so the two can disagree for the same raw
                // value.
                if (Group.PhaseAnglePhaseA.Value == NOT_APPLICABLE_4_BYTE_VALUE)
                    return ELInstrumentation.NotApplicable;

                // Tenths of a degree. For example, 305 shows as "30.5".
                return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F1}", Group.PhaseAnglePhaseA.Value / 10.0));
            }
        }

        /// <summary>
        /// Gets a list of verification items to display in a summary section.
        /// </summary>
        public override System.Collections.Generic.List<ESVerification> Summary
        {
            get
            {
                // Single-phase quantities fill the first value slot and pass the three per-phase
                // flags. System quantities fill the fourth slot and pass their flag fourth. Each
                // list entry evaluates its getter when Summary is read, so every call re-parses
                // the register strings.
                return new System.Collections.Generic.List<ESVerification>
                {
                    new ESVerification(
                        this,
                        ENVerification.Voltage,
                        true,
                        ELInstrumentation.RMSVoltageLabel,
                        VoltagePhaseA,
                        "",
                        "", 
                        "",
                        HasVoltagePhaseA,
                        HasVoltagePhaseB,
                        HasVoltagePhaseC,
                        false,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.Current,
                        true,
                        ELInstrumentation.RMSCurrentLabel,
                        CurrentPhaseA,
                        "",
                        "", 
                        "",
                        HasCurrentPhaseA,
                        HasCurrentPhaseB,
                        HasCurrentPhaseC,
                        false,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.PowerFactor,
                        true,
                        ELInstrumentation.PowerFactorLabel,
                        "",
                        "",
                        "",
                        PowerFactorSystem,
                        false,
                        false,
                        false,
                        HasPowerFactorSystem,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.ActivePower,
                        true,
                        ELInstrumentation.ActivePowerLabel,
                        "",
                        "",
                        "",
                        ActivePowerSystem,
                        false,
                        false,
                        false,
                        Group.ActivePowerSystem.HasValue,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.ReactivePower,
                        true,
                        ELInstrumentation.ReactivePowerLabel,
                        "",
                        "",
                        "",
                        ReactivePowerSystem,
                        false,
                        false,
                        false,
                        Group.ReactivePowerSystem.HasValue,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.ApparentPower,
                        true,
                        ELInstrumentation.ApparentPowerLabel,
                        "",
                        "",
                        "",
                        ApparentPowerSystem,
                        false,
                        false,
                        false,
                        Group.ApparentPowerSystem.HasValue,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.LineFrequency,
                        true,
                        ELInstrumentation.LineFrequencyLabel,
                        "",
                        "",
                        "",
                        LineFrequency, 
                        false,
                        false,
                        false,
                        Group.LineFrequency.HasValue,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.PhaseAngle,
                        true,
                        ELInstrumentation.PhaseAngleLabel,
                        PhaseAnglePhaseA,
                        "",
                        "",
                        "",
                        HasPhaseAnglePhaseA,
                        HasPhaseAnglePhaseB,
                        HasPhaseAnglePhaseC,
                        false,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.SystemErrors,
                        true,
                        ELInstrumentation.SystemErrors,
                        "",
                        "",
                        "",
                        Group.SystemErrors.Value.ToString(),
                        false,
                        false,
                        false,
                        Group.SystemErrors.HasValue,
                        false
                    ),
                    new ESVerification(
                        this,
                        ENVerification.CumulativeRegistersImportWh,
                        true,
                        ELInstrumentation.ImportWh,
                        "",
                        "",
                        "",
                        GetImportWhCumulativeRegisters(),
                        false,
                        false,
                        false,
                        Group.CumulativeRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.CumulativeRegistersQ1Varh,
                        true,
                        ELInstrumentation.Q1Varh,
                        "",
                        "",
                        "",
                        GetQ1VarhCumulativeRegisters(),
                        false,
                        false,
                        false,
                        Group.CumulativeRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.MaximumDemandRegistersValue,
                        true,
                        ELInstrumentation.MaximumDemandRegistersValue,
                        "",
                        "",
                        "",
                        GetMD1ValueCumulativeRegisters(),
                        false,
                        false,
                        false,
                        Group.MaximumDemandRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.MaximumDemandRegistersTimeStamp,
                        true,
                        ELInstrumentation.MaximumDemandRegistersTimestamp,
                        "",
                        "",
                        "",
                        GetMD1TimeCumulativeRegisters(),
                        false,
                        false,
                        false,
                        Group.MaximumDemandRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.ProgrammingEventLog,
                        true,
                        ELInstrumentation.LastProgrammedDate,
                        "",
                        "",
                        "",
                        GetLastTimeStampFromProgrammingEventLog(),
                        false,
                        false,
                        false,
                        Group.ProgrammingEventLog.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.DemandPeriod,
                        ShowDemandPeriod,
                        ELInstrumentation.IntegrationPeriod,
                        "",
                        "",
                        "",
                        GetIntegrationPeriodFromDemandPeriod(), 
                        false,
                        false,
                        false,
                        Group.DemandPeriod.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.LoadProfileConfiguration,
                        ShowLoadProfileConfiguration,
                        ELInstrumentation.LoadProfileChannels,
                        "",
                        "",
                        "",
                        GetLoadProfileChannels(), 
                        false,
                        false,
                        false,
                        Group.LoadProfileConfiguration.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TOURegister1,
                        ShowTOURegister1,
                        ELInstrumentation.TOURegister1,
                        "",
                        "",
                        "",
                        GetTOURegister(1), 
                        false,
                        false,
                        false,
                        Group.TouRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TOURegister2,
                        ShowTOURegister2,
                        ELInstrumentation.TOURegister2,
                        "",
                        "",
                        "",
                        GetTOURegister(2), 
                        false,
                        false,
                        false,
                        Group.TouRegisters.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TOURegister3,
                        ShowTOURegister3,
                        ELInstrumentation.TOURegister3,
                        "",
                        "",
                        "",
                        GetTOURegister(3), 
                        false,
                        false,
                        false,
                        Group.TouRegisters.HasValue,
                        true
                    ),
                };
            }
        }

        /// <summary>
        /// Gets a list of verification items to display in the historical sets section.
        /// </summary>
        public override System.Collections.Generic.List<ESVerification> HistoricalSets
        {
            get
            {
                // Every entry is keyed on Group.HistoricalEvents.HasValue. A set that is present
                // but too short still shows, with Unavailable text.
                return new System.Collections.Generic.List<ESVerification>
                {
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1Date,
                        ShowHistoricalSet1Date,
                        ELInstrumentation.HistoricalSet1Date,
                        "",
                        "",
                        "",
                        GetHistoricalSet1Date(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2Date,
                        ShowHistoricalSet2Date,
                        ELInstrumentation.HistoricalSet2Date,
                        "",
                        "",
                        "",
                        GetHistoricalSet2Date(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1Time,
                        ShowHistoricalSet1Time,
                        ELInstrumentation.HistoricalSet1Time,
                        "",
                        "",
                        "",
                        GetHistoricalSet1Time(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2Time,
                        ShowHistoricalSet2Time,
                        ELInstrumentation.HistoricalSet2Time,
                        "",
                        "",
                        "",
                        GetHistoricalSet2Time(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1ImportWh,
                        ShowHistoricalSet1ImportWh,
                        ELInstrumentation.HistoricalSet1ImportWh,
                        "",
                        "",
                        "",
                        GetImportWh(1),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2ImportWh,
                        ShowHistoricalSet2ImportWh,
                        ELInstrumentation.HistoricalSet2ImportWh,
                        "",
                        "",
                        "",
                        GetImportWh(2),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1Q1varh,
                        ShowHistoricalSet1Q1varh,
                        ELInstrumentation.HistoricalSet1Q1varh,
                        "",
                        "",
                        "",
                        GetQ1varh(1),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2Q1varh,
                        ShowHistoricalSet2Q1varh,
                        ELInstrumentation.HistoricalSet2Q1varh,
                        "",
                        "",
                        "",
                        GetQ1varh(2),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1MD1,
                        ShowHistoricalSet1MD1,
                        ELInstrumentation.HistoricalSet1MD1,
                        "",
                        "",
                        "",
                        GetMD1(1),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2MD1,
                        ShowHistoricalSet2MD1,
                        ELInstrumentation.HistoricalSet2MD1,
                        "",
                        "",
                        "",
                        GetMD1(2),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1MD1CaptureDate,
                        ShowHistoricalSet1MD1CaptureDate,
                        ELInstrumentation.HistoricalSet1MD1CaptureDate,
                        "",
                        "",
                        "",
                        GetHistoricalSet1MD1CaptureDate(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2MD1CaptureDate,
                        ShowHistoricalSet2MD1CaptureDate,
                        ELInstrumentation.HistoricalSet2MD1CaptureDate,
                        "",
                        "",
                        "",
                        GetHistoricalSet2MD1CaptureDate(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet1MD1CaptureTime,
                        ShowHistoricalSet1MD1CaptureTime,
                        ELInstrumentation.HistoricalSet1MD1CaptureTime,
                        "",
                        "",
                        "",
                        GetHistoricalSet1MD1CaptureTime(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.HistoricalSet2MD1CaptureTime,
                        ShowHistoricalSet2MD1CaptureTime,
                        ELInstrumentation.HistoricalSet2MD1CaptureTime,
                        "",
                        "",
                        "",
                        GetHistoricalSet2MD1CaptureTime(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TotalAdvancesImport,
                        ShowTotalAdvancesImport,
                        ELInstrumentation.TotalAdvancesImport,
                        "",
                        "",
                        "",
                        GetTotalAdvancesImport(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TotalAdvancesQ1,
                        ShowTotalAdvancesQ1,
                        ELInstrumentation.TotalAdvancesQ1,
                        "",
                        "",
                        "",
                        GetTotalAdvancesQ1(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                    new ESVerification(
                        this,
                        ENVerification.TotalAdvancesMD1,
                        ShowTotalAdvancesMD1,
                        ELInstrumentation.TotalAdvancesMD1,
                        "",
                        "",
                        "",
                        GetTotalAdvancesMD1(),
                        false,
                        false,
                        false,
                        Group.HistoricalEvents.HasValue,
                        true
                    ),
                };
            }
        }

        
        /// <summary>
        /// Gets Historical Sets - Capture Date Timestamp
        /// </summary>
        /// <returns>The requested historical set capture timestamp, or null if unavailable.</returns>
        private DateTime? GetCaptureDateTime(ushort setNumber = 1)
        {
            const int LENGTH = 8;
            // Offsets count hex characters, two per byte. For set 1 this is 4 * 128 + 84 = 596,
            // and each later set moves 604 further on, so set 2 starts at 1200. If PacketLength or
            // HistoricalSetLength changes, every historical offset in this class moves with it.
            int ST_INDEX = ((4 * PacketLength) + 84) + ((setNumber - 1) * HistoricalSetLength);

            // Returns null instead of throwing when the set is not present in full. Both the date
            // and time strings then show Unavailable.
            if (Group.HistoricalEvents.Value.Length < ST_INDEX + LENGTH)
                return null;

            // HistoricalEvent Structure:
            // -> Datalog1:
            // -> Datalog2:

            // Historical Events description: (for each Set).
            // This payload bellow is composed by several elements
            // Channel Profile Set 1:  512bytes
            // Validity 1: 16 bytes
            // Channel Profile Set 2: 512bytes
            // Validity 2: 16bytes
            // Import Wh 1: 8bytes
            // Q1  1: 8bytes
            // MD1 Value: 7bytes
            // MD1 Time :4bytes
            // includes XOR checksum(4bytes)
            var mTSInSeconds = Convert.ToInt64(Group.HistoricalEvents.Value.Substring(ST_INDEX, LENGTH), 16);

            // Zero seconds means nothing was captured for this set.
            if (mTSInSeconds == 0)
                return null;

            // Seconds since the epoch with no zone conversion, the same rule as the other
            // timestamps in this class.
            return (new DateTime(1970, 1, 1)).AddSeconds(mTSInSeconds);
        }

        /// <summary>
        /// String representation of the record
        /// </summary>
        /// <returns>Formatted string representing the historical set capture date</returns>
        private string GetCaptureDateAsString(ushort setNumber = 1)
        {
            var captureTime = GetCaptureDateTime(setNumber);
            // "d MMM yyyy" uses the current culture's abbreviated month names.
            return captureTime == null ? ELInstrumentation.Unavailable : ((DateTime)captureTime).ToString("d MMM yyyy");
        }

        /// <summary>
        /// Gets Historical Sets 1 - Capture Time Timestamp
        /// </summary>
        /// <returns>Formatted string representing the historical set capture date</returns>
        private string GetHistoricalSet1Date()
        {
            // Set numbers start at 1. Passing 0 would give a negative offset.
            return GetCaptureDateAsString(1);
        }

        /// <summary>
        /// Gets Historical Sets 2 - Capture Time Timestamp
        /// </summary>
        /// <returns>Formatted string representing the historical set capture date</returns>
        private string GetHistoricalSet2Date()
        {
            return GetCaptureDateAsString(2);
        }

        /// <summary>
        /// String representation of the record
        /// </summary>
        /// <returns>Formatted string representing the historical set capture time</returns>
        private string GetCaptureTimeAsString(ushort setNumber = 1)
        {
            var captureTime = GetCaptureDateTime(setNumber);
            // "hh" is the 12-hour clock, so "tt" is needed to tell AM from PM. Dropping it would
            // make morning and evening times look alike.
            return captureTime == null ? ELInstrumentation.Unavailable : ((DateTime)captureTime).ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// Gets Historical Sets 1 - Capture Time
        /// </summary>
        /// <returns>Formatted string representing the historical set capture time</returns>
        private string GetHistoricalSet1Time()
        {
            // Shares GetCaptureDateTime with the date line, so both parts come from the same 8
            // characters.
            return GetCaptureTimeAsString(1);

        }

        /// <summary>
        /// Gets Historical Sets 2 - Capture Time
        /// </summary>
        /// <returns>Formatted string representing the historical set capture time</returns>
        private string GetHistoricalSet2Time()
        {
            return GetCaptureTimeAsString(2);
        }

        /// <summary>
        /// Gets Historical Sets - MD1 Value
        /// </summary>
        /// <returns>Formatted string representing the requested historical sets MD1 Value</returns>
        protected override string GetMD1(ushort setNumber = 1)
        {
            const int LENGTH = 14;
            const int MD1_OFFSET = 10;
            // Set 1 reads from 4 * 128 + 10 = 522 and set 2 from 522 + 604 = 1126. LENGTH 14 takes
            // 7 bytes as hex, and the same span is used for both sets.
            int ST_INDEX = (4 * PacketLength) + MD1_OFFSET + ((setNumber - 1) * HistoricalSetLength);

            // A partial historical payload gives Unavailable for this set only. Set 1 can still
            // display while set 2 is cut off.
            if (Group.HistoricalEvents.Value.Length < ST_INDEX + LENGTH)
                return ELInstrumentation.Unavailable;

            // es: AMI - SP Standard Datalog
            // Payload= 512bytes
            // 4xProfile Data = 512
            // Import Wh Register = 8byte
            // Export Wh Register = 8byte
            // Q1 VARh Register = 8byte
            // Q2 VARh Register = 8byte
            // Q3 VARh Register = 8byte
            // Q4 VARh Register = 8byte
            // MD1 Value = 6bytes
            // MD1 Time = 4bytes
            // MD2 Value = 6bytes
            // MD2 Time = 4bytes
            // MD3 Value = 6bytes
            // MD3 Time = 4bytes
            // MD4 Value = 6bytes
            // MD4 Time = 4bytes
            // MD5 Value = 6bytes
            // MD5 Time = 4bytes
            // MD6 Value = 6bytes
            // MD6 Time = 4bytes
            // se: AMI - SP Standard Datalog
            // Footer= 64bytes
            // Time = 8byte
            // 4x Channel Profile Validity = 16byte in bitmap
            // Checksum = 4bytes

            return Convert.ToInt64(ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(ST_INDEX, LENGTH))).ToString();
        }

        /// <summary>
        /// Gets Historical Sets - MD1 Timestamp
        /// </summary>
        /// <returns>The MD1 timestamp, or null if unavailable.</returns>
        private DateTime? GetMD1DateTime(short setNumber = 1)
        {
            const int LENGTH = 8;
            // Set 1 reads from 512 and set 2 from 512 + 604 = 1116. The MD1 capture time is taken
            // as the 8 hex characters at the start of each set after the 4 * PacketLength block.
            int ST_INDEX = (4 * PacketLength) + ((setNumber - 1) * HistoricalSetLength);

            // Set 2 needs at least 1116 + 8 = 1124 characters, and set 1 needs 520.
            if (Group.HistoricalEvents.Value.Length < ST_INDEX + LENGTH)
                return null;

            // HistoricalEvent Structure:
            // -> Datalog1:
            // -> Datalog2:
            // Historical Events description: (for each Set)
            // This payload bellow is composed by several elements
            // Channel Profile Set 1:  512bytes
            // Channel Profile Set 2: 512bytes
            // Import Wh 1: 8bytes
            // Q1  1: 8bytes
            // MD1 Value: 7bytes
            // MD1 Time :4bytes
            // includes XOR checksum(4bytes)

            var mTSInSeconds = Convert.ToInt64(Group.HistoricalEvents.Value.Substring(ST_INDEX, LENGTH), 16);

            // Zero seconds means no MD1 capture for this set.
            if (mTSInSeconds == 0)
                return null;

            return (new DateTime(1970, 1, 1)).AddSeconds(mTSInSeconds);
        }

        /// <summary>
        /// String representation of the record
        /// </summary>
        /// <returns>Formatted string representing the historical set MD1 capture date.</returns>
        private string GetMD1DateAsString(short setNumber = 1)
        {
            var captureTime = GetMD1DateTime(setNumber);
            // Same date format as the capture date, so the two lines read alike.
            return captureTime == null ? ELInstrumentation.Unavailable : ((DateTime)captureTime).ToString("d MMM yyyy");
        }

        /// <summary>
        /// Gets Historical Sets 1 - MD1 Capture Time Timestamp
        /// </summary>
        /// <returns>Formatted string representing the requested historical set MD1 capture date</returns>
        private string GetHistoricalSet1MD1CaptureDate()
        {
            // Set 1 takes its MD1 time from character 512.
            return GetMD1DateAsString(1);
        }

        /// <summary>
        /// Gets Historical Sets 2 - MD1 Capture Time Timestamp
        /// </summary>
        /// <returns>Formatted string representing the requested historical set MD1 capture date</returns>
        private string GetHistoricalSet2MD1CaptureDate()
        {
            // Set 2 takes its MD1 time from character 1116.
            return GetMD1DateAsString(2);
        }

        /// <summary>
        /// String representation of the record
        /// </summary>
        /// <returns>Formatted string representing the requested historical set MD1 capture time.</returns>
        private string GetMD1TimeAsString(short setNumber = 1)
        {
            var captureTime = GetMD1DateTime(setNumber);
            // 12-hour clock with an AM/PM marker, matching the capture time.
            return captureTime == null ? ELInstrumentation.Unavailable : ((DateTime)captureTime).ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// Gets Historical Sets 1 - MD1 Capture Time
        /// </summary>
        /// <returns>Formatted string representing the requested historical set MD1 capture time</returns>
        string GetHistoricalSet1MD1CaptureTime()
        {
            return GetMD1TimeAsString(1);
        }

        /// <summary>
        /// Gets Historical Sets 2 - MD1 Capture Time
        /// </summary>
        /// <returns>Formatted string representing the requested historical set MD1 capture time</returns>
        string GetHistoricalSet2MD1CaptureTime()
        {
            return GetMD1TimeAsString(2);
        }
        #endregion Properties
    }
}

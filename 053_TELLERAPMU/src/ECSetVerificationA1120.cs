/*
 * Turns raw readings for one meter model, held by the shared ECGroupVerification group, into
 * display strings and the ESVerification rows of the Summary and HistoricalSets lists. Numeric
 * group items are divided by 10 where needed, tested against not-applicable sentinels and put into
 * ELInstrumentation templates. String items holding hex text are cut at fixed character offsets,
 * passed through ConvertToOtherEndian and parsed as counters, registers, bit masks or seconds
 * since 1 January 1970. The maximum-demand value getters store, in instance fields, the offset of
 * the timestamp paired with the largest of three slots, and the capture-time getters read those
 * fields. So each value getter must run before its timestamp getter, and both list builders keep
 * that order. Date layouts switch on one bit of DisplayOptions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace TELLERA.PMU
{
    /// <summary>
    /// Verification set for ENPMUSetType.VerificationA1120. The base class calls back into the
    /// overrides here for the set type, data items, scaled readings and the two row lists.
    /// </summary>
    class ECSetVerificationA1120 : ECSetVerificationBase 
    {
        /// <summary>
        /// Two-byte sentinel the meter reports for a reading that does not apply. Power factor and
        /// the A-to-B and A-to-C angles compare against it before formatting or before reporting
        /// availability.
        /// </summary>
        const int NOT_APPLICABLE_2_BYTE_VALUE = 65535;  //FFFF
        /// <summary>
        /// Sentinel for the per-phase angles. It equals 0xFF0000, so only that exact raw value
        /// counts as not applicable; 0xFFFFFFFF or 0xFFFF would be formatted as an ordinary angle.
        /// </summary>
        const int NOT_APPLICABLE_4_BYTE_VALUE = 16711680;//FF0000
        /// <summary>
        /// Length, in hex characters, of one historical set inside HistoricalEvents. Set 2 starts
        /// this many characters after set 1, and each set's date stamp sits in its last 8
        /// characters, from 906 for set 1 and from 1820 for set 2.
        /// </summary>
        const int SET_1_LENGTH = 914;

        /// <summary>
        /// Offset in MaximumDemandRegisters of the timestamp paired with the largest MD1 slot.
        /// GetMD1ValueCumulativeRegisters writes it and GetMD1TimeCumulativeRegisters reads it, so
        /// it holds 0 until the value getter has run once.
        /// </summary>
        int offsetOfHighestMD1CurrentTimeStamp;
        /// <summary>
        /// Offset in HistoricalEvents of the timestamp for the largest MD1 slot of historical set
        /// 1. GetMD1(1) writes it, and the set 1 capture date and time getters read it.
        /// </summary>
        int offsetOfHighestMD1Set1TimeStamp;
        /// <summary>
        /// Same as the set 1 offset, but for historical set 2. GetMD1(2) writes it before the set 2
        /// capture date and time getters read it.
        /// </summary>
        int offsetOfHighestMD1Set2TimeStamp;

        public ECSetVerificationA1120(ECGroupVerification pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Formats a raw power factor held in thousandths, where bit 0x8000 carries the sign and
        /// the lower bits the magnitude. The 2-byte sentinel gives the not-applicable text instead.
        /// </summary>
        string PowerFactorToString(int pPF)
        {            
            //controllo i casi speciali
            if (pPF == NOT_APPLICABLE_2_BYTE_VALUE )
            {
                return ELInstrumentation.NotApplicable;
            }
            
            // Sign-and-magnitude decode. Raw 0x8000 + 850 = 33618 becomes 850 and then -850, which
            // prints as "-0.850". Raw 950 stays positive and prints "0.950".
            if (pPF >= 0x8000 )
            {
                pPF -= 0x8000;
                pPF *= -1;              
            }

            // The value is divided by 1000 and shown with three decimals. The decimal separator
            // comes from the current culture, because no culture is passed.
            return string.Format("{0:F3}", (double)pPF / 1000); 
        }

        /// <summary>
        /// Identifies this set as the VerificationA1120 type to the base class.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VerificationA1120;
        }

        /// <summary>
        /// Calls the base first, so its items stay at the front, and then appends the group items
        /// the getters below read, in this order.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.VoltagePhaseA);
            DataItems.Add(Group.VoltagePhaseB);
            DataItems.Add(Group.VoltagePhaseC);
            DataItems.Add(Group.CurrentPhaseA);
            DataItems.Add(Group.CurrentPhaseB);
            DataItems.Add(Group.CurrentPhaseC);
            DataItems.Add(Group.PowerFactorPhaseA);
            DataItems.Add(Group.PowerFactorPhaseB);
            DataItems.Add(Group.PowerFactorPhaseC);
            DataItems.Add(Group.PowerFactorSystem);
            DataItems.Add(Group.ActivePowerPhaseA);
            DataItems.Add(Group.ActivePowerPhaseB);
            DataItems.Add(Group.ActivePowerPhaseC);
            DataItems.Add(Group.ActivePowerSystem);
            DataItems.Add(Group.ReactivePowerPhaseA);
            DataItems.Add(Group.ReactivePowerPhaseB);
            DataItems.Add(Group.ReactivePowerPhaseC);
            DataItems.Add(Group.ReactivePowerSystem);
            DataItems.Add(Group.ApparentPowerPhaseA);
            DataItems.Add(Group.ApparentPowerPhaseB);
            DataItems.Add(Group.ApparentPowerPhaseC);
            DataItems.Add(Group.ApparentPowerSystem);
            DataItems.Add(Group.LineFrequency);
            DataItems.Add(Group.PhaseAnglePhaseA);
            DataItems.Add(Group.PhaseAnglePhaseB);
            DataItems.Add(Group.PhaseAnglePhaseC);
            DataItems.Add(Group.PhaseAngleAtoB);
            DataItems.Add(Group.PhaseAngleAtoC);
            DataItems.Add(Group.PhaseRotation);
            DataItems.Add(Group.DisplayOptions);
            DataItems.Add(Group.CTPrimary);
            DataItems.Add(Group.CTSecondary);
            DataItems.Add(Group.SystemErrors);
            DataItems.Add(Group.CumulativeRegisters);
            DataItems.Add(Group.MaximumDemandRegisters);
            DataItems.Add(Group.BillingPeriodEnd);
            DataItems.Add(Group.BillingEventLog);
            DataItems.Add(Group.ProgrammingEventLog);
            DataItems.Add(Group.DemandPeriod);
            DataItems.Add(Group.LoadProfileConfiguration);
            DataItems.Add(Group.TerminalCoverEventLog);
            DataItems.Add(Group.MainCoverEventLog);
            DataItems.Add(Group.HistoricalEvents);
            DataItems.Add(Group.TouRegisters);
        }

        /// <summary>
        /// The phase current, voltage and phase-angle getters all divide the raw integer by 10, so
        /// a raw 2305 becomes 230.5.
        /// </summary>
        protected override double CurrentPhaseAValue
        {
            get { return (double)Group.CurrentPhaseA.Value / 10.0; }
        }

        protected override double CurrentPhaseBValue
        {
            get { return (double)Group.CurrentPhaseB.Value / 10.0; }
        }

        protected override double CurrentPhaseCValue
        {
            get { return (double)Group.CurrentPhaseC.Value / 10.0; }
        }

        /// <summary>
        /// Unlike the PhaseAnglePhaseA string property, this getter does not test the 4-byte
        /// sentinel, so a raw 16711680 comes out as 1671168.0.
        /// </summary>
        protected override double PhaseAnglePhaseAValue
        {
            get { return (double)Group.PhaseAnglePhaseA.Value / 10.0; }
        }

        protected override double PhaseAnglePhaseBValue
        {
            get { return (double)Group.PhaseAnglePhaseB.Value / 10.0; }
        }

        protected override double PhaseAnglePhaseCValue
        {
            get { return (double)Group.PhaseAnglePhaseC.Value / 10.0; }
        }

        protected override double VoltagePhaseAValue
        {
            get { return (double)Group.VoltagePhaseA.Value / 10.0; }
        }

        protected override double VoltagePhaseBValue
        {
            get { return (double)Group.VoltagePhaseB.Value / 10.0; }
        }

        protected override double VoltagePhaseCValue
        {
            get { return (double)Group.VoltagePhaseC.Value / 10.0; }
        }

        /// <summary>
        /// Returns the 914-character set length; GetMD1 multiplies it by (setNumber - 1) to reach
        /// the start of a later set.
        /// </summary>
        protected override ushort HistoricalSetLength
        {
            get { return (ushort)SET_1_LENGTH; }
        }

        /// <summary>
        /// Numeric form of the rotation, derived from the display text by GetPhaseRotationValue
        /// rather than from the raw value.
        /// </summary>
        protected override double PhaseRotationValue
        {
            get { return GetPhaseRotationValue(); }
        }

        /// <summary>
        /// Current and voltage availability rests on HasValue alone, with no sentinel test, unlike
        /// the angle and power factor flags below.
        /// </summary>
        public override bool HasCurrentPhaseA
        {
            get
            {
                return Group.CurrentPhaseA.HasValue;
            }
        }

        public override bool HasCurrentPhaseB
        {
            get
            {
                return Group.CurrentPhaseB.HasValue;
            }
        }

        public override bool HasCurrentPhaseC
        {
            get
            {
                return Group.CurrentPhaseC.HasValue;
            }
        }

        public override bool HasVoltagePhaseA
        {
            get
            {
                return Group.VoltagePhaseA.HasValue;
            }
        }

        public override bool HasVoltagePhaseB
        {
            get
            {
                return Group.VoltagePhaseB.HasValue;
            }
        }

        public override bool HasVoltagePhaseC
        {
            get
            {
                return Group.VoltagePhaseC.HasValue;
            }
        }

        /// <summary>
        /// A per-phase angle counts as present only when HasValue is set and the raw value differs
        /// from the 4-byte sentinel, matching the text the PhaseAnglePhaseA property shows.
        /// </summary>
        public override bool HasPhaseAnglePhaseA
        {
            get
            {
                return (Group.PhaseAnglePhaseA.Value != NOT_APPLICABLE_4_BYTE_VALUE && Group.PhaseAnglePhaseA.HasValue);
            }
        }

        public override bool HasPhaseAnglePhaseB
        {
            get
            {
                return (Group.PhaseAnglePhaseB.Value != NOT_APPLICABLE_4_BYTE_VALUE && Group.PhaseAnglePhaseB.HasValue);
            }
        }

        public override bool HasPhaseAnglePhaseC
        {
            get
            {
                return (Group.PhaseAnglePhaseC.Value != NOT_APPLICABLE_4_BYTE_VALUE && Group.PhaseAnglePhaseC.HasValue);
            }
        }

        /// <summary>
        /// The A-to-B and A-to-C angles are tested against the 2-byte sentinel, not the 4-byte one
        /// the per-phase angles use.
        /// </summary>
        public bool HasPhaseAngleAtoB
        {
            get
            {
                return (Group.PhaseAngleAtoB.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PhaseAngleAtoB.HasValue);
            }
        }

        public bool HasPhaseAngleAtoC
        {
            get
            {
                return (Group.PhaseAngleAtoC.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PhaseAngleAtoC.HasValue);
            }
        }

        /// <summary>
        /// A power factor is reported as present only when it has a value and that value is not
        /// 65535, the same case PowerFactorToString turns into the not-applicable text.
        /// </summary>
        public bool HasPowerFactorPhaseA
        {
            get
            {
                return (Group.PowerFactorPhaseA.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PowerFactorPhaseA.HasValue);
            }
        }

        public bool HasPowerFactorPhaseB
        {
            get
            {
                return (Group.PowerFactorPhaseB.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PowerFactorPhaseB.HasValue);
            }
        }

        public bool HasPowerFactorPhaseC
        {
            get
            {
                return (Group.PowerFactorPhaseC.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PowerFactorPhaseC.HasValue);
            }
        }

        public bool HasPowerFactorSystem
        {
            get
            {
                return (Group.PowerFactorSystem.Value != NOT_APPLICABLE_2_BYTE_VALUE && Group.PowerFactorSystem.HasValue);
            }
        }

        /// <summary>
        /// Builds the list afresh on every read. Each row calls its getter, so every read parses
        /// the group strings again and rewrites offsetOfHighestMD1CurrentTimeStamp.
        /// </summary>
        public override List<ESVerification> Summary
        {
            get
            {
                // The first eleven rows carry instantaneous readings. Per-phase quantities fill
                // the three phase string slots and pass their own availability flags. System-wide
                // quantities leave the phase slots empty, put their text in the fourth string slot
                // and pass their flag in the fourth boolean.
                List<ESVerification> ret = new List<ESVerification>()
                {
                    new ESVerification(this, ENVerification.Voltage, true, ELInstrumentation.RMSVoltageLabel, this.VoltagePhaseA, this.VoltagePhaseB, this.VoltagePhaseC, string.Empty, this.HasVoltagePhaseA, this.HasVoltagePhaseB, this.HasVoltagePhaseC, false, false),
                    new ESVerification(this, ENVerification.Current, true, ELInstrumentation.RMSCurrentLabel, this.CurrentPhaseA, this.CurrentPhaseB, this.CurrentPhaseC, string.Empty, this.HasCurrentPhaseA, this.HasCurrentPhaseB, this.HasCurrentPhaseC, false, false),
                    new ESVerification(this, ENVerification.PowerFactor, true, ELInstrumentation.PowerFactorLabel, this.PowerFactorPhaseA, this.PowerFactorPhaseB, this.PowerFactorPhaseC, this.PowerFactorSystem, this.HasPowerFactorPhaseA, this.HasPowerFactorPhaseB, this.HasPowerFactorPhaseC, this.HasPowerFactorSystem, false),
                    new ESVerification(this, ENVerification.ActivePower, true, ELInstrumentation.ActivePowerLabel, this.ActivePowerPhaseA, this.ActivePowerPhaseB, this.ActivePowerPhaseC, this.ActivePowerSystem, Group.ActivePowerPhaseA.HasValue, Group.ActivePowerPhaseB.HasValue, Group.ActivePowerPhaseC.HasValue, Group.ActivePowerSystem.HasValue, false),
                    new ESVerification(this, ENVerification.ReactivePower, true, ELInstrumentation.ReactivePowerLabel, this.ReactivePowerPhaseA, this.ReactivePowerPhaseB, this.ReactivePowerPhaseC, this.ReactivePowerSystem, Group.ReactivePowerPhaseA.HasValue, Group.ReactivePowerPhaseB.HasValue, Group.ReactivePowerPhaseC.HasValue, Group.ReactivePowerSystem.HasValue, false),
                    new ESVerification(this, ENVerification.ApparentPower, true, ELInstrumentation.ApparentPowerLabel, this.ApparentPowerPhaseA, this.ApparentPowerPhaseB, this.ApparentPowerPhaseC, this.ApparentPowerSystem, Group.ApparentPowerPhaseA.HasValue, Group.ApparentPowerPhaseB.HasValue, Group.ApparentPowerPhaseC.HasValue, Group.ApparentPowerSystem.HasValue, false),
                    new ESVerification(this, ENVerification.LineFrequency, true, ELInstrumentation.LineFrequencyLabel, string.Empty, string.Empty, string.Empty, this.LineFrequency, false, false, false, Group.LineFrequency.HasValue, false),
                    new ESVerification(this, ENVerification.PhaseAngle, true, ELInstrumentation.PhaseAngleLabel, this.PhaseAnglePhaseA, this.PhaseAnglePhaseB, this.PhaseAnglePhaseC, string.Empty, this.HasPhaseAnglePhaseA, this.HasPhaseAnglePhaseB, this.HasPhaseAnglePhaseC, false, false),
                    new ESVerification(this, ENVerification.PhaseAngleAtoB, true, ELInstrumentation.PhaseAngleAtoBLabel, string.Empty, string.Empty, string.Empty, this.PhaseAngleAtoB, false, false, false, this.HasPhaseAngleAtoB, false),
                    new ESVerification(this, ENVerification.PhaseAngleAtoC, true, ELInstrumentation.PhaseAngleAtoCLabel, string.Empty, string.Empty, string.Empty, this.PhaseAngleAtoC, false, false, false, this.HasPhaseAngleAtoC, false),
                    new ESVerification(this, ENVerification.PhaseRotation, true, ELInstrumentation.PhaseRotationLabel, string.Empty, string.Empty, string.Empty, this.PhaseRotation, false, false, false, Group.PhaseRotation.HasValue, false),
                };

                //Items available on other sets
                ret.Add(new ESVerification(this, ENVerification.CTPrimary, true, ELInstrumentation.CTPrimary, string.Empty, string.Empty, string.Empty, Group.CTPrimary.Value.ToString(), false, false, false, Group.CTPrimary.HasValue, false));
                // The CT and system-error rows show the raw group value through ToString, with no
                // scaling or decoding.
                ret.Add(new ESVerification(this, ENVerification.CTSecondary, true, ELInstrumentation.CTSecondary, string.Empty, string.Empty, string.Empty, Group.CTSecondary.Value.ToString(), false, false, false, Group.CTSecondary.HasValue, false));
                // This is the only Summary row built with false as its third argument; every other
                // row passes true or a Show flag.
                ret.Add(new ESVerification(this, ENVerification.SystemErrors, false, ELInstrumentation.SystemErrors, string.Empty, string.Empty, string.Empty, Group.SystemErrors.Value.ToString(), false, false, false, Group.SystemErrors.HasValue, false));
                // Import Wh comes from the first 16 characters of CumulativeRegisters, and Q1 varh
                // on the next row from characters 32 to 47. Both rows take their availability from
                // CumulativeRegisters.HasValue.
                ret.Add(new ESVerification(this, ENVerification.CumulativeRegisters, true, ELInstrumentation.ImportWh, string.Empty, string.Empty, string.Empty, this.GetImportWhCumulativeRegisters(), false, false, false, Group.CumulativeRegisters.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.CumulativeRegisters, true, ELInstrumentation.Q1Varh, string.Empty, string.Empty, string.Empty, this.GetQ1VarhCumulativeRegisters(), false, false, false, Group.CumulativeRegisters.HasValue, true));
                // The MD1 value row must be built before the timestamp row. Building it runs
                // GetMD1ValueCumulativeRegisters, which stores the winning slot's offset that
                // GetMD1TimeCumulativeRegisters reads on the next line. Swapping the two rows
                // would show the stamp found by the previous read, or offset 0 on the first.
                ret.Add(new ESVerification(this, ENVerification.MaximumDemandRegisters, true, ELInstrumentation.MaximumDemandRegistersValue, string.Empty, string.Empty, string.Empty, this.GetMD1ValueCumulativeRegisters(), false, false, false, Group.MaximumDemandRegisters.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.MaximumDemandRegisters, true, ELInstrumentation.MaximumDemandRegistersTimestamp, string.Empty, string.Empty, string.Empty, this.GetMD1TimeCumulativeRegisters(), false, false, false, Group.MaximumDemandRegisters.HasValue, true));
                // Both billing rows decode BillingEventLog: this one reads the stamp at characters
                // 12 to 19 and the next one reads characters 4 to 11. The period-end row is also
                // gated on BillingEventLog.HasValue, not on the BillingPeriodEnd item.
                ret.Add(new ESVerification(this, ENVerification.BillingEventLog, true, ELInstrumentation.BillingEventLog, string.Empty, string.Empty, string.Empty, this.GetTimeStamp1FromBillingEventLog(), false, false, false, Group.BillingEventLog.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.BillingPeriodEnd, true, ELInstrumentation.BillingPeriodEnd, string.Empty, string.Empty, string.Empty, this.GetBillingPeriodEndFromBillingEventLog(), false, false, false, Group.BillingEventLog.HasValue, true));
                // The last-programmed date reads the stamp at characters 4 to 11 of
                // ProgrammingEventLog.
                ret.Add(new ESVerification(this, ENVerification.ProgrammingEventLog, true, ELInstrumentation.LastProgrammedDate, string.Empty, string.Empty, string.Empty, this.GetLastTimeStamp1FromProgrammingEventLog(), false, false, false, Group.ProgrammingEventLog.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.DemandPeriod, true, ELInstrumentation.IntegrationPeriod, string.Empty, string.Empty, string.Empty, this.GetIntegrationPeriodFromDemandPeriod(), false, false, false, Group.DemandPeriod.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.LoadProfileConfiguration, true, ELInstrumentation.LoadProfileChannels, string.Empty, string.Empty, string.Empty, this.GetLoadProfileChannelsfromLoadProfileConfiguration(), false, false, false, Group.LoadProfileConfiguration.HasValue, true));
                // Decodes the same SystemErrors value as the raw row above, but into a
                // comma-separated list of error texts.
                ret.Add(new ESVerification(this, ENVerification.CurrentSystemErrors, true, ELInstrumentation.CurrentSystemErrors, string.Empty, string.Empty, string.Empty, this.GetCurrentSystemErrorsFromSystemStatus(), false, false, false, Group.SystemErrors.HasValue, true));
                // The TOU rows take their visibility from the base's ShowTOURegister flags instead
                // of a fixed true, and they share TouRegisters.HasValue for availability.
                ret.Add(new ESVerification(this, ENVerification.TOURegister1, this.ShowTOURegister1, ELInstrumentation.TOURegister1, string.Empty, string.Empty, string.Empty, this.GetTouRegister1FromTouRegisters(), false, false, false, Group.TouRegisters.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.TOURegister2, this.ShowTOURegister2, ELInstrumentation.TOURegister2, string.Empty, string.Empty, string.Empty, this.GetTouRegister2FromTouRegisters(), false, false, false, Group.TouRegisters.HasValue, true));
                ret.Add(new ESVerification(this, ENVerification.TOURegister3, this.ShowTOURegister3, ELInstrumentation.TOURegister3, string.Empty, string.Empty, string.Empty, this.GetTouRegister3FromTouRegisters(), false, false, false, Group.TouRegisters.HasValue, true));

                return ret;
            }
        }

        /// <summary>
        /// Compares the text from PhaseRotation rather than the raw value. Raw 2 maps to the RBY
        /// text and returns 2; every other raw value, including unknown ones, returns 0.
        /// </summary>
        double GetPhaseRotationValue()
        {
            if (this.PhaseRotation == ELInstrumentation.PhaseRotationRBY)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The third TOU register is the 16 characters from offset 32, so the value needs at least
        /// 48 characters; shorter data gives the unavailable text.
        /// </summary>
        string GetTouRegister3FromTouRegisters()
        {
            if (Group.TouRegisters.Value.Length < 48)
            {
                return ELInstrumentation.Unavailable;
            }

            // After ConvertToOtherEndian, the field is parsed with Convert.ToInt64(string), which
            // reads decimal digits, so a hex letter in it throws FormatException.
            long l = Convert.ToInt64(ConvertToOtherEndian(Group.TouRegisters.Value.Substring(32, 16)));

            decimal d = l;
            d = d / 1000;  //Register did not contain digits after decimal point             

            // A count of 1234567 becomes 1234.567 and prints as "1,234.567". The group separator
            // and decimal mark follow the current culture.
            return string.Format("{0:#,##0.000}", d);
        }


        /// <summary>
        /// Second TOU register: 16 characters from offset 16, needing at least 32 characters,
        /// parsed and scaled the same way as register 3.
        /// </summary>
        string GetTouRegister2FromTouRegisters()
        {
            if (Group.TouRegisters.Value.Length < 32)
            {
                return ELInstrumentation.Unavailable;
            }

            long l = Convert.ToInt64(ConvertToOtherEndian(Group.TouRegisters.Value.Substring(16, 16)));

            decimal d = l;
            d = d / 1000;  //Register did not contain digits after decimal point             

            return string.Format("{0:#,##0.000}", d);
        }


        /// <summary>
        /// First TOU register: the leading 16 characters, needing at least 16, parsed and scaled
        /// the same way as the other two.
        /// </summary>
        string GetTouRegister1FromTouRegisters()
        {
            if (Group.TouRegisters.Value.Length < 16)
            {
                return ELInstrumentation.Unavailable;
            }

            long l = Convert.ToInt64(ConvertToOtherEndian(Group.TouRegisters.Value.Substring(0, 16)));

            decimal d = l;
            d = d / 1000;  //Register did not contain digits after decimal point             

            return string.Format("{0:#,##0.000}", d);
        }


        /// <summary>
        /// Lists the text of each set error bit, lowest bit first, joined by ", ". Data shorter
        /// than 16 characters, or no set bits, gives an empty string rather than the unavailable
        /// text.
        /// </summary>
        string GetCurrentSystemErrorsFromSystemStatus()
        {
            char[] bits;

            // DecryptSystemErrors reads characters 8 to 15, so at least 16 are needed.
            if (Group.SystemErrors.Value.Length < 16)
            {
                return string.Empty;
            }

            bits = DecryptSystemErrors(Group.SystemErrors.Value);
            string ret = "";

            ret = "";

            // Index i of the array is bit i of the word, because DecryptSystemErrors reversed the
            // string. For example, 0x00000005 selects the texts for bits 0 and 2.
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits[i] == '1')
                {
                    if (ret.Length > 0)
                    {
                        ret += ", ";
                    }
                    ret += GetSystemErrorTextA1120(i);
                }
            }

            return ret;
        }

        /// <summary>
        /// Produces exactly 32 characters of '0' and '1', least significant bit first, from the
        /// eight hex digits at offset 8 of the value.
        /// </summary>
        char[] DecryptSystemErrors(string value)
        {
            // Hex "00000005" parses to 5 and becomes binary "101". A value of "FFFFFFFF" parses to
            // -1 through Convert.ToInt32, which still yields 32 ones in base 2.
            value = Convert.ToString(Convert.ToInt32(value.Substring(8, 8), 16), 2);  //Lo paso a decimal y luego a binario
            // Padding to 32 characters keeps the bit-to-index mapping fixed after the reverse;
            // "101" becomes 29 zeros followed by "101".
            char[] ret = FulfillBynaryWithZero(value, 32).ToCharArray();
            // Reversing puts bit 0 at index 0, so index i matches the case numbers in
            // GetSystemErrorTextA1120.
            Array.Reverse(ret);
            return ret;
        }

        /// <summary>
        /// Left-pads with zeros up to totalBits characters and leaves a longer string unchanged;
        /// for example, "101" with 8 gives "00000101".
        /// </summary>
        static string FulfillBynaryWithZero(string bitsString, int totalBits)
        {
            int i;

            for (i = bitsString.Length; i < totalBits; i++)
            {
                bitsString = '0' + bitsString;
            }
            return bitsString;
        }

        /// <summary>
        /// Maps a bit index to its localized error text. The only caller passes indexes 0 to 31, so
        /// the empty default is not reached from there.
        /// </summary>
        string GetSystemErrorTextA1120(int bit)
        {
            switch (bit)
            {
                case 0: return ELInstrumentation.CurrentSystemErrorsBit0;
                case 1: return ELInstrumentation.CurrentSystemErrorsBit1;
                case 2: return ELInstrumentation.CurrentSystemErrorsBit2;
                case 3: return ELInstrumentation.CurrentSystemErrorsBit3;
                case 4: return ELInstrumentation.CurrentSystemErrorsBit4;
                case 5: return ELInstrumentation.CurrentSystemErrorsBit5;
                case 6: return ELInstrumentation.CurrentSystemErrorsBit6;
                case 7: return ELInstrumentation.CurrentSystemErrorsBit7;
                case 8: return ELInstrumentation.CurrentSystemErrorsBit8;
                case 9: return ELInstrumentation.CurrentSystemErrorsBit9;
                case 10: return ELInstrumentation.CurrentSystemErrorsBit10;
                case 11: return ELInstrumentation.CurrentSystemErrorsBit11;
                case 12: return ELInstrumentation.CurrentSystemErrorsBit12;
                case 13: return ELInstrumentation.CurrentSystemErrorsBit13;
                case 14: return ELInstrumentation.CurrentSystemErrorsBit14;
                case 15: return ELInstrumentation.CurrentSystemErrorsBit15;
                case 16: return ELInstrumentation.CurrentSystemErrorsBit16;
                case 17: return ELInstrumentation.CurrentSystemErrorsBit17;
                case 18: return ELInstrumentation.CurrentSystemErrorsBit18;
                case 19: return ELInstrumentation.CurrentSystemErrorsBit19;
                case 20: return ELInstrumentation.CurrentSystemErrorsBit20;
                case 21: return ELInstrumentation.CurrentSystemErrorsBit21;
                case 22: return ELInstrumentation.CurrentSystemErrorsBit22;
                case 23: return ELInstrumentation.CurrentSystemErrorsBit23;
                case 24: return ELInstrumentation.CurrentSystemErrorsBit24;
                case 25: return ELInstrumentation.CurrentSystemErrorsBit25;
                case 26: return ELInstrumentation.CurrentSystemErrorsBit26;
                case 27: return ELInstrumentation.CurrentSystemErrorsBit27;
                case 28: return ELInstrumentation.CurrentSystemErrorsBit28;
                case 29: return ELInstrumentation.CurrentSystemErrorsBit29;
                case 30: return ELInstrumentation.CurrentSystemErrorsBit30;
                case 31: return ELInstrumentation.CurrentSystemErrorsBit31;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Reads the period-end stamp from characters 4 to 11 of BillingEventLog as seconds since
        /// 1970-01-01, so the value needs at least 12 characters.
        /// </summary>
        string GetBillingPeriodEndFromBillingEventLog()
        {
            if (Group.BillingEventLog.Value.Length < 12)
            {
                return ELInstrumentation.Unavailable;
            }

            // The epoch DateTime has an unspecified kind and no time-zone shift is applied, so the
            // stamp is shown as the meter stored it.
            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.BillingEventLog.Value.Substring(4, 8));
            // Parsed as hex, so 8 characters hold up to 0xFFFFFFFF seconds.
            Int64 l = Convert.ToInt64(hex, 16);

            if (IsReversedDateTimeFormat())
            {
                // The reversed layout puts the year first and uses en-US, so tt always prints AM
                // or PM whatever the current culture.
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                // Otherwise DateTime.ToString() uses the current culture's default date and time
                // pattern.
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }

        /// <summary>
        /// Reads the date-order option from DisplayOptions. An empty value means the default order;
        /// a non-empty value needs at least 8 characters.
        /// </summary>
        bool IsReversedDateTimeFormat()
        {
            if (Group.DisplayOptions.Value == "")
            {
                return false;
            }

            // Characters 6 and 7 form one byte, written as 8 binary digits with the most
            // significant bit first. Index 6 is therefore the bit worth 0x02: "02" gives
            // "00000010" and true, while "01" gives false.
            string binary = Convert.ToString(EGCommsCommon.ConvertHexStringToByteArray(Group.DisplayOptions.Value.Substring(6, 2))[0], 2).PadLeft(8, '0');

            if (binary[6] == '1')
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the historical rows. GetMD1(1) and GetMD1(2) come before the capture date and
        /// time rows because those rows read the offsets that GetMD1 stores.
        /// </summary>
        public override List<ESVerification> HistoricalSets
        {
            get
            {
                return new List<ESVerification>()
                {
                    new ESVerification(this, ENVerification.HistoricalSet1Date, this.ShowHistoricalSet1Date, ELInstrumentation.HistoricalSet1Date, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet1DateFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2Date, this.ShowHistoricalSet2Date, ELInstrumentation.HistoricalSet2Date, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet2DateFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet1Time, this.ShowHistoricalSet1Time, ELInstrumentation.HistoricalSet1Time, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet1TimeFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2Time, this.ShowHistoricalSet2Time, ELInstrumentation.HistoricalSet2Time, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet2TimeFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet1ImportWh, this.ShowHistoricalSet1ImportWh, ELInstrumentation.HistoricalSet1ImportWh, string.Empty, string.Empty, string.Empty, this.GetImportWh(1), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2ImportWh, this.ShowHistoricalSet2ImportWh, ELInstrumentation.HistoricalSet2ImportWh, string.Empty, string.Empty, string.Empty, this.GetImportWh(2), false, false, false, Group.HistoricalEvents.HasValue, true),  
                    new ESVerification(this, ENVerification.HistoricalSet1Q1varh, this.ShowHistoricalSet1Q1varh, ELInstrumentation.HistoricalSet1Q1varh, string.Empty, string.Empty, string.Empty, this.GetQ1varh(1), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2Q1varh, this.ShowHistoricalSet2Q1varh, ELInstrumentation.HistoricalSet2Q1varh, string.Empty, string.Empty, string.Empty, this.GetQ1varh(2), false, false, false, Group.HistoricalEvents.HasValue, true),  
                    new ESVerification(this, ENVerification.HistoricalSet1MD1, this.ShowHistoricalSet1MD1, ELInstrumentation.HistoricalSet1MD1, string.Empty, string.Empty, string.Empty, this.GetMD1(1), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2MD1, this.ShowHistoricalSet2MD1, ELInstrumentation.HistoricalSet2MD1, string.Empty, string.Empty, string.Empty, this.GetMD1(2), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet1MD1CaptureDate, this.ShowHistoricalSet1MD1CaptureDate, ELInstrumentation.HistoricalSet1MD1CaptureDate, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet1MD1CaptureDateFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2MD1CaptureDate, this.ShowHistoricalSet2MD1CaptureDate, ELInstrumentation.HistoricalSet2MD1CaptureDate, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet2MD1CaptureDateFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet1MD1CaptureTime, this.ShowHistoricalSet1MD1CaptureTime, ELInstrumentation.HistoricalSet1MD1CaptureTime, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet1MD1CaptureTimeFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.HistoricalSet2MD1CaptureTime, this.ShowHistoricalSet2MD1CaptureTime, ELInstrumentation.HistoricalSet2MD1CaptureTime, string.Empty, string.Empty, string.Empty, this.GetHistoricalSet2MD1CaptureTimeFromHistoricalEvents(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.TotalAdvancesImport, this.ShowTotalAdvancesImport, ELInstrumentation.TotalAdvancesImport, string.Empty, string.Empty, string.Empty, this.GetTotalAdvancesImport(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.TotalAdvancesQ1, this.ShowTotalAdvancesQ1, ELInstrumentation.TotalAdvancesQ1, string.Empty, string.Empty, string.Empty, this.GetTotalAdvancesQ1(), false, false, false, Group.HistoricalEvents.HasValue, true),
                    new ESVerification(this, ENVerification.TotalAdvancesMD1, this.ShowTotalAdvancesMD1, ELInstrumentation.TotalAdvancesMD1, string.Empty, string.Empty, string.Empty, this.GetTotalAdvancesMD1(), false, false, false, Group.HistoricalEvents.HasValue, true),
                };
            }
        }

        /// <summary>
        /// Returns the largest of the three MD1 slots in one historical set. Set 1 starts its
        /// search at 626 and set 2 at 626 + 914 = 1540.
        /// </summary>
        protected override string GetMD1(ushort setNumber = 1)
        {
            int histSetStartPosition = 626 + (setNumber - 1) * this.HistoricalSetLength;

            // The out field is chosen by set number, so any setNumber other than 1 writes the set
            // 2 offset.
            long val = setNumber == 1 ?
                GetMaximumMDValue(Group.HistoricalEvents.Value, histSetStartPosition, out offsetOfHighestMD1Set1TimeStamp) :
                GetMaximumMDValue(Group.HistoricalEvents.Value, histSetStartPosition, out offsetOfHighestMD1Set2TimeStamp);

            // The value is the raw parsed integer, with no scaling or grouping applied.
            return val.ToString();
        }

        /// <summary>
        /// Time part of the set 2 MD1 capture stamp, read from the offset GetMD1(2) left behind.
        /// </summary>
        string GetHistoricalSet2MD1CaptureTimeFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set2TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(offsetOfHighestMD1Set2TimeStamp, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            // A zero stamp marks a slot with no capture and gives the unavailable text instead of
            // midnight on 1970-01-01.
            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            // The pattern is 12-hour time with the current culture's AM/PM designator; the date is
            // handled by the separate capture-date getter.
            return dateTimeRef.AddSeconds(l).ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// Time part of the set 1 MD1 capture stamp, read from the offset GetMD1(1) left behind; a
        /// zero stamp gives the unavailable text.
        /// </summary>
        string GetHistoricalSet1MD1CaptureTimeFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set1TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(offsetOfHighestMD1Set1TimeStamp, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            return dateTimeRef.AddSeconds(l).ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// Date part of the set 2 MD1 capture stamp. It returns the unavailable text for a zero
        /// stamp, otherwise year-first or day-first depending on IsReversedDateTimeFormat.
        /// </summary>
        string GetHistoricalSet2MD1CaptureDateFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set2TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(offsetOfHighestMD1Set2TimeStamp, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            if (IsReversedDateTimeFormat())
            {
                // Month names come from the current culture because no culture is passed: the
                // reversed layout prints, for example, "2020 Mar 5" and the normal one "5 Mar
                // 2020".
                return dateTimeRef.AddSeconds(l).ToString("yyyy MMM d");
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString("d MMM yyyy");
            }
        }

        /// <summary>
        /// Date part of the set 1 MD1 capture stamp, decoded like the set 2 version but from the
        /// set 1 offset.
        /// </summary>
        string GetHistoricalSet1MD1CaptureDateFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set1TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(offsetOfHighestMD1Set1TimeStamp, 8));
            Int64 l = Convert.ToInt64(hex, 16);


            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy MMM d");
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString("d MMM yyyy");
            }
        }


        /// <summary>
        /// The set 2 stamp is the last 8 characters of the second 914-character set, at 914 + 914 -
        /// 8 = 1820, so this needs 1828 characters.
        /// </summary>
        string GetHistoricalSet2TimeFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < 914 + SET_1_LENGTH)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(914 + SET_1_LENGTH - 8, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            return dateTimeRef.AddSeconds(l).ToString("hh:mm:ss tt");
        }


        /// <summary>
        /// The set 1 stamp is the last 8 characters of the first set, at 914 - 8 = 906; values
        /// shorter than 914 characters give the unavailable text.
        /// </summary>
        string GetHistoricalSet1TimeFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < SET_1_LENGTH)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(SET_1_LENGTH - 8, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            return dateTimeRef.AddSeconds(l).ToString("hh:mm:ss tt");
        }


        /// <summary>
        /// Uses the same 8-character field as the set 2 time getter and shows its date part; a zero
        /// stamp gives the unavailable text.
        /// </summary>
        string GetHistoricalSet2DateFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < 914 + SET_1_LENGTH)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(914 + SET_1_LENGTH - 8, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy MMM d");
            }
            else
            {

                return dateTimeRef.AddSeconds(l).ToString("d MMM yyyy");
            }
        }


        /// <summary>
        /// Uses the same field at 906 as the set 1 time getter and shows its date part in the order
        /// chosen by DisplayOptions.
        /// </summary>
        string GetHistoricalSet1DateFromHistoricalEvents()
        {
            if (Group.HistoricalEvents.Value.Length < SET_1_LENGTH)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.HistoricalEvents.Value.Substring(SET_1_LENGTH - 8, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy MMM d");
            }
            else
            {

                return dateTimeRef.AddSeconds(l).ToString("d MMM yyyy");
            }
        }

        /// <summary>
        /// Compares three 14-character MD slots at startPosition, +24 and +48, and reports where
        /// the stamp for the winning slot begins. Each stamp sits 10 characters before its value.
        /// </summary>
        static long GetMaximumMDValue(string register, int startPosition,out int timeStampPosition)
        {
            long mD1 = 0;
            long mD2 = 0;
            long mD3 = 0;

            // A slot is parsed only if the whole register covers it; otherwise it stays 0. A
            // register that is too short for every slot therefore returns 0, with the stamp offset
            // of slot 1.
            if (register.Length >= startPosition + 14)
            {
                // Each slot is parsed after ConvertToOtherEndian with Convert.ToInt64(string),
                // which reads decimal digits rather than hex.
                mD1 = Convert.ToInt64(ConvertToOtherEndian(register.Substring(startPosition, 14)));
            }
            if (register.Length >= startPosition + 24+ 14)
            {
                mD2 = Convert.ToInt64(ConvertToOtherEndian(register.Substring(startPosition + 24, 14)));
            }
            if (register.Length >= startPosition + 48 + 14)
            {
                mD3 = Convert.ToInt64(ConvertToOtherEndian(register.Substring(startPosition + 48, 14)));
            }

            // Only the largest value is kept, and the checks below decide which slot it came from.
            long val = Math.Max(mD1, Math.Max(mD2, mD3));

            // Ties go to the earliest slot, because slot 1 is checked first and then slot 2. Equal
            // values in slots 1 and 3 give slot 1's stamp.
            if (val == mD1)
            {
                // For the current registers, startPosition 10 gives stamps at 0, 24 or 48. For
                // historical set 1, startPosition 626 gives 616, 640 or 664.
                timeStampPosition = startPosition - 10;
            }
            else if (val == mD2)
            {
                timeStampPosition = startPosition + 24 - 10;
            }
            else
            {
                timeStampPosition = startPosition + 48 - 10;
            }
            return val;
        }

        /// <summary>
        /// Last main-cover event stamp, from characters 4 to 11 of MainCoverEventLog, decoded like
        /// the billing stamps. It gives the unavailable text below 12 characters.
        /// </summary>
        string GetMainCoverEventTimeStampLog()
        {
            if (Group.MainCoverEventLog.Value.Length < 12)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.MainCoverEventLog.Value.Substring(4, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }


        /// <summary>
        /// Main-cover event count: the first 4 characters, parsed as hex after
        /// ConvertToOtherEndian, so it ranges from 0 to 65535.
        /// </summary>
        string GetMainCoverEventCountLog()
        {
            if (Group.MainCoverEventLog.Value.Length < 4)
            {
                return ELInstrumentation.Unavailable;
            }

            string hex = ConvertToOtherEndian(Group.MainCoverEventLog.Value.Substring(0, 4));
            Int64 l = Convert.ToInt64(hex, 16);

            return l.ToString();
        }

        /// <summary>
        /// Terminal-cover event count, taken from the first 4 characters the same way as the
        /// main-cover count.
        /// </summary>
        string GetTerminalCoverFromTerminalCoverEventLog()
        {
            if (Group.TerminalCoverEventLog.Value.Length < 4)
            {
                return ELInstrumentation.Unavailable;
            }

            string hex = ConvertToOtherEndian(Group.TerminalCoverEventLog.Value.Substring(0, 4));
            Int64 l = Convert.ToInt64(hex, 16);

            return l.ToString();
        }

        /// <summary>
        /// Last terminal-cover stamp, from characters 4 to 11 of TerminalCoverEventLog, shown in
        /// the layout that DisplayOptions selects.
        /// </summary>
        string GetLastTerminalCoverTimestampFromTerminalCoverEventLog()
        {
            if (Group.TerminalCoverEventLog.Value.Length < 12)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.TerminalCoverEventLog.Value.Substring(4, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }

        /// <summary>
        /// Lists the load profile channels enabled in the first 4 hex characters of
        /// LoadProfileConfiguration, lowest bit first, as ELLoadProfiles texts joined by ", ".
        /// </summary>
        string GetLoadProfileChannelsfromLoadProfileConfiguration()
        {
            string ret = "";

            if (Group.LoadProfileConfiguration.Value.Length < 4)
            {
                return ELInstrumentation.Unavailable;
            }

            // The binary string is not padded, so its length equals the highest set bit plus one.
            // For example, "0005" gives 5, then "101", and after the reverse, bits 0 and 2.
            char[] bits = Convert.ToString(Convert.ToInt64(Group.LoadProfileConfiguration.Value.Substring(0, 4), 16), 2).ToCharArray();
            Array.Reverse(bits);

            // Four hex characters hold at most 16 bits, so the array never goes past index 15 and
            // the switch covers every index that can occur.
            for (int i = 0; i < bits.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        {
                            if (bits[0] == '1')
                                ret += ELLoadProfiles.A1120_Bit_00 + ", ";
                            break;
                        }
                    case 1:
                        {
                            if (bits[1] == '1')
                                ret += ELLoadProfiles.A1120_Bit_01 + ", ";
                            break;
                        }
                    case 2:
                        {
                            if (bits[2] == '1')
                                ret += ELLoadProfiles.A1120_Bit_02 + ", ";
                            break;
                        }
                    case 3:
                        {
                            if (bits[3] == '1')
                                ret += ELLoadProfiles.A1120_Bit_03 + ", ";
                            break;
                        }
                    case 4:
                        {
                            if (bits[4] == '1')
                                ret += ELLoadProfiles.A1120_Bit_04 + ", ";
                            break;
                        }
                    case 5:
                        {
                            if (bits[5] == '1')
                                ret += ELLoadProfiles.A1120_Bit_05 + ", ";
                            break;
                        }
                    case 6:
                        {
                            if (bits[6] == '1')
                                ret += ELLoadProfiles.A1120_Bit_06 + ", ";
                            break;
                        }
                    case 7:
                        {
                            if (bits[7] == '1')
                                ret += ELLoadProfiles.A1120_Bit_07 + ", ";
                            break;
                        }
                    case 8:
                        {
                            if (bits[8] == '1')
                                ret += ELLoadProfiles.A1120_Bit_08 + ", ";
                            break;
                        }
                    case 9:
                        {
                            if (bits[9] == '1')
                                ret += ELLoadProfiles.A1120_Bit_09 + ", ";
                            break;
                        }
                    case 10:
                        {
                            if (bits[10] == '1')
                                ret += ELLoadProfiles.A1120_Bit_10 + ", ";
                            break;
                        }
                    case 11:
                        {
                            if (bits[11] == '1')
                                ret += ELLoadProfiles.A1120_Bit_11 + ", ";
                            break;
                        }
                    case 12:
                        {
                            if (bits[12] == '1')
                                ret += ELLoadProfiles.A1120_Bit_12 + ", ";
                            break;
                        }
                    case 13:
                        {
                            if (bits[13] == '1')
                                ret += ELLoadProfiles.A1120_Bit_13 + ", ";
                            break;
                        }
                    case 14:
                        {
                            if (bits[14] == '1')
                                ret += ELLoadProfiles.A1120_Bit_14 + ", ";
                            break;
                        }
                    case 15:
                        {
                            if (bits[15] == '1')
                                ret += ELLoadProfiles.A1120_Bit_15 + ", ";
                            break;
                        }
                }
            }


            // Every text is added with a trailing ", ", so the last two characters are cut off. A
            // mask of 0 sets no bits and gives the unavailable text.
            if (ret.Length > 0)
            {
                return ret.Substring(0, ret.Length - 2);
            }
            else
            {
                return ELInstrumentation.Unavailable;
            }
        }

        /// <summary>
        /// Maps the demand period code to its localized minute text. Only an empty value gives the
        /// unavailable text.
        /// </summary>
        string GetIntegrationPeriodFromDemandPeriod()
        {
            if (Group.DemandPeriod.Value == "")
            {
                return ELInstrumentation.Unavailable;
            }

            // The whole value goes through ConvertToOtherEndian and is parsed as decimal digits.
            Int64 l = Convert.ToInt64(ConvertToOtherEndian(Group.DemandPeriod.Value));

            // Codes 0 to 10 map in order to 1, 2, 3, 4, 5, 6, 10, 15, 20, 30 and 60 minutes; for
            // example, code 7 gives the 15-minute text.
            switch (l)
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
            // A code outside 0 to 10 is returned as its plain number, parsed again in the same way
            // as above.
            l = Convert.ToInt64(ConvertToOtherEndian(Group.DemandPeriod.Value));
            return l.ToString();
        }

        /// <summary>
        /// Last-programmed stamp, from characters 4 to 11 of ProgrammingEventLog, decoded as
        /// seconds since 1970-01-01.
        /// </summary>
        string GetLastTimeStamp1FromProgrammingEventLog()
        {
            if (Group.ProgrammingEventLog.Value.Length < 8)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.ProgrammingEventLog.Value.Substring(4, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }

        /// <summary>
        /// Billing stamp, from characters 12 to 19 of BillingEventLog, shown in the layout that
        /// DisplayOptions selects.
        /// </summary>
        string GetTimeStamp1FromBillingEventLog()
        {
            if (Group.BillingEventLog.Value.Length < 18)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.BillingEventLog.Value.Substring(12, 8));
            Int64 l = Convert.ToInt64(hex, 16);

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }

        /// <summary>
        /// Date and time of the largest current MD1 slot, at the offset
        /// GetMD1ValueCumulativeRegisters stored; Summary builds the value row first for that
        /// reason.
        /// </summary>
        string GetMD1TimeCumulativeRegisters()
        {
            if (Group.MaximumDemandRegisters.Value.Length < 8)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dateTimeRef = new DateTime(1970, 1, 1);
            string hex = ConvertToOtherEndian(Group.MaximumDemandRegisters.Value.Substring(this.offsetOfHighestMD1CurrentTimeStamp, 8));
            Int64 l = Convert.ToInt64(hex, 16);
            // A zero stamp means nothing was captured, so the unavailable text is returned instead
            // of 1970-01-01.
            if (l == 0)
            {
                return ELInstrumentation.Unavailable;
            }

            if (IsReversedDateTimeFormat())
            {
                return dateTimeRef.AddSeconds(l).ToString("yyyy/MM/dd hh:mm:ss tt", new CultureInfo("en-US"));
            }
            else
            {
                return dateTimeRef.AddSeconds(l).ToString();
            }
        }

        /// <summary>
        /// Import Wh is the first 16 characters of CumulativeRegisters, parsed as decimal digits
        /// after ConvertToOtherEndian and shown without dividing by 1000.
        /// </summary>
        string GetImportWhCumulativeRegisters()
        {
            string reg;
            long l;

            if (Group.CumulativeRegisters.Value.Length < 16)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(0, 16);
            l = Convert.ToInt64(ConvertToOtherEndian(reg));
            return l.ToString();
        }

        /// <summary>
        /// Searches MaximumDemandRegisters from offset 10, so the value slots are at 10, 34 and 58
        /// and the stamps at 0, 24 and 48. The offset of the chosen stamp is kept for
        /// GetMD1TimeCumulativeRegisters.
        /// </summary>
        string GetMD1ValueCumulativeRegisters()
        {
            return GetMaximumMDValue(Group.MaximumDemandRegisters.Value, 10, out this.offsetOfHighestMD1CurrentTimeStamp).ToString();
        }

        /// <summary>
        /// VAh2 is the 16 characters at offset 112, parsed as hex and divided by 1000, so it needs
        /// 128 characters. The text comes from decimal.ToString in the current culture.
        /// </summary>
        string GetVAh2CumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 128)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(112, 16);
            // Decimal division keeps the thousandths exactly: 0x3E8 = 1000 gives 1, and 1500 gives
            // 1.5.
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000; //Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// VAh1 is the 16 characters at offset 96, needing 112 characters, and is scaled the same
        /// way as VAh2.
        /// </summary>
        string GetVAh1CumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 112)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(96, 16);
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000;//Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// Q4 varh is the 16 characters at offset 80, needing 96 characters, parsed as hex and
        /// divided by 1000.
        /// </summary>
        string GetQ4VarhCumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 96)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(80, 16);
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000;//Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// Q3 varh is the 16 characters at offset 64, needing 80 characters, scaled the same way.
        /// </summary>
        string GetQ3VarhCumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 80)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(64, 16);
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000;//Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// Q2 varh is the 16 characters at offset 48, needing 64 characters, scaled the same way.
        /// </summary>
        string GetQ2VarhCumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 64)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(48, 16);
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000;//Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// Q1 varh is the 16 characters at offset 32, parsed as hex like Q2 to Q4, but shown as a
        /// whole number without dividing by 1000.
        /// </summary>
        string GetQ1VarhCumulativeRegisters()
        {
            string reg;
            long l;

            if (Group.CumulativeRegisters.Value.Length < 48)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(32, 16);
            l = Convert.ToInt64(ConvertToOtherEndian(reg), 16);
            return l.ToString();
        }

        /// <summary>
        /// Export Wh is the 16 characters at offset 16, needing 32 characters, parsed as hex and
        /// divided by 1000.
        /// </summary>
        string GetExportWhCumulativeRegisters()
        {
            string reg;
            Decimal l;

            if (Group.CumulativeRegisters.Value.Length < 32)
            {
                return ELInstrumentation.Unavailable;
            }

            reg = Group.CumulativeRegisters.Value.Substring(16, 16);
            l = (Decimal)Convert.ToInt64(ConvertToOtherEndian(reg), 16) / 1000; //Register did not contain digits after decimal point

            return l.ToString();
        }

        /// <summary>
        /// The scaled value is formatted with one decimal and then placed in the
        /// InstantaneousVoltage template; a raw 2305 shows as "230.5" in that template.
        /// </summary>
        public string VoltagePhaseA
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F1}", this.VoltagePhaseAValue));
            }
        }

        public string VoltagePhaseB
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F1}", this.VoltagePhaseBValue));
            }
        }

        public string VoltagePhaseC
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F1}", this.VoltagePhaseCValue));
            }
        }

        /// <summary>
        /// The current strings use the same divide-by-10 getters with one decimal, inside the
        /// InstantaneousCurrent template.
        /// </summary>
        public string CurrentPhaseA
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F1}", this.CurrentPhaseAValue));
            }
        }

        public string CurrentPhaseB
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F1}", this.CurrentPhaseBValue));
            }
        }

        public string CurrentPhaseC
        {
            get
            {
                return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F1}", this.CurrentPhaseCValue));
            }
        }

        /// <summary>
        /// Each power factor string goes through PowerFactorToString, so a raw 65535 shows the
        /// not-applicable text and bit 0x8000 gives a negative value.
        /// </summary>
        public string PowerFactorPhaseA
        {
            get
            {
                return PowerFactorToString(Group.PowerFactorPhaseA.Value); 
            }
        }

        public string PowerFactorPhaseB
        {
            get
            {
                return PowerFactorToString(Group.PowerFactorPhaseB.Value); 
            }
        }

        public string PowerFactorPhaseC
        {
            get
            {
                return PowerFactorToString(Group.PowerFactorPhaseC.Value); 
            }
        }

        public string PowerFactorSystem
        {
            get
            {
                return PowerFactorToString(Group.PowerFactorSystem.Value); 
            }
        }

        /// <summary>
        /// Active, reactive and apparent powers pass the raw group value straight into their
        /// templates, with no scaling or sentinel test.
        /// </summary>
        public string ActivePowerPhaseA
        {
            get
            {
                return string.Format(ELInstrumentation.ActivePower, Group.ActivePowerPhaseA.Value);
            }
        }

        public string ActivePowerPhaseB
        {
            get
            {
                return string.Format(ELInstrumentation.ActivePower, Group.ActivePowerPhaseB.Value);
            }
        }

        public string ActivePowerPhaseC
        {
            get
            {
                return string.Format(ELInstrumentation.ActivePower, Group.ActivePowerPhaseC.Value);
            }
        }

        public string ActivePowerSystem
        {
            get
            {
                return string.Format(ELInstrumentation.ActivePower, Group.ActivePowerSystem.Value);
            }
        }

        public string ReactivePowerPhaseA
        {
            get
            {
                return string.Format(ELInstrumentation.ReactivePower, Group.ReactivePowerPhaseA.Value);
            }
        }

        public string ReactivePowerPhaseB
        {
            get
            {
                return string.Format(ELInstrumentation.ReactivePower, Group.ReactivePowerPhaseB.Value);
            }
        }

        public string ReactivePowerPhaseC
        {
            get
            {
                return string.Format(ELInstrumentation.ReactivePower, Group.ReactivePowerPhaseC.Value);
            }
        }

        public string ReactivePowerSystem
        {
            get
            {
                return string.Format(ELInstrumentation.ReactivePower, Group.ReactivePowerSystem.Value);
            }
        }

        public string ApparentPowerPhaseA
        {
            get
            {
                return string.Format(ELInstrumentation.ApparentPower, Group.ApparentPowerPhaseA.Value);
            }
        }

        public string ApparentPowerPhaseB
        {
            get
            {
                return string.Format(ELInstrumentation.ApparentPower, Group.ApparentPowerPhaseB.Value);
            }
        }

        public string ApparentPowerPhaseC
        {
            get
            {
                return string.Format(ELInstrumentation.ApparentPower, Group.ApparentPowerPhaseC.Value);
            }
        }

        public string ApparentPowerSystem
        {
            get
            {
                return string.Format(ELInstrumentation.ApparentPower, Group.ApparentPowerSystem.Value);
            }
        }

        /// <summary>
        /// Line frequency is held in tenths: raw 500 becomes 50.0 and is shown with one decimal in
        /// the LineFrequency template.
        /// </summary>
        public string LineFrequency
        {
            get
            {
                return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F1}", (double)Group.LineFrequency.Value / 10));
            }
        }

        /// <summary>
        /// The sentinel is tested first so that 16711680 shows the not-applicable text rather than
        /// 1671168.0; other values are divided by 10.
        /// </summary>
        public string PhaseAnglePhaseA
        {
            get
            {
                if (Group.PhaseAnglePhaseA.Value == NOT_APPLICABLE_4_BYTE_VALUE)
                {
                    return ELInstrumentation.NotApplicable;
                }
                return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F1}", (double)Group.PhaseAnglePhaseA.Value / 10)); 
            }
        }

        public string PhaseAnglePhaseB
        {
            get
            {
                if (Group.PhaseAnglePhaseB.Value == NOT_APPLICABLE_4_BYTE_VALUE)
                {
                    return ELInstrumentation.NotApplicable;
                }
                return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F1}", (double)Group.PhaseAnglePhaseB.Value / 10)); 
            }
        }

        public string PhaseAnglePhaseC
        {
            get
            {
                if (Group.PhaseAnglePhaseC.Value == NOT_APPLICABLE_4_BYTE_VALUE)
                {
                    return ELInstrumentation.NotApplicable;
                }
                return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F1}", (double)Group.PhaseAnglePhaseC.Value / 10)); 
            }
        }

        /// <summary>
        /// The A-to-B angle uses the 2-byte sentinel and, unlike the per-phase angles, passes the
        /// raw value unscaled into the PhaseAngle template.
        /// </summary>
        public string PhaseAngleAtoB
        {
            get
            {
                if (Group.PhaseAngleAtoB.Value == NOT_APPLICABLE_2_BYTE_VALUE)
                {
                    return ELInstrumentation.NotApplicable;
                }
                return string.Format(ELInstrumentation.PhaseAngle, Group.PhaseAngleAtoB.Value);
            }
        }

        /// <summary>
        /// The A-to-C angle is handled like A-to-B: the 2-byte sentinel gives the not-applicable
        /// text and any other value is shown unscaled.
        /// </summary>
        public string PhaseAngleAtoC
        {
            get
            {
                if (Group.PhaseAngleAtoC.Value == NOT_APPLICABLE_2_BYTE_VALUE)
                {
                    return ELInstrumentation.NotApplicable;
                }
                return string.Format(ELInstrumentation.PhaseAngle, Group.PhaseAngleAtoC.Value);
            }
        }

        /// <summary>
        /// Codes 1 to 6 map to the six rotation texts; any other raw value, including 0, gives the
        /// unknown text. GetPhaseRotationValue turns this text back into 2 or 0.
        /// </summary>
        public string PhaseRotation
        {
            get
            {
                switch (Group.PhaseRotation.Value)
                {
                    case 0x0001:
                        return ELInstrumentation.PhaseRotationRYB;
                    case 0x0002:
                        return ELInstrumentation.PhaseRotationRBY;
                    case 0x0003:
                        return ELInstrumentation.PhaseRotationRB;
                    case 0x0004:
                        return ELInstrumentation.PhaseRotationBR;
                    case 0x0005:
                        return ELInstrumentation.PhaseRotationRY;
                    case 0x0006:
                        return ELInstrumentation.PhaseRotationYR;
                    default:
                        return ELInstrumentation.Unknown;
                }
            }
        }   
    }
}

namespace TELLERA.PMU
{
    using System;
    using System.Linq;

    /// <summary>
    /// Verification set whose instantaneous values are read through a queue of two-character codes.
    /// Most quantities have a scaled and an unscaled code. FApplyCTVTFactors decides which code of
    /// each pair is requested and which one is read back. Power factor, frequency, phase angle and
    /// rotation have one code each.
    /// </summary>
    internal class ECSetVerificationFinalVision : ECSetVerificationBase
    {
        private const string CODE_CURRENT_PHASE_A_SCALED = "1A";
        private const string CODE_CURRENT_PHASE_B_SCALED = "2A";
        private const string CODE_CURRENT_PHASE_C_SCALED = "4A";
        private const string CODE_CURRENT_PHASE_A_UNSCALED = "11";
        private const string CODE_CURRENT_PHASE_B_UNSCALED = "21";
        private const string CODE_CURRENT_PHASE_C_UNSCALED = "41";

        private const string CODE_VOLTAGE_PHASE_A_SCALED = "1B";
        private const string CODE_VOLTAGE_PHASE_B_SCALED = "2B";
        private const string CODE_VOLTAGE_PHASE_C_SCALED = "4B";
        private const string CODE_VOLTAGE_PHASE_A_UNSCALED = "12";
        private const string CODE_VOLTAGE_PHASE_B_UNSCALED = "22";
        private const string CODE_VOLTAGE_PHASE_C_UNSCALED = "42";

        private const string CODE_ACTIVE_POWER_PHASE_A_SCALED = "1C";
        private const string CODE_ACTIVE_POWER_PHASE_B_SCALED = "2C";
        private const string CODE_ACTIVE_POWER_PHASE_C_SCALED = "4C";
        private const string CODE_ACTIVE_POWER_SYSTEM_SCALED = "0C";
        private const string CODE_ACTIVE_POWER_PHASE_A_UNSCALED = "14";
        private const string CODE_ACTIVE_POWER_PHASE_B_UNSCALED = "24";
        private const string CODE_ACTIVE_POWER_PHASE_C_UNSCALED = "44";
        private const string CODE_ACTIVE_POWER_SYSTEM_UNSCALED = "04";

        private const string CODE_REACTIVE_POWER_PHASE_A_SCALED = "1D";
        private const string CODE_REACTIVE_POWER_PHASE_B_SCALED = "2D";
        private const string CODE_REACTIVE_POWER_PHASE_C_SCALED = "4D";
        private const string CODE_REACTIVE_POWER_SYSTEM_SCALED = "0D";
        private const string CODE_REACTIVE_POWER_PHASE_A_UNSCALED = "15";
        private const string CODE_REACTIVE_POWER_PHASE_B_UNSCALED = "25";
        private const string CODE_REACTIVE_POWER_PHASE_C_UNSCALED = "45";
        private const string CODE_REACTIVE_POWER_SYSTEM_UNSCALED = "05";

        private const string CODE_APPARENT_POWER_PHASE_A_SCALED = "1E";
        private const string CODE_APPARENT_POWER_PHASE_B_SCALED = "2E";
        private const string CODE_APPARENT_POWER_PHASE_C_SCALED = "4E";
        private const string CODE_APPARENT_POWER_SYSTEM_SCALED = "0E";
        private const string CODE_APPARENT_POWER_PHASE_A_UNSCALED = "16";
        private const string CODE_APPARENT_POWER_PHASE_B_UNSCALED = "26";
        private const string CODE_APPARENT_POWER_PHASE_C_UNSCALED = "46";
        private const string CODE_APPARENT_POWER_SYSTEM_UNSCALED = "06";

        private const string CODE_POWER_FACTOR_PHASE_A = "13";
        private const string CODE_POWER_FACTOR_PHASE_B = "23";
        private const string CODE_POWER_FACTOR_PHASE_C = "43";
        private const string CODE_POWER_FACTOR_SYSTEM = "03";

        private const string CODE_FREQUENCY_PHASE_A = "18";
        private const string CODE_FREQUENCY_PHASE_B = "28";
        private const string CODE_FREQUENCY_PHASE_C = "48";

        private const string CODE_PHASE_ANGLE_PHASE_A = "19";
        private const string CODE_PHASE_ANGLE_PHASE_B = "29";
        private const string CODE_PHASE_ANGLE_PHASE_C = "49";

        private const string CODE_PHASE_ROTATION = "07";

        /// <summary>
        /// These are written by GetMaximumMDValue when the maximum demand value rows are built.
        /// They hold the position of the timestamp for the highest of three entries. The capture
        /// date and time rows read them afterwards, so those rows depend on the value rows having
        /// run first.
        /// </summary>
        private int offsetOfHighestMD1CurrentTimeStamp;
        private int offsetOfHighestMD1Set1TimeStamp;
        private int offsetOfHighestMD1Set2TimeStamp;

        /// <summary>
        /// Scaled codes are requested until ApplyCTVTFactors is set to false.
        /// </summary>
        private bool FApplyCTVTFactors = true;

        public ECSetVerificationFinalVision(ECGroupVerification pGroup) : base(pGroup) { }

        /// <summary>
        /// The queue is read as back-to-back two-character codes, and code number i belongs to
        /// VisionValues[i]. Stepping by two keeps a match from straddling two codes. In "1B2B", for
        /// example, "B2" is never compared. The result is false when the code is not in the queue.
        /// </summary>
        private bool GetHasValue(string pCode)
        {
            var queue = base.Group.ReadInstParamValueQueue.Value;

            for (int i = 0; (i * 2) < queue.Length; ++i)
            {
                if (queue.Substring(i * 2, 2) == pCode)
                {
                    return base.Group.VisionValues[i].ValueItem.HasValue;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same lookup as GetHasValue. A code missing from the queue reads as 0, so
        /// callers check the matching Has property before relying on the number.
        /// </summary>
        private double GetValue(string pCode)
        {
            var queue = base.Group.ReadInstParamValueQueue.Value;

            for (int i = 0; (i * 2) < queue.Length; ++i)
            {
                if (queue.Substring(i * 2, 2) == pCode)
                {
                    // Power factor codes read PowerFactorValue instead of InstrumentationValue.
                    // The rotation value is multiplied by 10000 here, and PhaseRotation rounds the
                    // product to a whole number.
                    switch (pCode)
                    {
                        case CODE_POWER_FACTOR_PHASE_A:
                        case CODE_POWER_FACTOR_PHASE_B:
                        case CODE_POWER_FACTOR_PHASE_C:
                        case CODE_POWER_FACTOR_SYSTEM:
                            return base.Group.VisionValues[i].PowerFactorValue;
                        case CODE_PHASE_ROTATION:
                            return base.Group.VisionValues[i].InstrumentationValue * 10000;
                        default:
                            return base.Group.VisionValues[i].InstrumentationValue;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns NotApplicable in three cases: the code is absent from the queue, the code is not
        /// a power factor code, or the quadrant is 0 and the value is within 1E-10 of zero.
        /// </summary>
        private string GetPowerFactor(string pCode)
        {
            var queue = base.Group.ReadInstParamValueQueue.Value;

            for (int i = 0; (i * 2) < queue.Length; ++i)
            {
                if (queue.Substring(i * 2, 2) == pCode)
                {
                    if (pCode == CODE_POWER_FACTOR_PHASE_A
                     || pCode == CODE_POWER_FACTOR_PHASE_B
                     || pCode == CODE_POWER_FACTOR_PHASE_C
                     || pCode == CODE_POWER_FACTOR_SYSTEM)
                    {
                        var quadrant = base.Group.VisionValues[i].PowerFactorQuadrant;
                        var pf = base.Group.VisionValues[i].PowerFactorValue;
                        // A value is shown when either the quadrant is known or the value is
                        // non-zero. Quadrant 2 with 0.8764 gives "Q2 0.876". Quadrant 0 with 0.5
                        // gives "Q? 0.500", the unknown quadrant shown as "?".
                        if (quadrant != 0 || !(Math.Abs(pf) < 1E-10))
                        {
                            return string.Format("Q{0} {1:F3}"
                                , quadrant == 0 ? "?" : quadrant.ToString()
                                , pf);
                        }
                        return ELInstrumentation.NotApplicable;
                    }
                    return ELInstrumentation.NotApplicable;
                }
            }

            return ELInstrumentation.NotApplicable;
        }

        protected override ENPMUSetType GetSetType() => ENPMUSetType.VerificationFinalVision;

        /// <summary>
        /// The register items are added first. Each vision value then adds three items in the order
        /// value, sign, scaling.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.DataItems.Add(base.Group.CTPrimary);
            base.DataItems.Add(base.Group.CTSecondary);
            base.DataItems.Add(base.Group.VTPrimary);
            base.DataItems.Add(base.Group.VTSecondary);
            base.DataItems.Add(base.Group.SystemErrors);
            base.DataItems.Add(base.Group.CumulativeRegisters);
            base.DataItems.Add(base.Group.MaximumDemandRegisters);
            base.DataItems.Add(base.Group.BillingPeriodEnd);
            base.DataItems.Add(base.Group.LoadProfileConfiguration);
            base.DataItems.Add(base.Group.TerminalCoverEventLog);
            base.DataItems.Add(base.Group.HistoricalEvents);
            base.DataItems.Add(base.Group.ProgrammingEventLog);
            base.DataItems.Add(base.Group.DemandPeriod);
            base.DataItems.Add(base.Group.TouRegisters);

            foreach (var value in base.Group.VisionValues)
            {
                base.DataItems.Add(value.ValueItem);
                base.DataItems.Add(value.SignItem);
                base.DataItems.Add(value.ScalingItem);
            }
        }

        /// <summary>
        /// Builds the request in a fixed quantity order: voltage, current, power factor, active,
        /// reactive and apparent power, frequency, phase angle, rotation. Only one code of each
        /// scaled/unscaled pair is added. Every code is exactly two characters, which the lookups
        /// rely on when they step through the queue by two. With voltage and current shown and
        /// factors applied, the result is "1B2B4B1A2A4A". With nothing shown, it is empty.
        /// </summary>
        public string GetVisionRequestQueue()
        {
            var result = "";

            if (this.ShowVoltage && this.FApplyCTVTFactors)
            {
                result += CODE_VOLTAGE_PHASE_A_SCALED + CODE_VOLTAGE_PHASE_B_SCALED + CODE_VOLTAGE_PHASE_C_SCALED;
            }
            if (this.ShowVoltage && !this.FApplyCTVTFactors)
            {
                result += CODE_VOLTAGE_PHASE_A_UNSCALED + CODE_VOLTAGE_PHASE_B_UNSCALED + CODE_VOLTAGE_PHASE_C_UNSCALED;
            }
            if (this.ShowCurrent && this.FApplyCTVTFactors)
            {
                result += CODE_CURRENT_PHASE_A_SCALED + CODE_CURRENT_PHASE_B_SCALED + CODE_CURRENT_PHASE_C_SCALED;
            }
            if (this.ShowCurrent && !this.FApplyCTVTFactors)
            {
                result += CODE_CURRENT_PHASE_A_UNSCALED + CODE_CURRENT_PHASE_B_UNSCALED + CODE_CURRENT_PHASE_C_UNSCALED;
            }
            if (this.ShowPowerFactor)
            {
                result += CODE_POWER_FACTOR_PHASE_A + CODE_POWER_FACTOR_PHASE_B + CODE_POWER_FACTOR_PHASE_C + CODE_POWER_FACTOR_SYSTEM;
            }
            if (this.ShowActivePower && this.FApplyCTVTFactors)
            {
                result += CODE_ACTIVE_POWER_PHASE_A_SCALED + CODE_ACTIVE_POWER_PHASE_B_SCALED + CODE_ACTIVE_POWER_PHASE_C_SCALED + CODE_ACTIVE_POWER_SYSTEM_SCALED;
            }
            if (this.ShowActivePower && !this.FApplyCTVTFactors)
            {
                result += CODE_ACTIVE_POWER_PHASE_A_UNSCALED + CODE_ACTIVE_POWER_PHASE_B_UNSCALED + CODE_ACTIVE_POWER_PHASE_C_UNSCALED + CODE_ACTIVE_POWER_SYSTEM_UNSCALED;
            }
            if (this.ShowReactivePower && this.FApplyCTVTFactors)
            {
                result += CODE_REACTIVE_POWER_PHASE_A_SCALED + CODE_REACTIVE_POWER_PHASE_B_SCALED + CODE_REACTIVE_POWER_PHASE_C_SCALED + CODE_REACTIVE_POWER_SYSTEM_SCALED;
            }
            if (this.ShowReactivePower && !this.FApplyCTVTFactors)
            {
                result += CODE_REACTIVE_POWER_PHASE_A_UNSCALED + CODE_REACTIVE_POWER_PHASE_B_UNSCALED + CODE_REACTIVE_POWER_PHASE_C_UNSCALED + CODE_REACTIVE_POWER_SYSTEM_UNSCALED;
            }
            if (this.ShowApparentPower && this.FApplyCTVTFactors)
            {
                result += CODE_APPARENT_POWER_PHASE_A_SCALED + CODE_APPARENT_POWER_PHASE_B_SCALED + CODE_APPARENT_POWER_PHASE_C_SCALED + CODE_APPARENT_POWER_SYSTEM_SCALED;
            }
            if (this.ShowApparentPower && !this.FApplyCTVTFactors)
            {
                result += CODE_APPARENT_POWER_PHASE_A_UNSCALED + CODE_APPARENT_POWER_PHASE_B_UNSCALED + CODE_APPARENT_POWER_PHASE_C_UNSCALED + CODE_APPARENT_POWER_SYSTEM_UNSCALED;
            }
            if (this.ShowLineFrequency)
            {
                result += CODE_FREQUENCY_PHASE_A + CODE_FREQUENCY_PHASE_B + CODE_FREQUENCY_PHASE_C;
            }
            if (this.ShowPhaseAngle)
            {
                result += CODE_PHASE_ANGLE_PHASE_A + CODE_PHASE_ANGLE_PHASE_B + CODE_PHASE_ANGLE_PHASE_C;
            }
            if (this.ShowPhaseRotation)
            {
                result += CODE_PHASE_ROTATION;
            }

            return result;
        }

        #region Convenience fields for relevant groups of 3-phase values
        /// <summary>
        /// Current and voltage values follow FApplyCTVTFactors, so they read the same code of the
        /// pair that GetVisionRequestQueue asked for.
        /// </summary>
        protected override double CurrentPhaseAValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_CURRENT_PHASE_A_UNSCALED : CODE_CURRENT_PHASE_A_SCALED); } }
        protected override double CurrentPhaseBValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_CURRENT_PHASE_B_UNSCALED : CODE_CURRENT_PHASE_B_SCALED); } }
        protected override double CurrentPhaseCValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_CURRENT_PHASE_C_UNSCALED : CODE_CURRENT_PHASE_C_SCALED); } }
        /// <summary>
        /// The Has properties accept either the scaled or the unscaled code, so they stay true if
        /// the queue that was read back came from the other setting. They are always false while
        /// the quantity is not shown.
        /// </summary>
        public bool HasActivePowerPhaseA { get { return this.ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_A_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_A_UNSCALED)); } }
        public bool HasActivePowerPhaseB { get { return this.ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_B_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_B_UNSCALED)); } }
        public bool HasActivePowerPhaseC { get { return this.ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_C_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_C_UNSCALED)); } }
        public bool HasActivePowerSystem { get { return this.ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_SYSTEM_SCALED) || GetHasValue(CODE_ACTIVE_POWER_SYSTEM_UNSCALED)); } }

        public bool HasApparentPowerPhaseA { get { return this.ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_A_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_A_UNSCALED)); } }
        public bool HasApparentPowerPhaseB { get { return this.ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_B_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_B_UNSCALED)); } }
        public bool HasApparentPowerPhaseC { get { return this.ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_C_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_C_UNSCALED)); } }
        public bool HasApparentPowerSystem { get { return this.ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_SYSTEM_SCALED) || GetHasValue(CODE_APPARENT_POWER_SYSTEM_UNSCALED)); } }

        public override bool HasCurrentPhaseA { get { return this.ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_A_SCALED) || GetHasValue(CODE_CURRENT_PHASE_A_UNSCALED)); } }
        public override bool HasCurrentPhaseB { get { return this.ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_B_SCALED) || GetHasValue(CODE_CURRENT_PHASE_B_UNSCALED)); } }
        public override bool HasCurrentPhaseC { get { return this.ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_C_SCALED) || GetHasValue(CODE_CURRENT_PHASE_C_UNSCALED)); } }

        public bool HasLineFrequencyPhaseA { get { return this.ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_A); } }
        public bool HasLineFrequencyPhaseB { get { return this.ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_B); } }
        public bool HasLineFrequencyPhaseC { get { return this.ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_C); } }

        public override bool HasPhaseAnglePhaseA { get { return this.ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_A); } }
        public override bool HasPhaseAnglePhaseB { get { return this.ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_B); } }
        public override bool HasPhaseAnglePhaseC { get { return this.ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_C); } }

        public bool HasPhaseRotation { get { return this.ShowPhaseRotation && GetHasValue(CODE_PHASE_ROTATION); } }

        public bool HasPowerFactorPhaseA { get { return this.ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_A); } }
        public bool HasPowerFactorPhaseB { get { return this.ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_B); } }
        public bool HasPowerFactorPhaseC { get { return this.ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_C); } }
        public bool HasPowerFactorSystem { get { return this.ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_SYSTEM); } }

        public bool HasReactivePowerPhaseA { get { return this.ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_A_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_A_UNSCALED)); } }
        public bool HasReactivePowerPhaseB { get { return this.ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_B_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_B_UNSCALED)); } }
        public bool HasReactivePowerPhaseC { get { return this.ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_C_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_C_UNSCALED)); } }
        public bool HasReactivePowerSystem { get { return this.ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_SYSTEM_SCALED) || GetHasValue(CODE_REACTIVE_POWER_SYSTEM_UNSCALED)); } }

        public override bool HasVoltagePhaseA { get { return this.ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_A_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_A_UNSCALED)); } }
        public override bool HasVoltagePhaseB { get { return this.ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_B_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_B_UNSCALED)); } }
        public override bool HasVoltagePhaseC { get { return this.ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_C_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_C_UNSCALED)); } }

        protected override double PhaseAnglePhaseAValue { get { return GetValue(CODE_PHASE_ANGLE_PHASE_A); } }
        protected override double PhaseAnglePhaseBValue { get { return GetValue(CODE_PHASE_ANGLE_PHASE_B); } }
        protected override double PhaseAnglePhaseCValue { get { return GetValue(CODE_PHASE_ANGLE_PHASE_C); } }

        protected override double VoltagePhaseAValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_A_UNSCALED : CODE_VOLTAGE_PHASE_A_SCALED); } }
        protected override double VoltagePhaseBValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_B_UNSCALED : CODE_VOLTAGE_PHASE_B_SCALED); } }
        protected override double VoltagePhaseCValue { get { return GetValue(!this.FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_C_UNSCALED : CODE_VOLTAGE_PHASE_C_SCALED); } }

        protected override double PhaseRotationValue { get { return GetValue(CODE_PHASE_ROTATION); } }
        #endregion

        /// <summary>
        /// This is the distance between historical sets 1 and 2 in HistoricalEvents. For set 2, the
        /// first maximum demand entry is at 890 + 1726 = 2616 and the timestamp is at 1708 + 1726 =
        /// 3434.
        /// </summary>
        protected override ushort HistoricalSetLength => 1726;

        public bool ApplyCTVTFactors
        {
            get { return this.FApplyCTVTFactors; }
            set
            {
                // The field is changed before the group rebuilds its request queue.
                // GetVisionRequestQueue reads this field to choose between scaled and unscaled
                // codes.
                this.FApplyCTVTFactors = value;
                base.Group.SetVisionRequestQueue();

                // Only a verification page is flagged that the queue changed. Any other page is
                // left untouched.
                if (base.Group.Page is ECVerificationPage) (base.Group.Page as ECVerificationPage).QueueChanged = true;
            }
        }

        #region Whole numbers intended to be displayed as properties.
        #region Voltage
        /// <summary>
        /// RMS voltage Phase A in volts.
        /// </summary>
        public string VoltagePhaseA { get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseAValue)); } }

        /// <summary>
        /// RMS voltage Phase B in volts.
        /// </summary>
        public string VoltagePhaseB { get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseBValue)); } }

        /// <summary>
        /// RMS voltage Phase C in volts.
        /// </summary>
        public string VoltagePhaseC { get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseCValue)); } }
        #endregion

        #region Current
        /// <summary>
        /// RMS current Phase A in amps.
        /// </summary>
        public string CurrentPhaseA { get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseAValue)); } }

        /// <summary>
        /// RMS current Phase B in amps.
        /// </summary>
        public string CurrentPhaseB { get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseBValue)); } }

        /// <summary>
        /// RMS current Phase C in amps.
        /// </summary>
        public string CurrentPhaseC { get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseCValue)); } }
        #endregion

        #region PowerFactor
        /// <summary>
        /// Power factor Phase A.
        /// </summary>
        public string PowerFactorPhaseA { get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_A); } }

        /// <summary>
        /// Power factor Phase B.
        /// </summary>
        public string PowerFactorPhaseB { get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_B); } }

        /// <summary>
        /// Power factor Phase C.
        /// </summary>
        public string PowerFactorPhaseC { get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_C); } }

        /// <summary>
        /// Power factor System.
        /// </summary>
        public string PowerFactorSystem { get { return GetPowerFactor(CODE_POWER_FACTOR_SYSTEM); } }
        #endregion

        #region Active Power
        /// <summary>
        /// Active power Phase A in watts.
        /// </summary>
        public string ActivePowerPhaseA { get { return string.Format(ELInstrumentation.ActivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_A_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_A_SCALED))); } }

        /// <summary>
        /// Active power Phase B in watts.
        /// </summary>
        public string ActivePowerPhaseB { get { return string.Format(ELInstrumentation.ActivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_B_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_B_SCALED))); } }

        /// <summary>
        /// Active power Phase C in watts.
        /// </summary>
        public string ActivePowerPhaseC { get { return string.Format(ELInstrumentation.ActivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_C_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_C_SCALED))); } }

        /// <summary>
        /// Active power System in watts.
        /// </summary>
        public string ActivePowerSystem { get { return string.Format(ELInstrumentation.ActivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_SYSTEM_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_SYSTEM_SCALED))); } }
        #endregion

        #region Reactive Power
        /// <summary>
        /// Reactive power Phase A in volt amp reactive.
        /// </summary>
        public string ReactivePowerPhaseA { get { return string.Format(ELInstrumentation.ReactivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_A_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_A_SCALED))); } }

        /// <summary>
        /// Reactive power Phase B in volt amp reactive.
        /// </summary>
        public string ReactivePowerPhaseB { get { return string.Format(ELInstrumentation.ReactivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_B_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_B_SCALED))); } }

        /// <summary>
        /// Reactive power Phase C in volt amp reactive.
        /// </summary>
        public string ReactivePowerPhaseC { get { return string.Format(ELInstrumentation.ReactivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_C_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_C_SCALED))); } }

        /// <summary>
        /// Reactive power System in volt amp reactive.
        /// </summary>
        public string ReactivePowerSystem { get { return string.Format(ELInstrumentation.ReactivePowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_SYSTEM_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_SYSTEM_SCALED))); } }
        #endregion

        #region Apparent Power
        /// <summary>
        /// Apparent power Phase A in volt amps.
        /// </summary>
        public string ApparentPowerPhaseA { get { return string.Format(ELInstrumentation.ApparentPowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_A_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_A_SCALED))); } }

        /// <summary>
        /// Apparent power Phase B in volt amps.
        /// </summary>
        public string ApparentPowerPhaseB { get { return string.Format(ELInstrumentation.ApparentPowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_B_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_B_SCALED))); } }

        /// <summary>
        /// Apparent power Phase C in volt amps.
        /// </summary>
        public string ApparentPowerPhaseC { get { return string.Format(ELInstrumentation.ApparentPowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_C_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_C_SCALED))); } }

        /// <summary>
        /// Apparent power System in volt amps.
        /// </summary>
        public string ApparentPowerSystem { get { return string.Format(ELInstrumentation.ApparentPowerVision, !this.FApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_SYSTEM_UNSCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_SYSTEM_SCALED))); } }
        #endregion

        #region LineFrequency
        /// <summary>
        /// Line frequency measured on Phase A in Hertz.
        /// </summary>
        public string LineFrequencyPhaseA { get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_A))); } }

        /// <summary>
        /// Line frequency measured on Phase B in Hertz.
        /// </summary>
        public string LineFrequencyPhaseB { get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_B))); } }

        /// <summary>
        /// Line frequency measured on Phase C in Hertz.
        /// </summary>
        public string LineFrequencyPhaseC { get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_C))); } }
        #endregion

        #region Phase Angle
        /// <summary>
        /// Phase angle Phase A.
        /// </summary>
        public string PhaseAnglePhaseA { get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseAValue)); } }

        /// <summary>
        /// Phase angle Phase B.
        /// </summary>
        public string PhaseAnglePhaseB { get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseBValue)); } }

        /// <summary>
        /// Phase angle Phase C.
        /// </summary>
        public string PhaseAnglePhaseC { get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseCValue)); } }
        #endregion

        #region Phase Rotation
        /// <summary>
        /// Phase rotation value.
        /// </summary>
        public string PhaseRotation
        {
            get
            {
                // Convert.ToInt64 rounds to the nearest whole number, so 2.4 becomes 2. Values 1
                // to 6 select a rotation. Anything else gives Unknown, including the 0 read when
                // the code is absent.
                var progPhaseRotation = Convert.ToInt64(GetValue(CODE_PHASE_ROTATION));
                switch (progPhaseRotation - 1)
                {
                    case 0: return ELInstrumentation.PhaseRotationRYB;
                    case 1: return ELInstrumentation.PhaseRotationRBY;
                    case 2: return ELInstrumentation.PhaseRotationRB;
                    case 3: return ELInstrumentation.PhaseRotationBR;
                    case 4: return ELInstrumentation.PhaseRotationRY;
                    case 5: return ELInstrumentation.PhaseRotationYR;
                    default: return ELInstrumentation.Unknown;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The list is rebuilt on every read, so each access reads the queue and the registers
        /// again. Row order matters here. The maximum demand value row calls GetMaximumMDValue,
        /// which sets offsetOfHighestMD1CurrentTimeStamp before the timestamp row reads it. The CT
        /// and VT rows always report a system value.
        /// </summary>
        public override System.Collections.Generic.List<ESVerification> Summary
            => new System.Collections.Generic.List<ESVerification>
            {
                new ESVerification(this, ENVerification.Voltage, ShowVoltage, ELInstrumentation.RMSVoltageLabel,
                    VoltagePhaseA, VoltagePhaseB, VoltagePhaseC, "",
                    HasVoltagePhaseA, HasVoltagePhaseB, HasVoltagePhaseC, false, false),
                new ESVerification(this, ENVerification.Current, ShowCurrent, ELInstrumentation.RMSCurrentLabel,
                    CurrentPhaseA, CurrentPhaseB, CurrentPhaseC, "",
                    HasCurrentPhaseA, HasCurrentPhaseB, HasCurrentPhaseC, false, false),
                new ESVerification(this, ENVerification.PowerFactor, ShowPowerFactor, ELInstrumentation.PowerFactorLabel,
                    PowerFactorPhaseA, PowerFactorPhaseB, PowerFactorPhaseC, PowerFactorSystem,
                    HasPowerFactorPhaseA, HasPowerFactorPhaseB, HasPowerFactorPhaseC, HasPowerFactorSystem, false),
                new ESVerification(this, ENVerification.ActivePower, ShowActivePower, ELInstrumentation.ActivePowerLabel,
                    ActivePowerPhaseA, ActivePowerPhaseB, ActivePowerPhaseC, ActivePowerSystem,
                    HasActivePowerPhaseA, HasActivePowerPhaseB, HasActivePowerPhaseC, HasActivePowerSystem, false),
                new ESVerification(this, ENVerification.ReactivePower, ShowReactivePower, ELInstrumentation.ReactivePowerLabel,
                    ReactivePowerPhaseA, ReactivePowerPhaseB, ReactivePowerPhaseC, ReactivePowerSystem,
                    HasReactivePowerPhaseA, HasReactivePowerPhaseB, HasReactivePowerPhaseC, HasReactivePowerSystem, false),
                new ESVerification(this, ENVerification.ApparentPower, ShowApparentPower, ELInstrumentation.ApparentPowerLabel,
                    ApparentPowerPhaseA, ApparentPowerPhaseB, ApparentPowerPhaseC, ApparentPowerSystem,
                    HasApparentPowerPhaseA, HasApparentPowerPhaseB, HasApparentPowerPhaseC, HasApparentPowerSystem, false),
                new ESVerification(this, ENVerification.LineFrequency, ShowLineFrequency, ELInstrumentation.LineFrequencyLabel,
                    LineFrequencyPhaseA, LineFrequencyPhaseB, LineFrequencyPhaseC, "",
                    HasLineFrequencyPhaseA, HasLineFrequencyPhaseB, HasLineFrequencyPhaseC, false, false),
                new ESVerification(this, ENVerification.PhaseAngle, ShowPhaseAngle, ELInstrumentation.PhaseAngleLabel,
                    PhaseAnglePhaseA, PhaseAnglePhaseB, PhaseAnglePhaseC, "",
                    HasPhaseAnglePhaseA, HasPhaseAnglePhaseB, HasPhaseAnglePhaseC, false, false),
                new ESVerification(this, ENVerification.PhaseRotation, ShowPhaseRotation, ELInstrumentation.PhaseRotationLabel,
                    "", "", "", PhaseRotation,
                    false, false, false, HasPhaseRotation, false)
            }
            .Concat(new[] {
                new ESVerification(this, ENVerification.CTPrimary, ShowCTPrimary, ELInstrumentation.CTPrimary,
                    "", "", "", base.Group.CTPrimary.Value.ToString(),
                    false, false, false, true, false),
                new ESVerification(this, ENVerification.CTSecondary, ShowCTSecondary, ELInstrumentation.CTSecondary,
                    "", "", "", base.Group.CTSecondary.Value.ToString(),
                    false, false, false, true, false),
                new ESVerification(this, ENVerification.VTPrimary, ShowVTPrimary, ELInstrumentation.VTPrimary,
                    "", "", "", base.Group.VTPrimary.Value.ToString(),
                    false, false, false, true, false),
                new ESVerification(this, ENVerification.VTSecondary, ShowVTSecondary, ELInstrumentation.VTSecondary,
                    "", "", "", base.Group.VTSecondary.Value.ToString(),
                    false, false, false, true, false),
                new ESVerification(this, ENVerification.SystemErrors, ShowSystemErrors, ELInstrumentation.SystemErrors,
                    "", "", "", GetSystemErrors(),
                    false, false, false, base.Group.SystemErrors.HasValue, false),
                new ESVerification(this, ENVerification.CumulativeRegistersImportWh, ShowCumulativeRegistersImportWh, ELInstrumentation.ImportWh,
                    "", "", "", GetImportWhCumulativeRegisters(),
                    false, false, false, base.Group.CumulativeRegisters.HasValue, true),
                new ESVerification(this, ENVerification.CumulativeRegistersQ1Varh, ShowCumulativeRegistersQ1Varh, ELInstrumentation.Q1Varh,
                    "", "", "", GetQ1VarhCumulativeRegisters(),
                    false, false, false, base.Group.CumulativeRegisters.HasValue, true),
                new ESVerification(this, ENVerification.MaximumDemandRegistersValue, ShowMaximumDemandRegistersValue, ELInstrumentation.MaximumDemandRegistersValue,
                    "", "", "", GetMD1ValueCumulativeRegisters(),
                    false, false, false, base.Group.MaximumDemandRegisters.HasValue, true),
                new ESVerification(this, ENVerification.MaximumDemandRegistersTimeStamp, ShowMaximumDemandRegistersTimeStamp, ELInstrumentation.MaximumDemandRegistersTimestamp,
                    "", "", "", GetMD1TimeCumulativeRegisters(),
                    false, false, false, base.Group.MaximumDemandRegisters.HasValue, true),
                new ESVerification(this, ENVerification.ProgrammingEventLog, ShowProgrammingEventLog, ELInstrumentation.LastProgrammedDate,
                    "", "", "", GetLastTimeStamp1FromProgrammingEventLog(),
                    false, false, false, base.Group.ProgrammingEventLog.HasValue, true),
                new ESVerification(this, ENVerification.DemandPeriod, ShowDemandPeriod, ELInstrumentation.IntegrationPeriod,
                    "", "", "", GetIntegrationPeriodFromDemandPeriod(),
                    false, false, false, base.Group.DemandPeriod.HasValue, true),
                new ESVerification(this, ENVerification.LoadProfileConfiguration, ShowLoadProfileConfiguration, ELInstrumentation.LoadProfileChannels,
                    "", "", "", GetLoadProfileChannelsfromLoadProfileConfiguration(),
                    false, false, false, base.Group.LoadProfileConfiguration.HasValue, true),
                new ESVerification(this, ENVerification.TOURegister1, ShowTOURegister1, ELInstrumentation.TOURegister1,
                    "", "", "", GetTouRegister1FromTouRegisters(),
                    false, false, false, base.Group.TouRegisters.HasValue, true),
                new ESVerification(this, ENVerification.TOURegister2, ShowTOURegister2, ELInstrumentation.TOURegister2,
                    "", "", "", GetTouRegister2FromTouRegisters(),
                    false, false, false, base.Group.TouRegisters.HasValue, true),
                new ESVerification(this, ENVerification.TOURegister3, ShowTOURegister3, ELInstrumentation.TOURegister3,
                    "", "", "", GetTouRegister3FromTouRegisters(),
                    false, false, false, base.Group.TouRegisters.HasValue, true)
            })
            .ToList();

        /// <summary>
        /// As in Summary, the MD1 value rows for sets 1 and 2 come before their capture date and
        /// time rows. GetMD1 sets the timestamp offsets those rows read. Rows placed earlier would
        /// read offsets left over from a previous read, or 0 on the first read.
        /// </summary>
        public override System.Collections.Generic.List<ESVerification> HistoricalSets
            => new System.Collections.Generic.List<ESVerification>
            {
                new ESVerification(this, ENVerification.HistoricalSet1Date, ShowHistoricalSet1Date, ELInstrumentation.HistoricalSet1Date,
                    "", "", "", GetHistoricalSet1DateFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2Date, ShowHistoricalSet2Date, ELInstrumentation.HistoricalSet2Date,
                    "", "", "", GetHistoricalSet2DateFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1Time, ShowHistoricalSet1Time, ELInstrumentation.HistoricalSet1Time,
                    "", "", "", GetHistoricalSet1TimeFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2Time, ShowHistoricalSet2Time, ELInstrumentation.HistoricalSet2Time,
                    "", "", "", GetHistoricalSet2TimeFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1ImportWh, ShowHistoricalSet1ImportWh, ELInstrumentation.HistoricalSet1ImportWh,
                    "", "", "", GetImportWh(1),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2ImportWh, ShowHistoricalSet2ImportWh, ELInstrumentation.HistoricalSet2ImportWh,
                    "", "", "", GetImportWh(2),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1Q1varh, ShowHistoricalSet1Q1varh, ELInstrumentation.HistoricalSet1Q1varh,
                    "", "", "", GetQ1varh(1),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2Q1varh, ShowHistoricalSet2Q1varh, ELInstrumentation.HistoricalSet2Q1varh,
                    "", "", "", GetQ1varh(2),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1MD1, ShowHistoricalSet1MD1, ELInstrumentation.HistoricalSet1MD1,
                    "", "", "", GetMD1(1),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2MD1, ShowHistoricalSet2MD1, ELInstrumentation.HistoricalSet2MD1,
                    "", "", "", GetMD1(2),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1MD1CaptureDate, ShowHistoricalSet1MD1CaptureDate, ELInstrumentation.HistoricalSet1MD1CaptureDate,
                    "", "", "", GetHistoricalSet1MD1CaptureDateFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2MD1CaptureDate, ShowHistoricalSet2MD1CaptureDate, ELInstrumentation.HistoricalSet2MD1CaptureDate,
                    "", "", "", GetHistoricalSet2MD1CaptureDateFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet1MD1CaptureTime, ShowHistoricalSet1MD1CaptureTime, ELInstrumentation.HistoricalSet1MD1CaptureTime,
                    "", "", "", GetHistoricalSet1MD1CaptureTimeFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.HistoricalSet2MD1CaptureTime, ShowHistoricalSet2MD1CaptureTime, ELInstrumentation.HistoricalSet2MD1CaptureTime,
                    "", "", "", GetHistoricalSet2MD1CaptureTimeFromHistoricalEvents(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.TotalAdvancesImport, ShowTotalAdvancesImport, ELInstrumentation.TotalAdvancesImport,
                    "", "", "", GetTotalAdvancesImport(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.TotalAdvancesQ1, ShowTotalAdvancesQ1, ELInstrumentation.TotalAdvancesQ1,
                    "", "", "", GetTotalAdvancesQ1(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true),
                new ESVerification(this, ENVerification.TotalAdvancesMD1, ShowTotalAdvancesMD1, ELInstrumentation.TotalAdvancesMD1,
                    "", "", "", GetTotalAdvancesMD1(),
                    false, false, false, base.Group.HistoricalEvents.HasValue, true)
            };

        #region Private helper methods
        /// <summary>
        /// The three registers are 16 characters each, laid end to end. Register 3 starts at 32 and
        /// needs at least 48 characters. The byte-swapped text is parsed as a decimal number and
        /// divided by 1000, so 1234567 is shown as "1,234.567".
        /// </summary>
        private string GetTouRegister3FromTouRegisters()
        {
            if (base.Group.TouRegisters.Value.Length < (16 + 16 + 16))
            {
                return ELInstrumentation.Unavailable;
            }
            var touRegister3Energy = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.TouRegisters.Value.Substring(16 + 16, 16)));

            return string.Format("{0:#,##0.000}", (decimal)touRegister3Energy / 1000);
        }

        /// <summary>
        /// Register 2 starts at 16 and needs at least 32 characters. It is divided by 1000 in the
        /// same way.
        /// </summary>
        private string GetTouRegister2FromTouRegisters()
        {
            if (base.Group.TouRegisters.Value.Length < (16 + 16))
            {
                return ELInstrumentation.Unavailable;
            }
            var touRegister2Energy = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.TouRegisters.Value.Substring(16, 16)));

            return string.Format("{0:#,##0.000}", (decimal)touRegister2Energy / 1000);
        }

        /// <summary>
        /// Register 1 starts at 0 and needs at least 16 characters. It is divided by 1000 in the
        /// same way.
        /// </summary>
        private string GetTouRegister1FromTouRegisters()
        {
            if (base.Group.TouRegisters.Value.Length < 16)
            {
                return ELInstrumentation.Unavailable;
            }
            var touRegister1Energy = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.TouRegisters.Value.Substring(0, 16)));

            return string.Format("{0:#,##0.000}", (decimal)touRegister1Energy / 1000);
        }

        private string GetTotalAdvancesMD1()
        {
            int maximumDemandTimeStamp = 0;
            // Looks at set 1's three entries from offset 890. The timestamp position found here is
            // not used.
            var maximumDemand = GetMaximumMDValue(base.Group.HistoricalEvents.Value, 890, out maximumDemandTimeStamp);

            // A zero maximum is shown as "0". Otherwise the value is divided by 1000 twice and
            // rounded to two decimal places.
            if (maximumDemand != 0)
            {
                return (Math.Round((decimal)(maximumDemand / 1000) / 1000, 2)).ToString();
            }
            return "0";
        }

        private string GetHistoricalSet2MD1CaptureTimeFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set2TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            // The eight hex characters, byte order swapped, give seconds since 1 January 1970,
            // with no time zone conversion. Zero means nothing was captured and is shown as
            // Unavailable.
            DateTime dT = new DateTime(1970, 1, 1);
            // The offset is the one GetMD1(2) picked, so this row must be built after the set 2
            // MD1 row. The time is shown in 12-hour form with AM/PM.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(this.offsetOfHighestMD1Set2TimeStamp, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("hh:mm:ss tt");
        }

        private string GetHistoricalSet1MD1CaptureTimeFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set1TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // The offset is the one GetMD1(1) picked, so this row must be built after the set 1
            // MD1 row. 3661 seconds gives "01:01:01 AM".
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(this.offsetOfHighestMD1Set1TimeStamp, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("hh:mm:ss tt");
        }

        private string GetHistoricalSet2MD1CaptureDateFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set2TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // This reads the same timestamp as the set 2 capture time row, shown as a date. 86400
            // seconds gives "2 Jan 1970".
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(this.offsetOfHighestMD1Set2TimeStamp, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("d MMM yyyy");
        }

        private string GetHistoricalSet1MD1CaptureDateFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < this.offsetOfHighestMD1Set1TimeStamp)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // This reads the same timestamp as the set 1 capture time row, shown as a date such as
            // "2 Jan 1970".
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(this.offsetOfHighestMD1Set1TimeStamp, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("d MMM yyyy");
        }

        protected override string GetMD1(ushort setNumber = 1)
        {
            long value;
            // Set n's entries start at 890 + (n - 1) * 1726, which gives 890 for set 1 and 2616
            // for set 2.
            int maximumDemandTimeStampOffset = 890 + ((setNumber - 1) * HistoricalSetLength);

            if (setNumber == 1)
            {
                // Sets 1 and 2 keep separate timestamp offsets, so both capture rows stay correct
                // after both value rows have run.
                value = GetMaximumMDValue(base.Group.HistoricalEvents.Value, maximumDemandTimeStampOffset, out this.offsetOfHighestMD1Set1TimeStamp);
            }
            else
            {
                value = GetMaximumMDValue(base.Group.HistoricalEvents.Value, maximumDemandTimeStampOffset, out this.offsetOfHighestMD1Set2TimeStamp);
            }

            return value.ToString();
        }

        private string GetHistoricalSet2TimeFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < 3434)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // Set 2's timestamp lies at 3434, one HistoricalSetLength after set 1's at 1708. It is
            // shown as a 12-hour time.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(3434, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("hh:mm:ss tt");
        }

        private string GetHistoricalSet1TimeFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < 1708)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // Set 1's timestamp lies at 1708. Zero seconds is shown as Unavailable, not as
            // midnight.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(1708, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("hh:mm:ss tt");
        }

        private string GetHistoricalSet2DateFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < 3434)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // This is the same set 2 timestamp as the time row, shown as a date.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(3434, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("d MMM yyyy");
        }

        private string GetHistoricalSet1DateFromHistoricalEvents()
        {
            if (base.Group.HistoricalEvents.Value.Length < 1708)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // This is the same set 1 timestamp as the time row, shown as a date.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.HistoricalEvents.Value.Substring(1708, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString("d MMM yyyy");
        }

        private string GetLastTimeStamp1FromProgrammingEventLog()
        {
            if (base.Group.ProgrammingEventLog.Value.Length < 8)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // The timestamp is the eight characters starting at position 4. The unformatted
            // ToString uses the current culture's general date and time.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.ProgrammingEventLog.Value.Substring(4, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString();
        }

        private string GetTimeStamp1FromBillingEventLog()
        {
            if (base.Group.BillingEventLog.Value.Length < 8)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.BillingEventLog.Value.Substring(4, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString();
        }

        private string GetIntegrationPeriodFromDemandPeriod()
        {
            // An empty value gives Unavailable. Otherwise the value is shown as it is, followed by
            // the minutes label.
            if (base.Group.DemandPeriod.Value == "")
            {
                return ELInstrumentation.Unavailable;
            }
            return base.Group.DemandPeriod.Value + " " + ELInstrumentation.Minutes;
        }

        private string GetTerminalCoverFromTerminalCoverEventLog()
        {
            if (base.Group.TerminalCoverEventLog.Value.Length < 4)
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.TerminalCoverEventLog.Value).Substring(0, 4)), 16).ToString();
        }

        private string GetLoadProfileChannelsfromLoadProfileConfiguration()
        {
            if (base.Group.LoadProfileConfiguration.Value.Length < 4)
            {
                return ELInstrumentation.Unavailable;
            }

            // The first four hex characters give up to 16 flags. The binary text has no leading
            // zeros and is reversed, so index i is bit i. For example, "0006" gives "110", which
            // reversed is "011" and selects the names for bits 1 and 2.
            var loadProfileBits = Convert.ToString(Convert.ToInt64((base.Group.LoadProfileConfiguration.Value).Substring(0, 4), 16), 2).ToCharArray();
            Array.Reverse(loadProfileBits);
            string lp = "";
            for (int i = 0; i < loadProfileBits.Length; ++i)
            {
                switch (i)
                {
                    case 0:
                        if (loadProfileBits[0] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_00 + ", ";
                        }
                        break;
                    case 1:
                        if (loadProfileBits[1] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_01 + ", ";
                        }
                        break;
                    case 2:
                        if (loadProfileBits[2] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_02 + ", ";
                        }
                        break;
                    case 3:
                        if (loadProfileBits[3] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_03 + ", ";
                        }
                        break;
                    case 4:
                        if (loadProfileBits[4] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_04 + ", ";
                        }
                        break;
                    case 5:
                        if (loadProfileBits[5] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_05 + ", ";
                        }
                        break;
                    case 6:
                        if (loadProfileBits[6] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_06 + ", ";
                        }
                        break;
                    case 7:
                        if (loadProfileBits[7] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_07 + ", ";
                        }
                        break;
                    case 8:
                        if (loadProfileBits[8] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_08 + ", ";
                        }
                        break;
                    case 9:
                        if (loadProfileBits[9] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_09 + ", ";
                        }
                        break;
                    case 10:
                        if (loadProfileBits[10] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_10 + ", ";
                        }
                        break;
                    case 11:
                        if (loadProfileBits[11] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_11 + ", ";
                        }
                        break;
                    case 12:
                        if (loadProfileBits[12] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_12 + ", ";
                        }
                        break;
                    case 13:
                        if (loadProfileBits[13] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_13 + ", ";
                        }
                        break;
                    case 14:
                        if (loadProfileBits[14] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_14 + ", ";
                        }
                        break;
                    case 15:
                        if (loadProfileBits[15] == '1')
                        {
                            lp += ELLoadProfiles.A1700_Bit_15 + ", ";
                        }
                        break;
                    default:
                        break;
                }
            }

            // The final ", " is cut off. When no bit is set, including a value of 0, the result is
            // Unavailable.
            if (lp.Length > 0)
            {
                return lp.Substring(0, lp.Length - 2);
            }
            return ELInstrumentation.Unavailable;
        }

        private string GetSystemErrors()
        {
            if (base.Group.SystemErrors.Value.Length < 8)
            {
                // Data shorter than 8 characters gives an empty string here, not Unavailable.
                return string.Empty;
            }
            // The eight hex characters, byte order swapped, are shown in binary without leading
            // zeros. For example, 0000000A after the swap is shown as "1010".
            return Convert.ToString(Convert.ToInt32(ECSetVerificationBase.ConvertToOtherEndian((base.Group.SystemErrors.Value).Substring(0, 8)), 16), 2);
        }

        private string GetImportWhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < 16)
            {
                return ELInstrumentation.Unavailable;
            }
            // Import Wh is the first 16-character register. The swapped text is parsed as a
            // decimal number.
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(0, 16))).ToString();
        }

        private string GetMD1ValueCumulativeRegisters()
        {
            // The three entries start at 10, 34 and 58. The timestamp of the chosen entry sits 10
            // characters earlier, at 0, 24 or 48.
            return GetMaximumMDValue(base.Group.MaximumDemandRegisters.Value, 10, out this.offsetOfHighestMD1CurrentTimeStamp).ToString();
        }

        private string GetMD1TimeCumulativeRegisters()
        {
            if (base.Group.MaximumDemandRegisters.Value.Length < 8)
            {
                return ELInstrumentation.Unavailable;
            }

            DateTime dT = new DateTime(1970, 1, 1);
            // The offset comes from GetMD1ValueCumulativeRegisters, so the value row must be built
            // before this one.
            var timestampInSeconds = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(base.Group.MaximumDemandRegisters.Value.Substring(this.offsetOfHighestMD1CurrentTimeStamp, 8)), 16);
            if (timestampInSeconds == 0)
            {
                return ELInstrumentation.Unavailable;
            }
            return dT.AddSeconds(timestampInSeconds).ToString();
        }

        private string GetVAh2CumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (8 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(7 * 16, 16)), 16).ToString();
        }

        private string GetVAh1CumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (7 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(6 * 16, 16)), 16).ToString();
        }

        private string GetQ4VarhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (6 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(5 * 16, 16)), 16).ToString();
        }

        private string GetQ3VarhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (5 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(4 * 16, 16)), 16).ToString();
        }

        private string GetQ2VarhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (4 * 16))
            {
                return ELInstrumentation.Unavailable;
            }

            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(3 * 16, 16)), 16).ToString();
        }

        private string GetQ1VarhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (3 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            // Q1 varh is the third 16-character register, starting at 32. It is parsed as a
            // decimal number.
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(2 * 16, 16))).ToString();
        }

        private string GetExportWhCumulativeRegisters()
        {
            if (base.Group.CumulativeRegisters.Value.Length < (2 * 16))
            {
                return ELInstrumentation.Unavailable;
            }
            return Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian((base.Group.CumulativeRegisters.Value).Substring(16, 16)), 16).ToString();
        }

        /// <summary>
        /// Entries are 14 characters long and 24 apart, starting at startPosition. An entry past
        /// the end of the register counts as 0. Each entry's timestamp begins 10 characters before
        /// it. From 890, the entries are at 890, 914 and 938, and their timestamps at 880, 904 and
        /// 928.
        /// </summary>
        private static long GetMaximumMDValue(string register, int startPosition , out int timeStampPosition)
        {
            long mE1 = 0;
            long mE2 = 0;
            long mE3 = 0;

            if (register.Length >= startPosition + 14)
            {
                mE1 = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(register.Substring(startPosition, 14)));
            }
            if (register.Length >= (startPosition + 24) + 14)
            {
                mE2 = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(register.Substring(startPosition + 24, 14)));
            }
            if (register.Length >= (startPosition + 48) + 14)
            {
                mE3 = Convert.ToInt64(ECSetVerificationBase.ConvertToOtherEndian(register.Substring(startPosition + 48, 14)));
            }

            // With entries 5, 9 and 9, the maximum is 9.
            var maximum = Math.Max(mE1, Math.Max(mE2, mE3));

            // Ties go to the earliest entry, so 5, 9, 9 picks the second. When all three are 0,
            // the first entry's timestamp position, startPosition - 10, is returned.
            if (maximum == mE1)
            {
                timeStampPosition = startPosition - 10;
            }
            else if (maximum == mE2)
            {
                timeStampPosition = (startPosition + 24) - 10;
            }
            else
            {
                timeStampPosition = (startPosition + 48) - 10;
            }

            return maximum;
        }
        #endregion
    }
}

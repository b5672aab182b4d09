/*
 * Turns a configurable set of instrumentation readings into display text by requesting them with
 * two-character codes and reading them back by position. GetVisionRequestQueue joins the codes for
 * every quantity whose Show flag is set, choosing the scaled or unscaled code for each quantity
 * according to FApplyCTVTFactors. Lookups then find a code in Group.ReadInstParamValueQueue and
 * use its pair index to pick the matching entry in Group.VisionValues, so the two must stay in the
 * same order. The Has*, value and string properties all go through that lookup, and Summary
 * gathers them into rows. Setting ApplyCTVTFactors asks the group to rebuild its queue.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class models the PMU set instrumentation for the Siemens SIP 7SS52 Final Product.
    /// </summary>
    internal class ECSetInstrumentationFinalVision : ECSetInstrumentationBase
    {
        #region Constants

        /// <summary>
        /// Codes ending in a letter are the scaled variants, requested while FApplyCTVTFactors is
        /// true; going by the constant names, the first character picks phase A, B or C (1, 2, 4)
        /// or the system total (0).
        /// </summary>
        private const string CODE_CURRENT_PHASE_A_SCALED            = "1A";
        private const string CODE_CURRENT_PHASE_B_SCALED            = "2A";
        private const string CODE_CURRENT_PHASE_C_SCALED            = "4A";

        /// <summary>
        /// Unscaled counterparts of the codes above, requested and read only while
        /// FApplyCTVTFactors is false.
        /// </summary>
        private const string CODE_CURRENT_PHASE_A_UNSCALED          = "11";
        private const string CODE_CURRENT_PHASE_B_UNSCALED          = "21";
        private const string CODE_CURRENT_PHASE_C_UNSCALED          = "41";

        private const string CODE_VOLTAGE_PHASE_A_SCALED            = "1B";
        private const string CODE_VOLTAGE_PHASE_B_SCALED            = "2B";
        private const string CODE_VOLTAGE_PHASE_C_SCALED            = "4B";

        private const string CODE_VOLTAGE_PHASE_A_UNSCALED          = "12";
        private const string CODE_VOLTAGE_PHASE_B_UNSCALED          = "22";
        private const string CODE_VOLTAGE_PHASE_C_UNSCALED          = "42";

        private const string CODE_ACTIVE_POWER_PHASE_A_SCALED       = "1C";
        private const string CODE_ACTIVE_POWER_PHASE_B_SCALED       = "2C";
        private const string CODE_ACTIVE_POWER_PHASE_C_SCALED       = "4C";
        private const string CODE_ACTIVE_POWER_SYSTEM_SCALED        = "0C";

        private const string CODE_ACTIVE_POWER_PHASE_A_UNSCALED     = "14";
        private const string CODE_ACTIVE_POWER_PHASE_B_UNSCALED     = "24";
        private const string CODE_ACTIVE_POWER_PHASE_C_UNSCALED     = "44";
        private const string CODE_ACTIVE_POWER_SYSTEM_UNSCALED      = "04";

        private const string CODE_REACTIVE_POWER_PHASE_A_SCALED     = "1D";
        private const string CODE_REACTIVE_POWER_PHASE_B_SCALED     = "2D";
        private const string CODE_REACTIVE_POWER_PHASE_C_SCALED     = "4D";
        private const string CODE_REACTIVE_POWER_SYSTEM_SCALED      = "0D";

        private const string CODE_REACTIVE_POWER_PHASE_A_UNSCALED   = "15";
        private const string CODE_REACTIVE_POWER_PHASE_B_UNSCALED   = "25";
        private const string CODE_REACTIVE_POWER_PHASE_C_UNSCALED   = "45";
        private const string CODE_REACTIVE_POWER_SYSTEM_UNSCALED    = "05";

        private const string CODE_APPARENT_POWER_PHASE_A_SCALED     = "1E";
        private const string CODE_APPARENT_POWER_PHASE_B_SCALED     = "2E";
        private const string CODE_APPARENT_POWER_PHASE_C_SCALED     = "4E";
        private const string CODE_APPARENT_POWER_SYSTEM_SCALED      = "0E";

        private const string CODE_APPARENT_POWER_PHASE_A_UNSCALED   = "16";
        private const string CODE_APPARENT_POWER_PHASE_B_UNSCALED   = "26";
        private const string CODE_APPARENT_POWER_PHASE_C_UNSCALED   = "46";
        private const string CODE_APPARENT_POWER_SYSTEM_UNSCALED    = "06";

        /// <summary>
        /// Power factor, frequency and phase angle have a single code each, so they are requested
        /// and read the same way whatever FApplyCTVTFactors holds.
        /// </summary>
        private const string CODE_POWER_FACTOR_PHASE_A              = "13";
        private const string CODE_POWER_FACTOR_PHASE_B              = "23";
        private const string CODE_POWER_FACTOR_PHASE_C              = "43";
        private const string CODE_POWER_FACTOR_SYSTEM               = "03";

        private const string CODE_FREQUENCY_PHASE_A                 = "18";
        private const string CODE_FREQUENCY_PHASE_B                 = "28";
        private const string CODE_FREQUENCY_PHASE_C                 = "48";

        private const string CODE_PHASE_ANGLE_PHASE_A               = "19";
        private const string CODE_PHASE_ANGLE_PHASE_B               = "29";
        private const string CODE_PHASE_ANGLE_PHASE_C               = "49";

        /// <summary>
        /// Phase rotation has no per-phase variant; GetValue multiplies its raw value by 10000
        /// before PhaseRotation maps it to a label.
        /// </summary>
        private const string CODE_PHASE_ROTATION                    = "07";

        #endregion

        #region Private, Protected Fields

        /// <summary>
        /// Starts true, so scaled codes are requested and read until ApplyCTVTFactors is set to
        /// false; assigning the field directly would skip the queue rebuild that the property's
        /// setter triggers.
        /// </summary>
        private bool FApplyCTVTFactors = true;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public ECSetInstrumentationFinalVision(ECGroupInstrumentation pGroup) : base(pGroup) { }

        #endregion

        #region Private, Protected Methods

        /// <summary>
        /// This function determines whether the values from the PMU already have a value (hence are available to be used when displaying)
        /// </summary>
        private bool GetHasValue(string pCode)
        {
            // Find if there is an item in the request queue with this value (2 digit code)
            string lReadInstValueQueue = Group.ReadInstParamValueQueue.Value;

            // Steps through the queue two characters at a time, and i is both the pair number and
            // the index into Group.VisionValues; the loop expects the queue to be made only of
            // whole two-character codes. Example: with queue "1B2B4B1A2A4A", code "1A" matches at
            // i = 3 (characters 6 and 7), so VisionValues[3] is used.
            for (int i = 0; i*2 < lReadInstValueQueue.Length; i++)
            {
                // Only aligned pairs are compared, so a code can never match across a pair
                // boundary; for instance, "B2" is not found in "1B2B". The comparison is ordinal
                // and case-sensitive.
                if (lReadInstValueQueue.Substring(2 * i, 2) == pCode)
                {
                    // The first matching pair wins if a code appears twice; a code that is not
                    // queued falls through to false.
                    return Group.VisionValues[i].ValueItem.HasValue;
                }
            }

            // We should never get here
            return false;
        }

        /// <summary>
        /// This function will find a value for the specified code
        /// </summary>
        private double GetValue(string pCode)
        {
            // Same positional lookup as GetHasValue; a code absent from the queue falls through to
            // 0, so its display string shows 0.00 rather than failing.
            string lReadInstValueQueue = Group.ReadInstParamValueQueue.Value;
            
            for (int i = 0; i*2 < lReadInstValueQueue.Length; i++)
            {
                if (lReadInstValueQueue.Substring(2 * i, 2) == pCode)
                {
                    // The code decides which field of the matched entry holds the reading.
                    switch (pCode)
                    {
                        case CODE_POWER_FACTOR_PHASE_A:
                        case CODE_POWER_FACTOR_PHASE_B:
                        case CODE_POWER_FACTOR_PHASE_C:
                        case CODE_POWER_FACTOR_SYSTEM:
                            // Power factor entries are read from PowerFactorValue rather than
                            // InstrumentationValue.
                            return Group.VisionValues[i].PowerFactorValue;

                        case CODE_PHASE_ROTATION:
                            // Scaled up so that Convert.ToInt32 in PhaseRotation can round it to a
                            // small whole number. Example: 0.00019999 × 10000 = 1.9999, which
                            // rounds to 2 and maps to the RBY label.
                            return Group.VisionValues[i].InstrumentationValue*10000;
                        default:
                            // Every other code, scaled or unscaled, reads the entry's
                            // InstrumentationValue unchanged.
                            return Group.VisionValues[i].InstrumentationValue;
                    }
                }
            }

            // We should never get here
            return 0;
        }

        /// <summary>
        /// This function will find a value for the specified code
        /// </summary>
        private string GetPowerFactor(string pCode)
        {
            // Same positional lookup, but returns text; a code missing from the queue gives
            // NotApplicable.
            string lReadInstValueQueue = Group.ReadInstParamValueQueue.Value;

            for (int i = 0; i * 2 < lReadInstValueQueue.Length; i++)
            {
                if (lReadInstValueQueue.Substring(2 * i, 2) == pCode)
                {
                    // A matched code that is not one of the four power factor codes also yields
                    // NotApplicable, so only power factor entries are formatted here.
                    if (pCode == CODE_POWER_FACTOR_PHASE_A || pCode == CODE_POWER_FACTOR_PHASE_B || pCode == CODE_POWER_FACTOR_PHASE_C || pCode == CODE_POWER_FACTOR_SYSTEM)
                    {
                        byte lQuadrant = Group.VisionValues[i].PowerFactorQuadrant;
                        double lPowerFactor = Group.VisionValues[i].PowerFactorValue;

                        // A quadrant of 0 together with a value within 1e-10 of zero is treated as
                        // no reading rather than shown as "Q? 0.000".
                        if (lQuadrant == 0 && Math.Abs(lPowerFactor) < 1e-10)
                        {
                            return ELInstrumentation.NotApplicable;
                        }
                        else
                        {
                            // Example: quadrant 2 and value 0.85674 give "Q2 0.857"; quadrant 0
                            // with a nonzero value gives "Q? 0.857". F3 uses the current culture's
                            // decimal separator.
                            return string.Format("Q{0} {1:F3}", lQuadrant == 0 ? "?" : lQuadrant.ToString(), lPowerFactor);
                        }
                    }
                    else
                    {
                        return ELInstrumentation.NotApplicable;
                    }
                }
            }

            // We should never get here
            return ELInstrumentation.NotApplicable;
        }
        
        /// <summary>
        /// This function gets the set type
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            // ECSetInstrumentationVision overrides this to report its own set type while reusing
            // everything else here.
            return ENPMUSetType.InstrumentationFinalVision;
        }

        /// <summary>
        /// This function initialises the data items by adding them to the list of items that are to be written.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Registers three data items per Vision value, always in the order value, sign,
            // scaling, so DataItems grows by three entries for each entry in Group.VisionValues.
            foreach (IEVisionInstrumentationValue visionValue in Group.VisionValues)
            {
                DataItems.Add(visionValue.ValueItem);
                DataItems.Add(visionValue.SignItem);
                DataItems.Add(visionValue.ScalingItem);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This function builds the queue that will be sent to vision
        /// </summary>
        public string GetVisionRequestQueue()
        {
            // Codes are appended in a fixed order: voltage, current, power factor, active,
            // reactive and apparent power, frequency, phase angle, rotation. Example: with only
            // ShowVoltage and ShowPhaseRotation set and factors applied, the result is "1B2B4B07".
            // If nothing is shown, the result is empty.
            string lString = "";

            // The pairs of conditions are mutually exclusive on FApplyCTVTFactors, so each shown
            // quantity contributes either its scaled or its unscaled codes, never both; the
            // literals match the scaled constants above.
            if (ShowVoltage && FApplyCTVTFactors)
            {
                lString = lString + "1B2B4B";                        
            }

            // Unscaled voltage codes, matching the *_UNSCALED voltage constants.
            if (ShowVoltage && !FApplyCTVTFactors)
            {
                lString = lString + "122242";                        
            }

            if (ShowCurrent && FApplyCTVTFactors)
            {
                lString = lString + "1A2A4A";     
            }

            if (ShowCurrent && !FApplyCTVTFactors)
            {
                lString = lString + "112141";     
            }

            if (ShowPowerFactor)
            {
                // Power factor adds all four codes (three phases and system) whatever the factor
                // setting.
                lString = lString + "13234303";    
            }

            if (ShowActivePower && FApplyCTVTFactors)
            {
                lString = lString + "1C2C4C0C";    
            }

            if (ShowActivePower && !FApplyCTVTFactors)
            {
                lString = lString + "14244404";    
            }

            if (ShowReactivePower && FApplyCTVTFactors)
            {
                lString = lString + "1D2D4D0D";    
            }

            if (ShowReactivePower && !FApplyCTVTFactors)
            {
                lString = lString + "15254505";    
            }

            if (ShowApparentPower && FApplyCTVTFactors)
            {
                lString = lString + "1E2E4E0E";    
            }

            if (ShowApparentPower && !FApplyCTVTFactors)
            {
                lString = lString + "16264606";    
            }

            // Frequency and phase angle each add three codes and have no system entry.
            if (ShowLineFrequency)
            {
                lString = lString + "182848";    
            }

            if (ShowPhaseAngle)
            {
                lString = lString + "192949";    
            }

            if (ShowPhaseRotation)
            {
                // Rotation adds its single code, so it always lands last in the queue when shown.
                lString = lString + CODE_PHASE_ROTATION;    
            }

            return lString;
        }

        #endregion

        #region Public Fields
        #endregion

        #region Properties

        /// <summary>
        /// Reads whichever code variant matches the current factor setting; if the queue holds the
        /// other variant, GetValue finds nothing and returns 0.
        /// </summary>
        protected override double CurrentPhaseAValue
        {
            get
            {
                return GetValue(FApplyCTVTFactors ? CODE_CURRENT_PHASE_A_SCALED : CODE_CURRENT_PHASE_A_UNSCALED);
            }
        }

        protected override double CurrentPhaseBValue
        {
            get
            {
                return GetValue(FApplyCTVTFactors ? CODE_CURRENT_PHASE_B_SCALED : CODE_CURRENT_PHASE_B_UNSCALED);
            }
        }

        protected override double CurrentPhaseCValue
        {
            get { return GetValue(FApplyCTVTFactors ? CODE_CURRENT_PHASE_C_SCALED : CODE_CURRENT_PHASE_C_UNSCALED); }
        }

        /// <summary>
        /// Accepts either the scaled or the unscaled code, so this reports true whichever variant
        /// is queued; when ShowActivePower is false, the &amp;&amp; skips the queue scan entirely.
        /// </summary>
        public bool HasActivePowerPhaseA
        {
            get { return ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_A_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_A_UNSCALED)); }
        }

        public bool HasActivePowerPhaseB
        {
            get { return ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_B_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_B_UNSCALED)); }
        }

        public bool HasActivePowerPhaseC
        {
            get { return ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_PHASE_C_SCALED) || GetHasValue(CODE_ACTIVE_POWER_PHASE_C_UNSCALED)); }
        }

        public bool HasActivePowerSystem
        {
            get { return ShowActivePower && (GetHasValue(CODE_ACTIVE_POWER_SYSTEM_SCALED) || GetHasValue(CODE_ACTIVE_POWER_SYSTEM_UNSCALED)); }
        }

        public bool HasApparentPowerPhaseA
        {
            get { return ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_A_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_A_UNSCALED)); }
        }

        public bool HasApparentPowerPhaseB
        {
            get { return ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_B_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_B_UNSCALED)); }
        }
        
        public bool HasApparentPowerPhaseC
        {
            get { return ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_PHASE_C_SCALED) || GetHasValue(CODE_APPARENT_POWER_PHASE_C_UNSCALED)); }
        }

        public bool HasApparentPowerSystem
        {
            get { return ShowApparentPower && (GetHasValue(CODE_APPARENT_POWER_SYSTEM_SCALED) || GetHasValue(CODE_APPARENT_POWER_SYSTEM_UNSCALED)); }
        }

        /// <summary>
        /// Overrides the base availability check using the same scaled-or-unscaled test as the
        /// power quantities.
        /// </summary>
        public override bool HasCurrentPhaseA
        {
            get { return ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_A_SCALED) || GetHasValue(CODE_CURRENT_PHASE_A_UNSCALED)); }
        }

        public override bool HasCurrentPhaseB
        {
            get { return ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_B_SCALED) || GetHasValue(CODE_CURRENT_PHASE_B_UNSCALED)); }
        }

        public override bool HasCurrentPhaseC
        {
            get { return ShowCurrent && (GetHasValue(CODE_CURRENT_PHASE_C_SCALED) || GetHasValue(CODE_CURRENT_PHASE_C_UNSCALED)); }
        }

        /// <summary>
        /// Frequency has a single code per phase, so only one lookup is needed.
        /// </summary>
        public bool HasLineFrequencyPhaseA
        {
            get { return ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_A); }
        }

        public bool HasLineFrequencyPhaseB
        {
            get { return ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_B); }
        }

        public bool HasLineFrequencyPhaseC
        {
            get { return ShowLineFrequency && GetHasValue(CODE_FREQUENCY_PHASE_C); }
        }

        /// <summary>
        /// Phase angle availability uses its one code per phase.
        /// </summary>
        public override bool HasPhaseAnglePhaseA
        {
            get { return ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_A); }
        }

        public override bool HasPhaseAnglePhaseB
        {
            get { return ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_B); }
        }

        public override bool HasPhaseAnglePhaseC
        {
            get { return ShowPhaseAngle && GetHasValue(CODE_PHASE_ANGLE_PHASE_C); }
        }

        /// <summary>
        /// Rotation is available only when shown and its single code has a value.
        /// </summary>
        public bool HasPhaseRotation
        {
            get { return ShowPhaseRotation && GetHasValue(CODE_PHASE_ROTATION); }
        }

        /// <summary>
        /// Power factor availability checks the per-phase and system codes, which are the same
        /// whether or not factors are applied.
        /// </summary>
        public bool HasPowerFactorPhaseA
        {
            get { return ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_A); }
        }
        
        public bool HasPowerFactorPhaseB
        {
            get { return ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_B); }
        }

        public bool HasPowerFactorPhaseC
        {
            get { return ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_PHASE_C); }
        }

        public bool HasPowerFactorSystem
        {
            get { return ShowPowerFactor && GetHasValue(CODE_POWER_FACTOR_SYSTEM); }
        }

        /// <summary>
        /// Same scaled-or-unscaled test as active power, applied to the reactive power codes.
        /// </summary>
        public bool HasReactivePowerPhaseA
        {
            get { return ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_A_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_A_UNSCALED)); }
        }

        public bool HasReactivePowerPhaseB
        {
            get { return ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_B_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_B_UNSCALED)); }
        }

        public bool HasReactivePowerPhaseC
        {
            get { return ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_PHASE_C_SCALED) || GetHasValue(CODE_REACTIVE_POWER_PHASE_C_UNSCALED)); }
        }

        public bool HasReactivePowerSystem
        {
            get { return ShowReactivePower && (GetHasValue(CODE_REACTIVE_POWER_SYSTEM_SCALED) || GetHasValue(CODE_REACTIVE_POWER_SYSTEM_UNSCALED)); }
        }

        /// <summary>
        /// Voltage availability accepts either variant, like current.
        /// </summary>
        public override bool HasVoltagePhaseA
        {
            get { return ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_A_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_A_UNSCALED)); }
        }

        public override bool HasVoltagePhaseB
        {
            get { return ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_B_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_B_UNSCALED)); }
        }

        public override bool HasVoltagePhaseC
        {
            get { return ShowVoltage && (GetHasValue(CODE_VOLTAGE_PHASE_C_SCALED) || GetHasValue(CODE_VOLTAGE_PHASE_C_UNSCALED)); }
        }

        /// <summary>
        /// Returns the raw angle here; ECSetInstrumentationVision negates it, and the display
        /// properties negate again.
        /// </summary>
        protected override double PhaseAnglePhaseAValue
        {
            get { return GetValue(CODE_PHASE_ANGLE_PHASE_A); }
        }

        protected override double PhaseAnglePhaseBValue
        {
            get { return GetValue(CODE_PHASE_ANGLE_PHASE_B); }
        }

        protected override double PhaseAnglePhaseCValue
        {
            get { return GetValue(CODE_PHASE_ANGLE_PHASE_C); }
        }

        /// <summary>
        /// Voltage follows the factor setting the same way current does.
        /// </summary>
        protected override double VoltagePhaseAValue
        {
            get { return GetValue(FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_A_SCALED : CODE_VOLTAGE_PHASE_A_UNSCALED); }
        }

        protected override double VoltagePhaseBValue
        {
            get { return GetValue(FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_B_SCALED : CODE_VOLTAGE_PHASE_B_UNSCALED); }
        }
        
        protected override double VoltagePhaseCValue
        {
            get { return GetValue(FApplyCTVTFactors ? CODE_VOLTAGE_PHASE_C_SCALED : CODE_VOLTAGE_PHASE_C_UNSCALED); }
        }

        /// <summary>
        /// Already multiplied by 10000 in GetValue, so this is the rounded-ready rotation number,
        /// not the raw reading.
        /// </summary>
        protected override double PhaseRotationValue
        {
            get { return GetValue(CODE_PHASE_ROTATION); }
        }

        /// <summary>
        /// This property determines if we should apply CT VT factors to the vision application
        /// </summary>
        public bool ApplyCTVTFactors
        {
            // Returns the backing field; reading it has no side effects.
            get
            {
                return FApplyCTVTFactors;
            }
            set
            {
                // The field is assigned before Group.SetVisionRequestQueue runs, so anything that
                // call reads from this set, such as GetVisionRequestQueue, sees the new choice.
                // The queue is rebuilt even if the value did not change.
                FApplyCTVTFactors = value;

                Group.SetVisionRequestQueue();

                // Only an ECInstrumentationPage gets its QueueChanged flag raised; any other kind
                // of page, or none, is left untouched.
                if (Group.Page is ECInstrumentationPage)
                {
                    (Group.Page as ECInstrumentationPage).QueueChanged = true;    
                }
                
            }
        }

        /// <summary>
        /// The reading is first formatted to two decimals, then inserted into the
        /// InstantaneousVoltage template. Example: 230.456 becomes "230.46" inside that template.
        /// </summary>
        public string VoltagePhaseA
        {
            get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseAValue)); }
        }

        public string VoltagePhaseB
        {
            get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseBValue)); }
        }

        public string VoltagePhaseC
        {
            get { return string.Format(ELInstrumentation.InstantaneousVoltage, string.Format("{0:F2}", VoltagePhaseCValue)); }
        }

        /// <summary>
        /// Current strings follow the same two-step formatting with the InstantaneousCurrent
        /// template.
        /// </summary>
        public string CurrentPhaseA
        {
            get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseAValue)); }
        }

        public string CurrentPhaseB
        {
            get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseBValue)); }
        }

        public string CurrentPhaseC
        {
            get { return string.Format(ELInstrumentation.InstantaneousCurrent, string.Format("{0:F2}", CurrentPhaseCValue)); }
        }

        /// <summary>
        /// Power factor text comes from GetPowerFactor, which adds the quadrant prefix or
        /// NotApplicable.
        /// </summary>
        public string PowerFactorPhaseA
        {
            get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_A); }
        }

        public string PowerFactorPhaseB
        {
            get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_B); }
        }

        public string PowerFactorPhaseC
        {
            get { return GetPowerFactor(CODE_POWER_FACTOR_PHASE_C); }
        }

        public string PowerFactorSystem
        {
            get { return GetPowerFactor(CODE_POWER_FACTOR_SYSTEM); }
        }

        /// <summary>
        /// Both branches format to two decimals; the ternary only picks which code is looked up,
        /// following the same factor setting as the field.
        /// </summary>
        public string ActivePowerPhaseA
        {
            get { return string.Format(ELInstrumentation.ActivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_A_SCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_A_UNSCALED))); }
        }

        public string ActivePowerPhaseB
        {
            get { return string.Format(ELInstrumentation.ActivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_B_SCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_B_UNSCALED))); }
        }

        public string ActivePowerPhaseC
        {
            get { return string.Format(ELInstrumentation.ActivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_C_SCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_PHASE_C_UNSCALED))); }
        }

        public string ActivePowerSystem
        {
            get { return string.Format(ELInstrumentation.ActivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_SYSTEM_SCALED)) : string.Format("{0:F2}", GetValue(CODE_ACTIVE_POWER_SYSTEM_UNSCALED))); }
        }        

        /// <summary>
        /// Reactive power uses the same pattern as active power, with its own template.
        /// </summary>
        public string ReactivePowerPhaseA
        {
            get { return string.Format(ELInstrumentation.ReactivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_A_SCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_A_UNSCALED))); }
        }

        public string ReactivePowerPhaseB
        {
            get { return string.Format(ELInstrumentation.ReactivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_B_SCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_B_UNSCALED))); }
        }

        public string ReactivePowerPhaseC
        {
            get { return string.Format(ELInstrumentation.ReactivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_C_SCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_PHASE_C_UNSCALED))); }
        }

        public string ReactivePowerSystem
        {
            get { return string.Format(ELInstrumentation.ReactivePowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_SYSTEM_SCALED)) : string.Format("{0:F2}", GetValue(CODE_REACTIVE_POWER_SYSTEM_UNSCALED))); }
        }

        /// <summary>
        /// Apparent power uses the same pattern, with its own template.
        /// </summary>
        public string ApparentPowerPhaseA
        {
            get { return string.Format(ELInstrumentation.ApparentPowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_A_SCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_A_UNSCALED))); }
        }

        public string ApparentPowerPhaseB
        {
            get { return string.Format(ELInstrumentation.ApparentPowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_B_SCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_B_UNSCALED))); }
        }

        public string ApparentPowerPhaseC
        {
            get { return string.Format(ELInstrumentation.ApparentPowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_C_SCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_PHASE_C_UNSCALED))); }
        }

        public string ApparentPowerSystem
        {
            get { return string.Format(ELInstrumentation.ApparentPowerVision, ApplyCTVTFactors ? string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_SYSTEM_SCALED)) : string.Format("{0:F2}", GetValue(CODE_APPARENT_POWER_SYSTEM_UNSCALED))); }
        }

        /// <summary>
        /// Frequency uses its single per-phase code, formatted to two decimals in the LineFrequency
        /// template.
        /// </summary>
        public string LineFrequencyPhaseA
        {
            get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_A))); }
        }

        public string LineFrequencyPhaseB
        {
            get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_B))); }
        }

        public string LineFrequencyPhaseC
        {
            get { return string.Format(ELInstrumentation.LineFrequency, string.Format("{0:F2}", GetValue(CODE_FREQUENCY_PHASE_C))); }
        }

        public string PhaseAnglePhaseA
        {
            // Negates the angle for display. Example: a raw 30 shows as -30.00 here, while
            // ECSetInstrumentationVision first turns it into -30, so it shows 30.00.
            get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseAValue)); }
        }

        public string PhaseAnglePhaseB
        {
            get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseBValue)); }
        }

        public string PhaseAnglePhaseC
        {
            get { return string.Format(ELInstrumentation.PhaseAngle, string.Format("{0:F2}", -1 * PhaseAnglePhaseCValue)); }
        }

        public string PhaseRotation
        {
            get
            {
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                // even neighbour; any result outside 1 to 6, including 0 when the code is not
                // queued, shows Unknown.
                switch (Convert.ToInt32(GetValue(CODE_PHASE_ROTATION)))
                {
                    case 1:
                        return ELInstrumentation.PhaseRotationRYB;
                    case 2:
                        return ELInstrumentation.PhaseRotationRBY;
                    case 3:
                        return ELInstrumentation.PhaseRotationRB;
                    case 4:
                        return ELInstrumentation.PhaseRotationBR;
                    case 5:
                        return ELInstrumentation.PhaseRotationRY;
                    case 6:
                        return ELInstrumentation.PhaseRotationYR;
                    default:
                        return ELInstrumentation.Unknown;
                }
            }
        }

        /// <summary>
        /// Builds nine rows in a fixed order, each carrying its Show flag, label, three phase
        /// strings, a system string and matching availability flags. Rows without a system value
        /// pass "" and false. The rotation row uses only the system slot. Every string and flag is
        /// computed even for hidden rows, and each getter scans the queue again.
        /// </summary>
        public override List<ESInstrumentation> Summary
        {
            get
            {
                List<ESInstrumentation> lLines = new List<ESInstrumentation>();

                lLines.Add(new ESInstrumentation(this, ENInstrumentation.Voltage, ShowVoltage, ELInstrumentation.RMSVoltageLabel, VoltagePhaseA, VoltagePhaseB, VoltagePhaseC, "", HasVoltagePhaseA, HasVoltagePhaseB, HasVoltagePhaseC, false));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.Current, ShowCurrent, ELInstrumentation.RMSCurrentLabel, CurrentPhaseA, CurrentPhaseB, CurrentPhaseC, "", HasCurrentPhaseA, HasCurrentPhaseB, HasCurrentPhaseC, false));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.PowerFactor, ShowPowerFactor, ELInstrumentation.PowerFactorLabel, PowerFactorPhaseA, PowerFactorPhaseB, PowerFactorPhaseC, PowerFactorSystem, HasPowerFactorPhaseA, HasPowerFactorPhaseB, HasPowerFactorPhaseC, HasPowerFactorSystem));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.ActivePower, ShowActivePower, ELInstrumentation.ActivePowerLabel, ActivePowerPhaseA, ActivePowerPhaseB, ActivePowerPhaseC, ActivePowerSystem, HasActivePowerPhaseA, HasActivePowerPhaseB, HasActivePowerPhaseC, HasActivePowerSystem));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.ReactivePower, ShowReactivePower, ELInstrumentation.ReactivePowerLabel, ReactivePowerPhaseA, ReactivePowerPhaseB, ReactivePowerPhaseC, ReactivePowerSystem, HasReactivePowerPhaseA, HasReactivePowerPhaseB, HasReactivePowerPhaseC, HasReactivePowerSystem));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.ApparentPower, ShowApparentPower, ELInstrumentation.ApparentPowerLabel, ApparentPowerPhaseA, ApparentPowerPhaseB, ApparentPowerPhaseC, ApparentPowerSystem, HasApparentPowerPhaseA, HasApparentPowerPhaseB, HasApparentPowerPhaseC, HasApparentPowerSystem));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.LineFrequency, ShowLineFrequency, ELInstrumentation.LineFrequencyLabel, LineFrequencyPhaseA, LineFrequencyPhaseB, LineFrequencyPhaseC, "", HasLineFrequencyPhaseA, HasLineFrequencyPhaseB, HasLineFrequencyPhaseC, false));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.PhaseAngle, ShowPhaseAngle, ELInstrumentation.PhaseAngleLabel, PhaseAnglePhaseA, PhaseAnglePhaseB, PhaseAnglePhaseC, "", HasPhaseAnglePhaseA, HasPhaseAnglePhaseB, HasPhaseAnglePhaseC, false));
                lLines.Add(new ESInstrumentation(this, ENInstrumentation.PhaseRotation, ShowPhaseRotation, ELInstrumentation.PhaseRotationLabel, "", "", "", PhaseRotation, false, false, false, HasPhaseRotation));

                // A new list is built on every read, so callers never share or see changes to an
                // earlier result.
                return lLines;
            }
        }

        #endregion
    }
}

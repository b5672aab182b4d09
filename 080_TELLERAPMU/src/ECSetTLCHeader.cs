/*
 * Exposes the settings of a TLC header group as typed properties, works out line, transformer, VT
 * and CT results from them, and writes inputs and results into a report. Each input property reads
 * and writes straight through to a data item on Group, and most setters call UpdateCalculations
 * only when the value really changes, so the results stored back on Group follow the inputs.
 * UpdateCalculations relies on protected helpers for rated voltage, rated current, total rating
 * and full- and no-load losses, and each of these is derived again from the inputs on every read.
 * PopulateReport reads the inputs and the stored results and builds nested sections, gated by a
 * security check and the include flags.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Set for Milliamp TLC Wizard Header: PMUTLCPage
    internal class ECSetTLCHeader : ECPMUSet<ECGroupTLCHeader>
    {
        #region private fields and constants

        /// <summary>
        /// Coefficients applied to the VT lead resistance values in UpdateCalculations. ME_* feed
        /// the VT magnitude error and PS_* feed the VT phase error. The RED and BLUE pair is used
        /// for phases A and C when the secondary is Delta, and ALL is used for every phase
        /// otherwise.
        /// </summary>
        private const double ME_RED = -0.00632, ME_BLUE = -0.00834, ME_ALL = -0.00739;
        /// <summary>
        /// For example, with a Y secondary and VTRlPhaseA = 2, the phase shift term is 2 * 0.39861
        /// = 0.79722, and this is added to VTVPePhaseA.
        /// </summary>
        private const double PS_RED = 0.41833, PS_BLUE = 0.37275, PS_ALL = 0.39861;

        #endregion

        #region public fields and properties

        /// <summary>
        /// Turning this flag on or off reruns UpdateCalculations. The flag decides whether WLine
        /// and VARLine are added into FLWLC and FLVARLC, and whether the power line sections appear
        /// in the report.
        /// </summary>
        public bool IncludePowerLineLosses
        {
            get { return Group.IncludePowerLineLosses.Value; }

            set
            {
                // The early return stops redundant recalculation when a binding writes back the
                // value it already holds.
                if (IncludePowerLineLosses != value)
                {
                    Group.IncludePowerLineLosses.Value = value;
                    UpdateCalculations();
                }
            }
        }

        /// <summary>
        /// Controls whether the transformer full-load losses are added into FLWLC and FLVARLC.
        /// Changing it reruns the calculations.
        /// </summary>
        public bool IncludeDistributionTransformerLosses
        {
            get { return Group.IncludeDistributionTransformerLosses.Value; }

            set
            {
                if (IncludeDistributionTransformerLosses != value)
                {
                    Group.IncludeDistributionTransformerLosses.Value = value;
                    UpdateCalculations();
                }
            }
        }

        /// <summary>
        /// The setter stores the flag but does not call UpdateCalculations. The VT and CT results
        /// are computed on every recalculation whatever this flag says, so the flag only decides
        /// which sections the report shows.
        /// </summary>
        public bool IncludeCTVT
        {
            get { return Group.IncludeCTVT.Value; }

            set 
            {
                if (IncludeCTVT != value)
                {
                    Group.IncludeCTVT.Value = value;
                }
            }
        }

        /// <summary>
        /// Stored on Group and only read back by the report, which shows it in the sign-of-losses
        /// section. No calculation in this class uses it, so the setter does not recalculate.
        /// </summary>
        public bool SignOfLosses
        {
            get { return Group.SignOfLosses.Value; }

            set
            {
                if (SignOfLosses != value)
                {
                    Group.SignOfLosses.Value = value;
                }
            }
        }

        /// <summary>
        /// Reads as true only when FieldTestModeControl holds exactly 1. Any other byte, including
        /// values other than 0 written elsewhere, reads as false.
        /// </summary>
        public bool DisableCompensation
        {
            get { return Group.FieldTestModeControl.Value == 1; }

            set
            {
                if (DisableCompensation != value)
                {
                    // Both control bytes are written together as 1 or 0. The getter checks only
                    // FieldTestModeControl, so CompensationHoldOffControl is kept in step here and
                    // is never read back by this class.
                    Group.FieldTestModeControl.Value = value ? (byte) 1 : (byte) 0;
                    Group.CompensationHoldOffControl.Value = value ? (byte) 1 : (byte) 0;
                }
            }
        }

        // powerline values

        public double VoltP
        {
            // Voltage on the P side of the line. It is the divisor of the ratio kr = VoltS / VoltP
            // that scales the P-side resistance and reactance onto the S side.
            get { return Group.PowerLineVoltP.Value; }

            set
            {
                // Doubles are compared with an absolute tolerance of 1e-10. A new value that
                // differs by less than that is dropped: it is not stored and nothing is
                // recalculated.
                if (Math.Abs(VoltP - value) > 0.0000000001)
                {
                    Group.PowerLineVoltP.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VoltS
        {
            // The S-side voltage also drives RatedVoltage, and through it RatedCurrent and every
            // compensation value. A change here therefore moves almost every calculated result.
            get { return Group.PowerLineVoltS.Value; }

            set
            {
                if (Math.Abs(VoltS - value) > 0.0000000001)
                {
                    Group.PowerLineVoltS.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double ResisP
        {
            // Per-length resistance on the P side. It is multiplied by LengthP and by kr squared
            // before being added to the S-side resistance in UpdateCalculations.
            get { return Group.PowerLineResisP.Value; }

            set
            {
                if (Math.Abs(ResisP - value) > 0.0000000001)
                {
                    Group.PowerLineResisP.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double ResisS
        {
            // Per-length resistance on the S side. It is multiplied by LengthS and added without
            // scaling.
            get { return Group.PowerLineResisS.Value; }

            set
            {
                if (Math.Abs(ResisS - value) > 0.0000000001)
                {
                    Group.PowerLineResisS.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double LengthP
        {
            // Multiplies ResisP and ReactP in UpdateCalculations, so a zero length removes the
            // P-side contribution entirely.
            get { return Group.PowerLineLengthP.Value; }

            set
            {
                if (Math.Abs(LengthP - value) > 0.0000000001)
                {
                    Group.PowerLineLengthP.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double LengthS
        {
            // Multiplies ResisS and ReactS in the line resistance and reactance sums.
            get { return Group.PowerLineLengthS.Value; }

            set
            {
                if (Math.Abs(LengthS - value) > 0.0000000001)
                {
                    Group.PowerLineLengthS.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double ReactP
        {
            // Used like ResisP, but it feeds the reactance sum and therefore VARLine rather than
            // WLine.
            get { return Group.PowerLineReactP.Value; }

            set
            {
                if (Math.Abs(ReactP - value) > 0.0000000001)
                {
                    Group.PowerLineReactP.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double ReactS
        {
            // Used like ResisS, but it feeds the reactance sum and therefore VARLine.
            get { return Group.PowerLineReactS.Value; }

            set
            {
                if (Math.Abs(ReactS - value) > 0.0000000001)
                {
                    Group.PowerLineReactS.Value = value;
                    UpdateCalculations();
                }
            }
        }

        // instrument transformer values

        public int CTRatio
        {
            // Integer ratio. In the compensation formulas it is multiplied by the other integer
            // factors in int arithmetic before any double factor is applied, as the comments in
            // UpdateCalculations describe.
            get { return Group.InstTranCTCTR.Value; }

            set
            {
                if (CTRatio != value)
                {
                    Group.InstTranCTCTR.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int VTRatio
        {
            // Integer ratio that appears in every compensation denominator and in the no-load
            // numerators. With a value of zero the double divisions give infinity or NaN instead
            // of throwing an exception.
            get { return Group.InstTranVTPTR.Value; }

            set
            {
                if (VTRatio != value)
                {
                    Group.InstTranVTPTR.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTRlPhaseA
        {
            // Phase A VT lead resistance value. UpdateCalculations multiplies it by the ME_* and
            // PS_* coefficients.
            get { return Group.InstTranVTRlA.Value; }

            set
            {
                if (Math.Abs(VTRlPhaseA - value) > 0.0000000001)
                {
                    Group.InstTranVTRlA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTRlPhaseB
        {
            // Phase B lead resistance. It is only used when the secondary is not Delta, because in
            // the Delta case the phase B VT results are forced to zero.
            get { return Group.InstTranVTRlB.Value; }

            set
            {
                if (Math.Abs(VTRlPhaseB - value) > 0.0000000001)
                {
                    Group.InstTranVTRlB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTRlPhaseC
        {
            // Phase C lead resistance. It is multiplied by the BLUE coefficients when the
            // secondary is Delta and by the ALL coefficients otherwise.
            get { return Group.InstTranVTRlC.Value; }

            set
            {
                if (Math.Abs(VTRlPhaseC - value) > 0.0000000001)
                {
                    Group.InstTranVTRlC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVRePhaseA
        {
            // Phase A VT magnitude value. UpdateCalculations adds it unscaled to the lead
            // resistance term to produce VTErrorPhaseA.
            get { return Group.InstTranVTVReA.Value; }

            set
            {
                if (Math.Abs(VTVRePhaseA - value) > 0.0000000001)
                {
                    Group.InstTranVTVReA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVRePhaseB
        {
            // Phase B VT magnitude value. It is ignored for a Delta secondary.
            get { return Group.InstTranVTVReB.Value; }

            set
            {
                if (Math.Abs(VTVRePhaseB - value) > 0.0000000001)
                {
                    Group.InstTranVTVReB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVRePhaseC
        {
            // Phase C VT magnitude value. It is added to the phase C lead resistance term.
            get { return Group.InstTranVTVReC.Value; }

            set
            {
                if (Math.Abs(VTVRePhaseC - value) > 0.0000000001)
                {
                    Group.InstTranVTVReC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVPePhaseA
        {
            // Phase A VT phase value. It is added to the PS-scaled lead resistance term to give
            // VTPhasePhaseA, which is then subtracted in TLCPhaseErrorA.
            get { return Group.InstTranVTVPeA.Value; }

            set
            {
                if (Math.Abs(VTVPePhaseA - value) > 0.0000000001)
                {
                    Group.InstTranVTVPeA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVPePhaseB
        {
            // Phase B VT phase value. It is only used for a Y secondary.
            get { return Group.InstTranVTVPeB.Value; }

            set
            {
                if (Math.Abs(VTVPePhaseB - value) > 0.0000000001)
                {
                    Group.InstTranVTVPeB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double VTVPePhaseC
        {
            // Phase C VT phase value. It feeds VTPhasePhaseC.
            get { return Group.InstTranVTVPeC.Value; }

            set
            {
                if (Math.Abs(VTVPePhaseC - value) > 0.0000000001)
                {
                    Group.InstTranVTVPeC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB1PhaseA
        {
            // Lower test burden for phase A CT. The CT results use it together with CTB2PhaseA as
            // the two ends of an interpolation. When the two burdens are equal, the phase A CT
            // results stay at zero.
            get { return Group.InstTranCTB1A.Value; }

            set
            {
                if (CTB1PhaseA != value)
                {
                    Group.InstTranCTB1A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB1PhaseB
        {
            // Lower test burden for phase B. Its CT results are only computed for a Y secondary.
            get { return Group.InstTranCTB1B.Value; }

            set
            {
                if (CTB1PhaseB != value)
                {
                    Group.InstTranCTB1B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB1PhaseC
        {
            // Lower test burden for phase C.
            get { return Group.InstTranCTB1C.Value; }

            set
            {
                if (CTB1PhaseC != value)
                {
                    Group.InstTranCTB1C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB2PhaseA
        {
            // Upper test burden for phase A. The integer difference CTB2PhaseA - CTB1PhaseA is the
            // interpolation divisor, and it is checked for zero before use.
            get { return Group.InstTranCTB2A.Value; }

            set
            {
                if (CTB2PhaseA != value)
                {
                    Group.InstTranCTB2A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB2PhaseB
        {
            // Upper test burden for phase B.
            get { return Group.InstTranCTB2B.Value; }

            set
            {
                if (CTB2PhaseB != value)
                {
                    Group.InstTranCTB2B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTB2PhaseC
        {
            // Upper test burden for phase C.
            get { return Group.InstTranCTB2C.Value; }

            set
            {
                if (CTB2PhaseC != value)
                {
                    Group.InstTranCTB2C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe1PhaseA
        {
            // Phase A CT magnitude value at the lower burden. The interpolated CTErrorPhaseA
            // starts from this value.
            get { return Group.InstTranCTCRe1A.Value; }

            set
            {
                if (Math.Abs(CTCRe1PhaseA - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe1A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe1PhaseB
        {
            // Phase B CT magnitude value at the lower burden.
            get { return Group.InstTranCTCRe1B.Value; }

            set
            {
                if (Math.Abs(CTCRe1PhaseB - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe1B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe1PhaseC
        {
            // Phase C CT magnitude value at the lower burden.
            get { return Group.InstTranCTCRe1C.Value; }

            set
            {
                if (Math.Abs(CTCRe1PhaseC - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe1C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTRcPhaseA
        {
            // Phase A value that is multiplied by CTInPhaseA to form the position between the two
            // burdens. If the product equals the burden difference, the result lands exactly on
            // the upper burden value.
            get { return Group.InstTranCTRcA.Value; }

            set 
            {
                if (Math.Abs(CTRcPhaseA - value) > 0.0000000001)
                {
                    Group.InstTranCTRcA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTRcPhaseB
        {
            // Phase B counterpart of CTRcPhaseA.
            get { return Group.InstTranCTRcB.Value; }

            set
            {
                if (Math.Abs(CTRcPhaseB - value) > 0.0000000001)
                {
                    Group.InstTranCTRcB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTRcPhaseC
        {
            // Phase C counterpart of CTRcPhaseA.
            get { return Group.InstTranCTRcC.Value; }

            set
            {
                if (Math.Abs(CTRcPhaseC - value) > 0.0000000001)
                {
                    Group.InstTranCTRcC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTInPhaseA
        {
            // Integer factor multiplied by CTRcPhaseA in the phase A CT interpolation. Because
            // CTRcPhaseA is a double, the whole product is evaluated in double arithmetic.
            get { return Group.InstTranCTInA.Value; }

            set
            {
                if (CTInPhaseA != value)
                {
                    Group.InstTranCTInA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTInPhaseB
        {
            // Phase B counterpart of CTInPhaseA.
            get { return Group.InstTranCTInB.Value; }

            set
            {
                if (CTInPhaseB != value)
                {
                    Group.InstTranCTInB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public int CTInPhaseC
        {
            // Phase C counterpart of CTInPhaseA.
            get { return Group.InstTranCTInC.Value; }

            set
            {
                if (CTInPhaseC != value)
                {
                    Group.InstTranCTInC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe2PhaseA
        {
            // Phase A CT magnitude value at the upper burden. Its difference from the lower burden
            // value sets the slope of the interpolation.
            get { return Group.InstTranCTCRe2A.Value; }

            set
            {
                if (Math.Abs(CTCRe2PhaseA - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe2A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe2PhaseB
        {
            // Phase B CT magnitude value at the upper burden.
            get { return Group.InstTranCTCRe2B.Value; }

            set
            {
                if (Math.Abs(CTCRe2PhaseB - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe2B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCRe2PhaseC
        {
            // Phase C CT magnitude value at the upper burden.
            get { return Group.InstTranCTCRe2C.Value; }

            set
            {
                if (Math.Abs(CTCRe2PhaseC - value) > 0.0000000001)
                {
                    Group.InstTranCTCRe2C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe1PhaseA
        {
            // Phase A CT phase value at the lower burden. It is the starting point for
            // CTPhasePhaseA.
            get { return Group.InstTranCTCPe1A.Value; }

            set
            {
                if (Math.Abs(CTCPe1PhaseA - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe1A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe1PhaseB
        {
            // Phase B CT phase value at the lower burden.
            get { return Group.InstTranCTCPe1B.Value; }

            set
            {
                if (Math.Abs(CTCPe1PhaseB - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe1B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe1PhaseC
        {
            // Phase C CT phase value at the lower burden.
            get { return Group.InstTranCTCPe1C.Value; }

            set
            {
                if (Math.Abs(CTCPe1PhaseC - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe1C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe2PhaseA
        {
            // Phase A CT phase value at the upper burden. It is interpolated against CTCPe1PhaseA
            // in the same way as the magnitude values.
            get { return Group.InstTranCTCPe2A.Value; }

            set
            {
                if (Math.Abs(CTCPe2PhaseA - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe2A.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe2PhaseB
        {
            // Phase B CT phase value at the upper burden.
            get { return Group.InstTranCTCPe2B.Value; }

            set
            {
                if (Math.Abs(CTCPe2PhaseB - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe2B.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double CTCPe2PhaseC
        {
            // Phase C CT phase value at the upper burden.
            get { return Group.InstTranCTCPe2C.Value; }

            set
            {
                if (Math.Abs(CTCPe2PhaseC - value) > 0.0000000001)
                {
                    Group.InstTranCTCPe2C.Value = value;
                    UpdateCalculations();
                }
            }
        }

        // distribution transformer values

        public ENSecondaryConfig SecondaryConfig
        {
            // The enum is stored as a byte on Group, and any byte value is cast back without a
            // check. Every helper treats a value other than Delta as the Y case.
            get { return (ENSecondaryConfig)Group.DistTranSecConf.Value; }

            set
            {
                // Raw bytes are compared rather than enum values, so a reassignment to the same
                // enum value does not trigger a recalculation.
                if (Group.DistTranSecConf.Value != (byte)value)
                {
                    Group.DistTranSecConf.Value = (byte)value;
                    UpdateCalculations();
                }
            }
        }

        /// <summary>
        /// A new list is built on each read, holding two selections (Delta, then Y) with their
        /// display texts. Callers get a fresh instance every time.
        /// </summary>
        public List<IESelection<ENSecondaryConfig>> SecondaryConfigSelections
        {
            get
            {
                return new List<IESelection<ENSecondaryConfig>>(new IESelection<ENSecondaryConfig>[2] {
                    EGFwk.Factory.NewSelection<ENSecondaryConfig>(ELTLC.SecConfigDelta, ENSecondaryConfig.Delta),
                    EGFwk.Factory.NewSelection<ENSecondaryConfig>(ELTLC.SecConfigY, ENSecondaryConfig.Y),
                });
            }
        }

        public ENTransformerType TransformerType
        {
            // Single means the three phase ratings and losses are summed. Any other value makes
            // the helpers use phase A only, and every VAR helper except the two that test for Poly
            // behaves the same way.
            get { return (ENTransformerType)Group.DistTranTranType.Value; }

            set
            {
                if (Group.DistTranTranType.Value != (byte)value)
                {
                    Group.DistTranTranType.Value = (byte)value;
                    UpdateCalculations();
                }
            }
        }

        /// <summary>
        /// Like SecondaryConfigSelections, this returns a fresh two-item list on each read, ordered
        /// Poly then Single.
        /// </summary>
        public List<IESelection<ENTransformerType>> TransformerTypeSelections
        {
            get
            {
                return new List<IESelection<ENTransformerType>>(new IESelection<ENTransformerType>[2] {
                    EGFwk.Factory.NewSelection<ENTransformerType>(ELTLC.TranTypePoly, ENTransformerType.Poly),
                    EGFwk.Factory.NewSelection<ENTransformerType>(ELTLC.TranTypeSingle, ENTransformerType.Single),
                });
            }
        }

        public double TranVAPhaseA
        {
            // Phase A transformer rating. It is the whole TotalkVA for a Poly transformer and one
            // of three terms for a Single transformer.
            get { return Group.DistTranvaA.Value; }

            set
            {
                // These transformer setters compare against Group directly instead of against
                // their own getter, which gives the same result with the same 1e-10 tolerance.
                if (Math.Abs(Group.DistTranvaA.Value - value) > 0.0000000001)
                {
                    Group.DistTranvaA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranVAPhaseB
        {
            // Phase B rating. It only counts toward TotalkVA and FullLoadVARLoss when
            // TransformerType is Single.
            get { return Group.DistTranvaB.Value; }

            set
            {
                if (Math.Abs(Group.DistTranvaB.Value - value) > 0.0000000001)
                {
                    Group.DistTranvaB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranVAPhaseC
        {
            // Phase C rating. Like phase B, it only counts for a Single transformer.
            get { return Group.DistTranvaC.Value; }

            set
            {
                if (Math.Abs(Group.DistTranvaC.Value - value) > 0.0000000001)
                {
                    Group.DistTranvaC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranFLWLPhaseA
        {
            // Phase A full-load loss. It feeds FullLoadWattsLoss and is subtracted inside the
            // square root of FullLoadVARLoss.
            get { return Group.DistTranflwlA.Value; }

            set
            {
                if (Math.Abs(Group.DistTranflwlA.Value - value) > 0.0000000001)
                {
                    Group.DistTranflwlA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranFLWLPhaseB
        {
            // Phase B full-load loss. It is used only for a Single transformer.
            get { return Group.DistTranflwlB.Value; }

            set
            {
                if (Math.Abs(Group.DistTranflwlB.Value - value) > 0.0000000001)
                {
                    Group.DistTranflwlB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranFLWLPhaseC
        {
            // Phase C full-load loss. It is used only for a Single transformer.
            get { return Group.DistTranflwlC.Value; }

            set
            {
                if (Math.Abs(Group.DistTranflwlC.Value - value) > 0.0000000001)
                {
                    Group.DistTranflwlC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranNLWLPhaseA
        {
            // Phase A no-load loss. It feeds NoLoadWattsLoss and the square root in NoLoadVARLoss.
            get { return Group.DistTrannlwlA.Value; }

            set
            {
                if (Math.Abs(Group.DistTrannlwlA.Value - value) > 0.0000000001)
                {
                    Group.DistTrannlwlA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranNLWLPhaseB
        {
            // Phase B no-load loss. It is used only for a Single transformer.
            get { return Group.DistTrannlwlB.Value; }

            set
            {
                if (Math.Abs(Group.DistTrannlwlB.Value - value) > 0.0000000001)
                {
                    Group.DistTrannlwlB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranNLWLPhaseC
        {
            // Phase C no-load loss. It is used only for a Single transformer.
            get { return Group.DistTrannlwlC.Value; }

            set
            {
                if (Math.Abs(Group.DistTrannlwlC.Value - value) > 0.0000000001)
                {
                    Group.DistTrannlwlC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranZtPhaseA
        {
            // Phase A percentage applied to the rating in FullLoadVARLoss. For example, a rating
            // of 300 with Zt of 4 gives 300 * 4 / 100 = 12.
            get { return Group.DistTranztA.Value; }

            set
            {
                if (Math.Abs(Group.DistTranztA.Value - value) > 0.0000000001)
                {
                    Group.DistTranztA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranZtPhaseB
        {
            // Phase B percentage for FullLoadVARLoss. It is used only for a Single transformer.
            get { return Group.DistTranztB.Value; }

            set
            {
                if (Math.Abs(Group.DistTranztB.Value - value) > 0.0000000001)
                {
                    Group.DistTranztB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranZtPhaseC
        {
            // Phase C percentage for FullLoadVARLoss. It is used only for a Single transformer.
            get { return Group.DistTranztC.Value; }

            set
            {
                if (Math.Abs(Group.DistTranztC.Value - value) > 0.0000000001)
                {
                    Group.DistTranztC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranIxPhaseA
        {
            // Phase A percentage applied to the rating in NoLoadVARLoss. For example, a rating of
            // 300 with Ix of 1 gives 3.
            get { return Group.DistTranIxA.Value; }

            set
            {
                if (Math.Abs(Group.DistTranIxA.Value - value) > 0.0000000001)
                {
                    Group.DistTranIxA.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranIxPhaseB
        {
            // Phase B percentage for NoLoadVARLoss. It is used only for a Single transformer.
            get { return Group.DistTranIxB.Value; }

            set
            {
                if (Math.Abs(Group.DistTranIxB.Value - value) > 0.0000000001)
                {
                    Group.DistTranIxB.Value = value;
                    UpdateCalculations();
                }
            }
        }

        public double TranIxPhaseC
        {
            // Phase C percentage for NoLoadVARLoss. It is used only for a Single transformer.
            get { return Group.DistTranIxC.Value; }

            set
            {
                if (Math.Abs(Group.DistTranIxC.Value - value) > 0.0000000001)
                {
                    Group.DistTranIxC.Value = value;
                    UpdateCalculations();
                }
            }
        }

        // calculated values

        public double WLine { get { return Group.WLine; } }

        /// <summary>
        /// The calculated properties from here on only read values that UpdateCalculations last
        /// stored on Group. Reading them does not recompute anything, so they are stale until some
        /// setter has triggered a recalculation.
        /// </summary>
        public double VARLine { get { return Group.VARLine; } }

        public double WIronLoss { get { return Group.WIronLoss; } }

        public double VARIronLoss { get { return Group.VARIronLoss; } }

        public double WCopperLoss { get { return Group.WCopperLoss; } }

        public double VARCopperLoss { get { return Group.VARCopperLoss; } }

        /// <summary>
        /// Per-phase VT phase results. Phase B is stored as 0.0 whenever the page's secondary
        /// configuration is Delta.
        /// </summary>
        public double VTPhasePhaseA { get { return Group.VTPhasePhaseA; } }

        public double CTPhasePhaseA { get { return Group.CTPhasePhaseA; } }

        public double VTPhasePhaseB { get { return Group.VTPhasePhaseB; } }

        public double CTPhasePhaseB { get { return Group.CTPhasePhaseB; } }

        public double VTPhasePhaseC { get { return Group.VTPhasePhaseC; } }

        public double CTPhasePhaseC { get { return Group.CTPhasePhaseC; } }

        /// <summary>
        /// VT magnitude results are held as float because UpdateCalculations narrows them from
        /// double when it stores them.
        /// </summary>
        public float VTErrorPhaseA { get { return Group.VTErrorPhaseA; } }

        public float VTErrorPhaseB { get { return Group.VTErrorPhaseB; } }

        public float VTErrorPhaseC { get { return Group.VTErrorPhaseC; } }

        /// <summary>
        /// Per-phase CT magnitude results. Each is left at 0 when its two test burdens are equal,
        /// and phase B is also 0 for a Delta secondary.
        /// </summary>
        public float CTErrorPhaseA { get { return Group.CTErrorPhaseA; } }

        public float CTErrorPhaseB { get { return Group.CTErrorPhaseB; } }

        public float CTErrorPhaseC { get { return Group.CTErrorPhaseC; } }

        /// <summary>
        /// CT phase minus VT phase for each phase, narrowed to float.
        /// </summary>
        public float TLCPhaseErrorA { get { return Group.TLCPhaseErrorA; } }

        public float TLCPhaseErrorB { get { return Group.TLCPhaseErrorB; } }

        public float TLCPhaseErrorC { get { return Group.TLCPhaseErrorC; } }

        /// <summary>
        /// Full-load watt compensation. It is zero when neither include flag is set, because its
        /// summed loss then stays at 0.
        /// </summary>
        public float FLWLC { get { return Group.FLWLC; } }

        public float FLVARLC { get { return Group.FLVARLC; } }

        /// <summary>
        /// No-load compensation values. They are computed from the transformer no-load losses
        /// whatever the include flags say.
        /// </summary>
        public float NLWLC { get { return Group.NLWLC; } }

        public float NLVARLC { get { return Group.NLVARLC; } }
        #endregion

        #region constructors and private/protected methods

        /// <summary>
        /// The group is handed to the base class, which makes it available as Group. No calculation
        /// runs here, so the calculated values hold whatever Group already contains until a setter
        /// changes an input.
        /// </summary>
        public ECSetTLCHeader(ECGroupTLCHeader pGroup)
            : base(pGroup)
        {
        }
        
        /// <summary>
        /// Identifies this set to the base class as the TLC header type.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.TLCHeader;
        }

        /// <summary>
        /// Fills the inherited DataItems list with the group's stored items in a fixed order:
        /// controls and flags, then line, distribution transformer and instrument transformer
        /// values, grouped phase by phase.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Both compensation control bytes are listed, even though the DisableCompensation
            // getter reads only the first one.
            DataItems.Add(Group.FieldTestModeControl);
            DataItems.Add(Group.CompensationHoldOffControl);
            DataItems.Add(Group.IncludePowerLineLosses);
            DataItems.Add(Group.IncludeDistributionTransformerLosses);
            DataItems.Add(Group.IncludeCTVT);
            DataItems.Add(Group.SignOfLosses);
            // UnusedCheck has no property in this class, but it is still registered with the other
            // items.
            DataItems.Add(Group.UnusedCheck);
            DataItems.Add(Group.PowerLineVoltP);
            DataItems.Add(Group.PowerLineLengthP);
            DataItems.Add(Group.PowerLineResisP);
            DataItems.Add(Group.PowerLineReactP);
            DataItems.Add(Group.PowerLineVoltS);
            DataItems.Add(Group.PowerLineLengthS);
            DataItems.Add(Group.PowerLineResisS);
            DataItems.Add(Group.PowerLineReactS);
            // DistTranSysFreq is registered here, but no property or calculation in this class
            // reads it.
            DataItems.Add(Group.DistTranSysFreq);
            DataItems.Add(Group.DistTranSecConf);
            DataItems.Add(Group.DistTranTranType);
            DataItems.Add(Group.DistTranvaA);
            DataItems.Add(Group.DistTranflwlA);
            DataItems.Add(Group.DistTrannlwlA);
            DataItems.Add(Group.DistTranIxA);
            DataItems.Add(Group.DistTranztA);
            DataItems.Add(Group.DistTranvaB);
            DataItems.Add(Group.DistTranflwlB);
            DataItems.Add(Group.DistTrannlwlB);
            DataItems.Add(Group.DistTranIxB);
            DataItems.Add(Group.DistTranztB);
            DataItems.Add(Group.DistTranvaC);
            DataItems.Add(Group.DistTranflwlC);
            DataItems.Add(Group.DistTrannlwlC);
            DataItems.Add(Group.DistTranIxC);
            DataItems.Add(Group.DistTranztC);
            // For the VT items the ratio comes first, followed by magnitude, phase and lead
            // resistance for phase A, then B, then C.
            DataItems.Add(Group.InstTranVTPTR);
            DataItems.Add(Group.InstTranVTVReA);
            DataItems.Add(Group.InstTranVTVPeA);
            DataItems.Add(Group.InstTranVTRlA);
            DataItems.Add(Group.InstTranVTVReB);
            DataItems.Add(Group.InstTranVTVPeB);
            DataItems.Add(Group.InstTranVTRlB);
            DataItems.Add(Group.InstTranVTVReC);
            DataItems.Add(Group.InstTranVTVPeC);
            DataItems.Add(Group.InstTranVTRlC);
            // For the CT items the ratio comes first, followed by eight values per phase: lower
            // burden, its magnitude and phase values, upper burden, its two values, then In and
            // Rc.
            DataItems.Add(Group.InstTranCTCTR);
            DataItems.Add(Group.InstTranCTB1A);
            DataItems.Add(Group.InstTranCTCRe1A);
            DataItems.Add(Group.InstTranCTCPe1A);
            DataItems.Add(Group.InstTranCTB2A);
            DataItems.Add(Group.InstTranCTCRe2A);
            DataItems.Add(Group.InstTranCTCPe2A);
            DataItems.Add(Group.InstTranCTInA);
            DataItems.Add(Group.InstTranCTRcA);
            DataItems.Add(Group.InstTranCTB1B);
            DataItems.Add(Group.InstTranCTCRe1B);
            DataItems.Add(Group.InstTranCTCPe1B);
            DataItems.Add(Group.InstTranCTB2B);
            DataItems.Add(Group.InstTranCTCRe2B);
            DataItems.Add(Group.InstTranCTCPe2B);
            DataItems.Add(Group.InstTranCTInB);
            DataItems.Add(Group.InstTranCTRcB);
            DataItems.Add(Group.InstTranCTB1C);
            DataItems.Add(Group.InstTranCTCRe1C);
            DataItems.Add(Group.InstTranCTCPe1C);
            DataItems.Add(Group.InstTranCTB2C);
            DataItems.Add(Group.InstTranCTCRe2C);
            DataItems.Add(Group.InstTranCTCPe2C);
            DataItems.Add(Group.InstTranCTInC);
            DataItems.Add(Group.InstTranCTRcC);
        }

        /// <summary>
        /// Writes the inputs and stored results into pReport as nested sections, each with a
        /// label-and-value table. The report does not call UpdateCalculations, so the results are
        /// whatever the last setter change left on Group.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // A user without view permission for the TLC configuration gets only an access-denied
            // text item and none of the values.
            if (EGPMUSecurity.CanView(ENSecurityItem.MaintainTLCConfiguration))
            {
                // powerline section

                if (IncludePowerLineLosses)
                {
                    // The power line section has a high-voltage part fed from the P properties and
                    // a low-voltage part fed from the S properties. Each part has its own
                    // two-column settings table with empty headers.
                    IEReportSection _s_powerline = EGScheme.Factory.NewReportSection(ELTLC.PowerLineSection);
                    pReport.AddSubItem(_s_powerline);

                    IEReportSettingsTable _st_powerline;

                    // HV SIDE
                    IEReportSection _ss_hv_side = EGScheme.Factory.NewReportSection(ELTLC.HighVoltageSideLabel);
                    _s_powerline.AddSubItem(_ss_hv_side);

                    _st_powerline = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_hv_side.AddSubItem(_st_powerline);

                    // Voltage is shown with three decimals. Length, resistance and reactance are
                    // shown with one decimal, so for example 0.05 is shown rounded to one decimal
                    // place.
                    _st_powerline.AddRow(ELTLC.VoltageLabel, VoltP.ToString("0.000"));
                    _st_powerline.AddRow(ELTLC.LengthLabel, LengthP.ToString("0.0"));
                    _st_powerline.AddRow(ELTLC.ResistanceLabel, ResisP.ToString("0.0"));
                    _st_powerline.AddRow(ELTLC.ReactanceLabel, ReactP.ToString("0.0"));

                    // LV SIDE
                    IEReportSection _ss_lv_side = EGScheme.Factory.NewReportSection(ELTLC.LowVoltageSideLabel);
                    _s_powerline.AddSubItem(_ss_lv_side);

                    _st_powerline = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_lv_side.AddSubItem(_st_powerline);

                    _st_powerline.AddRow(ELTLC.VoltageLabel, VoltS.ToString("0.000"));
                    _st_powerline.AddRow(ELTLC.LengthLabel, LengthS.ToString("0.0"));
                    _st_powerline.AddRow(ELTLC.ResistanceLabel, ResisS.ToString("0.0"));
                    _st_powerline.AddRow(ELTLC.ReactanceLabel, ReactS.ToString("0.0"));
                }

                // distribtion transformer section

                if (IncludeDistributionTransformerLosses)
                {
                    // The transformer section starts with a table holding the secondary
                    // configuration. A second table for the transformer type is then created and
                    // attached straight after it.
                    IEReportSection _s_dist_tran = EGScheme.Factory.NewReportSection(ELTLC.DistTranSection);
                    pReport.AddSubItem(_s_dist_tran);

                    IEReportSettingsTable _st_dist_tran;

                    _st_dist_tran = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_dist_tran.AddSubItem(_st_dist_tran);

                    // Any configuration other than Delta is printed with the Y text, which matches
                    // how the calculations treat the byte.
                    _st_dist_tran.AddRow(
                        ELTLC.SecondaryConfigLabel,
                        (SecondaryConfig == ENSecondaryConfig.Delta) ? ELTLC.SecConfigDelta : ELTLC.SecConfigY);

                    _st_dist_tran = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_dist_tran.AddSubItem(_st_dist_tran);

                    // single transformer
                    if (TransformerType == ENTransformerType.Single)
                    {
                        // For a Single transformer, each of the three phases gets its own
                        // characteristics subsection with rating, both losses, Ix and Zt.
                        _st_dist_tran.AddRow(ELTLC.TypeLabel, ELTLC.TranTypeSingle);

                        // phase A characteristics
                        IEReportSection _ss_a_char = EGScheme.Factory.NewReportSection(ELTLC.PhaseACharacteristics);
                        _s_dist_tran.AddSubItem(_ss_a_char);

                        IEReportSettingsTable _st_a_char;

                        _st_a_char = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_a_char.AddSubItem(_st_a_char);

                        _st_a_char.AddRow(ELTLC.RatingLabel, TranVAPhaseA.ToString("0.0"));
                        _st_a_char.AddRow(ELTLC.FullLoadLossLabel, TranFLWLPhaseA.ToString("0.000"));
                        _st_a_char.AddRow(ELTLC.NoLoadLossLabel, TranNLWLPhaseA.ToString("0.000"));
                        _st_a_char.AddRow(ELTLC.IxLabel, TranIxPhaseA.ToString("0.00"));
                        _st_a_char.AddRow(ELTLC.ZtLabel, TranZtPhaseA.ToString("0.00"));

                        // phase B characteristics
                        IEReportSection _ss_b_char = EGScheme.Factory.NewReportSection(ELTLC.PhaseBCharacteristics);
                        _s_dist_tran.AddSubItem(_ss_b_char);

                        IEReportSettingsTable _st_b_char;

                        _st_b_char = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_b_char.AddSubItem(_st_b_char);

                        _st_b_char.AddRow(ELTLC.RatingLabel, TranVAPhaseB.ToString("0.0"));
                        _st_b_char.AddRow(ELTLC.FullLoadLossLabel, TranFLWLPhaseB.ToString("0.000"));
                        _st_b_char.AddRow(ELTLC.NoLoadLossLabel, TranNLWLPhaseB.ToString("0.000"));
                        _st_b_char.AddRow(ELTLC.IxLabel, TranIxPhaseB.ToString("0.00"));
                        _st_b_char.AddRow(ELTLC.ZtLabel, TranZtPhaseB.ToString("0.00"));

                        // phase C characteristics
                        IEReportSection _ss_c_char = EGScheme.Factory.NewReportSection(ELTLC.PhaseCCharacteristics);
                        _s_dist_tran.AddSubItem(_ss_c_char);

                        IEReportSettingsTable _st_c_char;

                        _st_c_char = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_c_char.AddSubItem(_st_c_char);

                        _st_c_char.AddRow(ELTLC.RatingLabel, TranVAPhaseC.ToString("0.0"));
                        _st_c_char.AddRow(ELTLC.FullLoadLossLabel, TranFLWLPhaseC.ToString("0.000"));
                        _st_c_char.AddRow(ELTLC.NoLoadLossLabel, TranNLWLPhaseC.ToString("0.000"));
                        _st_c_char.AddRow(ELTLC.IxLabel, TranIxPhaseC.ToString("0.00"));
                        _st_c_char.AddRow(ELTLC.ZtLabel, TranZtPhaseC.ToString("0.00"));
                    }
                    else
                    {
                        // poly phase transformer

                        _st_dist_tran.AddRow(ELTLC.TypeLabel, ELTLC.TranTypePoly);

                        // phase characteristics (only phase a)

                        IEReportSection _ss_a_char = EGScheme.Factory.NewReportSection(ELTLC.PhaseCharacteristics);
                        // For any other transformer type, only phase A values are reported under a
                        // shared heading, which matches the helpers that use phase A alone in that
                        // case.
                        _s_dist_tran.AddSubItem(_ss_a_char);

                        IEReportSettingsTable _st_a_char;

                        _st_a_char = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_a_char.AddSubItem(_st_a_char);

                        _st_a_char.AddRow(ELTLC.RatingLabel, TranVAPhaseA.ToString("0.0"));
                        _st_a_char.AddRow(ELTLC.FullLoadLossLabel, TranFLWLPhaseA.ToString("0.000"));
                        _st_a_char.AddRow(ELTLC.NoLoadLossLabel, TranNLWLPhaseA.ToString("0.000"));
                        _st_a_char.AddRow(ELTLC.IxLabel, TranIxPhaseA.ToString("0.00"));
                        _st_a_char.AddRow(ELTLC.ZtLabel, TranZtPhaseA.ToString("0.00"));
                    }
                }           

                // VT CT errors section

                if (IncludeCTVT)
                {
                    // The VT section shows the ratio, then magnitude, phase and lead resistance
                    // for each phase reported. Phase B is included only for a Y secondary.
                    IEReportSection _s_vtct = EGScheme.Factory.NewReportSection(ELTLC.VTCompensationSection);
                    pReport.AddSubItem(_s_vtct);

                    IEReportSettingsTable _st_vtct;

                    _st_vtct = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_vtct.AddSubItem(_st_vtct);

                    // The integer ratios are printed with the default ToString, with no fixed
                    // decimal format.
                    _st_vtct.AddRow(ELTLC.VTRatioLabel, VTRatio.ToString());

                    // phase a
                    IEReportSection _ss_a1 = EGScheme.Factory.NewReportSection(
                        string.Format(ELTLC.PhaseXLabel, 'A'));
                    _s_vtct.AddSubItem(_ss_a1);

                    IEReportSettingsTable _st_a1;

                    _st_a1 = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_a1.AddSubItem(_st_a1);

                    _st_a1.AddRow(ELTLC.MagErrorLabel, VTVRePhaseA.ToString("0.00"));
                    _st_a1.AddRow(ELTLC.PhaseErrorLabel, VTVPePhaseA.ToString("0.00"));
                    _st_a1.AddRow(ELTLC.LeadResLabel, VTRlPhaseA.ToString("0.00"));

                    // phase b
                    if (SecondaryConfig == ENSecondaryConfig.Y)
                    {
                        // This check reads this set's own SecondaryConfig. UpdateCalculations
                        // reads the configuration from Group.Page instead.
                        IEReportSection _ss_b1 = EGScheme.Factory.NewReportSection(
                            string.Format(ELTLC.PhaseXLabel, 'B'));
                        _s_vtct.AddSubItem(_ss_b1);

                        IEReportSettingsTable _st_b1;

                        _st_b1 = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_b1.AddSubItem(_st_b1);

                        _st_b1.AddRow(ELTLC.MagErrorLabel, VTVRePhaseB.ToString("0.00"));
                        _st_b1.AddRow(ELTLC.PhaseErrorLabel, VTVPePhaseB.ToString("0.00"));
                        _st_b1.AddRow(ELTLC.LeadResLabel, VTRlPhaseB.ToString("0.00"));
                    }

                    // phase c
                    IEReportSection _ss_c1 = EGScheme.Factory.NewReportSection(
                        string.Format(ELTLC.PhaseXLabel, 'C'));
                    _s_vtct.AddSubItem(_ss_c1);

                    IEReportSettingsTable _st_c1;

                    _st_c1 = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_c1.AddSubItem(_st_c1);

                    _st_c1.AddRow(ELTLC.MagErrorLabel, VTVRePhaseC.ToString("0.00"));
                    _st_c1.AddRow(ELTLC.PhaseErrorLabel, VTVPePhaseC.ToString("0.00"));
                    _st_c1.AddRow(ELTLC.LeadResLabel, VTRlPhaseC.ToString("0.00"));

                    // CT section
                    IEReportSection _s_ctvt_e = EGScheme.Factory.NewReportSection(ELTLC.CTCompensationSection);
                    // The CT section is added directly under pReport as a sibling of the VT
                    // section, not nested inside it.
                    pReport.AddSubItem(_s_ctvt_e);

                    IEReportSettingsTable _st_ctvt_e;

                    _st_ctvt_e = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_ctvt_e.AddSubItem(_st_ctvt_e);

                    _st_ctvt_e.AddRow(ELTLC.CTRatioLabel, CTRatio.ToString());

                    // phase A
                    IEReportSection _ss_a2 = EGScheme.Factory.NewReportSection(
                        string.Format(ELTLC.PhaseXLabel, 'A'));
                    _s_ctvt_e.AddSubItem(_ss_a2);

                    IEReportSettingsTable _st_a2;

                    _st_a2 = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_a2.AddSubItem(_st_a2);

                    // Burdens and In are integers and are printed as whole numbers. The
                    // interpolation end values and Rc are shown with two decimals.
                    _st_a2.AddRow(ELTLC.LowerTestBurdenLabel, CTB1PhaseA.ToString());
                    _st_a2.AddRow(string.Format(ELTLC.MagErrorXLabel, 1), 
                        CTCRe1PhaseA.ToString("0.00"));
                    _st_a2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 1), 
                        CTCPe1PhaseA.ToString("0.00"));
                    _st_a2.AddRow(ELTLC.UpperTestBurdenLabel, CTB2PhaseA.ToString());
                    _st_a2.AddRow(string.Format(ELTLC.MagErrorXLabel, 2), 
                        CTCRe2PhaseA.ToString("0.00"));
                    _st_a2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 2), 
                        CTCPe2PhaseA.ToString("0.00"));
                    _st_a2.AddRow(ELTLC.InLabel, CTInPhaseA.ToString());
                    _st_a2.AddRow(ELTLC.RcLabel, CTRcPhaseA.ToString("0.00"));

                    // phase b
                    if (SecondaryConfig == ENSecondaryConfig.Y)
                    {
                        // As in the VT section, phase B CT inputs are listed only for a Y
                        // secondary.
                        IEReportSection _ss_b2 = EGScheme.Factory.NewReportSection(
                            string.Format(ELTLC.PhaseXLabel, 'B'));
                        _s_ctvt_e.AddSubItem(_ss_b2);

                        IEReportSettingsTable _st_b2;

                        _st_b2 = EGScheme.Factory.NewReportSettingsTable("", "");
                        _ss_b2.AddSubItem(_st_b2);

                        _st_b2.AddRow(ELTLC.LowerTestBurdenLabel, CTB1PhaseB.ToString());
                        _st_b2.AddRow(string.Format(ELTLC.MagErrorXLabel, 1), 
                            CTCRe1PhaseB.ToString("0.00"));
                        _st_b2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 1), 
                            CTCPe1PhaseB.ToString("0.00"));
                        _st_b2.AddRow(ELTLC.UpperTestBurdenLabel, CTB2PhaseB.ToString());
                        _st_b2.AddRow(string.Format(ELTLC.MagErrorXLabel, 2), 
                            CTCRe2PhaseB.ToString("0.00"));
                        _st_b2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 2), 
                            CTCPe2PhaseB.ToString("0.00"));
                        _st_b2.AddRow(ELTLC.InLabel, CTInPhaseB.ToString());
                        _st_b2.AddRow(ELTLC.RcLabel, CTRcPhaseB.ToString("0.00"));
                    }

                    // phase c
                    IEReportSection _ss_c2 = EGScheme.Factory.NewReportSection(
                        string.Format(ELTLC.PhaseXLabel, 'C'));
                    _s_ctvt_e.AddSubItem(_ss_c2);

                    IEReportSettingsTable _st_c2;

                    _st_c2 = EGScheme.Factory.NewReportSettingsTable("", "");
                    _ss_c2.AddSubItem(_st_c2);

                    _st_c2.AddRow(ELTLC.LowerTestBurdenLabel, CTB1PhaseC.ToString());
                    _st_c2.AddRow(string.Format(ELTLC.MagErrorXLabel, 1), 
                        CTCRe1PhaseC.ToString("0.00"));
                    _st_c2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 1), 
                        CTCPe1PhaseC.ToString("0.00"));
                    _st_c2.AddRow(ELTLC.UpperTestBurdenLabel, CTB2PhaseC.ToString());
                    _st_c2.AddRow(string.Format(ELTLC.MagErrorXLabel, 2), 
                        CTCRe2PhaseC.ToString("0.00"));
                    _st_c2.AddRow(string.Format(ELTLC.PhaseErrorXLabel, 2), 
                        CTCPe2PhaseC.ToString("0.00"));
                    _st_c2.AddRow(ELTLC.InLabel, CTInPhaseC.ToString());
                    _st_c2.AddRow(ELTLC.RcLabel, CTRcPhaseC.ToString("0.00"));
                }

                // top of the output section
                IEReportSection _s_calc = EGScheme.Factory.NewReportSection(ELTLC.CompensationTabText);
                // The results section is always added when viewing is permitted, even when all
                // three include flags are off. In that case it contains only the
                // disable-compensation row.
                pReport.AddSubItem(_s_calc);

                // override calculations:

                if (IncludePowerLineLosses || IncludeDistributionTransformerLosses)
                {
                    // The sign of losses row is shown only when at least one loss source is
                    // included, since the flag has no bearing on the VT or CT results.
                    IEReportSection _s_sol = EGScheme.Factory.NewReportSection(ELTLC.SignOfLossesSection);
                    _s_calc.AddSubItem(_s_sol);

                    IEReportSettingsTable _st_sol = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_sol.AddSubItem(_st_sol);

                    // The boolean is turned into display text by the framework helper instead of
                    // by ToString.
                    _st_sol.AddRow(ELTLC.SignOfLossesLabel, EGFwk.ToText(SignOfLosses));
                }
                                
                if (IncludePowerLineLosses)
                {
                    IEReportSection _s_line_los = EGScheme.Factory.NewReportSection
                        (ELTLC.PowerLineSection);
                    _s_calc.AddSubItem(_s_line_los);

                    IEReportSettingsTable _st_line_los = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_line_los.AddSubItem(_st_line_los);

                    // Line watts and VARs are shown with three decimals, using the values last
                    // stored by UpdateCalculations.
                    _st_line_los.AddRow(ELTLC.WLineLabel, WLine.ToString("0.000"));
                    _st_line_los.AddRow(ELTLC.VARLineLabel, VARLine.ToString("0.000"));
                }

                if (IncludeDistributionTransformerLosses)
                {
                    IEReportSection _s_dist_tran_los = EGScheme.Factory.NewReportSection
                        (ELTLC.DistTranSection);
                    _s_calc.AddSubItem(_s_dist_tran_los);

                    IEReportSettingsTable _st_dist_tran_los = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_dist_tran_los.AddSubItem(_st_dist_tran_los);

                    // These four values are percentages of TotalkVA, as computed at the end of the
                    // transformer loss calculations.
                    _st_dist_tran_los.AddRow(ELTLC.WCopperLabel, WCopperLoss.ToString("0.000"));
                    _st_dist_tran_los.AddRow(ELTLC.VARCopperLabel, VARCopperLoss.ToString("0.000"));
                    _st_dist_tran_los.AddRow(ELTLC.WIronLabel, WIronLoss.ToString("0.000"));
                    _st_dist_tran_los.AddRow(ELTLC.VARIronLabel, VARIronLoss.ToString("0.000"));
                }

                if (IncludeCTVT)
                {
                    IEReportSection _s_vt_ct_err = EGScheme.Factory.NewReportSection
                        (ELTLC.VTCTErrorsSection);
                    _s_calc.AddSubItem(_s_vt_ct_err);

                    IEReportSettingsTable _st_vt_ct_err = EGScheme.Factory.NewReportSettingsTable("", "");
                    _s_vt_ct_err.AddSubItem(_st_vt_ct_err);

                    // All three phases are listed here, including phase B for a Delta secondary,
                    // where its VT and CT results were stored as zero. The row label is the
                    // formatted phase label, a space, and the measurement label.
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "A") 
                        + " " + ELTLC.VTMagLabel), 
                        VTErrorPhaseA.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "A") 
                        + " " + ELTLC.VTPhaseLabel), 
                        VTPhasePhaseA.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "A") 
                        + " " + ELTLC.CTMagLabel), 
                        CTErrorPhaseA.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "A") 
                        + " " + ELTLC.CTPhaseLabel), 
                        CTPhasePhaseA.ToString("0.000"));

                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "B") 
                        + " " + ELTLC.VTMagLabel), 
                        VTErrorPhaseB.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "B") 
                        + " " + ELTLC.VTPhaseLabel), 
                        VTPhasePhaseB.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "B") 
                        + " " + ELTLC.CTMagLabel), 
                        CTErrorPhaseB.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "B") 
                        + " " + ELTLC.CTPhaseLabel), 
                        CTPhasePhaseB.ToString("0.000"));

                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "C") 
                        + " " + ELTLC.VTMagLabel), 
                        VTErrorPhaseC.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "C") 
                        + " " + ELTLC.VTPhaseLabel), 
                        VTPhasePhaseC.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "C") 
                        + " " + ELTLC.CTMagLabel), 
                        CTErrorPhaseC.ToString("0.000"));
                    _st_vt_ct_err.AddRow((string.Format(ELTLC.PhaseXLabel, "C") 
                        + " " + ELTLC.CTPhaseLabel), 
                        CTPhasePhaseC.ToString("0.000"));
                }

                // A final settings table, with no heading section of its own, carries the
                // disable-compensation state at the end of the results section.
                IEReportSettingsTable _st_over = EGScheme.Factory.NewReportSettingsTable("", "");
                _s_calc.AddSubItem(_st_over);

                _st_over.AddRow(ELTLC.DisableCompensationSection, EGFwk.ToText(DisableCompensation));
            }
            else
            {
                // No other content is added, so the report shows only the denial text.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTLC.AccessDenied));
            }
        }
        // Changes that all fields are affected by
        public void UpdateCalculations()
        {
            // powerline calculations

            double kr = VoltS / VoltP;
            // For example, with VoltS 0.4 and VoltP 11, kr is about 0.0364 and kr² about 0.001322.
            // With ResisP 0.5, LengthP 2, ResisS 0.2 and LengthS 0.1, res is 0.001322 + 0.02 =
            // 0.021322.
            double res = ResisP * LengthP * kr * kr + ResisS * LengthS;
            // Three times the rated current squared times the resistance, divided by 1000. For
            // example, with RatedCurrent 433 this gives 3 * 187489 * 0.021322 / 1000, about 11.99.
            // The value is written to Group first because the full-load sum below reads it back
            // through the WLine property.
            Group.WLine = 3.0 * RatedCurrent * RatedCurrent * res / 1000.0;

            double react = ReactP * LengthP * kr * kr + ReactS * LengthS;
            // Same pattern as WLine, using reactances. It is computed whatever
            // IncludePowerLineLosses says, so the report can show it, and the flag decides only
            // whether it is added into FLVARLC.
            Group.VARLine = 3.0 * RatedCurrent * RatedCurrent * react / 1000.0;

            // kr is reused as an accumulator from here on. It is reset to 0 so that the full-load
            // sum starts empty, and with both flags off FLWLC comes out as 0.
            kr = 0.0;

            // WLine is read back from Group, so this relies on the assignment a few lines above
            // having already run.
            if (IncludePowerLineLosses)
            {
                kr += WLine;
            }

            if (IncludeDistributionTransformerLosses)
            {
                // FullLoadWattsLoss is derived again on this read from the phase A value alone, or
                // from the sum of all three phases for a Single transformer.
                kr += FullLoadWattsLoss;
            }

            // calculate watts, var
            Group.FLWLC = (float)(kr * 1000.0 * CTRatio * CTRatio /
                (VTRatio * CTRatio * NumberOfElements * RatedCurrent * RatedCurrent));

            // kr now holds the rated voltage times 1000. With VoltS 0.4 and a Y secondary, that is
            // 230.94.
            kr = RatedVoltage * 1000.0;
            // This is always computed from the no-load loss, with no include flag check. For
            // example, a loss of 0.6 with VT ratio 100, CT ratio 200 and kr 230.94 gives 6e6 /
            // (60000 * 53333), about 0.001875.
            Group.NLWLC = (float)(NoLoadWattsLoss * 1000.0 * VTRatio * VTRatio /
                (VTRatio * CTRatio * NumberOfElements * kr * kr));

            // The accumulator is cleared again before summing the VAR contributions, which are
            // gated by the same two flags as the watt sum.
            kr = 0.0; 

            if (IncludePowerLineLosses)
            {
                kr += VARLine;
            }

            if (IncludeDistributionTransformerLosses)
            {
                kr += FullLoadVARLoss;
            }

            // Same shape as FLWLC, with the VAR sum in place of the watt sum.
            Group.FLVARLC = (float)(kr * 1000.0 * CTRatio * CTRatio /
                (VTRatio * CTRatio * NumberOfElements * RatedCurrent * RatedCurrent));

            kr = RatedVoltage * 1000.0;
            // The VT ratio and kr are raised to the fourth power here, unlike the squares used in
            // NLWLC. The leading int product in the divisor is formed before the double factors,
            // in the same way as above.
            Group.NLVARLC = (float)(NoLoadVARLoss * 1000.0 * VTRatio * VTRatio * VTRatio * VTRatio /
                (VTRatio * CTRatio * NumberOfElements * kr * kr * kr * kr));

            // transformer loss calculations

            Group.WCopperLoss = FullLoadWattsLoss * 100.0 / TotalkVA;
            // Each transformer loss is expressed as a percentage of TotalkVA. For example, a
            // full-load loss of 3 on a total of 300 gives 1.0. A zero total gives infinity or NaN
            // rather than an exception.
            Group.VARCopperLoss = FullLoadVARLoss * 100.0 / TotalkVA;
            Group.WIronLoss = NoLoadWattsLoss * 100.0 / TotalkVA;
            Group.VARIronLoss = NoLoadVARLoss * 100.0 / TotalkVA;

            // vt errors

            ENSecondaryConfig cf = (Group.Page as ECTLCPage).SecondaryConfig;

            // The configuration comes from the group's page rather than from this set's own
            // SecondaryConfig property. The VT and CT branches below all depend on it.
            if (cf == ENSecondaryConfig.Delta)
            {
                // For Delta, phase A uses ME_RED and phase C uses ME_BLUE, and phase B is fixed at
                // zero. For example, a lead resistance of 2 with a magnitude value of 0.1 gives 2
                // * -0.00632 + 0.1 = 0.08736.
                Group.VTErrorPhaseA = (float)(VTRlPhaseA * ME_RED + VTVRePhaseA);
                Group.VTErrorPhaseB = 0.0f;
                Group.VTErrorPhaseC = (float)(VTRlPhaseC * ME_BLUE + VTVRePhaseC);
            }
            else
            {
                // For any other configuration, every phase uses ME_ALL. With the same inputs,
                // phase A gives 2 * -0.00739 + 0.1 = 0.08522.
                Group.VTErrorPhaseA = (float)(VTRlPhaseA * ME_ALL + VTVRePhaseA);
                Group.VTErrorPhaseB = (float)(VTRlPhaseB * ME_ALL + VTVRePhaseB);
                Group.VTErrorPhaseC = (float)(VTRlPhaseC * ME_ALL + VTVRePhaseC);
            }

            // The phase results follow the same Delta-or-not split, using the PS coefficients.
            // They stay in double precision, unlike the magnitude results.
            if (cf == ENSecondaryConfig.Delta)
            {
                Group.VTPhasePhaseA = VTRlPhaseA * PS_RED + VTVPePhaseA;
                Group.VTPhasePhaseB = 0.0;
                Group.VTPhasePhaseC = VTRlPhaseC * PS_BLUE + VTVPePhaseC;
            }
            else
            {
                Group.VTPhasePhaseA = VTRlPhaseA * PS_ALL + VTVPePhaseA;
                Group.VTPhasePhaseB = VTRlPhaseB * PS_ALL + VTVPePhaseB;
                Group.VTPhasePhaseC = VTRlPhaseC * PS_ALL + VTVPePhaseC;
            }

            // ct errors

            Group.CTErrorPhaseA = 0.0f;
            // All CT results are reset first, so a phase whose burdens are equal, or phase B
            // outside the Y case, reports 0 instead of a stale earlier result.
            Group.CTErrorPhaseB = 0.0f;
            Group.CTErrorPhaseC = 0.0f;

            // The guard avoids dividing by zero. For example, with Re1 0.1, Re2 0.3, B1 5, B2 15,
            // Rc 0.5 and In 5, the result is 0.1 + 2.5 * 0.2 / 10 = 0.15.
            if ((CTB2PhaseA - CTB1PhaseA) != 0)
            {
                Group.CTErrorPhaseA = (float)(CTCRe1PhaseA + CTRcPhaseA * CTInPhaseA * 
                    (CTCRe2PhaseA - CTCRe1PhaseA) / (CTB2PhaseA - CTB1PhaseA));
            }

            // Phase B is interpolated only when the page configuration is exactly Y, so any other
            // value leaves it at zero.
            if (cf == ENSecondaryConfig.Y && (CTB2PhaseB - CTB1PhaseB) != 0)
            {
                Group.CTErrorPhaseB = (float)(CTCRe1PhaseB + CTRcPhaseB * CTInPhaseB * 
                    (CTCRe2PhaseB - CTCRe1PhaseB) / (CTB2PhaseB - CTB1PhaseB));
            }

            if ((CTB2PhaseC - CTB1PhaseC) != 0)
            {
                Group.CTErrorPhaseC = (float)(CTCRe1PhaseC + CTRcPhaseC * CTInPhaseC *
                    (CTCRe2PhaseC - CTCRe1PhaseC) / (CTB2PhaseC - CTB1PhaseC));
            }

            // The phase results are reset the same way before their own guarded interpolation.
            Group.CTPhasePhaseA = 0.0;
            Group.CTPhasePhaseB = 0.0;
            Group.CTPhasePhaseC = 0.0;

            // Same interpolation as the magnitude results, using the CTCPe values. Here the result
            // stays in double precision.
            if ((CTB2PhaseA - CTB1PhaseA) != 0)
            {
                Group.CTPhasePhaseA = CTCPe1PhaseA + CTRcPhaseA * CTInPhaseA * 
                    (CTCPe2PhaseA - CTCPe1PhaseA) / (CTB2PhaseA - CTB1PhaseA);
            }

            if (cf == ENSecondaryConfig.Y && (CTB2PhaseB - CTB1PhaseB) != 0)
            {
                Group.CTPhasePhaseB = CTCPe1PhaseB + CTRcPhaseB * CTInPhaseB * 
                    (CTCPe2PhaseB - CTCPe1PhaseB) / (CTB2PhaseB - CTB1PhaseB);
            }

            if ((CTB2PhaseC - CTB1PhaseC) != 0)
            {
                Group.CTPhasePhaseC = CTCPe1PhaseC + CTRcPhaseC * CTInPhaseC * 
                    (CTCPe2PhaseC - CTCPe1PhaseC) / (CTB2PhaseC - CTB1PhaseC);
            }

            // These must come after both the CT and VT phase blocks, because each reads the
            // just-stored values back from Group through the properties. For example, a CT phase
            // of 0.5 and a VT phase of 0.8 give -0.3.
            Group.TLCPhaseErrorA = (float)(CTPhasePhaseA - VTPhasePhaseA);
            Group.TLCPhaseErrorB = (float)(CTPhasePhaseB - VTPhasePhaseB);
            Group.TLCPhaseErrorC = (float)(CTPhasePhaseC - VTPhasePhaseC);
        }

        /// <summary>
        /// Two for a Delta secondary and three otherwise. This count appears in every compensation
        /// divisor in UpdateCalculations.
        /// </summary>
        protected int NumberOfElements
        {
            get { return (SecondaryConfig == ENSecondaryConfig.Delta) ? 2 : 3; }
        }

        /// <summary>
        /// Derived on each read from the other helpers. For example, with TotalkVA 300 and VoltS
        /// 0.4, Delta gives 300 / (1.732 * 0.4) ≈ 433.0, and Y gives 300 / (3 * 0.2309) ≈ 433.0, so
        /// both branches agree for the same inputs.
        /// </summary>
        protected double RatedCurrent
        {
            get
            {
                return (SecondaryConfig == ENSecondaryConfig.Delta) ?
                    TotalkVA / (Math.Sqrt(3) * RatedVoltage) :
                    TotalkVA / (3 * RatedVoltage);
            }
        }

        /// <summary>
        /// VoltS as entered for Delta, or VoltS divided by √3 otherwise. For example, 0.4 becomes
        /// 0.2309.
        /// </summary>
        protected double RatedVoltage
        {
            get { return (SecondaryConfig == ENSecondaryConfig.Delta) ? VoltS : VoltS / Math.Sqrt(3); }
        }

        /// <summary>
        /// For example, a Single transformer with 100 on each phase gives 300. Any other type uses
        /// phase A alone, so the B and C ratings are ignored.
        /// </summary>
        protected double TotalkVA
        {
            get
            {
                return (TransformerType == ENTransformerType.Single) ?
                    TranVAPhaseA + TranVAPhaseB + TranVAPhaseC : TranVAPhaseA;
            }
        }

        /// <summary>
        /// Sums the three phases for a Single transformer and uses phase A alone otherwise,
        /// matching TotalkVA.
        /// </summary>
        protected double FullLoadWattsLoss
        {
            get
            {
                return (TransformerType == ENTransformerType.Single) ?
                    TranFLWLPhaseA + TranFLWLPhaseB + TranFLWLPhaseC : TranFLWLPhaseA;
            }
        }

        /// <summary>
        /// This branch tests for Poly explicitly, so any TransformerType byte other than Poly takes
        /// the three-phase sum below. TotalkVA and FullLoadWattsLoss, by contrast, test for Single.
        /// </summary>
        protected double FullLoadVARLoss
        {
            get
            {
                if (TransformerType == ENTransformerType.Poly)
                {
                    // The rating times the Zt percentage. For example, 300 * 4 / 100 = 12.
                    double vapa = TranVAPhaseA * TranZtPhaseA / 100.0;

                    // The square root of the squared product minus the squared full-load loss. For
                    // example, √(144 − 9) ≈ 11.62. If the loss is larger than the product,
                    // Math.Sqrt returns NaN, and that NaN then carries into FLVARLC and
                    // VARCopperLoss.
                    return Math.Sqrt(vapa * vapa - TranFLWLPhaseA * TranFLWLPhaseA);          
                }
                else
                {
                    // Each phase is worked out the same way as phase A in the Poly branch, and the
                    // three results are added.
                    double vapa = TranVAPhaseA * TranZtPhaseA / 100.0;
                    double vara = Math.Sqrt(vapa * vapa - TranFLWLPhaseA * TranFLWLPhaseA);
                    
                    double vapb = TranVAPhaseB * TranZtPhaseB / 100.0;
                    double varb = Math.Sqrt(vapb * vapb - TranFLWLPhaseB * TranFLWLPhaseB);

                    double vapc = TranVAPhaseC * TranZtPhaseC / 100.0;
                    double varc = Math.Sqrt(vapc * vapc - TranFLWLPhaseC * TranFLWLPhaseC);

                    return vara + varb + varc;
                }
            }
        }

        /// <summary>
        /// Mirrors FullLoadWattsLoss, using the no-load values instead.
        /// </summary>
        protected double NoLoadWattsLoss
        {
            get
            {
                return (TransformerType == ENTransformerType.Single)
                    ? TranNLWLPhaseA + TranNLWLPhaseB + TranNLWLPhaseC : TranNLWLPhaseA;
            }
        }

        /// <summary>
        /// As in FullLoadVARLoss, Poly is tested explicitly, and every other type sums all three
        /// phases.
        /// </summary>
        protected double NoLoadVARLoss
        {
            get
            {
                if (TransformerType == ENTransformerType.Poly)
                {
                    double vapa = TranVAPhaseA * TranIxPhaseA / 100.0;

                    // For example, with a rating of 300, Ix of 1 and a no-load loss of 0.6, the
                    // result is √(9 − 0.36) ≈ 2.939. A loss larger than the product yields NaN.
                    return Math.Sqrt(vapa * vapa - TranNLWLPhaseA * TranNLWLPhaseA);                  
                }
                else
                {
                    double vapa = TranVAPhaseA * TranIxPhaseA / 100.0;
                    double vara = Math.Sqrt(vapa * vapa - TranNLWLPhaseA * TranNLWLPhaseA);

                    double vapb = TranVAPhaseB * TranIxPhaseB / 100.0;
                    double varb = Math.Sqrt(vapb * vapb - TranNLWLPhaseB * TranNLWLPhaseB);

                    double vapc = TranVAPhaseC * TranIxPhaseC / 100.0;
                    double varc = Math.Sqrt(vapc * vapc - TranNLWLPhaseC * TranNLWLPhaseC);

                    // The sum of the three per-phase results. A NaN in any phase makes the total
                    // NaN.
                    return vara + varb + varc;
                }
            }
        }

        #endregion
    }
}

/*
 * Turns one UK instantaneous reading held in its group into display text, report rows and
 * phasor-diagram points. Raw integers from the group are scaled and formatted: voltage is divided
 * by 10, current by 100, line frequency by 10, and power factor by 1000, with 32768 acting as a
 * sign flag. Summary builds a fresh list of ESInstantaneousValues rows on every read. Each row
 * keeps a reference back to the set, so for most row types, changing the row's Show flag also sets
 * the matching Show property on the set. ReportFromSummary turns these rows into a five-column
 * table, and PopulateReport shows that table only when the user has permission to view it. Only
 * the phase A voltage, current and angle come from data; the phase B and C members are fixed at
 * zero or false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region ESInstantaneousValues

    /// <summary>
    /// Holds one row of the summary table: a title, up to three per-phase texts and one system-wide
    /// text, plus flags saying which of those cells apply. Because this is a struct, changing FShow
    /// affects only the copy being written to, while the change made through FSet reaches the
    /// shared set object.
    /// </summary>
    internal struct ESInstantaneousValues
    {
        #region Fields (12) 

            private bool FShow;
            private string FTitle;
            private string FPhaseA;
            private string FPhaseB;
            private string FPhaseC;
            private string FSystem;
            /// <summary>
            /// May be null, in which case Show changes only the row's own flag and nothing on a
            /// set.
            /// </summary>
            private readonly ECSetInstantaneousValuesUK FSet;
            /// <summary>
            /// Chooses which Show property on the set the Show setter writes to.
            /// </summary>
            private readonly ENInstantaneousValues FType;
            private readonly bool FHasPhaseA;
            private readonly bool FHasPhaseB;
            private readonly bool FHasPhaseC;
            private readonly bool FHasSystem;

        #endregion Fields 

        #region Constructors (1) 

        public ESInstantaneousValues(ECSetInstantaneousValuesUK pSet,
                                     ENInstantaneousValues pType,
                                     bool pShow,
                                     string pTitle,
                                     string pPhaseA,
                                     string pPhaseB,
                                     string pPhaseC,
                                     string pSystem,
                                     bool pHasPhaseA,
                                     bool pHasPhaseB,
                                     bool pHasPhaseC,
                                     bool pHasSystem)
        {
            FSet = pSet;
            FType = pType;
            FShow = pShow;
            FTitle = pTitle;
            FPhaseA = pPhaseA;
            FPhaseB = pPhaseB;
            FPhaseC = pPhaseC;
            FSystem = pSystem;
            FHasPhaseA = pHasPhaseA;
            FHasPhaseB = pHasPhaseB;
            FHasPhaseC = pHasPhaseC;
            FHasSystem = pHasSystem;
        }

        #endregion Constructors 

        #region Properties (10) 

            public bool Show
            {
                get { return FShow; }
                set
                {
                    // Writing the same value again does nothing, so the set is touched only when
                    // the flag actually changes.
                    if (FShow != value)
                    {
                        FShow = value;
                        if (FSet != null)
                        {
                            switch (FType)
                            {
                                case ENInstantaneousValues.Clock:
                                    FSet.ShowClock = value;
                                    break;
                                case ENInstantaneousValues.VoltageL1:
                                    FSet.ShowVoltageL1 = value;
                                    break;
                                case ENInstantaneousValues.VoltageL2:
                                    FSet.ShowVoltageL2 = value;
                                    break;
                                case ENInstantaneousValues.VoltageL3:
                                    FSet.ShowVoltageL3 = value;
                                    break;
                                case ENInstantaneousValues.CurrentL1:
                                    FSet.ShowCurrentL1 = value;
                                    break;
                                case ENInstantaneousValues.CurrentL2:
                                    FSet.ShowCurrentL2 = value;
                                    break;
                                case ENInstantaneousValues.CurrentL3:
                                    FSet.ShowCurrentL3 = value;
                                    break;
                                case ENInstantaneousValues.Current:
                                    FSet.ShowCurrent = value;
                                    break;
                                case ENInstantaneousValues.ActivePower:
                                    FSet.ShowActivePower = value;
                                    break;
                                // Rows of type ActivePowerExported, ReactivePowerExported and
                                // PhaseAngle change only their own flag; no Show property on the
                                // set is written for them.
                                case ENInstantaneousValues.ActivePowerExported:
                                    break;
                                case ENInstantaneousValues.ReactivePower:
                                    FSet.ShowReactivePower = value;
                                    break;
                                case ENInstantaneousValues.ReactivePowerExported:
                                    break;
                                case ENInstantaneousValues.PowerFactor:
                                    FSet.ShowPowerFactor = value;
                                    break;
                                case ENInstantaneousValues.PhaseAngle:
                                    break;
                                case ENInstantaneousValues.LineFrequency:
                                    FSet.ShowLineFrequency = value;
                                    break;
                            }
                        }
                    }
                }
            }

            public string Title
            {
                get
                {
                    return FTitle;
                }
                set
                {
                    FTitle = value;
                }
            }
            public string PhaseA
            {
                get
                {
                    // A hidden row returns empty text whatever value is stored, while Title is
                    // returned whether the row is shown or not.
                    if (!FShow)
                    {
                        return "";
                    }
                    return FPhaseA;
                }
                set
                {
                    FPhaseA = value;
                }
            }
            public string PhaseB
            {
                get
                {
                    if (!FShow)
                    {
                        return "";
                    }
                    return FPhaseB;
                }
                set
                {
                    FPhaseB = value;
                }
            }
            public string PhaseC
            {
                get
                {
                    if (!FShow)
                    {
                        return "";
                    }
                    return FPhaseC;
                }
                set
                {
                    FPhaseC = value;
                }
            }
            public string System
            {
                get
                {
                    if (!FShow)
                    {
                        return "";
                    }
                    return FSystem;
                }
                set
                {
                    FSystem = value;
                }
            }
            public bool HasPhaseA
            {
                // True only when the row is shown and the phase was marked present when the row
                // was built; ReportFromSummary uses these flags to blank out cells.
                get { return FShow && FHasPhaseA; }
            }
            public bool HasPhaseB
            {
                get { return FShow && FHasPhaseB; }
            }
            public bool HasPhaseC
            {
                get { return FShow && FHasPhaseC; }
            }
            public bool HasSystem
            {
                get { return FShow && FHasSystem; }
            }

        #endregion Properties 

    }
    #endregion

    public class ECSetInstantaneousValuesUK : ECPMUSet<ECGroupInstantaneousValuesUK>
    {
        #region Fields (16) 

        /// <summary>
        /// The value with all 16 bits set, treated as "not applicable" in the raw power factor
        /// reading before any sign decoding happens.
        /// </summary>
        private const int NOT_APPLICABLE_2_BYTE_VALUE = 65535;

        /// <summary>
        /// Every Show flag starts out true, so every value is shown until a summary row's Show
        /// setter or a direct assignment turns it off.
        /// </summary>
        private bool FShowClock = true;
        private bool FShowVoltageL1 = true;
        private bool FShowVoltageL2 = true;
        private bool FShowVoltageL3 = true;
        private bool FShowCurrentL1 = true;
        private bool FShowCurrentL2 = true;
        private bool FShowCurrentL3 = true;
        private bool FShowCurrent = true;
        private bool FShowActivePower = true;
        private bool FShowActivePowerExported = true;
        private bool FShowReactivePower = true;
        private bool FShowReactivePowerExported = true;
        private bool FShowPowerFactor = true;
        private bool FShowPhaseAngle = true;
        private bool FShowLineFrequency = true;

        #endregion Fields 

        #region Constructors (1) 

        public ECSetInstantaneousValuesUK(ECGroupInstantaneousValuesUK pGroup) : base(pGroup)
        {
        }

        #endregion Constructors 

        #region Methods (15) 

            // Private Methods (8) 

            private double DegToRad(double pDeg)
            {
                // Converts degrees to radians and then negates the result. With y growing
                // downward, as in System.Drawing, 90° becomes -π/2, whose sine is -1, so a point
                // at +90° is drawn above the origin.
                double radians = pDeg*(Math.PI/180);
                return -1 * radians;
            }

            private Point CalculatePoint(double pValue, double pAngle, double pMaximum, double pScale, Point pOrigin)
            {
                // A maximum of zero would mean dividing by zero, so the origin is returned
                // instead; the same happens when no phase A reading is present.
                if (Math.Abs(pMaximum - 0) > 1e-10)
                {
                    // Each coordinate is scale × value × cos or sin / maximum + origin. For
                    // example, value 230, maximum 230, scale 100, angle 120 and origin (150,150)
                    // give x = 150 − 50 = 100 and y = 150 − 86.6 → 63.
                    int xCoord = Convert.ToInt32((pScale)* (pValue) *Math.Cos(DegToRad(pAngle))/(pMaximum) + pOrigin.X);
                    int yCoord = Convert.ToInt32((pScale) * (pValue) * Math.Sin(DegToRad(pAngle)) / (pMaximum) + pOrigin.Y);
                    return new Point(xCoord, yCoord);
                }
                return pOrigin;
            }

            private double GetLargestVoltage()
            {
                // The result starts at zero and only a phase A reading that is present can raise
                // it, so a missing or negative reading leaves the maximum at zero.
                double largestValue = 0;
                if ((HasVoltagePhaseA) && (VoltagePhaseAValue >= largestValue))
                {
                    largestValue = VoltagePhaseAValue;
                }
                return largestValue;
            }

            private double GetLargestCurrent()
            {
                // Follows the same rule as GetLargestVoltage, using the phase A current.
                double largestValue = 0;
                if ((HasCurrentPhaseA) && (CurrentPhaseAValue >= largestValue))
                {
                    largestValue = CurrentPhaseAValue;
                }
                return largestValue;
            }

            private string PowerFactorToString(double pPowerFactor)
            {
                // The all-ones raw value is shown as the localized "not applicable" text and is
                // never scaled.
                if (Math.Abs(pPowerFactor - NOT_APPLICABLE_2_BYTE_VALUE) < 1e-10)
                {
                    return (ELSSInstantaneousValuesUK.NotApplicable);
                }
                // Values of 32768 or more use the top bit as a sign flag. For example, 33618
                // becomes 33618 − 32768 = 850, which is then negated to −850.
                if (pPowerFactor >= 32768d)
                {
                    pPowerFactor = pPowerFactor - 32768d;
                    pPowerFactor = pPowerFactor*(-1);
                }
                // Thousandths become a value with three decimal places, so 850 is shown as "0.850"
                // and −850 as "-0.850", using the current culture's decimal separator.
                return String.Format("{0:F3}", pPowerFactor/1000);
            }

        protected override ENPMUSetType GetSetType()
        {
            return (ENPMUSetType.InstantaneousValues);
        }

            protected override void InitialiseDataItems()
            {
                // Adds seven fields from each entry in the group's list and then the group's line
                // frequency, so that frequency item is added once per entry. The phase angle is
                // added once, after the loop; an empty list adds only the phase angle.
                foreach (IEInstantaneousValuesAS300Spain inst in Group.InstantaneousValuesList)
                {
                    DataItems.Add(inst.Clock);
                    DataItems.Add(inst.VoltageL1);
                    DataItems.Add(inst.CurrentL1);
                    DataItems.Add(inst.ActivePower);
                    DataItems.Add(inst.ActivePowerExported);
                    DataItems.Add(inst.ReactivePower);
                    DataItems.Add(inst.PowerFactor);
                    DataItems.Add(Group.LineFrequency);
                }
                DataItems.Add(Group.InstantaneousPhaseAngle);
            }

            protected void ReportFromSummary(IEReportSection pSection)
            {
                // The table is attached to the section before any columns or rows are added.
                IEReportTable lTable = EGScheme.Factory.NewReportTable(true, true);
                pSection.AddSubItem(lTable);
                // The five columns are added in a fixed order, and the row indexes 0 to 4 used
                // below depend on that order.
                lTable.AddColumn(ELSSInstantaneousValuesUK.TitleColumnHeader, ENReportTextJustification.Left);
                lTable.AddColumn(ELSSInstantaneousValuesUK.PhaseAColumnHeader, ENReportTextJustification.Right);
                lTable.AddColumn(ELSSInstantaneousValuesUK.PhaseBColumnHeader, ENReportTextJustification.Right);
                lTable.AddColumn(ELSSInstantaneousValuesUK.PhaseCColumnHeader, ENReportTextJustification.Right);
                lTable.AddColumn(ELSSInstantaneousValuesUK.SystemColumnHeader, ENReportTextJustification.Right);

                // Summary is rebuilt on this read, so the report shows the group's values as they
                // stand at the moment the report is built.
                foreach (ESInstantaneousValues lStruct in Summary)
                {
                    IEReportRow lRow = lTable.AddRow();
                    lRow[0].Value = lStruct.Title;
                    // The Has flags already include the row's Show state, so hidden rows and
                    // phases that do not apply produce blank cells.
                    lRow[1].Value = lStruct.HasPhaseA ? lStruct.PhaseA : "";
                    lRow[2].Value = lStruct.HasPhaseB ? lStruct.PhaseB : "";
                    lRow[3].Value = lStruct.HasPhaseC ? lStruct.PhaseC : "";
                    lRow[4].Value = lStruct.HasSystem ? lStruct.System : "";
                }
            }

        // Public Methods (7) 

            public Point GetVoltagePhaseAPoint(double pScale, Point pOrigin)
            {
                // The phase A voltage is the reference at 0°, with B at −120° and C at +120°. All
                // three are scaled against the largest voltage, so a phasor equal to that maximum
                // lies pScale pixels from the origin.
                return CalculatePoint(VoltagePhaseAValue, 0, GetLargestVoltage(), pScale, pOrigin);
            }

            public Point GetVoltagePhaseBPoint(double pScale, Point pOrigin)
            {
                // The phase B voltage value is fixed at zero, so this always returns the origin.
                return CalculatePoint(VoltagePhaseBValue, -120, GetLargestVoltage(), pScale, pOrigin);
            }

            public Point GetVoltagePhaseCPoint(double pScale, Point pOrigin)
            {
                return CalculatePoint(VoltagePhaseCValue, 120, GetLargestVoltage(), pScale, pOrigin);
            }

            public Point GetCurrentPhaseAPoint(double pScale, Point pOrigin)
            {
                // The phase A current is drawn at the measured phase angle in degrees. For
                // example, angle 30, value equal to the maximum, scale 100 and origin (0,0) give
                // cos(−30°) → 87 and sin(−30°) → −50, which is (87,−50).
                return CalculatePoint(CurrentPhaseAValue, PhaseAnglePhaseAValue, GetLargestCurrent(), pScale, pOrigin);
            }

            public Point GetCurrentPhaseBPoint(double pScale, Point pOrigin)
            {
                // The phase B and C currents and angles are fixed at zero, so these points are
                // always the origin.
                return CalculatePoint(CurrentPhaseBValue, PhaseAnglePhaseBValue - 120, GetLargestCurrent(), pScale, pOrigin);
            }

            public Point GetCurrentPhaseCPoint(double pScale, Point pOrigin)
            {
                return CalculatePoint(CurrentPhaseCValue, PhaseAnglePhaseCValue + 120, GetLargestCurrent(), pScale, pOrigin);
            }

            public override void PopulateReport(IEReportSection pReport)
            {
                // Users without view permission get a single access-denied text in place of the
                // table.
                if (EGPMUSecurity.CanView(ENSecurityItem.InstantaneousParameters))
                {
                    ReportFromSummary(pReport);
                }
                else
                {
                    pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSSInstantaneousValuesUK.AccessDenied));
                }
            }

        #endregion Methods 

        #region Properties (43) 

            public double CurrentPhaseAValue
            {
                // The raw reading is stored in hundredths, so 1234 becomes 12.34.
                get { return Convert.ToDouble(Group.CurrentPhaseA.Value)/100; }
            }

            protected double CurrentPhaseBValue
            {
                get { return 0; }
            }

            protected double CurrentPhaseCValue
            {
                get { return 0; }
            }

            public short PhaseAnglePhaseAValue
            {
                // Returns the raw short without scaling; it is used directly as degrees, and −1 is
                // read as "no angle" by PhaseAnglePhaseA.
                get { return Group.InstantaneousPhaseAngle.Value; }
            }

            protected double PhaseAnglePhaseBValue
            {
                get { return 0; }
            }

            protected double PhaseAnglePhaseCValue
            {
                get { return 0; }
            }

            protected double VoltagePhaseAValue
            {
                // The raw reading is stored in tenths, so 2301 becomes 230.1.
                get { return Convert.ToDouble(Group.VoltagePhaseA.Value)/10; }
            }

            protected double VoltagePhaseBValue
            {
                get { return 0; }
            }

            protected double VoltagePhaseCValue
            {
                get { return 0; }
            }

            public bool HasCurrentPhaseA
            {
                // Reflects whether the group currently holds a phase A current reading;
                // GetLargestCurrent depends on this.
                get { return Group.CurrentPhaseA.HasValue; }
            }

            public bool HasCurrentPhaseB
            {
                get { return false; }
            }

            public bool HasCurrentPhaseC
            {
                get { return false; }
            }

            public bool HasVoltagePhaseA
            {
                get { return Group.VoltagePhaseA.HasValue; }
            }

            public bool HasVoltagePhaseB
            {
                get { return false; }
            }

            public bool HasVoltagePhaseC
            {
                get { return false; }
            }

            public bool HasPhaseAnglePhaseA
            {
                get { return Group.InstantaneousPhaseAngle.HasValue; }
            }

            public bool HasPhaseAnglePhaseB
            {
                get { return false; }
            }

            public bool HasPhaseAnglePhaseC
            {
                get { return false; }
            }

            public bool HasPowerFactorSystem
            {
                get { return Group.PowerFactorSystem.HasValue; }
            }

            internal List<ESInstantaneousValues> Summary
            {
                get
                {
                    // A new list of eight rows is built on every read, in the order voltage,
                    // current, active, active exported, reactive, power factor, line frequency and
                    // phase angle. Every row starts shown. The voltage, current and angle rows put
                    // their text in PhaseA only, while the others put it in System. Reactive power
                    // and line frequency mark the System cell as present only when the group has a
                    // value for it.
                    return new List<ESInstantaneousValues>
                    {
                        new ESInstantaneousValues(this,
                      ENInstantaneousValues.VoltageL1,
                      true,
                      ELSSInstantaneousValuesUK.RMSVoltageLabel,
                      VoltagePhaseA,
                       "",
                      "",
                      "",
                      HasVoltagePhaseA,
                      HasVoltagePhaseB,
                      HasVoltagePhaseC,
                      false),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.Current,
                      true,
                      ELSSInstantaneousValuesUK.RMSCurrentLabel,
                      CurrentPhaseA,
                      "",
                      "",
                      "",
                      HasCurrentPhaseA,
                      HasCurrentPhaseB,
                      HasCurrentPhaseC,
                      false),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.ActivePower,
                      true,
                      ELSSInstantaneousValuesUK.ActivePowerLabel,
                      "",
                      "",
                      "",
                      ActivePowerSystem,
                      false,
                      false,
                      false,
                      true),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.ActivePowerExported,
                      true,
                      ELSSInstantaneousValuesUK.ActivePowerExportedLabel,
                      "",
                      "",
                      "",
                      ActivePowerExportedSystem,
                      false,
                      false,
                      false,
                      true),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.ReactivePower,
                      true,
                      ELSSInstantaneousValuesUK.ReactivePowerLabel,
                      "",
                      "",
                      "",
                      ReactivePowerSystem,
                      false,
                      false,
                      false,
                      Group.ReactivePowerSystem.HasValue),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.PowerFactor,
                      true,
                      ELSSInstantaneousValuesUK.PowerFactorLabel,
                      "",
                      "",
                      "",
                      PowerFactorSystem,
                      false,
                      false,
                      false,
                      true),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.LineFrequency,
                      true,
                      ELSSInstantaneousValuesUK.LineFrequencyLabel,
                      "",
                      "",
                      "",
                      LineFrequency,
                      false,
                      false,
                      false,
                      Group.LineFrequency.HasValue),
                  new ESInstantaneousValues(this,
                      ENInstantaneousValues.PhaseAngle,
                      true,
                      ELSSInstantaneousValuesUK.PhaseAngleLabel,
                      PhaseAnglePhaseA,
                       "",
                      "",
                      "",
                      HasPhaseAnglePhaseA,
                      HasPhaseAnglePhaseB,
                      HasPhaseAnglePhaseC,
                      false)
                    };
                }
            }

            public string VoltagePhaseA
            {
                // The voltage is first formatted to one decimal place and then placed into the
                // localized voltage template.
                get { return String.Format(ELSSInstantaneousValuesUK.InstantaneousVoltage, String.Format("{0:F1}", VoltagePhaseAValue)); }
            }
            public string CurrentPhaseA
            {
                // The current is formatted to three decimal places, matching the hundredths stored
                // in the raw value.
                get { return String.Format(ELSSInstantaneousValuesUK.InstantaneousCurrent, String.Format("{0:F3}", CurrentPhaseAValue)); }
            }
            public string ActivePowerSystem
            {
                // The raw group value is placed into the template as it is, with no scaling.
                get { return String.Format(ELSSInstantaneousValuesUK.ActivePower, Group.ActivePowerSystem.Value); }
            }
            public string ActivePowerExportedSystem
            {
                get { return String.Format(ELSSInstantaneousValuesUK.ActivePowerExported, Group.ActivePowerExportedSystem.Value); }
            }
            public string ReactivePowerSystem
            {
                get { return String.Format(ELSSInstantaneousValuesUK.ReactivePower, Group.ReactivePowerSystem.Value); }
            }
            public string PowerFactorSystem
            {
                get
                {
                    // This check runs on the raw value before any sign handling, so the all-ones
                    // value returns "NaN" here rather than the localized text PowerFactorToString
                    // would give.
                    if (Group.PowerFactorSystem.Value == NOT_APPLICABLE_2_BYTE_VALUE)
                    {
                        return "NaN";
                    }
                    // When any power is exported, the sign of the decoded power factor is
                    // reversed: a set sign bit is cleared, and a clear one becomes a negation.
                    if (Group.ActivePowerExportedSystem.Value != 0)
                    {
                        // For example, with power being exported, raw 33618 becomes 850 and is
                        // shown as "0.850", and raw 850 becomes −850 and is shown as "-0.850".
                        return PowerFactorToString(Group.PowerFactorSystem.Value >= 32768
                            ? Group.PowerFactorSystem.Value - 32768
                            : -1 * Group.PowerFactorSystem.Value);
                    }
                    // With no export, the raw value is decoded directly, so 33618 is shown as
                    // "-0.850" and 850 as "0.850".
                    return PowerFactorToString(Group.PowerFactorSystem.Value); 
                }
            }
            public string LineFrequency
            {
                // Tenths of a hertz are divided by 10.0 to give a floating-point result, so raw
                // 500 is shown as "50.0".
                get { return String.Format(ELSSInstantaneousValuesUK.LineFrequency, String.Format("{0:F1}", Group.LineFrequency.Value/10.0)); }
            }

            public string PhaseAnglePhaseA
            {
                get
                {
                    // Any value other than −1 is formatted to one decimal place, so raw 30 becomes
                    // "30.0"; a value of −1 gives "NaN".
                    if (PhaseAnglePhaseAValue != -1)
                    {
                        return String.Format(ELSSInstantaneousValuesUK.PhaseAngle, String.Format("{0:F1}", Group.InstantaneousPhaseAngle.Value));
                    }
                    return "NaN";
                }
            }

            /// <summary>
            /// This and the other Show properties below simply store a flag. For most of them, the
            /// matching summary row's Show setter writes to them.
            /// </summary>
            public bool ShowClock
            {
                get
                {
                    return FShowClock;
                }
                set
                {
                    FShowClock = value;
                }
            }
            public bool ShowVoltageL1
            {
                get
                {
                    return FShowVoltageL1;
                }
                set
                {
                    FShowVoltageL1 = value;
                }
            }
            public bool ShowVoltageL2
            {
                get
                {
                    return FShowVoltageL2;
                }
                set
                {
                    FShowVoltageL2 = value;
                }
            }
            public bool ShowVoltageL3
            {
                get
                {
                    return FShowVoltageL3;
                }
                set
                {
                    FShowVoltageL3 = value;
                }
            }
            public bool ShowCurrentL1
            {
                get
                {
                    return FShowCurrentL1;
                }
                set
                {
                    FShowCurrentL1 = value;
                }
            }
            public bool ShowCurrentL2
            {
                get
                {
                    return FShowCurrentL2;
                }
                set
                {
                    FShowCurrentL2 = value;
                }
            }
            public bool ShowCurrentL3
            {
                get
                {
                    return FShowCurrentL3;
                }
                set
                {
                    FShowCurrentL3 = value;
                }
            }
            /// <summary>
            /// Written by the Current row in Summary, which displays the phase A current text.
            /// </summary>
            public bool ShowCurrent
            {
                get
                {
                    return FShowCurrent;
                }
                set
                {
                    FShowCurrent = value;
                }
            }
            public bool ShowActivePower
            {
                get
                {
                    return FShowActivePower;
                }
                set
                {
                    FShowActivePower = value;
                }
            }
            public bool ShowActivePowerExported
            {
                get
                {
                    return FShowActivePowerExported;
                }
                set
                {
                    FShowActivePowerExported = value;
                }
            }
            public bool ShowReactivePower
            {
                get
                {
                    return FShowReactivePower;
                }
                set
                {
                    FShowReactivePower = value;
                }
            }
            public bool ShowReactivePowerExported
            {
                get
                {
                    return FShowReactivePowerExported;
                }
                set
                {
                    FShowReactivePowerExported = value;
                }
            }
            public bool ShowPowerFactor
            {
                get
                {
                    return FShowPowerFactor;
                }
                set
                {
                    FShowPowerFactor = value;
                }
            }
            public bool ShowPhaseAngle
            {
                get
                {
                    return FShowPhaseAngle;
                }
                set
                {
                    FShowPhaseAngle = value;
                }
            }
            /// <summary>
            /// Written by the LineFrequency row's Show setter; only an actual change of that row's
            /// flag reaches it.
            /// </summary>
            public bool ShowLineFrequency
            {
                get
                {
                    return FShowLineFrequency;
                }
                set
                {
                    FShowLineFrequency = value;
                }
            }

        #endregion Properties 
    }
}

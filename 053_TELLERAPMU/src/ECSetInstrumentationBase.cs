/*
 * Turns per-phase voltage and current readings, supplied by subclasses through abstract
 * properties, into a phasor diagram bitmap, a matching colour key bitmap, and a summary table
 * inside a report section. The chart and key share the same fixed phase colours and the same Has
 * flags, so a trace appears in the key only when it is also drawn on the chart. Each phasor tip
 * comes from CalculatePoint, which scales a magnitude against the largest present magnitude of its
 * kind, so voltages and currents are normalised separately. PhaseRotationValue picks whether phase
 * B sits at +120° or −120°, with C on the opposite side.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TELLERA.PMU
{
    /// <summary>
    /// Subclasses supply the magnitudes, angles, presence flags and Summary rows; this class only
    /// draws and reports them.
    /// </summary>
    internal abstract class ECSetInstrumentationBase : ECPMUSet<ECGroupInstrumentation>
    {
        #region Private constants

        /// <summary>
        /// Multiplier for degrees to radians (π/180); for example 90 degrees times this gives about
        /// 1.5708 radians.
        /// </summary>
        private const double C_Rad_Per_Deg = 0.017453292519943295;

        #endregion Private constants

        #region Fields

        #region Chart properties

        /// <summary>
        /// Display switches, all on by default; this class only stores them and exposes them
        /// through the Show properties below.
        /// </summary>
        private Boolean FShowVoltage = true;
        private Boolean FShowCurrent = true;
        private Boolean FShowPowerFactor = true;
        private Boolean FShowActivePower = true;
        private Boolean FShowReactivePower = true;
        private Boolean FShowApparentPower = true;
        private Boolean FShowLineFrequency = true;
        private Boolean FShowPhaseAngle = true;
        private Boolean FShowPhaseAngleAtoB = true;
        private Boolean FShowPhaseAngleAtoC = true;
        private Boolean FShowPhaseRotation = true;

        /// <summary>
        /// Fixed trace colours used by both GetPhasorChart and GetPhasorKey, so a key line always
        /// matches the phasor it names.
        /// </summary>
        private readonly Color FVoltagePhaseAColour = Color.Red;
        private readonly Color FVoltagePhaseBColour = Color.Yellow;
        private readonly Color FVoltagePhaseCColour = Color.Blue;
        private readonly Color FCurrentPhaseAColour = Color.Orange;
        private readonly Color FCurrentPhaseBColour = Color.YellowGreen;
        private readonly Color FCurrentPhaseCColour = Color.LightBlue;

        #endregion Chart properties

        #endregion Fields

        #region Constructors

        protected ECSetInstrumentationBase(ECGroupInstrumentation pGroup)
            : base(pGroup)
        {
        }

        #endregion Constructors

        #region Private methods

        private Double DegToRad(Double pDeg)
        {
            return pDeg * C_Rad_Per_Deg;
        }

        /// <summary>
        /// Converts a polar value into a pixel point: value/maximum gives a fraction of full scale,
        /// times pScale pixels, at pAngle degrees around pOrigin. Example: value 115, maximum 230,
        /// scale 90, angle 120 gives X = 45 × cos 120° = −22.5, which Convert.ToInt32 rounds to
        /// even as −22, and Y = 45 × sin 120° ≈ 39, both added to the origin. Screen Y grows
        /// downward, so positive angles point below the horizontal axis.
        /// </summary>
        private Point CalculatePoint(Double pValue, Double pAngle, Double pMaximum, Double pScale, Point pOrigin)
        {
            // A maximum of (almost) zero means no present phase has a positive magnitude;
            // returning the origin avoids dividing by zero and gives a zero-length phasor.
            if (Math.Abs(pMaximum - 0.0) > 0.0000000001)
            {
                var LX = Convert.ToInt32(pScale * pValue * Math.Cos(DegToRad(pAngle)) / pMaximum + pOrigin.X);
                var LY = Convert.ToInt32(pScale * pValue * Math.Sin(DegToRad(pAngle)) / pMaximum + pOrigin.Y);
                return new Point(LX, LY);
            }
            return pOrigin;
        }

        /// <summary>
        /// Only phases flagged as present count, and the search starts at 0.0, so negative readings
        /// never become the maximum and the result is 0.0 when nothing is present.
        /// </summary>
        private Double GetLargestVoltage()
        {
            Double LLargest = 0.0;
            if (HasVoltagePhaseA && VoltagePhaseAValue > LLargest)
                LLargest = VoltagePhaseAValue;
            if (HasVoltagePhaseB && VoltagePhaseBValue > LLargest)
                LLargest = VoltagePhaseBValue;
            if (HasVoltagePhaseC && VoltagePhaseCValue > LLargest)
                LLargest = VoltagePhaseCValue;
            return LLargest;
        }

        /// <summary>
        /// Same search as for voltage but over currents, so currents get their own full-scale value
        /// independent of voltages.
        /// </summary>
        private Double GetLargestCurrent()
        {
            Double LLargest = 0.0;
            if (HasCurrentPhaseA && CurrentPhaseAValue > LLargest)
                LLargest = CurrentPhaseAValue;
            if (HasCurrentPhaseB && CurrentPhaseBValue > LLargest)
                LLargest = CurrentPhaseBValue;
            if (HasCurrentPhaseC && CurrentPhaseCValue > LLargest)
                LLargest = CurrentPhaseCValue;
            return LLargest;
        }

        #endregion Private methods

        #region Protected methods

        protected override void InitialiseDataItems() { }

        /// <summary>
        /// Builds a five-column table (title, phases A to C, system) and adds it to the section
        /// before filling it. Each Summary item becomes one row in list order, and any value whose
        /// Has flag is false is written as an empty string.
        /// </summary>
        protected void ReportFromSummary(IEReportSection pSection)
        {
            var LTable = EGScheme.Factory.NewReportTable(true, true);
            pSection.AddSubItem(LTable);

            LTable.AddColumn(ELInstrumentation.TitleColumnHeader, ENReportTextJustification.Left);
            LTable.AddColumn(ELInstrumentation.PhaseAColumnHeader, ENReportTextJustification.Centre);
            LTable.AddColumn(ELInstrumentation.PhaseBColumnHeader, ENReportTextJustification.Centre);
            LTable.AddColumn(ELInstrumentation.PhaseCColumnHeader, ENReportTextJustification.Centre);
            LTable.AddColumn(ELInstrumentation.SystemColumnHeader, ENReportTextJustification.Centre);

            foreach (var LInstrumentationItem in Summary)
            {
                var LRow = LTable.AddRow();
                LRow[0].Value = LInstrumentationItem.Title;
                LRow[1].Value = LInstrumentationItem.HasPhaseA ? LInstrumentationItem.PhaseA : "";
                LRow[2].Value = LInstrumentationItem.HasPhaseB ? LInstrumentationItem.PhaseB : "";
                LRow[3].Value = LInstrumentationItem.HasPhaseC ? LInstrumentationItem.PhaseC : "";
                LRow[4].Value = LInstrumentationItem.HasSystem ? LInstrumentationItem.System : "";
            }
        }

        #endregion Protected methods
        
        #region Public methods

        /// <summary>
        /// Draws a square chart of pChartSize pixels: background, border, crosshair axes reaching
        /// 45% of the size from the centre, tick marks, ±100% labels, then up to three voltage and
        /// three current phasors from the centre. The bitmap is returned to the caller.
        /// </summary>
        public Bitmap GetPhasorChart(Int32 pChartSize, Color pAxisColour, Color pBackgroundColour, Font pFont)
        {
            var LImage = new Bitmap(pChartSize, pChartSize);
            var LGraphics = Graphics.FromImage(LImage);

            // Integer division, so an odd size such as 201 puts the centre at 100.
            var LOrigin = pChartSize/2;
            var LCentre = new Point(LOrigin, LOrigin);

            var LPen = new Pen(pAxisColour, 1);
            var LBrush = new SolidBrush(pBackgroundColour);
            LGraphics.FillRectangle(LBrush, 0, 0, pChartSize, pChartSize);
            LGraphics.DrawRectangle(LPen, 0, 0, pChartSize, pChartSize);

            LGraphics.DrawLine(LPen, Convert.ToInt32(LOrigin - pChartSize*0.45), LOrigin, Convert.ToInt32(LOrigin + pChartSize*0.45), LOrigin);
            LGraphics.DrawLine(LPen, LOrigin, Convert.ToInt32(LOrigin - pChartSize*0.45), LOrigin, Convert.ToInt32(LOrigin + pChartSize*0.45));

            // Steps of 0.045 give ten intervals on each half-axis, one tick per 10% of full scale;
            // each tick extends 1% of the chart size on either side of its axis.
            for (var LTick = -0.45; LTick <= 0.45; LTick += 0.045)
            {
                LGraphics.DrawLine(LPen, Convert.ToInt32(LOrigin + pChartSize*LTick), Convert.ToInt32(LOrigin - pChartSize*0.01), Convert.ToInt32(LOrigin + pChartSize*LTick), Convert.ToInt32(LOrigin + pChartSize*0.01));
                LGraphics.DrawLine(LPen, Convert.ToInt32(LOrigin - pChartSize*0.01), Convert.ToInt32(LOrigin + pChartSize*LTick), Convert.ToInt32(LOrigin + pChartSize*0.01), Convert.ToInt32(LOrigin + pChartSize*LTick));
            }

            LBrush = new SolidBrush(pAxisColour);
            // Labels use a fixed 7-point size taken from the family of pFont, whatever pFont's own
            // size is.
            var LFont = new Font(pFont.FontFamily, 7.0f);
            var LSize = LGraphics.MeasureString("-100%", LFont);
            // −100% goes below the left end of the horizontal axis and beside the bottom end of
            // the vertical axis, matching the downward screen Y.
            LGraphics.DrawString("-100%", LFont, LBrush, new Point(Convert.ToInt32(LOrigin - pChartSize*0.45 - LSize.Width/2.0), Convert.ToInt32(LOrigin + LSize.Height/2.0)));
            LGraphics.DrawString("-100%", LFont, LBrush, new Point(Convert.ToInt32(LOrigin + pChartSize*0.02), Convert.ToInt32(LOrigin + pChartSize*0.45 - LSize.Height/2.0)));

            // Measured again because "100%" is narrower than "-100%" and is centred on its tick by
            // width.
            LSize = LGraphics.MeasureString("100%", LFont);
            LGraphics.DrawString("100%", LFont, LBrush, new Point(Convert.ToInt32(LOrigin + pChartSize*0.45 - LSize.Width/2.0), Convert.ToInt32(LOrigin + LSize.Height/2.0)));
            LGraphics.DrawString("100%", LFont, LBrush, new Point(Convert.ToInt32(LOrigin + pChartSize*0.02), Convert.ToInt32(LOrigin - pChartSize*0.45 - LSize.Height/2.0)));

            // The scale passed is the axis half-length, so the largest voltage reaches exactly the
            // 100% tick.
            if (HasVoltagePhaseA)
            {
                LPen = new Pen(FVoltagePhaseAColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetVoltagePhaseAPoint(pChartSize*0.45, LCentre));
            }

            if (HasVoltagePhaseB)
            {
                LPen = new Pen(FVoltagePhaseBColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetVoltagePhaseBPoint(pChartSize*0.45, LCentre));
            }

            if (HasVoltagePhaseC)
            {
                LPen = new Pen(FVoltagePhaseCColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetVoltagePhaseCPoint(pChartSize*0.45, LCentre));
            }

            // A current phasor needs both its magnitude and its angle; isReversedPhaseAngle is
            // false here, so the angle is used as read.
            if (HasCurrentPhaseA && HasPhaseAnglePhaseA)
            {
                LPen = new Pen(FCurrentPhaseAColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetCurrentPhaseAPoint(pChartSize*0.45, LCentre, false));
            }

            if (HasCurrentPhaseB && HasPhaseAnglePhaseB)
            {
                LPen = new Pen(FCurrentPhaseBColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetCurrentPhaseBPoint(pChartSize*0.45, LCentre, false));
            }

            if (HasCurrentPhaseC && HasPhaseAnglePhaseC)
            {
                LPen = new Pen(FCurrentPhaseCColour, 2);
                LGraphics.DrawLine(LPen, LCentre, GetCurrentPhaseCPoint(pChartSize*0.45, LCentre, false));
            }

            return LImage;
        }

        /// <summary>
        /// Splits the height into six equal bands, one fixed slot per possible trace in the order
        /// VA, VB, VC, IA, IB, IC; an absent trace leaves its band empty rather than moving the
        /// others up. Example: height 120 gives a step of 20, so the VA sample line sits at y = 10
        /// and the IC line at y = 110.
        /// </summary>
        public Bitmap GetPhasorKey(Int32 pWidth, Int32 pHeight, Color pAxisColour, Color pBackgroundColour, Font pFont)
        {
            var LImage = new Bitmap(pWidth, pHeight);
            var LGraphics = Graphics.FromImage(LImage);

            // Half the text height, subtracted from each band centre so the label is vertically
            // centred on its sample line.
            var LLineHeight = LGraphics.MeasureString("X", pFont).Height/2.0f;
            var LStep = pHeight/6.0;
            var LPen = new Pen(pAxisColour, 1);
            var LBrush = new SolidBrush(pBackgroundColour);
            LGraphics.FillRectangle(LBrush, 0, 0, pWidth, pHeight);
            LGraphics.DrawRectangle(LPen, 0, 0, pWidth, pHeight);

            LBrush = new SolidBrush(pAxisColour);

            if (HasVoltagePhaseA)
            {
                LPen = new Pen(FVoltagePhaseAColour, 2);
                // Sample line from x = 10 to 30 in the trace colour, with the label starting at x
                // = 40.
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*0.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*0.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "A"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*0.5 - LLineHeight)));
            }

            if (HasVoltagePhaseB)
            {
                LPen = new Pen(FVoltagePhaseBColour, 2);
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*1.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*1.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "B"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*1.5 - LLineHeight)));
            }

            if (HasVoltagePhaseC)
            {
                LPen = new Pen(FVoltagePhaseCColour, 2);
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*2.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*2.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "C"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*2.5 - LLineHeight)));
            }

            if (HasCurrentPhaseA && HasPhaseAnglePhaseA)
            {
                LPen = new Pen(FCurrentPhaseAColour, 2);
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*3.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*3.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "A"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*3.5 - LLineHeight)));
            }

            if (HasCurrentPhaseB && HasPhaseAnglePhaseB)
            {
                LPen = new Pen(FCurrentPhaseBColour, 2);
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*4.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*4.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "B"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*4.5 - LLineHeight)));
            }

            if (HasCurrentPhaseC && HasPhaseAnglePhaseC)
            {
                LPen = new Pen(FCurrentPhaseCColour, 2);
                LGraphics.DrawLine(LPen, new Point(Convert.ToInt32(10), Convert.ToInt32(LStep*5.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(LStep*5.5)));
                LGraphics.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "C"), pFont, LBrush, new Point(Convert.ToInt32(40), Convert.ToInt32(LStep*5.5 - LLineHeight)));
            }

            return LImage;
        }

        /// <summary>
        /// Phase A voltage is the reference phasor and is always drawn at 0°.
        /// </summary>
        public Point GetVoltagePhaseAPoint(Double pScale, Point pOrigin)
        {
            return CalculatePoint(VoltagePhaseAValue, 0.0, GetLargestVoltage(), pScale, pOrigin);
        }

        /// <summary>
        /// A PhaseRotationValue of exactly 2.0 places B at −120° (above the axis on screen); any
        /// other value places it at +120°.
        /// </summary>
        public Point GetVoltagePhaseBPoint(Double pScale, Point pOrigin)
        {
            if (PhaseRotationValue == 2.0)
                return CalculatePoint(VoltagePhaseBValue, -120.0, GetLargestVoltage(), pScale, pOrigin);
            return CalculatePoint(VoltagePhaseBValue, 120.0, GetLargestVoltage(), pScale, pOrigin);
        }

        /// <summary>
        /// C always takes the opposite offset to B, so the two never overlap.
        /// </summary>
        public Point GetVoltagePhaseCPoint(Double pScale, Point pOrigin)
        {
            if (PhaseRotationValue == 2.0)
                return CalculatePoint(VoltagePhaseCValue, 120.0, GetLargestVoltage(), pScale, pOrigin);
            return CalculatePoint(VoltagePhaseCValue, -120.0, GetLargestVoltage(), pScale, pOrigin);
        }

        /// <summary>
        /// The phase angle is negated when isReversedPhaseAngle is true; for example 30° becomes
        /// −30°. Phase A gets no rotation offset, like its voltage.
        /// </summary>
        public Point GetCurrentPhaseAPoint(Double pScale, Point pOrigin, Boolean isReversedPhaseAngle)
        {
            var LReversePhaseAnglesMultipler = isReversedPhaseAngle ? -1 : 1;
            return CalculatePoint(CurrentPhaseAValue, LReversePhaseAnglesMultipler*PhaseAnglePhaseAValue, GetLargestCurrent(), pScale, pOrigin);
        }

        /// <summary>
        /// The optionally negated angle is measured from B's own rotation offset, so for angle 10°
        /// with rotation 2.0 the phasor lands at −110°.
        /// </summary>
        public Point GetCurrentPhaseBPoint(Double pScale, Point pOrigin, Boolean isReversedPhaseAngle)
        {
            var LReversePhaseAnglesMultipler = isReversedPhaseAngle ? -1 : 1;
            if (PhaseRotationValue == 2.0)
                return CalculatePoint(CurrentPhaseBValue, LReversePhaseAnglesMultipler*PhaseAnglePhaseBValue - 120.0, GetLargestCurrent(), pScale, pOrigin);
            return CalculatePoint(CurrentPhaseBValue, LReversePhaseAnglesMultipler*PhaseAnglePhaseBValue + 120.0, GetLargestCurrent(), pScale, pOrigin);
        }

        /// <summary>
        /// Mirrors phase B with the offsets swapped, keeping current C on the same side as voltage
        /// C.
        /// </summary>
        public Point GetCurrentPhaseCPoint(Double pScale, Point pOrigin, Boolean isReversedPhaseAngle)
        {
            var LReversePhaseAnglesMultipler = isReversedPhaseAngle ? -1 : 1;
            if (PhaseRotationValue == 2.0)
                return CalculatePoint(CurrentPhaseCValue, LReversePhaseAnglesMultipler*PhaseAnglePhaseCValue + 120.0, GetLargestCurrent(), pScale, pOrigin);
            return CalculatePoint(CurrentPhaseCValue, LReversePhaseAnglesMultipler*PhaseAnglePhaseCValue - 120.0, GetLargestCurrent(), pScale, pOrigin);
        }

        /// <summary>
        /// Without permission the section gets a single access-denied text item instead of the
        /// table.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // EGPMUSecurity.CanView returns true when we have permission to view the PMU Instrumentation data item
            if (EGPMUSecurity.CanView(ENSecurityItem.InstantaneousParameters))
                ReportFromSummary(pReport);
            else
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentation.AccessDenied));
        }

        #endregion Public methods

        #region Protected properties

        /// <summary>
        /// The default 0.0 selects the layout where B is at +120° and C at −120°; only an override
        /// returning exactly 2.0 swaps them.
        /// </summary>
        protected virtual Double PhaseRotationValue
        {
            get
            {
                return 0.0;
            }
        }

        #endregion Protected properties

        #region Protected abstract properties

        /// <summary>
        /// Magnitudes are compared only within their own kind (voltages with voltages, currents
        /// with currents), so each group must use one consistent unit.
        /// </summary>
        protected abstract Double VoltagePhaseAValue { get; }

        protected abstract Double VoltagePhaseBValue { get; }

        protected abstract Double VoltagePhaseCValue { get; }

        protected abstract Double CurrentPhaseAValue { get; }

        protected abstract Double CurrentPhaseBValue { get; }

        protected abstract Double CurrentPhaseCValue { get; }

        /// <summary>
        /// Phase angles are in degrees, since they are added to ±120 and converted by DegToRad.
        /// </summary>
        protected abstract Double PhaseAnglePhaseAValue { get; }

        protected abstract Double PhaseAnglePhaseBValue { get; }

        protected abstract Double PhaseAnglePhaseCValue { get; }

        #endregion Protected abstract properties

        #region Public properties

        /// <summary>
        /// The Show properties are plain reads and writes of their fields with no side effects.
        /// </summary>
        public Boolean ShowVoltage
        {
            get
            {
                return FShowVoltage;
            }
            set
            {
                FShowVoltage = value;
            }
        }

        public Boolean ShowCurrent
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

        public Boolean ShowPowerFactor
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

        public Boolean ShowActivePower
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

        public Boolean ShowReactivePower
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

        public Boolean ShowApparentPower
        {
            get
            {
                return FShowApparentPower;
            }
            set
            {
                FShowApparentPower = value;
            }
        }

        public Boolean ShowLineFrequency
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

        public Boolean ShowPhaseAngle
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

        public Boolean ShowPhaseAngleAtoB
        {
            get
            {
                return FShowPhaseAngleAtoB;
            }
            set
            {
                FShowPhaseAngleAtoB = value;
            }
        }

        public Boolean ShowPhaseAngleAtoC
        {
            get
            {
                return FShowPhaseAngleAtoC;
            }
            set
            {
                FShowPhaseAngleAtoC = value;
            }
        }

        public Boolean ShowPhaseRotation
        {
            get
            {
                return FShowPhaseRotation;
            }
            set
            {
                FShowPhaseRotation = value;
            }
        }

        /// <summary>
        /// These flags gate both drawing and the largest-value search, so a phase marked absent
        /// neither appears nor affects the scaling of the others.
        /// </summary>
        public abstract Boolean HasVoltagePhaseA { get; }

        public abstract Boolean HasVoltagePhaseB { get; }

        public abstract Boolean HasVoltagePhaseC { get; }

        public abstract Boolean HasCurrentPhaseA { get; }

        public abstract Boolean HasCurrentPhaseB { get; }

        public abstract Boolean HasCurrentPhaseC { get; }

        public abstract Boolean HasPhaseAnglePhaseA { get; }

        public abstract Boolean HasPhaseAnglePhaseB { get; }

        public abstract Boolean HasPhaseAnglePhaseC { get; }

        /// <summary>
        /// Rows for ReportFromSummary; each item supplies a Title, the phase and system strings,
        /// and a Has flag for each one.
        /// </summary>
        public abstract List<ESInstrumentation> Summary { get; }

        #endregion Public properties
    }
}

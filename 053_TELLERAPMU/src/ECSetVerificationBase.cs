/*
 * Draws phasor charts and builds report rows for a three-phase verification set. Derived classes
 * supply per-phase voltage, current and phase-angle values, each paired with a Has flag.
 * GetPhasorChart draws phasor lines through the Get*Point methods, which scale each magnitude
 * against the largest present voltage or current and turn it by a fixed ±120° offset. GetPhasorKey
 * draws a legend in the same colours, and PopulateReport gates a table of Summary rows behind a
 * security check. The closing helpers cut fixed-width slices from the group's HistoricalEvents
 * string to compute advances between historical sets 1 and 2.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal abstract class ECSetVerificationBase : ECPMUSet<ECGroupVerification>
    {
        #region abstracts
        /// <summary>
        /// Per-phase magnitudes that derived classes supply; each is read only when its matching
        /// Has flag is true, and the largest present value of each kind sets the chart scale.
        /// </summary>
        protected abstract double VoltagePhaseAValue { get; }
        protected abstract double VoltagePhaseBValue { get; }
        protected abstract double VoltagePhaseCValue { get; }
        protected abstract double CurrentPhaseAValue { get; }
        protected abstract double CurrentPhaseBValue { get; }
        protected abstract double CurrentPhaseCValue { get; }
        /// <summary>
        /// Measured phase angles in degrees, added on top of the fixed ±120° offset when current
        /// phasors are placed.
        /// </summary>
        protected abstract double PhaseAnglePhaseAValue { get; }
        protected abstract double PhaseAnglePhaseBValue { get; }
        protected abstract double PhaseAnglePhaseCValue { get; }
        /// <summary>
        /// Number of characters between the start of one historical set and the next in the
        /// HistoricalEvents string; set n begins at (n - 1) times this value.
        /// </summary>
        protected abstract ushort HistoricalSetLength { get; }
        public abstract bool HasVoltagePhaseA { get; }
        public abstract bool HasVoltagePhaseB { get; }
        public abstract bool HasVoltagePhaseC { get; }
        public abstract bool HasCurrentPhaseA { get; }
        public abstract bool HasCurrentPhaseB { get; }
        public abstract bool HasCurrentPhaseC { get; }
        /// <summary>
        /// A current phasor is drawn, in the chart and in the key, only when both its current flag
        /// and its phase-angle flag are true.
        /// </summary>
        public abstract bool HasPhaseAnglePhaseA { get; }
        public abstract bool HasPhaseAnglePhaseB { get; }
        public abstract bool HasPhaseAnglePhaseC { get; }
        #endregion

        #region Attributes and Properties

        /// <summary>
        /// Display choices behind the Show* properties below; all start true and nothing else in
        /// this class reads them.
        /// </summary>
        private bool FShowCTPrimary = true;
        private bool FShowCTSecondary = true;
        private bool FShowVTPrimary = true;
        private bool FShowVTSecondary = true;
        private bool FShowSystemErrors = true;
        private bool FShowCumulativeRegisters = true;
        private bool FShowBillingPeriodEnd = true;
        private bool FShowBillingEventLog = true;
        private bool FShowProgrammingEventLog = true;
        private bool FShowDemandPeriod = true;
        private bool FShowVoltage = true;
        private bool FShowCurrent = true;
        private bool FShowPowerFactor = true;
        private bool FShowActivePower = true;
        private bool FShowReactivePower = true;
        private bool FShowApparentPower = true;
        private bool FShowLineFrequency = true;
        private bool FShowPhaseAngle = true;
        private bool FShowPhaseAngleAtoB = true;
        private bool FShowPhaseAngleAtoC = true;
        private bool FShowPhaseRotation = true;
        private bool FShowLoadProfileConfiguration = true;
        private bool FShowTerminalCoverEventLog = true;
        private bool FShowHistoricalEvents = true;

        private bool FShowHistoricalSet1Date = true;
        private bool FShowHistoricalSet2Date = true;
        private bool FShowHistoricalSet1Time = true;
        private bool FShowHistoricalSet2Time = true;
        private bool FShowHistoricalSet1ImportWh = true;
        private bool FShowHistoricalSet2ImportWh = true;
        private bool FShowHistoricalSet1Q1varh = true;
        private bool FShowHistoricalSet2Q1varh = true;
        private bool FShowHistoricalSet1MD1 = true;
        private bool FShowHistoricalSet2MD1 = true;
        private bool FShowHistoricalSet1MD1CaptureDate = true;
        private bool FShowHistoricalSet2MD1CaptureDate = true;
        private bool FShowHistoricalSet1MD1CaptureTime = true;
        private bool FShowHistoricalSet2MD1CaptureTime = true;
        private bool FShowTotalAdvancesImport = true;
        private bool FShowTotalAdvancesQ1 = true;
        private bool FShowTotalAdvancesMD1 = true;
        private bool FShowTOURegister1 = true;
        private bool FShowTOURegister2 = true;
        private bool FShowTOURegister3 = true;

        /// <summary>
        /// Fixed per-phase colours shared by GetPhasorChart and GetPhasorKey, so each legend swatch
        /// matches its line on the chart.
        /// </summary>
        private readonly Color FVoltagePhaseAColour = Color.Red;
        private readonly Color FVoltagePhaseBColour = Color.Yellow;
        private readonly Color FVoltagePhaseCColour = Color.Blue;
        private readonly Color FCurrentPhaseAColour = Color.Orange;
        private readonly Color FCurrentPhaseBColour = Color.YellowGreen;
        private readonly Color FCurrentPhaseCColour = Color.LightBlue;

        /// <summary>
        /// Only the value 2 changes anything: it swaps the signs of the ±120° offsets for phases B
        /// and C in every Get*Point method, and any other value keeps B at +120° and C at -120°.
        /// </summary>
        protected virtual double PhaseRotationValue { get; set; }

        bool FShowCumulativeRegistersVAh2 = true;
        bool FShowCumulativeRegistersImportWh = true;
        bool FShowCumulativeRegistersExportWh = true;
        bool FShowCumulativeRegistersQ1Varh = true;
        bool FShowCumulativeRegistersQ2Varh = true;
        bool FShowCumulativeRegistersQ3Varh = true;
        bool FShowCumulativeRegistersQ4Varh = true;
        bool FShowCumulativeRegistersVAh1 = true;
        #endregion

        /// <summary>
        /// Hands the group to the base set; the historical helpers later read its HistoricalEvents
        /// through Group.
        /// </summary>
        protected ECSetVerificationBase(ECGroupVerification pGroup) : base(pGroup)
        {
        }

        private double DegToRad(double pDeg)
        {
            return pDeg * Math.PI / 180;
        }

        /// <summary>
        /// Converts a polar value (magnitude, angle in degrees) into a pixel point, with the
        /// magnitude scaled so that pMaximum maps to pScale pixels.
        /// </summary>
        private Point CalculatePoint(double pValue, double pAngle, double pMaximum, double pScale, Point pOrigin)
        {
            // A maximum of zero (no present phase, or no positive value) would divide by zero, so
            // the origin is returned and the line is drawn with zero length.
            if (Math.Abs(pMaximum - 0) > 0.0000000001)
            {
                
                // Y is added to the origin with no flip, so positive angles point downward on
                // screen; for value = max, angle 120, scale 90 and origin (100,100), X = -45 + 100
                // = 55 and Y = 77.9 + 100 rounds to 178.
                int X = Convert.ToInt32((pScale * pValue * Math.Cos(DegToRad(pAngle)) / pMaximum) + pOrigin.X);
                int Y = Convert.ToInt32((pScale * pValue * Math.Sin(DegToRad(pAngle)) / pMaximum) + pOrigin.Y);
                return new Point(X, Y);
            }
            return pOrigin;
        }

        /// <summary>
        /// Starts from 0 and checks only phases whose Has flag is true, so with no voltage present,
        /// or only zero or negative values, the result is 0 and CalculatePoint falls back to the
        /// origin.
        /// </summary>
        private double GetLargestVoltage()
        {
            double maximumValue = 0;

            if (HasVoltagePhaseA)
                if (VoltagePhaseAValue > maximumValue)
                    maximumValue = VoltagePhaseAValue;

            if (HasVoltagePhaseB)
                if (VoltagePhaseBValue > maximumValue)
                    maximumValue = VoltagePhaseBValue;

            if (HasVoltagePhaseC)
                if (VoltagePhaseCValue > maximumValue)
                    maximumValue = VoltagePhaseCValue;

            return maximumValue;
        }

        /// <summary>
        /// Same scan as GetLargestVoltage over the current values; voltage and current phasors are
        /// scaled independently, so each group's largest member reaches the full axis length.
        /// </summary>
        private double GetLargestCurrent()
        {
            double maximumValue = 0;

            if (HasCurrentPhaseA)
                if (CurrentPhaseAValue > maximumValue)
                    maximumValue = CurrentPhaseAValue;

            if (HasCurrentPhaseB)
                if (CurrentPhaseBValue > maximumValue)
                    maximumValue = CurrentPhaseBValue;

            if (HasCurrentPhaseC)
                if (CurrentPhaseCValue > maximumValue)
                    maximumValue = CurrentPhaseCValue;

            return maximumValue;
        }

        /// <summary>
        /// Intentionally empty override; this set registers no data items of its own.
        /// </summary>
        protected override void InitialiseDataItems()
        {
        }

        /// <summary>
        /// Builds a five-column table (title, A, B, C, system) with one row per Summary entry, and
        /// leaves a cell empty where that entry has no value for the column.
        /// </summary>
        protected void ReportFromSummary(IEReportSection pSection)
        {
            // The table is added to the section before its columns and rows are filled, so the
            // section holds the same table that is filled below.
            IEReportTable table = EGScheme.Factory.NewReportTable(true, true);

            pSection.AddSubItem(table);

            table.AddColumn(ELInstrumentation.TitleColumnHeader, ENReportTextJustification.Left);
            table.AddColumn(ELInstrumentation.PhaseAColumnHeader, ENReportTextJustification.Right);
            table.AddColumn(ELInstrumentation.PhaseBColumnHeader, ENReportTextJustification.Right);
            table.AddColumn(ELInstrumentation.PhaseCColumnHeader, ENReportTextJustification.Right);
            table.AddColumn(ELInstrumentation.SystemColumnHeader, ENReportTextJustification.Right);

            foreach (ESVerification v in Summary)
            {
                IEReportRow row = table.AddRow();
                row[0].Value = v.Title;
                row[1].Value = v.HasPhaseA ? v.PhaseA : "";
                row[2].Value = v.HasPhaseB ? v.PhaseB : "";
                row[3].Value = v.HasPhaseC ? v.PhaseC : "";
                row[4].Value = v.HasSystem ? v.System : "";
            }
        }

        /// <summary>
        /// Returns a new square bitmap owned by the caller: axes span 90% of the size through the
        /// centre, and each present phasor is drawn from the centre, its length scaled to at most
        /// 45% of the size.
        /// </summary>
        public Bitmap GetPhasorChart(int pChartSize, Color pAxisColour, Color pBackgroundColour, Font pFont)
        {
            Bitmap image;
            Graphics g;
            int Mid;
            Pen pen;
            Point origin;

            image = new Bitmap(pChartSize, pChartSize);
            g = Graphics.FromImage(image);
            // Integer division, so an odd size puts the centre half a pixel up and to the left;
            // for size 201 the centre is (100,100).
            Mid = pChartSize / 2;

            origin = new Point(Mid, Mid); 
              
            pen = new Pen(pAxisColour, 1);

            var bckBrush = new SolidBrush(pBackgroundColour);

            g.FillRectangle(bckBrush, 0, 0, pChartSize, pChartSize);

            g.DrawRectangle(pen, 0, 0, pChartSize, pChartSize); 

            // Horizontal then vertical axis, each running from Mid - 0.45*size to Mid + 0.45*size;
            // for size 200 that is pixel 10 to 190, matching the 90-pixel phasor scale passed
            // below.
            g.DrawLine(pen, Convert.ToInt32(Mid - (pChartSize * (9.0 / 20))), Mid, Convert.ToInt32(Mid + (pChartSize * (9.0 / 20))), Mid);
            g.DrawLine(pen, Mid, Convert.ToInt32(Mid - (pChartSize * (9.0 / 20))), Mid, Convert.ToInt32(Mid + (pChartSize * (9.0 / 20))));

            // Tick marks every 4.5% of the size along both axes, each 2% of the size long and
            // centred on its axis; the step is a floating-point sum, so where the last tick lands
            // depends on rounding.
            for (double i = -9.0 / 20; i <= 9.0 / 20; i = i + 0.045)
            {
                g.DrawLine(pen, Convert.ToInt32(Mid + (pChartSize * i)), Convert.ToInt32(Mid - (pChartSize * 0.01)), Convert.ToInt32(Mid + (pChartSize * i)), Convert.ToInt32(Mid + (pChartSize * 0.01)));
                g.DrawLine(pen, Convert.ToInt32(Mid - (pChartSize * 0.01)), Convert.ToInt32(Mid + (pChartSize * i)), Convert.ToInt32(Mid + (pChartSize * 0.01)), Convert.ToInt32(Mid + (pChartSize * i)));
            }

            var axisBrush = new SolidBrush(pAxisColour);
            // Axis labels use a fixed 7-point font in the caller's font family, not the caller's
            // size.
            var axisFont = new Font(pFont.FontFamily, 7);

            SizeF textSize;
            
            // "-100%" marks the left end of the horizontal axis, centred on it and just below, and
            // the bottom end of the vertical axis, 2% of the size to its right.
            textSize = g.MeasureString("-100%", axisFont);
            g.DrawString("-100%", axisFont, axisBrush, new Point(Convert.ToInt32(Mid - (pChartSize * (9.0 / 20)) - (textSize.Width / 2)), Convert.ToInt32(Mid + (textSize.Height / 2))));
            g.DrawString("-100%", axisFont, axisBrush, new Point(Convert.ToInt32(Mid + (pChartSize * 0.02)), Convert.ToInt32(Mid + (pChartSize * (9.0 / 20)) - (textSize.Height / 2))));

            // "100%" labels the right and top ends in the same way, so each axis end stands for
            // the largest phasor of its kind.
            textSize = g.MeasureString("100%", axisFont);
            g.DrawString("100%", axisFont, axisBrush, new Point(Convert.ToInt32(Mid + (pChartSize * (9.0 / 20)) - (textSize.Width / 2)), Convert.ToInt32(Mid + (textSize.Height / 2))));
            g.DrawString("100%", axisFont, axisBrush, new Point(Convert.ToInt32(Mid + (pChartSize * 0.02)), Convert.ToInt32(Mid - (pChartSize * (9.0 / 20)) - (textSize.Height / 2))));

            // Voltages are drawn before currents, so current lines lie on top where they overlap.
            if (HasVoltagePhaseA)
            {
                pen = new Pen(this.FVoltagePhaseAColour, 2);
                // The scale passed is 0.45*size, the same half-axis length used for the axes, so
                // the largest present voltage ends exactly at an axis end.
                g.DrawLine(pen, origin, GetVoltagePhaseAPoint((pChartSize * (9.0 / 20)), origin));
            }

            if (HasVoltagePhaseB)
            {
                pen = new Pen(this.FVoltagePhaseBColour, 2);
                g.DrawLine(pen, origin, GetVoltagePhaseBPoint((pChartSize * (9.0 / 20)), origin));
            }

            if (HasVoltagePhaseC)
            {
                pen = new Pen(this.FVoltagePhaseCColour, 2);
                g.DrawLine(pen, origin, GetVoltagePhaseCPoint((pChartSize * (9.0 / 20)), origin));
            }

            // Currents are drawn with isReversedPhaseAngle false, so the measured angle is added
            // with its own sign.
            if (HasCurrentPhaseA && HasPhaseAnglePhaseA)
            {
                pen = new Pen(this.FCurrentPhaseAColour, 2);
                g.DrawLine(pen, origin, GetCurrentPhaseAPoint((pChartSize * (9.0 / 20)), origin, false));
            }

            if (HasCurrentPhaseB && HasPhaseAnglePhaseB)
            {
                pen = new Pen(this.FCurrentPhaseBColour, 2);
                g.DrawLine(pen, origin, GetCurrentPhaseBPoint((pChartSize * (9.0 / 20)), origin, false));
            }

            if (HasCurrentPhaseC && HasPhaseAnglePhaseC)
            {
                pen = new Pen(this.FCurrentPhaseCColour, 2);
                g.DrawLine(pen, origin, GetCurrentPhaseCPoint((pChartSize * (9.0 / 20)), origin, false));
            }

            return image;
        }

        /// <summary>
        /// Returns a new legend bitmap split into six equal horizontal bands, one fixed band per
        /// phasor in chart order (voltage A, B, C, then current A, B, C); a phasor that is not
        /// drawn leaves its band blank.
        /// </summary>
        public Bitmap GetPhasorKey(int pWidth, int pHeight, Color pAxisColour, Color pBackgroundColour, Font pFont)
        {
            Bitmap image;
            Graphics g;
            Pen pen;
            double fontHalfHeight;

            image = new Bitmap(pWidth, pHeight);
            g = Graphics.FromImage(image);
            // Half the height of "X" in the caller's font, used to centre each label vertically on
            // its swatch line.
            fontHalfHeight = g.MeasureString("X", pFont).Height / 2;

            // Band height; item k (0 to 5) sits at (k + 0.5) times this value, so for a height of
            // 120, voltage A is at y = 10 and current C at y = 110.
            double itemYIncrement = pHeight / 6.0;

            pen = new Pen(pAxisColour, 1);

            var bckBrush = new SolidBrush(pBackgroundColour);
            var textBrush = new SolidBrush(pAxisColour);

            g.FillRectangle(bckBrush, 0, 0, pWidth, pHeight);

            g.DrawRectangle(pen, 0, 0, pWidth, pHeight);

            if (HasVoltagePhaseA)
            {
                pen = new Pen(this.FVoltagePhaseAColour, 2);
                // Swatch line from x = 10 to 30 in the phasor's colour, then the formatted label
                // at x = 40; every band uses these fixed pixel positions whatever the width.
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 0.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 0.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "A"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 0.5) - fontHalfHeight)));
            }

            if (HasVoltagePhaseB)
            {
                pen = new Pen(this.FVoltagePhaseBColour, 2);
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 1.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 1.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "B"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 1.5) - fontHalfHeight)));
            }

            if (HasVoltagePhaseC)
            {
                pen = new Pen(this.FVoltagePhaseCColour, 2);
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 2.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 2.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseVoltage, "C"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 2.5) - fontHalfHeight)));
            }

            // Same visibility rule as the chart: the current entry appears only if the phase angle
            // is also present.
            if (HasCurrentPhaseA && HasPhaseAnglePhaseA)
            {
                pen = new Pen(this.FCurrentPhaseAColour, 2);
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 3.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 3.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "A"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 3.5) - fontHalfHeight)));
            }

            if (HasCurrentPhaseB && HasPhaseAnglePhaseB)
            {
                pen = new Pen(this.FCurrentPhaseBColour, 2);
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 4.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 4.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "B"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 4.5) - fontHalfHeight)));
            }

            if (HasCurrentPhaseC && HasPhaseAnglePhaseC)
            {
                pen = new Pen(this.FCurrentPhaseCColour, 2);
                g.DrawLine(pen, new Point(Convert.ToInt32(10), Convert.ToInt32(itemYIncrement * 5.5)), new Point(Convert.ToInt32(30), Convert.ToInt32(itemYIncrement * 5.5)));
                g.DrawString(string.Format(ELInstrumentation.PhaseCurrent, "C"), pFont, textBrush, new Point(Convert.ToInt32(40), Convert.ToInt32((itemYIncrement * 5.5) - fontHalfHeight)));
            }


            return image;
        }

        /// <summary>
        /// Phase A voltage is the 0° reference and its angle does not depend on phase rotation.
        /// </summary>
        public Point GetVoltagePhaseAPoint(double pScale, Point pOrigin)
        {
            return CalculatePoint(VoltagePhaseAValue, 0, GetLargestVoltage(), pScale, pOrigin);
        }

        /// <summary>
        /// B sits at +120° normally and at -120° when PhaseRotationValue is 2; C takes the opposite
        /// sign, so the two always stay 240° apart.
        /// </summary>
        public Point GetVoltagePhaseBPoint(double pScale, Point pOrigin)
        {
            if (PhaseRotationValue == 2)
                return CalculatePoint(VoltagePhaseBValue, -120, GetLargestVoltage(), pScale, pOrigin);

            return CalculatePoint(VoltagePhaseBValue, 120, GetLargestVoltage(), pScale, pOrigin);
        }

        public Point GetVoltagePhaseCPoint(double pScale, Point pOrigin)
        {
            if (PhaseRotationValue == 2)
                return CalculatePoint(VoltagePhaseCValue, 120, GetLargestVoltage(), pScale, pOrigin);

            return CalculatePoint(VoltagePhaseCValue, -120, GetLargestVoltage(), pScale, pOrigin);
        }

        /// <summary>
        /// isReversedPhaseAngle negates the measured angle before the phase offset is added; for a
        /// 30° angle, phase B lands at 150° normally and at 90° when reversed, and both shift by
        /// -240° when rotation is 2.
        /// </summary>
        public Point GetCurrentPhaseAPoint(double pScale, Point pOrigin, bool isReversedPhaseAngle)
        {
            int val = isReversedPhaseAngle ? -1 : 1;
            return CalculatePoint(CurrentPhaseAValue, val * PhaseAnglePhaseAValue, GetLargestCurrent(), pScale, pOrigin);
        }

        public Point GetCurrentPhaseBPoint(double pScale, Point pOrigin, bool isReversedPhaseAngle)
        {
            int val = isReversedPhaseAngle ? -1 : 1;
            if (PhaseRotationValue == 2)
                return CalculatePoint(CurrentPhaseBValue, val * PhaseAnglePhaseBValue - 120, GetLargestCurrent(), pScale, pOrigin);

            return CalculatePoint(CurrentPhaseBValue, val * PhaseAnglePhaseBValue + 120, GetLargestCurrent(), pScale, pOrigin);
        }

        /// <summary>
        /// Mirror of phase B: the measured angle is added to -120°, or to +120° when
        /// PhaseRotationValue is 2.
        /// </summary>
        public Point GetCurrentPhaseCPoint(double pScale, Point pOrigin, bool isReversedPhaseAngle)
        {
            int val = isReversedPhaseAngle ? -1 : 1;
            if (PhaseRotationValue == 2)
                return CalculatePoint(CurrentPhaseCValue, val * PhaseAnglePhaseCValue + 120, GetLargestCurrent(), pScale, pOrigin);

            return CalculatePoint(CurrentPhaseCValue, val * PhaseAnglePhaseCValue - 120, GetLargestCurrent(), pScale, pOrigin);
        }

        /// <summary>
        /// Without view rights for instantaneous parameters, the section gets only an access-denied
        /// text and Summary is not read.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.InstantaneousParameters))
            {
                ReportFromSummary(pReport);
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentation.AccessDenied));
            }
        }

        #region IVerificationControlSettings Members

        /// <summary>
        /// From here to the end of the region, the Show* properties only read and write their
        /// F-prefixed backing members; none of them checks or notifies.
        /// </summary>
        public bool ShowVoltage
        {
            get { return FShowVoltage; }
            set { FShowVoltage = value; }
        }

        public bool ShowCurrent
        {
            get { return FShowCurrent; }
            set { FShowCurrent = value; }
        }

        public bool ShowPowerFactor
        {
            get { return FShowPowerFactor; }
            set { FShowPowerFactor = value; }
        }

        public bool ShowActivePower
        {
            get { return FShowActivePower; }
            set { FShowActivePower = value; }
        }

        public bool ShowReactivePower
        {
            get { return FShowReactivePower; }
            set { FShowReactivePower = value; }
        }

        public bool ShowApparentPower
        {
            get { return FShowApparentPower; }
            set { FShowApparentPower = value; }
        }

        public bool ShowLineFrequency
        {
            get { return FShowLineFrequency; }
            set { FShowLineFrequency = value; }
        }

        public bool ShowPhaseAngle
        {
            get { return FShowPhaseAngle; }
            set { FShowPhaseAngle = value; }
        }

        public bool ShowPhaseAngleAtoB
        {
            get { return FShowPhaseAngleAtoB; }
            set { FShowPhaseAngleAtoB = value; }
        }

        public bool ShowPhaseAngleAtoC
        {
            get { return FShowPhaseAngleAtoC; }
            set { FShowPhaseAngleAtoC = value; }
        }

        public bool ShowPhaseRotation
        {
            get { return FShowPhaseRotation; }
            set { FShowPhaseRotation = value; }
        }

        public bool ShowCTPrimary
        {
            get
            {
                return FShowCTPrimary;
            }
            set
            {
                FShowCTPrimary = value;
            }
        }


        public bool ShowCTSecondary
        {
            get
            {
                return FShowCTSecondary;
            }
            set
            {
                FShowCTSecondary = value;
            }
        }

        public bool ShowVTPrimary
        {
            get
            {
                return FShowVTPrimary;
            }
            set
            {
                FShowVTPrimary = value;
            }
        }


        public bool ShowVTSecondary
        {
            get
            {
                return FShowVTSecondary;
            }
            set
            {
                FShowVTSecondary = value;
            }
        }


        public bool ShowSystemErrors
        {
            get
            {
                return FShowSystemErrors;
            }
            set
            {
                FShowSystemErrors = value;
            }
        }

        public bool ShowCumulativeRegisters
        {
            get
            {
                return FShowCumulativeRegisters;
            }
            set
            {
                FShowCumulativeRegisters = value;
            }
        }

        public bool ShowCumulativeRegistersImportWh
        {
            get
            {
                return FShowCumulativeRegistersImportWh;
            }
            set
            {
                FShowCumulativeRegistersImportWh = value;
            }
        }

        public bool ShowCumulativeRegistersExportWh
        {
            get
            {
                return FShowCumulativeRegistersExportWh;
            }
            set
            {
                FShowCumulativeRegistersExportWh = value;
            }
        }

        public bool ShowCumulativeRegistersQ1Varh
        {
            get
            {
                return FShowCumulativeRegistersQ1Varh;
            }
            set
            {
                FShowCumulativeRegistersQ1Varh = value;
            }
        }

        public bool ShowCumulativeRegistersQ2Varh
        {
            get
            {
                return FShowCumulativeRegistersQ2Varh;
            }
            set
            {
                FShowCumulativeRegistersQ2Varh = value;
            }
        }

        public bool ShowCumulativeRegistersQ3Varh
        {
            get
            {
                return FShowCumulativeRegistersQ3Varh;
            }
            set
            {
                FShowCumulativeRegistersQ3Varh = value;
            }
        }

        public bool ShowCumulativeRegistersQ4Varh
        {
            get
            {
                return FShowCumulativeRegistersQ4Varh;
            }
            set
            {
                FShowCumulativeRegistersQ4Varh = value;
            }
        }

        public bool ShowCumulativeRegistersVAh1
        {
            get
            {
                return FShowCumulativeRegistersVAh1;
            }
            set
            {
                FShowCumulativeRegistersVAh1 = value;
            }
        }

        public bool ShowCumulativeRegistersVAh2
        {
            get
            {
                return FShowCumulativeRegistersVAh2;
            }
            set
            {
                FShowCumulativeRegistersVAh2 = value;
            }
        }

        /// <summary>
        /// Backed by the auto-property FShowMaximumDemandRegistersValue, not a field, so it starts
        /// false where the other Show* flags start true, and outside code can change it only
        /// through this setter.
        /// </summary>
        public bool ShowMaximumDemandRegistersValue
        {
            get
            {
                return FShowMaximumDemandRegistersValue;
            }
            set
            {
                FShowMaximumDemandRegistersValue = value;
            }
        }

        public bool ShowMaximumDemandRegistersTimeStamp
        {
            get
            {
                return FShowMaximumDemandRegistersTimeStamp;
            }
            set
            {
                FShowMaximumDemandRegistersTimeStamp = value;
            }
        }


        public bool ShowBillingPeriodEnd
        {
            get
            {
                return FShowBillingPeriodEnd;
            }
            set
            {
                FShowBillingPeriodEnd = value;
            }
        }


        public bool ShowBillingEventLog
        {
            get
            {
                return FShowBillingEventLog;
            }
            set
            {
                FShowBillingEventLog = value;
            }
        }

        public bool ShowProgrammingEventLog
        {
            get
            {
                return FShowProgrammingEventLog;
            }
            set
            {
                FShowProgrammingEventLog = value;
            }
        }

        public bool ShowDemandPeriod
        {
            get
            {
                return FShowDemandPeriod;
            }
            set
            {
                FShowDemandPeriod = value;
            }
        }

        public bool ShowLoadProfileConfiguration
        {
            get
            {
                return FShowLoadProfileConfiguration;
            }
            set
            {
                FShowLoadProfileConfiguration = value;
            }
        }


        public bool ShowTerminalCoverEventLog
        {
            get
            {
                return FShowTerminalCoverEventLog;
            }
            set
            {
                FShowTerminalCoverEventLog = value;
            }
        }

        public bool ShowHistoricalEvents
        {
            get
            {
                return FShowHistoricalEvents;
            }
            set
            {
                FShowHistoricalEvents = value;
            }
        }


        public bool ShowHistoricalSet1Date
        {
            get
            {
                return FShowHistoricalSet1Date;
            }
            set
            {
                FShowHistoricalSet1Date = value;
            }
        }


        public bool ShowHistoricalSet2Date
        {
            get
            {
                return FShowHistoricalSet2Date;
            }
            set
            {
                FShowHistoricalSet2Date = value;
            }
        }

        public bool ShowHistoricalSet1Time
        {
            get
            {
                return FShowHistoricalSet1Time;
            }
            set
            {
                FShowHistoricalSet1Time = value;
            }
        }

        public bool ShowHistoricalSet2Time
        {
            get
            {
                return FShowHistoricalSet2Time;
            }
            set
            {
                FShowHistoricalSet2Time = value;
            }
        }

        public bool ShowHistoricalSet1ImportWh
        {
            get
            {
                return FShowHistoricalSet1ImportWh;
            }
            set
            {
                FShowHistoricalSet1ImportWh = value;
            }
        }

        public bool ShowHistoricalSet2ImportWh
        {
            get
            {
                return FShowHistoricalSet2ImportWh;
            }
            set
            {
                FShowHistoricalSet2ImportWh = value;
            }
        }

        public bool ShowHistoricalSet1Q1varh
        {
            get
            {
                return FShowHistoricalSet1Q1varh;
            }
            set
            {
                FShowHistoricalSet1Q1varh = value;
            }
        }

        public bool ShowHistoricalSet2Q1varh
        {
            get
            {
                return FShowHistoricalSet2Q1varh;
            }
            set
            {
                FShowHistoricalSet2Q1varh = value;
            }
        }

        public bool ShowHistoricalSet1MD1
        {
            get
            {
                return FShowHistoricalSet1MD1;
            }
            set
            {
                FShowHistoricalSet1MD1 = value;
            }
        }

        public bool ShowHistoricalSet2MD1
        {
            get
            {
                return FShowHistoricalSet2MD1;
            }
            set
            {
                FShowHistoricalSet2MD1 = value;
            }
        }

        public bool ShowHistoricalSet1MD1CaptureDate
        {
            get
            {
                return FShowHistoricalSet1MD1CaptureDate;
            }
            set
            {
                FShowHistoricalSet1MD1CaptureDate = value;
            }
        }


        public bool ShowHistoricalSet2MD1CaptureDate
        {
            get
            {
                return FShowHistoricalSet2MD1CaptureDate;
            }
            set
            {
                FShowHistoricalSet2MD1CaptureDate = value;
            }
        }

        public bool ShowHistoricalSet1MD1CaptureTime
        {
            get
            {
                return FShowHistoricalSet1MD1CaptureTime;
            }
            set
            {
                FShowHistoricalSet1MD1CaptureTime = value;
            }
        }

        public bool ShowHistoricalSet2MD1CaptureTime
        {
            get
            {
                return FShowHistoricalSet2MD1CaptureTime;
            }
            set
            {
                FShowHistoricalSet2MD1CaptureTime = value;
            }
        }

        public bool ShowTotalAdvancesImport
        {
            get
            {
                return FShowTotalAdvancesImport;
            }
            set
            {
                FShowTotalAdvancesImport = value;
            }
        }

        public bool ShowTotalAdvancesQ1
        {
            get
            {
                return FShowTotalAdvancesQ1;
            }
            set
            {
                FShowTotalAdvancesQ1 = value;
            }
        }

        public bool ShowTotalAdvancesMD1
        {
            get
            {
                return FShowTotalAdvancesMD1;
            }
            set
            {
                FShowTotalAdvancesMD1 = value;
            }
        }

        public bool ShowTOURegister1
        {
            get
            {
                return FShowTOURegister1;
            }
            set
            {
                FShowTOURegister1 = value;
            }
        }

        public bool ShowTOURegister2
        {
            get
            {
                return FShowTOURegister2;
            }
            set
            {
                FShowTOURegister2 = value;
            }
        }

        public bool ShowTOURegister3
        {
            get
            {
                return FShowTOURegister3;
            }
            set
            {
                FShowTOURegister3 = value;
            }
        }

        /// <summary>
        /// Backing auto-properties for the two maximum-demand Show* properties; they are readable
        /// from outside, but only this class can set them.
        /// </summary>
        public bool FShowMaximumDemandRegistersValue { get; private set; }

        public bool FShowMaximumDemandRegistersTimeStamp { get; private set; }
        #endregion

        /// <summary>
        /// Rows for the instantaneous report table; each row's Has flags decide which of its four
        /// value cells are filled.
        /// </summary>
        public abstract System.Collections.Generic.List<ESVerification> Summary { get; }

        public abstract System.Collections.Generic.List<ESVerification> HistoricalSets { get; }

        /// <summary>
        /// Reads the 16-character import field at the start of historical set setNumber, which
        /// starts at 1; for HistoricalSetLength 100, set 2 reads characters 100 to 115.
        /// </summary>
        protected string GetImportWh(ushort setNumber = 1)
        {
            int byteLength = 16;
            var offset = (setNumber - 1) * HistoricalSetLength;
            // The length check keeps Substring in range; if the string is too short for the slice,
            // the caller gets the Unavailable text instead of an exception.
            if (Group.HistoricalEvents.Value.Length >= offset + byteLength)
            {
                var ImportWh = Group.HistoricalEvents.Value.Substring(offset, 16);
                // The slice has its two-character pairs reversed and is then parsed as a base-10
                // Int64 by Convert.ToInt64, and the number is returned as current-culture text.
                return Convert.ToInt64(ConvertToOtherEndian(ImportWh)).ToString(CultureInfo.CurrentCulture);
            }
            return ELInstrumentation.Unavailable;
        }

        /// <summary>
        /// Same as GetImportWh but 32 characters further into the set; for HistoricalSetLength 100,
        /// set 2 needs a string of at least 148 characters.
        /// </summary>
        protected string GetQ1varh(ushort setNumber = 1)
        {
            int byteLength = 16;
            var offset = 32 + (setNumber - 1) * HistoricalSetLength;
            if (Group.HistoricalEvents.Value.Length >= offset + byteLength)
            {
                var Q1varh = Group.HistoricalEvents.Value.Substring(offset, 16);
                return Convert.ToInt64(ConvertToOtherEndian(Q1varh)).ToString(CultureInfo.CurrentCulture);
            }
            return ELInstrumentation.Unavailable;
        }

        /// <summary>
        /// Advance between sets 1 and 2 in thousands, with set 2 subtracted from set 1; an empty
        /// string (not Unavailable) is returned when either set cannot be read.
        /// </summary>
        protected string GetTotalAdvancesImport()
        {
            if (GetImportWh(1) == ELInstrumentation.Unavailable || GetImportWh(2) == ELInstrumentation.Unavailable)
                return string.Empty;

            var importWh = Int64.Parse(GetImportWh(1));
            var importWh2 = Int64.Parse(GetImportWh(2));
            // Decimal division keeps the fraction, and Math.Round uses banker's rounding to two
            // places: 1,234,567 - 1,000,000 = 234,567, so the result is 234.567, shown as 234.57.
            return Math.Round((decimal)(importWh - importWh2) / 1000, 2).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Same calculation as GetTotalAdvancesImport, applied to the Q1varh field of sets 1 and 2.
        /// </summary>
        protected string GetTotalAdvancesQ1()
        {
            if (GetQ1varh(1) == ELInstrumentation.Unavailable || GetQ1varh(2) == ELInstrumentation.Unavailable)
                return string.Empty;

            var q1varh = Int64.Parse(GetQ1varh(1));
            var q1varh2 = Int64.Parse(GetQ1varh(2));
            return Math.Round((decimal)(q1varh - q1varh2) / 1000, 2).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The availability test reads the Q1varh field of set 1, and GetMD1(1) is then parsed
        /// directly, so its text must be a base-10 integer.
        /// </summary>
        protected string GetTotalAdvancesMD1()
        {
            if (GetQ1varh(1) == ELInstrumentation.Unavailable)
                return string.Empty;

            var md1 = Int64.Parse(GetMD1(1));
            // md1 / 1000 is Int64 division and drops the remainder before the decimal step:
            // 1,234,567 gives 1234, then 1.234, shown as 1.23.
            return md1 == 0 ? "0" : Math.Round((decimal)(md1 / 1000) / 1000, 2).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Implemented by derived sets; its result is passed straight to Int64.Parse, so it must
        /// return integer text whenever set 1's Q1varh field is available.
        /// </summary>
        protected abstract string GetMD1(ushort setNumber = 1);

        /// <summary>
        /// Reverses the order of two-character pairs: "0A0B0C" becomes "0C0B0A", and an empty input
        /// gives an empty result.
        /// </summary>
        protected static string ConvertToOtherEndian(string octetString)
        {
            var text = "";
            // Steps backward from the last pair; with an odd length the loop stops before index 0,
            // so the first character is dropped ("ABC" gives "BC").
            for (var i = octetString.Length - 2; i >= 0; i = i - 2)
            {
                text = text + octetString.Substring(i, 2);
            }
            return text;
  
        }

    }
}

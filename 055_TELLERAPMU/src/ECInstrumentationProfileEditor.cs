/*
 * Shows one instrumentation profile data set as a bar graph, a report grid and, for one subtype,
 * an event grid. PopulateInstrumentationProfile stores the set in FInstrumentationProfile,
 * rebuilds the tabs the user may view, and fills the channel list and the start-date and day-count
 * filters. Every tab or filter change goes through UpdateData, which refills the visible grid or
 * repaints the graph. The graph paint handler lays out the title and both legends, then DrawData
 * draws the bars and records their area in FDataRect so that mouse moves can map a pixel column to
 * a time window. The filter handlers cast the selected date and read FInstrumentationProfile, so
 * PopulateInstrumentationProfile has to run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECInstrumentationProfileEditor : ECPMUEditor
    {
        #region private fields
        /// <summary>
        /// Bit values that combine with OR; 16 has no named member, so a value with that bit set
        /// shows it as a bare number.
        /// </summary>
        [Flags]
        public enum ENStatusFlags
        {
            TransientReset = 1,
            TimeSynchronisation = 2,
            DataChange = 4,
            InternalBatteryFailure = 8,
            ReverseRun = 32
        }
        /// <summary>
        /// X pixel of the last mouse column whose hover text was built; -1 means none, so the next
        /// move inside the data area always refreshes the list.
        /// </summary>
        int FPreviousX = -1;
        /// <summary>
        /// The set being shown; null until PopulateInstrumentationProfile accepts a group whose
        /// best set is of this type.
        /// </summary>
        private ECSetInstrumentationProfileBase FInstrumentationProfile = null;
        /// <summary>
        /// Area the bars were last drawn in. It is empty until the first graph paint, so mouse
        /// moves before then match nothing.
        /// </summary>
        RectangleF FDataRect;
        #endregion

        #region constructors and destructors
        public ECInstrumentationProfileEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            // Creates the designer controls; the tab pages it builds are removed and re-added
            // later according to view rights.
            InitializeComponent();
        }
        #endregion

        #region private method

        #region data paint on tbpGraph page
        private void DrawVerticalLegend(Graphics pGraphics, ref float pGlobalMax, RectangleF pAvailableRect, SizeF pVerticalLegendTextSize, Font pFont, Brush pBrush, float pGeneralSpacing, StringFormat pStringFormat, string pUnits)
        {
            // A maximum of zero would give zero axis steps and divide bar heights by zero, so one
            // unit is used instead.
            if (Math.Abs(pGlobalMax - 0) < 1e-10)
            {
                pGlobalMax = 1;
            }
            // Scales the maximum to thousandths of a unit and rounds up to one decimal. For
            // example, 2.5 becomes 2500, which matches the starting "m" prefix.
            float valueMax = (float)Math.Ceiling(pGlobalMax * 10000.0F) / 10;

            int digits = valueMax.ToString("0").Length;
            string prefix = "m" + pUnits;
            int multiplier = 1;
            // Divides by a further 1000 and steps the prefix from m to none, then k, then M, until
            // at most three integer digits remain. For example, 2500 has 4 digits, so multiplier
            // becomes 1000, digits becomes 1 and the prefix becomes the bare unit.
            while (digits > 3)
            {
                multiplier *= 1000;
                digits = ((int)Math.Abs(valueMax / multiplier)).ToString("0").Length;
                if (prefix == "m" + pUnits)
                {
                    prefix = pUnits;
                }
                else if (prefix == pUnits)
                {
                    prefix = "k" + pUnits;
                }
                else if (prefix == "k" + pUnits)
                {
                    prefix = "M" + pUnits;
                }
                else
                {
                    // M is the last prefix, so the loop stops here even if more than three digits
                    // remain.
                    break;
                }
            }
            valueMax /= multiplier;

            // Rounds the top of the axis up to the leading digit. For example, 2.5 with 1 digit
            // gives decimalPower 1 and globalMax 3, and 472 gives decimalPower 100 and globalMax
            // 500.
            float decimalPower = (float)Math.Pow(10, digits - 1);
            float globalMax = (float)Math.Ceiling(valueMax / decimalPower) * decimalPower;
            // Fits as many labels as allow 1.5 text heights each. A 200 px axis with 15 px text
            // gives floor(8.88) = 8.
            float partitionAmount = (float)Math.Floor(pAvailableRect.Height / (1.5 * pVerticalLegendTextSize.Height));
            if (partitionAmount < 1)
            {
                // Too little room for a single label, so nothing is drawn and pGlobalMax keeps the
                // caller's value.
                return;
            }
            // Lowers the label count until it divides ten times the axis top evenly, so each step
            // is a round value. For a top of 3, the counts go 8, 7, 6, and 30 % 6 == 0, which
            // gives steps of 0.5.
            while (Math.Abs((globalMax * 10) % partitionAmount - 0) > 1e-10)
            {
                partitionAmount--;
            }

            float partitionValue = globalMax / partitionAmount;
            // Returns the rounded axis top to the caller in its original units. This undoes the
            // ×1000 from above and the prefix division, so 3 with multiplier 1000 gives 3, and
            // DrawData scales the bars to this top.
            pGlobalMax = globalMax * multiplier / 1000;
            // Pixels per label step. For 200 px, a 0.5 step and a top of 3, this is about 33.3 px.
            float fyPartition = (pAvailableRect.Height * partitionValue) / globalMax;

            RectangleF textRect = new RectangleF();
            textRect.X = pAvailableRect.X;
            textRect.Width = pAvailableRect.Width;
            textRect.Height = pFont.Height;
            // Draws labels from 0 to the top at each step, with a light grid tick from the middle
            // of the legend to the axis line. Labels are measured up from the bottom of the
            // rectangle.
            for (int i = 0; i <= (int)Math.Round(globalMax / partitionValue); i++)
            {
                textRect.Y = pAvailableRect.Y + pAvailableRect.Height - (i * fyPartition);
                pGraphics.DrawString((i * partitionValue).ToString("0.0"), pFont, pBrush, textRect, pStringFormat);
                pGraphics.DrawLine(Pens.LightGray, pAvailableRect.Width / 2, textRect.Y, pAvailableRect.Width + pGeneralSpacing, textRect.Y);
            }
            pGraphics.DrawLine(Pens.LightGray, pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Y, pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Y + pAvailableRect.Height);
            // The prefix text, such as "kW" if the channel unit is W, sits at the top right of the
            // legend as the axis unit.
            pGraphics.DrawString(prefix, pFont, pBrush, pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Top);
        }

        private void DrawHorizontalLegend(Graphics pGraphics, RectangleF pAvailableRect, Font pFont, Brush pBrush, DateTime pStart, DateTime pEnd)
        {
            TimeSpan tsDiff = pEnd - pStart;
            int iMinutes = (int)tsDiff.TotalMinutes;
            // Pixels per minute over the whole range. For one day of 1440 minutes on 960 px, this
            // is 0.667, so one hour is 40 px.
            float ratioOfMinute = pAvailableRect.Width / iMinutes;
            float ratioOfDay = ratioOfMinute * 1440;
            float ratioOfChar = 60 * ratioOfMinute;
            // A range of one day gets hour ticks 0 to 24; longer ranges get one tick per day
            // labelled with the short date.
            if(numDays.Value ==1)
            {
                for (int i = 0; i <= 24; i++)
                {
                    float fX = pAvailableRect.Left + i * 60 * ratioOfMinute;
                    float fY = pAvailableRect.Top;
                    SizeF sizeText = pGraphics.MeasureString(i.ToString(), pFont);
                    // Labels only every iChars-th hour so text does not overlap. With 10 px per
                    // hour and a 14 px wide label, iChars is 2 and only even hours are labelled,
                    // while the rest get short ticks.
                    int iChars = (int)Math.Ceiling(sizeText.Width / ratioOfChar);
                    if (i % iChars == 0)
                    {
                        pGraphics.DrawString(i.ToString(), pFont, pBrush, fX - sizeText.Width / 2, fY + pFont.Height);
                        pGraphics.DrawLine(Pens.Gray, fX, fY, fX, fY + pFont.Height / 2);
                    }
                    else
                    {
                        pGraphics.DrawLine(Pens.Gray, fX, fY, fX, fY + pFont.Height / 4);
                    }
                }
                string sXAxis = ELInstrumentationProfile.XAxisTimeTitle;
                SizeF sizeTextXAxis = pGraphics.MeasureString(sXAxis, pFont);
                pGraphics.DrawString(sXAxis, pFont, pBrush, pAvailableRect.X + pAvailableRect.Width / 2 - sizeTextXAxis.Width / 2, pAvailableRect.Y + pAvailableRect.Height - pFont.Height);
            }
            else
            {
                // Ticks sit at whole days from pStart, and the last day before pEnd is the final
                // tick. Label spacing uses pixels per day in the same way as the hour labels.
                for (DateTime dtCurrent = pStart; dtCurrent < pEnd; dtCurrent = dtCurrent.AddDays(1))
                {
                    tsDiff = dtCurrent - pStart;
                    float fX = pAvailableRect.Left + (float)tsDiff.TotalMinutes * ratioOfMinute;
                    float fY = pAvailableRect.Top;
                    string sText = dtCurrent.ToShortDateString();
                    SizeF sizeText = pGraphics.MeasureString(sText, pFont);
                    int iChars = (int)Math.Ceiling(sizeText.Width / ratioOfDay);
                    if ((int)tsDiff.TotalDays % iChars == 0)
                    {
                        pGraphics.DrawString(sText, pFont, pBrush, fX - sizeText.Width / 2, fY + pFont.Height);
                        pGraphics.DrawLine(Pens.Gray, fX, fY, fX, fY + pFont.Height / 2);
                    }
                    else
                    {
                        pGraphics.DrawLine(Pens.Gray, fX, fY, fX, fY + pFont.Height / 4);
                    }
                }
                string sXAxis = ELInstrumentationProfile.XAxisDateTitle;
                SizeF sizeTextXAxis = pGraphics.MeasureString(sXAxis, pFont);
                pGraphics.DrawString(sXAxis, pFont, pBrush, pAvailableRect.X + pAvailableRect.Width / 2 - sizeTextXAxis.Width / 2, pAvailableRect.Y + pAvailableRect.Height- pFont.Height);
            }
            // Top border of the legend area, which is also the baseline of the bars above it.
            pGraphics.DrawLine(Pens.LightGray, pAvailableRect.X, pAvailableRect.Y, pAvailableRect.X + pAvailableRect.Width, pAvailableRect.Y);

        }

        private void DrawData(Graphics pGraphics, RectangleF pAvailableRect, DateTime pStart, DateTime pEnd, float pGlobalMax)
        {
            // Resets the hover column and stores the bar area, so the next mouse move recomputes
            // its info list against the new layout.
            FPreviousX = -1;
            FDataRect = pAvailableRect;
            TimeSpan tsDiff = pEnd - pStart;
            int iMinutes = (int)tsDiff.TotalMinutes;
            float ratioOfMinute = pAvailableRect.Width / iMinutes;
            // The rows used here carry the date in column 0, the start and end times of day in
            // columns 1 and 2, the value in column 3 and flag text in column 5.
            foreach (DataRow row in FInstrumentationProfile.GetData(lbChannelList.SelectedIndex, pStart, pEnd))
            {
                DateTime dtDate = (DateTime)row[0];
                DateTime dtTime = dtDate.Date + (TimeSpan)row[1];
                TimeSpan tsDuration = (TimeSpan)row[2] - (TimeSpan)row[1];
                TimeSpan tsFromStart = dtTime - pStart;
                // Four corners of one bar: it spans start to end time horizontally and rises from
                // the baseline by value/pGlobalMax of the height. A value equal to the axis top
                // reaches the top edge.
                PointF[] points = new PointF[] {
                    new PointF (pAvailableRect.X + (float)tsFromStart.TotalMinutes*ratioOfMinute,pAvailableRect.Y + pAvailableRect.Height),
                    new PointF (pAvailableRect.X + (float)tsFromStart.TotalMinutes*ratioOfMinute,pAvailableRect.Y + pAvailableRect.Height - (float)(double)row[3]*pAvailableRect.Height/pGlobalMax),
                    new PointF (pAvailableRect.X + (float)(tsFromStart.TotalMinutes + tsDuration.TotalMinutes)*ratioOfMinute,pAvailableRect.Y + pAvailableRect.Height - (float)(double)row[3]*pAvailableRect.Height/pGlobalMax),
                    new PointF (pAvailableRect.X + (float)(tsFromStart.TotalMinutes + tsDuration.TotalMinutes)*ratioOfMinute,pAvailableRect.Y + pAvailableRect.Height)
                };
                // Bars with empty flag text are green; any flag text turns the bar red.
                pGraphics.FillPolygon((string)row[5] == "" ? Brushes.Green : Brushes.Red, points);
            }
        }

        #endregion

        private void UpdateData()
        {
            // The readings box applies only to graph hovering, so it is hidden unless the graph
            // tab is selected.
            grpReadingsFlags.Visible = false;
            if (tbcInstrumentationProfileData.SelectedTab == tbpReport)
            {
                // No channel is selected while the list is empty or being refilled, and then the
                // grid is left as it was.
                if (lbChannelList.SelectedIndex != -1)
                {
                    dgvInstrumentationProfileReport.Rows.Clear();
                    DateTime dtStart = (DateTime)cbStartDate.SelectedItem;
                    DateTime dtEnd = dtStart.AddDays(Convert.ToDouble(numDays.Value));
                    foreach (DataRow row in FInstrumentationProfile.GetData(lbChannelList.SelectedIndex, dtStart, dtEnd))
                    {
                        TimeSpan tsDuration;
                        // End values of a day or more are shown as zero time rather than as a day
                        // count.
                        if (((TimeSpan)row[2]).Days > 0)
                        {
                            tsDuration = new TimeSpan(0, 0, 0);
                        }
                        else
                        {
                            tsDuration = (TimeSpan)row[2];
                        }
                        // Column order follows the designer grid: date, start, end, value,
                        // quadrant from column 4, unit from the configuration in column 7, channel
                        // name, and the hidden flags from column 5.
                        dgvInstrumentationProfileReport.Rows.Add(new object[] {
                    ((DateTime)row[0]).Date,
                    row[1],
                    tsDuration,
                    row[3],
                    row[4],
                    FInstrumentationProfile.GetUnit((ENValueConfiguration)row[7]),
                    lbChannelList.SelectedItem,
                    row[5]
                   });
                    }
                }
            }
            else if (tbcInstrumentationProfileData.SelectedTab == tbpGraph)
            {
                grpReadingsFlags.Visible = true;
                // Refresh repaints the page at once through tbpGraph_Paint, which reads the
                // current filters.
                tbpGraph.Refresh();
            }
            else if (tbcInstrumentationProfileData.SelectedTab == tbpEvents)
            {
                // Event rows do not depend on the channel list and fill all eight channel columns.
                dgvEvents.Rows.Clear();
                DateTime dtStart = (DateTime)cbStartDate.SelectedItem;
                DateTime dtEnd = dtStart.AddDays(Convert.ToDouble(numDays.Value));
                foreach (DataRow row in FInstrumentationProfile.GetEventData(dtStart, dtEnd))
                {
                    // Each channel uses three consecutive columns starting at 2: value, quadrant
                    // and unit configuration. Channel n uses 3n-1, 3n and 3n+1, so channel 8 uses
                    // 23, 24 and 25. For example, 12.345 with quadrant 2 gives "12.35 <unit>
                    // (Q2)".
                    string sChannel1 = ((double)row[2]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[4]);
                    // Quadrant 0 adds no suffix.
                    if ((byte)row[3] > 0)
                    {
                        sChannel1 += string.Format(" (Q{0})", (byte)row[3]);
                    }
                    string sChannel2 = ((double)row[5]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[7]);
                    if ((byte)row[6] > 0)
                    {
                        sChannel2 += string.Format(" (Q{0})", (byte)row[6]);
                    }
                    string sChannel3 = ((double)row[8]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[10]);
                    if ((byte)row[9] > 0)
                    {
                        sChannel3 += string.Format(" (Q{0})", (byte)row[9]);
                    }
                    string sChannel4 = ((double)row[11]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[13]);
                    if ((byte)row[12] > 0)
                    {
                        sChannel4 += string.Format(" (Q{0})", (byte)row[12]);
                    }
                    string sChannel5 = ((double)row[14]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[16]);
                    if ((byte)row[15] > 0)
                    {
                        sChannel5 += string.Format(" (Q{0})", (byte)row[15]);
                    }
                    string sChannel6 = ((double)row[17]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[19]);
                    if ((byte)row[18] > 0)
                    {
                        sChannel6 += string.Format(" (Q{0})", (byte)row[18]);
                    }
                    string sChannel7 = ((double)row[20]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[22]);
                    if ((byte)row[21] > 0)
                    {
                        sChannel7 += string.Format(" (Q{0})", (byte)row[21]);
                    }
                    string sChannel8 = ((double)row[23]).ToString("0.00") + " " + FInstrumentationProfile.GetUnit((ENValueConfiguration)row[25]);
                    if ((byte)row[24] > 0)
                    {
                        sChannel8 += string.Format(" (Q{0})", (byte)row[24]);
                    }

                    dgvEvents.Rows.Add(new object[]{
                ((DateTime)row[0]).Date,
                ((DateTime)row[0]).TimeOfDay,
                row[1],
                sChannel1,
                sChannel2,
                sChannel3,
                sChannel4,
                sChannel5,
                sChannel6,
                sChannel7,
                sChannel8
                });
                }
            }
        }

        #endregion

        #region public methods
        /// <summary>
        /// Loading a group resets the editor. Each selection set here fires the handlers, which
        /// call UpdateData along the way.
        /// </summary>
        public void PopulateInstrumentationProfile(ECGroupInstrumentationProfile pGroup)
        {
            // Hidden and cleared first, so a null group or a set of another type leaves an empty,
            // hidden editor.
            pnlInstrumentationProfileData.Visible = false;
            FInstrumentationProfile = null;
            if (pGroup != null && pGroup.BestSet is ECSetInstrumentationProfileBase)
            {
                // The panel is shown if the user may view at least one of the three tabs.
                pnlInstrumentationProfileData.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileGraph) || EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileReport) || EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileEvents);
                FInstrumentationProfile = pGroup.BestSet as ECSetInstrumentationProfileBase;
                dgvInstrumentationProfileReport.Rows.Clear();
                dgvEvents.Rows.Clear();
                lbChannelList.Items.Clear();
                // Tabs are rebuilt in a fixed order, graph, report, events, keeping only those the
                // user may view.
                tbcInstrumentationProfileData.TabPages.Clear();
                if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileGraph))
                {
                    tbcInstrumentationProfileData.TabPages.Add(tbpGraph);
                }
                if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileReport))
                {
                    tbcInstrumentationProfileData.TabPages.Add(tbpReport);
                }
                // Only this subtype gets the events tab.
                if (FInstrumentationProfile is ECSetInstrumentationProfileA1700)
                {
                    if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileEvents))
                    {
                        tbcInstrumentationProfileData.TabPages.Add(tbpEvents);
                    }
                }
                cbStartDate.Items.Clear();
                // Instrumentation Profile Filter
                lbChannelList.Items.AddRange(FInstrumentationProfile.ChannelSources);

                // Date Filter
                int amountDaysToShow = 0;
                // One entry per day from EarliestDate to LatestDate inclusive. For the 1st to the
                // 3rd, this gives 3 entries and a day count of 3.
                for (DateTime iter = FInstrumentationProfile.EarliestDate; iter <= FInstrumentationProfile.LatestDate; iter = iter.AddDays(1))
                {
                    cbStartDate.Items.Add(iter);
                    amountDaysToShow++;
                }
                // Fires cbStartDate_SelectedIndexChanged, which sets the day range from the first
                // date before the bounds below are set.
                cbStartDate.SelectedIndex = 0;
                if (lbChannelList.Items.Count > 0)
                {
                    // Selecting the first channel fires UpdateData with a valid channel; an empty
                    // list keeps -1, so the report and graph draw nothing.
                    lbChannelList.SelectedIndex = 0;
                }
                else
                {
                    lbChannelList.SelectedIndex = -1;
                }
                numDays.Minimum = 1; ;
                // Allows every loaded day and starts by showing all of them.
                numDays.Maximum = amountDaysToShow;
                numDays.Value = numDays.Maximum;
            }
        }
        #endregion

        #region event handling

        private void tbpGraph_Paint(object sender, PaintEventArgs e)
        {
            // Every paint redraws the whole page from the current filters.
            RectangleF availableSize = new RectangleF(0, 0, tbpGraph.Width, tbpGraph.Height);
            e.Graphics.Clear(Color.WhiteSmoke);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Font fDraw = new Font("Arial", 9, FontStyle.Bold);
            Brush bDraw = new SolidBrush(Color.DimGray);
            // Sample text that sets the width reserved for the vertical axis labels.
            SizeF verticalLegendTextSize = e.Graphics.MeasureString("-0000", fDraw);
            StringFormat sfFonfComments = new StringFormat() { Alignment = StringAlignment.Far };

            availableSize.Inflate(-4, -4);
            if (lbChannelList.SelectedItem != null)
            {
                SizeF titleSizeFont = e.Graphics.MeasureString(lbChannelList.SelectedItem.ToString(), fDraw);
                e.Graphics.DrawString(lbChannelList.SelectedItem.ToString(), fDraw, bDraw, availableSize.Width / 2 - titleSizeFont.Width / 2, availableSize.Y);
                // These two steps move the top down by the full title height and shrink the height
                // by the same amount: Offset moves by half, and Inflate moves the top another half
                // and trims both ends.
                availableSize.Offset(0, titleSizeFont.Height / 2);
                availableSize.Inflate(0, -titleSizeFont.Height / 2);

                DateTime dtStart = (DateTime)cbStartDate.SelectedItem;
                DateTime dtEnd = dtStart.AddDays(Convert.ToDouble(numDays.Value));

                // Largest value in the range. It is passed by ref so DrawVerticalLegend can round
                // it up to the axis top used for the bars.
                float globalMax = FInstrumentationProfile.GetMaxValue(lbChannelList.SelectedIndex, dtStart, dtEnd);
                float fVerticalLegendWidth = verticalLegendTextSize.Width;
                // Keeps three text heights plus 8 px at the bottom for hour or date labels and the
                // axis title.
                float height = availableSize.Height - 3 * fDraw.Height - 8;
                DrawVerticalLegend(e.Graphics, ref globalMax, new RectangleF(availableSize.X, availableSize.Y, fVerticalLegendWidth, height), verticalLegendTextSize, fDraw, bDraw, 4, sfFonfComments, FInstrumentationProfile.GetUnitForChannelIdx(lbChannelList.SelectedIndex));
                // Moves the left edge right by the legend width; Inflate also trims the same width
                // from the right.
                availableSize.Inflate(-fVerticalLegendWidth, 0);
                DrawHorizontalLegend(e.Graphics, new RectangleF(availableSize.X, availableSize.Y + height, availableSize.Width, availableSize.Height - height), fDraw, bDraw, dtStart, dtEnd);
                availableSize.Height = height;

                // The bars use the rectangle left of the legend trim and above the horizontal
                // legend.
                DrawData(e.Graphics, availableSize, dtStart, dtEnd, globalMax);
            }
        }
        private void tbcInstrumentationProfileData_TabIndexChanged(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void lbChannelList_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void cbStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whole days from the selected date to the last entry. Selecting the 3rd of a list
            // ending on the 5th gives 2, so up to 3 days can be shown.
            int amountDaysToShow = (int)(((DateTime)cbStartDate.Items[cbStartDate.Items.Count - 1]) - ((DateTime)cbStartDate.SelectedItem)).TotalDays;
            numDays.Maximum = amountDaysToShow + 1;
            // Each new start date resets the count to all remaining days. A change here also fires
            // numDays_ValueChanged, so UpdateData may run twice.
            numDays.Value = amountDaysToShow + 1;
            UpdateData();
        }

        private void numDays_ValueChanged(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void tbpGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only inside the bars' area and only when the pixel column changes, so small
            // vertical moves do not re-query.
            if (FDataRect.Contains(new PointF(e.X, e.Y)) && e.X != FPreviousX)
            {
                FPreviousX = e.X;
                DateTime dtStart = (DateTime)cbStartDate.SelectedItem;
                DateTime dtEnd = dtStart.AddDays(Convert.ToDouble(numDays.Value));
                TimeSpan tsDiff = dtEnd - dtStart;
                int iMinutes = (int)tsDiff.TotalMinutes;
                // Maps the pixel column to a time window of one pixel width. For 1440 minutes on
                // 720 px, a column 100 px in covers minutes 200 to 202 after the start.
                DateTime dtMouseStart = dtStart.AddMinutes((e.X - FDataRect.X) * iMinutes / FDataRect.Width);
                DateTime dtMouseEnd = dtStart.AddMinutes((e.X + 1 - FDataRect.X) * iMinutes / FDataRect.Width);
                lbInfoData.Items.Clear();
                foreach (string sInfoMessage in FInstrumentationProfile.GetInfoText(lbChannelList.SelectedIndex, dtMouseStart, dtMouseEnd, (string)lbChannelList.SelectedItem))
                {
                    lbInfoData.Items.Add(sInfoMessage);
                }
            }
        }
        private void ECInstrumentationProfileEditor_Load(object sender, EventArgs e)
        {
            // Replaces designer texts with localized strings from ELInstrumentationProfile; the
            // quadrant and channel report headers keep their designer texts.
            tbpGraph.Text = ELInstrumentationProfile.GraphSection;
            tbpReport.Text = ELInstrumentationProfile.ReportSection;
            tbpEvents.Text = ELInstrumentationProfile.EventsSection;
            // instrumentation profile data
            dgcDate.HeaderText = ELInstrumentationProfile.DateColumnHeader;
            dgcStartTime.HeaderText = ELInstrumentationProfile.StartTimeColumnHeader;
            dgcEndTime.HeaderText = ELInstrumentationProfile.EndTimeColumnHeader;
            dgcValue.HeaderText = ELInstrumentationProfile.ValueColumnHeader;
            dgcUnit.HeaderText = ELInstrumentationProfile.UnitColumnHeader;
            dgcFlags.HeaderText = ELInstrumentationProfile.FlagsColumnHeader;
            //events data
            dgcEventDate.HeaderText = ELInstrumentationProfile.DateColumnHeader;
            dgcEventTime.HeaderText = ELInstrumentationProfile.TimeColumnHeader;
            dgcEventState.HeaderText = ELInstrumentationProfile.StateColumnHeader;
            // One format string gives each numbered channel header its number.
            dgcEventChannel1.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 1);
            dgcEventChannel2.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 2);
            dgcEventChannel3.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 3);
            dgcEventChannel4.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 4);
            dgcEventChannel5.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 5);
            dgcEventChannel6.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 6);
            dgcEventChannel7.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 7);
            dgcEventChannel8.HeaderText = string.Format(ELInstrumentationProfile.ChannelColumnHeader, 8);
            // filters
            grpDateFilter.Text = ELInstrumentationProfile.DateFilterTitle;
            grpChannelFilter.Text = ELInstrumentationProfile.ChannelFilterTitle;
            // informational filters
            grpReadingsFlags.Text = ELInstrumentationProfile.ReadingsFlagsTitle;
        }

        #endregion
    }
}

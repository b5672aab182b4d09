/*
 * Shows one load profile, taken from the best set of a load-profile group, as a bar graph or a
 * report table, and exports a chosen date range to a .DAT file or a CSV file. PopulateLoadProfile
 * must run first: it stores the set in FLoadProfile, builds the tabs the user may view, and fills
 * the channel list, the start-date list and the day count that every later step reads. Changes to
 * the channel, start date, day count or tab rebuild only the visible tab. Painting the graph
 * rescales the value axis, draws the bars and records the plot area, and mouse moves over that
 * area list the readings and flags under the cursor. Both exports merge consecutive rows that
 * share a date and interval into one line holding a value per channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>Represents a control that is capable of interpreting and displaying load profile data.</summary>
    public class ECLoadProfileEditor : ECPMUEditor
    {
        /// <summary>
        /// X of the last mouse position handled over the graph; -1 means none. DrawData resets it,
        /// so the first move after a repaint always refreshes the info list.
        /// </summary>
        private int FPreviousX = -1;

        /// <summary>
        /// Set being shown, or null after PopulateLoadProfile gets no usable group; the handlers
        /// and exports read it without a null check, so they rely on an earlier successful
        /// populate.
        /// </summary>
        private ECSetLoadProfileBase FLoadProfile;

        /// <summary>
        /// Plot area from the last paint, in tab-page pixels; it stays empty until a graph is
        /// drawn, so mouse moves do nothing before then.
        /// </summary>
        private System.Drawing.RectangleF FDataRect;

        /// <summary>
        /// Key looked up in the help scheme on load; help is attached to the data panel only if the
        /// lookup returns a keyword.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "LoadProfilePage";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlLoadProfileData;
        private System.Windows.Forms.SplitContainer spcLoadProfileData;
        private System.Windows.Forms.TabControl tbcLoadProfileData;
        private System.Windows.Forms.TabPage tbpGraph;
        private System.Windows.Forms.TabPage tbpReport;
        private System.Windows.Forms.GroupBox grpReadingsFlags;
        private System.Windows.Forms.GroupBox grpChannelFilter;
        private System.Windows.Forms.GroupBox grpDateFilter;
        private System.Windows.Forms.SplitContainer spcChannelData;
        private System.Windows.Forms.DataGridView dgvLoadProfileReport;
        private System.Windows.Forms.ListBox lbChannelList;
        /// <summary>
        /// Number of days shown, counted from the start date; its maximum is the number of days
        /// left from the selected start to the last available day.
        /// </summary>
        private ECReadOnlyNumericUpDown numDays;
        /// <summary>
        /// Holds one DateTime per available day; the selected item is the inclusive start of every
        /// range the graph, the report and the exports use.
        /// </summary>
        private ECReadOnlyComboBox cbStartDate;
        private System.Windows.Forms.ListBox lbInfoData;
        private System.Windows.Forms.Label lblNumberOfDays;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Panel pnlDateRange;
        private System.Windows.Forms.Panel pnlChannelList;
        private System.Windows.Forms.Panel pnlReadingsFlags;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFlags;
        private System.Windows.Forms.Button btnExportToMV90;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbExportToMV90EnergyValues;
        private System.Windows.Forms.RadioButton rbExportToMV90DemandValues;
        /// <summary>
        /// Bound to DateFormats; its SelectedValue is the dictionary key that the DateFormat
        /// property looks up.
        /// </summary>
        private ECReadOnlyComboBox cbDateFormat;
        private System.Windows.Forms.Button btnExportToCSV;

        /// <summary>Defines the status flags that might be present in load profile estimations.</summary>
        [Flags()]
        public enum ENStatusFlags
        {
            /// <summary>
            /// Single-bit values, so one status can hold several flags at once; no member uses
            /// 0x10.
            /// </summary>
            TransientReset = 0x1,
            TimeSynchronisation = 0x2,
            DataChange = 0x4,
            InternalBatteryFailure = 0x8,
            ReverseRun = 0x20
        }

        /// <summary>Initializes a new instance of the <see cref="ECLoadProfileEditor">load profile data editor</see> class.</summary>
        /// <param name="pPage">The property page that owns the load profile data editor.</param>
        /// <param name="pParent">The control that serves as parent for the load profile data editor.</param>
        public ECLoadProfileEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            // Creates the child controls and hooks their events; the editor shows nothing useful
            // until PopulateLoadProfile is called.
            InitializeComponent();
        }

        /// <summary>Gets the way that dates are formatted in the MV90 reports.</summary>
        private string DateFormat
        {
            get
            {
                // SelectedValue is the int key of the bound dictionary entry, so the cast and the
                // lookup only work after LoadDateFormats has bound the combo box; key 0 gives
                // dd/MM/yy.
                return DateFormats[((int)cbDateFormat.SelectedValue)];
            }
        }

        ///<summary>Stores all the formats to be supported for dates on the generated files</summary>
        private readonly Dictionary<int, string> DateFormats = new Dictionary<int, string>()
        {
            {0, "dd/MM/yy"},
            {1, "yy/MM/dd"}
        };

        /// <summary>Populates a load profile from the specified group of load profiles.</summary>
        /// <param name="pGroup">The group of load profiles that should be used to populate the load profile data.</param>
        public void PopulateLoadProfile(ECGroupLoadProfile pGroup)
        {
            // Hidden and cleared first, so a null group or a set of another type leaves the editor
            // showing nothing.
            pnlLoadProfileData.Visible = false;
            FLoadProfile = null;
            if (pGroup != null && (pGroup.BestSet is ECSetLoadProfileBase))
            {
                // Visible when at least one of the two views is allowed; the allowed tabs are then
                // added one by one below.
                pnlLoadProfileData.Visible = EGPMUSecurity.CanView(ENSecurityItem.LoadProfileGraph) || EGPMUSecurity.CanView(ENSecurityItem.LoadProfileReport);
                FLoadProfile = pGroup.BestSet as ECSetLoadProfileBase;
                dgvLoadProfileReport.Rows.Clear();
                lbChannelList.Items.Clear();
                // Tabs are rebuilt from scratch so that a view the user may not see is never
                // present; clearing and adding can change the selected tab and run the tab
                // handler.
                tbcLoadProfileData.TabPages.Clear();
                if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileGraph))
                {
                    tbcLoadProfileData.TabPages.Add(tbpGraph);
                }
                if (EGPMUSecurity.CanView(ENSecurityItem.LoadProfileReport))
                {
                    tbcLoadProfileData.TabPages.Add(tbpReport);
                }
                cbStartDate.Items.Clear();
                // The position of a channel in this list is the channel index passed to every
                // GetData, GetMaxValue and GetUnit call.
                lbChannelList.Items.AddRange(FLoadProfile.ChannelSources);
                int NumberOfAvailableDays = 0;
                // One entry per day from the earliest to the latest date, both included, and the
                // count becomes the largest allowed number of days. The list must hold at least
                // one day, because selecting index 0 of an empty list throws.
                for (DateTime Day = FLoadProfile.EarliestDate; Day <= FLoadProfile.LatestDate; Day = Day.AddDays(1.0d))
                { cbStartDate.Items.Add(Day); NumberOfAvailableDays++; }
                // Raises cbStartDate_SelectedIndexChanged, which sets the day-count maximum; the
                // lines after this one then set the full range again.
                cbStartDate.SelectedIndex = 0;
                // -1 leaves no channel selected when the set has none, and the report and graph
                // handlers check for that before drawing.
                if (lbChannelList.Items.Count > 0) lbChannelList.SelectedIndex = 0; else lbChannelList.SelectedIndex = -1;
                // Example: dates that span 7 days give an allowed range of 1 to 7, and the view
                // starts by showing all 7.
                numDays.Minimum = 1; numDays.Maximum = NumberOfAvailableDays; numDays.Value = numDays.Maximum;
            }
            // Runs even when no set was loaded, so the format combo box is bound before any export
            // reads DateFormat.
            LoadDateFormats();
        }

        /// <summary>
        /// Paints the graph tab: the title, the value axis, the time axis and the bars, in that
        /// order. The value axis goes first because DrawVerticalLegend rounds GlobalMax up to its
        /// top mark, and DrawData then scales bar heights against that rounded value so the tallest
        /// bar fits under the top label.
        /// </summary>
        private void tbpGraph_Paint(object sender, PaintEventArgs e)
        {
            RectangleF TabZone = new RectangleF(0.0F, 0.0F, tbpGraph.Width, tbpGraph.Height);
            e.Graphics.Clear(Color.WhiteSmoke);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Font SectionFont = new Font("Arial", 9.0F, FontStyle.Bold);
            Brush HeaderBrush = new SolidBrush(Color.DimGray);
            // Width reserved at the left for the value labels, measured on a five-character
            // sample.
            SizeF VerticalLegendTextSize = e.Graphics.MeasureString("-0000", SectionFont);
            StringFormat VLStringFormat = new StringFormat();
            VLStringFormat.Alignment = StringAlignment.Far;
            // Leaves a 4-pixel margin on every side.
            TabZone.Inflate(-4.0F, -4.0F);
            if (lbChannelList.SelectedItem != null)
            {
                SizeF GraphTitleSize = e.Graphics.MeasureString(lbChannelList.SelectedItem.ToString(), SectionFont);
                e.Graphics.DrawString(lbChannelList.SelectedItem.ToString(), SectionFont, HeaderBrush, TabZone.Width / 2 - GraphTitleSize.Width / 2, TabZone.Y);
                // The offset followed by the inflate moves the top edge down by the full title
                // height and leaves the bottom edge where it was.
                TabZone.Offset(0, GraphTitleSize.Height / 2);
                TabZone.Inflate(0, -GraphTitleSize.Height / 2);
                DateTime Start = (DateTime)cbStartDate.SelectedItem;
                // The range end is exclusive: the start day plus numDays whole days.
                DateTime End = Start.AddDays(Convert.ToDouble(numDays.Value));
                // Largest value of the selected channel in the range; the legend call below
                // rescales it.
                float GlobalMax = FLoadProfile.GetMaxValue(lbChannelList.SelectedIndex, Start, End);
                // Space above the time axis; three font lines plus 8 pixels are kept below it for
                // the ticks, the labels and the axis title. Example: a 15-pixel font reserves 53
                // pixels.
                float HorizontalAxisHeight = TabZone.Height - 3 * SectionFont.Height - 8;
                DrawVerticalLegend(e.Graphics, ref GlobalMax,
                                   new RectangleF(TabZone.X, TabZone.Y, VerticalLegendTextSize.Width, HorizontalAxisHeight), VerticalLegendTextSize,
                                   SectionFont, HeaderBrush, 4, VLStringFormat, FLoadProfile.GetUnit(lbChannelList.SelectedIndex));
                // Shrinks both sides by the label width, which leaves room on the left for the
                // value labels drawn above.
                TabZone.Inflate(-VerticalLegendTextSize.Width, 0);
                DrawHorizontalLegend(e.Graphics,
                                     new RectangleF(TabZone.X, TabZone.Y + HorizontalAxisHeight, TabZone.Width, TabZone.Height - HorizontalAxisHeight),
                                     SectionFont, HeaderBrush, Start, End);
                // Bars use only the area above the time axis.
                TabZone.Height = HorizontalAxisHeight;
                DrawData(e.Graphics, TabZone, Start, End, GlobalMax);
            }
        }
        /// <summary>
        /// Draws a legend about the values shown on a load profile graphic.
        /// </summary>
        private void DrawVerticalLegend(Graphics pGraphics, ref float pGlobalMax, RectangleF pAvailableRect, SizeF pVerticalLegendTextSize, Font pFont, Brush pBrush, float pGeneralSpacing, StringFormat pStringFormat, string pUnits)
        {
            // A zero maximum becomes 1, so the scale below and the bar heights in DrawData never
            // divide by zero.
            if (Math.Abs(pGlobalMax - 0F) < 1e-10)
                pGlobalMax = 1F;
            // The legend works on the maximum times 1000, rounded up to a tenth. Example: a
            // maximum of 2.345 gives 2345, which has four digits, so one pass of the loop sets
            // UnitsOffset to 1000, the prefix to k and the digit count to 1.
            float LegendValue = (float)Math.Ceiling(pGlobalMax * 10000F) / 10;
            int NumberOfDigits = LegendValue.ToString("0").Length;
            string Units = pUnits;
            int UnitsOffset = 1;
            // Divides by 1000 and steps the unit prefix until at most three integer digits remain;
            // the prefixes stop at G.
            while (NumberOfDigits > 3)
            {
                UnitsOffset = UnitsOffset * 1000;
                NumberOfDigits = ((int)Math.Abs(LegendValue / UnitsOffset)).ToString("0").Length;
                if (Units == pUnits)
                    Units = "k" + pUnits;
                else
                    if (Units == ("k" + pUnits))
                        Units = "M" + pUnits;
                    else
                        if (Units == ("M" + pUnits))
                            Units = "G" + pUnits;
                        else
                            break;
            }
            // Brings the value into the prefixed unit: 2345 / 1000 = 2.345 in the example.
            LegendValue = LegendValue / UnitsOffset;
            // Rounds the scaled maximum up to one significant digit; in the example 2.345 becomes
            // 3.
            float Exponent = (float)Math.Pow(10, NumberOfDigits - 1);
            float AdjustedValue = (float)Math.Ceiling(LegendValue / Exponent) * Exponent;
            // Fits labels 1.5 text heights apart. A 300-pixel axis with 14-pixel text gives 14
            // marks; if not even one fits, nothing is drawn and pGlobalMax keeps its value.
            float AvailableMarks = (float)Math.Floor(pAvailableRect.Height / (1.5 * pVerticalLegendTextSize.Height));
            if (AvailableMarks < 1) return;
            while (Math.Abs(AdjustedValue * 10 % AvailableMarks - 0.0F) > 1e-10) AvailableMarks--;
            float MarksValue = AdjustedValue / AvailableMarks;
            // Returns the rounded top in the data's own units (3 × 1000 / 1000 = 3 in the
            // example), and the caller passes that on to DrawData.
            pGlobalMax = (AdjustedValue * UnitsOffset) / 1000;
            // Pixels between marks: 300 × 0.3 / 3 = 30 in the example.
            float MarksUp = ((float)pAvailableRect.Height * MarksValue) / AdjustedValue;
            RectangleF VLTextZone = new RectangleF();
            VLTextZone.X = pAvailableRect.X;
            VLTextZone.Width = pAvailableRect.Width;
            VLTextZone.Height = pFont.Height;
            // Labels run from 0 at the bottom up to the top value, and each gets a short grid tick
            // that reaches to the axis line.
            for (int i = 0; i <= (int)Math.Round(AdjustedValue / MarksValue); i++)
            {
                VLTextZone.Y = pAvailableRect.Y + pAvailableRect.Height - i * MarksUp;
                pGraphics.DrawString((i * MarksValue).ToString("0.0"), pFont, pBrush, VLTextZone, pStringFormat);
                pGraphics.DrawLine(Pens.LightGray,
                                   pAvailableRect.Width / 2, VLTextZone.Y,
                                   pAvailableRect.Width + pGeneralSpacing, VLTextZone.Y);
            }
            pGraphics.DrawLine(Pens.LightGray,
                               pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Y,
                               pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Y + pAvailableRect.Height);
            // The prefixed unit name is written at the top of the axis line.
            pGraphics.DrawString(Units, pFont, pBrush, pAvailableRect.Width + pGeneralSpacing, pAvailableRect.Top);
        }

        /// <summary>
        /// Draws the ticks and labels under the plot: hours 0 to 24 when one day is shown, and one
        /// tick per day otherwise. Labels are thinned so they don't overlap: only every n-th hour
        /// or day gets text, where n is the label width divided by the space one hour or day gets,
        /// rounded up.
        /// </summary>
        private void DrawHorizontalLegend(Graphics pGraphics, RectangleF pAvailableRect, Font pFont, Brush pBrush, DateTime pStart, DateTime pEnd)
        {
            TimeSpan TimeDifference = pEnd - pStart;
            int DisplayLength = (int)TimeDifference.TotalMinutes;
            // Example: one day spread over 900 pixels gives 0.625 pixels per minute and 37.5
            // pixels per hour.
            float PixelsForOneMinute = pAvailableRect.Width / DisplayLength;
            float PixelsForDay = PixelsForOneMinute * 24 * 60;
            float PixelsForHour = PixelsForOneMinute * 60;
            if (numDays.Value == 1)
            {
                for (int i = 0; i <= 24; i++)
                {
                    float x = pAvailableRect.Left + i * 60 * PixelsForOneMinute;
                    float y = pAvailableRect.Top;
                    SizeF TextSize = pGraphics.MeasureString(i.ToString(), pFont);
                    // Example: at 12.5 pixels per hour, a 15-pixel label gives 2, so only even
                    // hours get text; every hour still gets a tick, and labelled ticks are longer.
                    int HourToPrint = (int)Math.Ceiling(TextSize.Width / PixelsForHour);
                    if (i % HourToPrint == 0)
                    {
                        pGraphics.DrawString(i.ToString(), pFont, pBrush, x - TextSize.Width / 2, y + pFont.Height);
                        pGraphics.DrawLine(Pens.Gray, x, y, x, y + pFont.Height / 2);
                    }
                    else
                        pGraphics.DrawLine(Pens.Gray, x, y, x, y + pFont.Height / 4);
                }
                string XLegend = ELLoadProfile.XAxisTimeTitle;
                SizeF XLegendSize = pGraphics.MeasureString(XLegend, pFont);
                pGraphics.DrawString(XLegend, pFont, pBrush, pAvailableRect.X + pAvailableRect.Width / 2 - XLegendSize.Width / 2, pAvailableRect.Y + pAvailableRect.Height - pFont.Height);
            }
            else
            {
                // Ticks sit at the start of each day; the label skip counts days from the first
                // day, so the first day is always labelled.
                for (DateTime CurrentDate = pStart; CurrentDate < pEnd; CurrentDate = CurrentDate.AddDays(1.0d))
                {
                    TimeDifference = CurrentDate - pStart;
                    float x = pAvailableRect.Left + (float)TimeDifference.TotalMinutes * PixelsForOneMinute;
                    float y = pAvailableRect.Top;
                    string DateAsString = CurrentDate.ToShortDateString();
                    SizeF TextSize = pGraphics.MeasureString(DateAsString, pFont);
                    int DaysToPrint = (int)Math.Ceiling(TextSize.Width / PixelsForDay);
                    if ((int)TimeDifference.TotalDays % DaysToPrint == 0)
                    {
                        pGraphics.DrawString(DateAsString, pFont, pBrush, x - TextSize.Width / 2, y + pFont.Height);
                        pGraphics.DrawLine(Pens.Gray, x, y, x, y + pFont.Height / 2);
                    }
                    else
                        pGraphics.DrawLine(Pens.Gray, x, y, x, y + pFont.Height / 4);
                }
                string XLegend = ELLoadProfile.XAxisDateTitle;
                SizeF XLegendSize = pGraphics.MeasureString(XLegend, pFont);
                pGraphics.DrawString(XLegend, pFont, pBrush, pAvailableRect.X + pAvailableRect.Width / 2 - XLegendSize.Width / 2, pAvailableRect.Y + pAvailableRect.Height - pFont.Height);
            }
            // Horizontal axis line along the top of the legend area.
            pGraphics.DrawLine(Pens.LightGray, pAvailableRect.X, pAvailableRect.Y, pAvailableRect.X + pAvailableRect.Width, pAvailableRect.Y);
        }

        /// <summary>
        /// Fills one rectangle for each data row of the selected channel, spanning from the row's
        /// start time to its end time and rising from the bottom to value / pGlobalMax of the
        /// height. Rows with an empty flags text are green and all others are red.
        /// </summary>
        private void DrawData(Graphics pGraphics, RectangleF pAvailableRect, DateTime pStart, DateTime pEnd, float pGlobalMax)
        {
            // The plot area and a cleared last X are kept for tbpGraph_MouseMove, which maps
            // cursor columns back to times.
            FPreviousX = -1;
            FDataRect = pAvailableRect;
            TimeSpan Timespan = pEnd - pStart;
            int DisplayLength = (int)Timespan.TotalMinutes;
            float PixelsForOneMinute = pAvailableRect.Width / DisplayLength;
            foreach (DataRow Row in FLoadProfile.GetData(lbChannelList.SelectedIndex, pStart, pEnd))
            {
                List<PointF> Points = new List<PointF>();
                DateTime RowDate = (DateTime)Row[0];
                DateTime FirstDateTime = RowDate.Date + (TimeSpan)Row[1];
                // Length of the interval; an end stored as a full day still subtracts correctly
                // from the start, so 23:30 to 1.00:00 gives 30 minutes.
                TimeSpan TimeConsidered = (TimeSpan)Row[2] - (TimeSpan)Row[1];
                Timespan = FirstDateTime - pStart;
                // The corners run bottom-left, top-left, top-right, bottom-right. Example: a row
                // starting 90 minutes after pStart, at 0.625 pixels per minute, begins 56.25
                // pixels right of the plot's left edge.
                Points.Add(new PointF(pAvailableRect.X + ((float)Timespan.TotalMinutes * PixelsForOneMinute), pAvailableRect.Y + pAvailableRect.Height));
                Points.Add(new PointF(pAvailableRect.X + (float)Timespan.TotalMinutes * PixelsForOneMinute, pAvailableRect.Y + pAvailableRect.Height - (float)(double)Row[3] * pAvailableRect.Height / pGlobalMax));
                Points.Add(new PointF(pAvailableRect.X + ((float)(Timespan.TotalMinutes + TimeConsidered.TotalMinutes) * PixelsForOneMinute), pAvailableRect.Y + pAvailableRect.Height - (float)(double)Row[3] * pAvailableRect.Height / pGlobalMax));
                Points.Add(new PointF(pAvailableRect.X + (float)(Timespan.TotalMinutes + TimeConsidered.TotalMinutes) * PixelsForOneMinute, pAvailableRect.Y + pAvailableRect.Height));
                // Column 5 holds the flags text; an empty value means no flags.
                pGraphics.FillPolygon(((string)Row[5] == "") ? Brushes.Green : Brushes.Red, Points.ToArray());
            }
        }

        /// <summary>
        /// Attached to SelectedIndexChanged in InitializeComponent. The readings and flags list is
        /// filled only by mouse moves over the graph, so its group is shown only while the graph
        /// tab is selected.
        /// </summary>
        private void tbcLoadProfileData_TabIndexChanged(object sender, EventArgs e)
        {
            grpReadingsFlags.Visible = false;
            if (tbcLoadProfileData.SelectedTab == tbpReport) UpdateReportData();
            if (tbcLoadProfileData.SelectedTab == tbpGraph)
            {
                grpReadingsFlags.Visible = true;
                UpdateGraphData();
            }
        }

        /// <summary>
        /// Only the visible tab is rebuilt; the other one is refreshed when it is next selected.
        /// </summary>
        private void lbChannelList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbcLoadProfileData.SelectedTab == tbpReport) UpdateReportData();
            if (tbcLoadProfileData.SelectedTab == tbpGraph) UpdateGraphData();
        }

        /// <summary>
        /// Refills the table for the selected channel and range. It is skipped while no channel is
        /// selected, which happens while PopulateLoadProfile is refilling the lists.
        /// </summary>
        private void UpdateReportData()
        {
            if (lbChannelList.SelectedIndex != -1)
            {
                dgvLoadProfileReport.Rows.Clear();
                DateTime Start = (DateTime)cbStartDate.SelectedItem;
                DateTime End = Start.AddDays(Convert.ToDouble(numDays.Value));
                foreach (DataRow Row in FLoadProfile.GetData(lbChannelList.SelectedIndex, Start, End))
                {
                    TimeSpan EndTime;
                    // An end time of a day or more marks an interval that ends at midnight; it is
                    // shown as 00:00 rather than the hours of the full day.
                    if (((TimeSpan)Row[2]).Days > 0)
                        EndTime = new TimeSpan(0, 0, 0);
                    else
                        EndTime = (TimeSpan)Row[2];
                    TimeSpan StartTime = (TimeSpan)Row[1];
                    // Columns in grid order: date, start, end, value, unit with a k prefix,
                    // channel name and flags text.
                    dgvLoadProfileReport.Rows.Add(new object[] {
                      ((DateTime)Row[0]).Date,
                      string.Format ("{0:D2}:{1:D2}", StartTime.Hours, StartTime.Minutes),
                      string.Format ("{0:D2}:{1:D2}", EndTime.Hours, EndTime.Minutes),
                      Row[3],
                      "k" + FLoadProfile.GetUnit(lbChannelList.SelectedIndex),
                      lbChannelList.SelectedItem,
                      Row[5]
                  });
                }
            }
        }

        private void UpdateGraphData()
        {
            // Refresh repaints at once, which runs tbpGraph_Paint with the current selections.
            tbpGraph.Refresh();
        }

        private void cbStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Days from the selected start to the last listed day. Example: picking the 4th of 10
            // days gives 6, so up to 7 days, counting the start day, can be shown.
            int DaysAvaiable = (((DateTime)(cbStartDate.Items[cbStartDate.Items.Count - 1])) - ((DateTime)cbStartDate.SelectedItem)).Days;
            numDays.Maximum = DaysAvaiable + 1;
            // Setting Value raises numDays_ValueChanged when the value changes, so the visible tab
            // may be refreshed a second time below.
            numDays.Value = DaysAvaiable + 1;
            if (tbcLoadProfileData.SelectedTab == tbpReport) UpdateReportData();
            if (tbcLoadProfileData.SelectedTab == tbpGraph) UpdateGraphData();
        }

        private void numDays_ValueChanged(object sender, EventArgs e)
        {
            if (tbcLoadProfileData.SelectedTab == tbpReport) UpdateReportData();
            if (tbcLoadProfileData.SelectedTab == tbpGraph) UpdateGraphData();
        }

        /// <summary>
        /// Lists the readings and flags for the time slice under the cursor, once per new pixel
        /// column inside the plot. Each column covers the range length divided by the plot width.
        /// Example: one day (1440 minutes) over 720 pixels gives 2 minutes per column, so a cursor
        /// 100 pixels in asks for 200 to 202 minutes after the start.
        /// </summary>
        private void tbpGraph_MouseMove(object sender, MouseEventArgs e)
        {
            if (FDataRect.Contains(e.X, e.Y) && (e.X != FPreviousX))
            {
                FPreviousX = e.X;
                DateTime Start = (DateTime)cbStartDate.SelectedItem;
                TimeSpan Difference = Start.AddDays(Convert.ToDouble(numDays.Value)) - Start;
                int DisplayLength = (int)Difference.TotalMinutes;
                DateTime From = Start.AddMinutes((e.X - FDataRect.X) * DisplayLength / FDataRect.Width);
                DateTime To = Start.AddMinutes(((e.X + 1) - FDataRect.X) * DisplayLength / FDataRect.Width);
                lbInfoData.Items.Clear();
                foreach (string Info in FLoadProfile.GetInfoText(lbChannelList.SelectedIndex, From, To, (string)lbChannelList.SelectedItem))
                    lbInfoData.Items.Add(Info);
            }
        }

        /// <summary>
        /// Sets the localized texts on load; help navigation is attached only if the scheme has a
        /// keyword for this page.
        /// </summary>
        private void ECLoadProfileEditor_Load(object sender, EventArgs e)
        {
            if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
            {
                hlpEditor.SetHelpNavigator(pnlLoadProfileData, System.Windows.Forms.HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlLoadProfileData, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
            }

            tbpGraph.Text = ELLoadProfile.GraphSection;
            tbpReport.Text = ELLoadProfile.ReportSection;
            dgcDate.HeaderText = ELLoadProfile.DateColumnHeader;
            dgcStartTime.HeaderText = ELLoadProfile.StartTimeColumnHeader;
            dgcEndTime.HeaderText = ELLoadProfile.EndTimeColumnHeader;
            dgcValue.HeaderText = ELLoadProfile.ValueColumnHeader;
            dgcUnit.HeaderText = ELLoadProfile.UnitColumnHeader;
            dgcFlags.HeaderText = ELLoadProfile.FlagsColumnHeader;
            grpDateFilter.Text = ELLoadProfile.DateFilterTitle;
            grpChannelFilter.Text = ELLoadProfile.ChannelFilterTitle;
            grpReadingsFlags.Text = ELLoadProfile.ReadingsFlagsTitle;
            rbExportToMV90DemandValues.Text = ELLoadProfile.DemandValues;
            rbExportToMV90EnergyValues.Text = ELLoadProfile.EnergyValues;
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            GenerateCSV();
        }

        private void btnExportToMV90_Click(object sender, EventArgs e)
        {
            GenerateMV90();
        }

        /// <summary>Generates a new MV90 export out of a load profile collection.</summary>
        protected virtual void GenerateMV90()
        {
            // Demand values are written unchanged unless the energy option is chosen.
            bool convertDemandToEnergyValues = rbExportToMV90EnergyValues.Checked ? true : false;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = String.Format("{0} (*.DAT)|*.DAT", ELLoadProfile.GenerateDATFilter);
            dlg.RestoreDirectory = true;
            dlg.Title = ELLoadProfile.GenerateDATDialogueTitle;

            // Nothing is written unless the user confirms a file name; FileMode.Create overwrites
            // an existing file.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        // Header: the chosen date format, then a column line of ;Date,Time and the
                        // channel names, then a blank line. Aggregate needs at least one channel
                        // name.
                        sw.WriteLine(this.DateFormat);
                        sw.WriteLine(";Date,Time," + this.FLoadProfile.ChannelSources.Aggregate((i, j) => { return i + "," + j; }));
                        sw.WriteLine();

                        DateTime start = (DateTime)this.cbStartDate.SelectedItem;
                        DateTime end = start.AddDays(Convert.ToDouble(this.numDays.Value));
                        // Rows of every channel in the range; the grouping below merges only rows
                        // of the same interval that are next to each other.
                        DataRow[] availableLoadProfileData = this.FLoadProfile.GetAllDataFromDates(start, end);

                        // No load profile data was found
                        if (availableLoadProfileData.Length == 0)
                        {
                            sw.WriteLine();
                            sw.WriteLine("No Data");
                            return;
                        }

                        List<int> channels = this.FLoadProfile.GetChannels();
                        // One slot per channel in GetChannels order, zeroed for each new interval.
                        double[] values = new double[channels.Count];
                        string dataTimeStamp = string.Empty;
                        string newDataTimeStamp = string.Empty;
                        string newDataTimeStampIdentification = string.Empty;
                        string currentDataTimeStampIdentification = string.Empty;
                        // Overwritten from column 6 by each row before any write that uses it.
                        int integrationPeriod = 30;
                        for (int i = 0; i < availableLoadProfileData.Length; i++)
                        {
                            DateTime dataDate = ((DateTime)availableLoadProfileData[i].ItemArray[0]);
                            string date = dataDate.ToString(this.DateFormat, System.Globalization.CultureInfo.InvariantCulture);
                            // The end time without seconds forms the timestamp written for the
                            // row; GetTimeString turns midnight into 24:00.
                            string timeEnd = GetTimeString((TimeSpan)availableLoadProfileData[i].ItemArray[2]);

                            newDataTimeStamp = date + "," + timeEnd;

                            // Integration period in minutes, from column 6; WriteDataRow uses it
                            // to convert demand to energy.
                            integrationPeriod = (int)availableLoadProfileData[i].ItemArray[6];

                            string timeStart = GetTimeString((TimeSpan)availableLoadProfileData[i].ItemArray[1], true);
                            timeEnd = GetTimeString((TimeSpan)availableLoadProfileData[i].ItemArray[2], true);
                            // Date plus start and end with seconds identifies an interval; rows
                            // with the same identification are merged into one output line.
                            newDataTimeStampIdentification = date + "," + timeStart + "-" + timeEnd;

                            if (string.IsNullOrEmpty(currentDataTimeStampIdentification))
                            {
                                currentDataTimeStampIdentification = newDataTimeStampIdentification;
                            }

                            // A new interval means the previous one is complete: its values are
                            // written under its own timestamp, which dataTimeStamp still holds
                            // from the previous row, and a fresh zeroed array starts the next
                            // group.
                            if (string.Compare(currentDataTimeStampIdentification, newDataTimeStampIdentification) != 0)
                            {
                                WriteDataRow(sw, values, dataTimeStamp, integrationPeriod, convertDemandToEnergyValues);
                                currentDataTimeStampIdentification = newDataTimeStampIdentification;
                                values = new double[channels.Count];
                            }

                            // The channel number in column 4 picks the slot; channels missing from
                            // a group stay 0, and an unknown number lands in slot 0.
                            int channelIndex = GetChannelIndex(channels, ((int)availableLoadProfileData[i].ItemArray[4]));
                            values[channelIndex] = (Double)availableLoadProfileData[i].ItemArray[3];

                            dataTimeStamp = newDataTimeStamp;
                        }

                        // Report the last group of data, if there is any
                        WriteDataRow(sw, values, newDataTimeStamp, integrationPeriod, convertDemandToEnergyValues);
                        values = new double[channels.Count];
                    }
                }
            }
        }


        /// <summary>
        /// This function writes a row of data to a file
        /// </summary>
        /// <param name="w">Text writer object</param>
        /// <param name="values">Double array containing the values for all channels</param>
        /// <param name="dataTimeStamp">String containing the timestamp of the data row</param>
        /// <param name="integrationPeriod">The period of time, in minutes, that the data row represents</param>
        /// <param name="convertDemandToEnergyValues">True to export energy values instead of demand. False for any other cases.</param>
        private static void WriteDataRow(StreamWriter w, double[] values, string dataTimeStamp, int integrationPeriod, bool convertDemandToEnergyValues)
        {
            // Writes one line: the timestamp, then each channel value in invariant culture. With
            // the energy option each demand value is divided by 60 / period, so a 15-minute value
            // of 8 becomes 2; a 60-minute value is kept as it is, and any period not listed is
            // handled like 30 minutes.
            StringBuilder sb = new StringBuilder();

            sb.Append(dataTimeStamp);

            // If the data should be exported in energy values instead of demand convert it here
            if (convertDemandToEnergyValues)
            {
                switch (integrationPeriod)
                {
                    case 60:
                        {
                            // If the data represents a 1 hour demand measure
                            // then it does not need to be converted
                            break;
                        }
                    case 1:
                        {
                            values = values.Select(value => value / 60d).ToArray();
                            break;
                        }
                    case 2:
                        {
                            values = values.Select(value => value / 30d).ToArray();
                            break;
                        }
                    case 3:
                        {
                            values = values.Select(value => value / 20d).ToArray();
                            break;
                        }
                    case 4:
                        {
                            values = values.Select(value => value / 15d).ToArray();
                            break;
                        }
                    case 5:
                        {
                            values = values.Select(value => value / 12d).ToArray();
                            break;
                        }
                    case 6:
                        {
                            values = values.Select(value => value / 10d).ToArray();
                            break;
                        }
                    case 10:
                        {
                            values = values.Select(value => value / 6d).ToArray();
                            break;
                        }
                    case 15:
                        {
                            values = values.Select(value => value / 4d).ToArray();
                            break;
                        }
                    case 20:
                        {
                            values = values.Select(value => value / 3d).ToArray();
                            break;
                        }
                    case 30:
                        {
                            values = values.Select(value => value / 2d).ToArray();
                            break;
                        }
                    default:
                        {
                            values = values.Select(value => value / 2d).ToArray();
                            break;
                        }
                }

            }

            //fill the list for each channel
            for (int i = 0; i < values.Length; i++)
            {
                sb.Append(",");
                sb.Append(values[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // The line break comes before the row, so the file ends without a trailing newline.
            w.WriteLine();
            w.Write(sb.ToString());
        }

        /// <summary>
        /// This function gets the date as a string
        /// </summary>
        /// <param name="dt">The date to be converted</param>
        /// <returns>String with the date in the format</returns>
        private static string GetDateString(DateTime dt)
        {
            // Text before the first space of the current-culture date-and-time string, which is
            // the date part.
            return dt.ToString().Split(' ')[0];
        }

        /// <summary>
        /// This function gets the time of a datetime object as a string
        /// </summary>
        /// <param name="ts">The date object containing the time to be converted</param>
        /// <param name="hasSeconds">Indicates if the Timestamp should be returned with the addition of the seconds.</param>
        /// <returns>String with the time in the format</returns>
        private static string GetTimeString(TimeSpan ts, bool hasSeconds = false)
        {
            StringBuilder sb = new StringBuilder();

            // Midnight is written as 24:00, the end-of-day form; the day count is ignored, so
            // 1.00:00:00 and 00:00:00 both give 24:00. Example: 13:30 gives 13:30, and 13:30:00
            // with seconds.
            if (ts.Hours == 0 && ts.Minutes == 0)
            {
                sb.Append("24");
                sb.Append(":");
                sb.Append("00");
            }
            else
            {
                sb.Append(ts.Hours.ToString("00"));
                sb.Append(":");
                sb.Append(ts.Minutes.ToString("00"));
            }

            if (hasSeconds)
            {
                sb.Append(":");
                sb.Append(ts.Seconds.ToString("00"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// This function gets the index of a channel in a list based on the value it represents
        /// </summary>
        /// <param name="channels">List containing the channel values</param>
        /// <param name="channelValue">Channel value to search</param>
        /// <returns>Returns the index of the channel in the list, otherwise it returns 0</returns>
        private static int GetChannelIndex(List<int> channels, int channelValue)
        {
            // Linear search in which the first match wins.
            for (int i = 0; i < channels.Count; i++)
            {
                if (channels[i] == channelValue)
                {
                    return i;
                }
            }

            // Unknown channel numbers fall back to slot 0.
            return 0;
        }

        private void LoadDateFormats()
        {
            // The dictionary entries become items: Value is displayed and Key is what
            // SelectedValue returns.
            this.cbDateFormat.DataSource = new BindingSource(this.DateFormats, null);
            this.cbDateFormat.DisplayMember = "Value";
            this.cbDateFormat.ValueMember = "Key";
        }

        /// <summary>
        /// Writes the range as CSV: a title line, a blank line, a header, then one line per
        /// interval with a value per channel. Every line after the blank one starts with the
        /// delimiter, so the first column is empty.
        /// </summary>
        private void GenerateCSV()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = String.Format("{0} (*.csv)|*.csv", ELLoadProfile.GenerateCSVFilter);
            dlg.RestoreDirectory = true;
            dlg.Title = ELLoadProfile.GenerateCSVDialogueTitle;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        sw.WriteLine("Load Profile Data");
                        sw.WriteLine();

                        string delimiter = ",";
                        sw.WriteLine(delimiter + "Date,Start,End," + this.FLoadProfile.ChannelSources.Aggregate((i, j) => { return i + "," + j; }));

                        DateTime start = (DateTime)this.cbStartDate.SelectedItem;
                        DateTime end = start.AddDays(Convert.ToDouble(this.numDays.Value));
                        DataRow[] availableLoadProfileData = this.FLoadProfile.GetAllDataFromDates(start, end);

                        // No load profile data was found
                        if (availableLoadProfileData.Length == 0)
                        {
                            sw.WriteLine();
                            sw.WriteLine("No Data");
                            return;
                        }

                        List<int> channels = this.FLoadProfile.GetChannels();
                        double[] values = new double[channels.Count];
                        string dataTimeStamp = string.Empty;
                        string newDataTimeStamp = string.Empty;
                        string newDataTimeStampIdentification = string.Empty;
                        string currentDataTimeStampIdentification = string.Empty;

                        for (int i = 0; i < availableLoadProfileData.Length; i++)
                        {
                            DateTime dataDate = ((DateTime)availableLoadProfileData[i].ItemArray[0]);
                            string timeStart = GetTimeString((TimeSpan)availableLoadProfileData[i].ItemArray[1]);

                            // GetTimeString writes midnight as 24:00; the CSV shows it as 00:00
                            // for both start and end.
                            if (timeStart == "24:00")
                            {
                                timeStart = "00:00";
                            }

                            string timeEnd = GetTimeString((TimeSpan)availableLoadProfileData[i].ItemArray[2]);

                            if (timeEnd == "24:00")
                            {
                                timeEnd = "00:00";
                            }


                            // The date in the current culture's short form plus start and end;
                            // this both identifies the interval and is written as its first three
                            // columns.
                            newDataTimeStampIdentification = dataDate.ToShortDateString() + "," + timeStart + "," + timeEnd;

                            if (string.IsNullOrEmpty(currentDataTimeStampIdentification))
                            {
                                currentDataTimeStampIdentification = newDataTimeStampIdentification;
                            }

                            // When the interval changes, the finished group is written under its
                            // own identification with its values joined by commas in invariant
                            // culture, and a zeroed array starts the next group.
                            if (string.Compare(currentDataTimeStampIdentification, newDataTimeStampIdentification) != 0)
                            {
                                dataTimeStamp = values == null ? string.Empty : values.Skip(1).Aggregate(values[0].ToString(System.Globalization.CultureInfo.InvariantCulture), (s, v) => { return s + "," + v.ToString(System.Globalization.CultureInfo.InvariantCulture); });

                                sw.WriteLine(delimiter + currentDataTimeStampIdentification + "," + dataTimeStamp);
                                currentDataTimeStampIdentification = newDataTimeStampIdentification;
                                values = new double[channels.Count];
                            }

                            int channelIndex = GetChannelIndex(channels, ((int)availableLoadProfileData[i].ItemArray[4]));
                            values[channelIndex] = (Double)availableLoadProfileData[i].ItemArray[3];

                        }

                        // No change inside the loop closes the last group, so it is written here.
                        dataTimeStamp = values == null ? string.Empty : values.Skip(1).Aggregate(values[0].ToString(System.Globalization.CultureInfo.InvariantCulture), (s, v) => { return s + "," + v.ToString(System.Globalization.CultureInfo.InvariantCulture); });
                        sw.WriteLine(delimiter  + currentDataTimeStampIdentification + "," + dataTimeStamp);
                    }
                }
            }
        }

        /// <summary>Releases the resources used by the load profile data editor.</summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called through Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a tab control with the graph and report pages on top, and below it
        /// the date filter and export controls beside the channel list and the readings list. It
        /// also hooks every event handler in this class, and demand values are the default export
        /// choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLoadProfileData = new System.Windows.Forms.Panel();
            this.spcLoadProfileData = new System.Windows.Forms.SplitContainer();
            this.tbcLoadProfileData = new System.Windows.Forms.TabControl();
            this.tbpGraph = new System.Windows.Forms.TabPage();
            this.tbpReport = new System.Windows.Forms.TabPage();
            this.dgvLoadProfileReport = new System.Windows.Forms.DataGridView();
            this.dgcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFlags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spcChannelData = new System.Windows.Forms.SplitContainer();
            this.grpChannelFilter = new System.Windows.Forms.GroupBox();
            this.pnlChannelList = new System.Windows.Forms.Panel();
            this.lbChannelList = new System.Windows.Forms.ListBox();
            this.grpReadingsFlags = new System.Windows.Forms.GroupBox();
            this.pnlReadingsFlags = new System.Windows.Forms.Panel();
            this.lbInfoData = new System.Windows.Forms.ListBox();
            this.pnlDateRange = new System.Windows.Forms.Panel();
            this.grpDateFilter = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbDateFormat = new ECReadOnlyComboBox(this.components);
            this.rbExportToMV90EnergyValues = new System.Windows.Forms.RadioButton();
            this.rbExportToMV90DemandValues = new System.Windows.Forms.RadioButton();
            this.btnExportToMV90 = new System.Windows.Forms.Button();
            this.lblNumberOfDays = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.cbStartDate = new ECReadOnlyComboBox(this.components);
            this.numDays = new ECReadOnlyNumericUpDown(this.components);
            this.btnExportToCSV = new System.Windows.Forms.Button();
            this.pnlLoadProfileData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileData)).BeginInit();
            this.spcLoadProfileData.Panel1.SuspendLayout();
            this.spcLoadProfileData.Panel2.SuspendLayout();
            this.spcLoadProfileData.SuspendLayout();
            this.tbcLoadProfileData.SuspendLayout();
            this.tbpReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcChannelData)).BeginInit();
            this.spcChannelData.Panel1.SuspendLayout();
            this.spcChannelData.Panel2.SuspendLayout();
            this.spcChannelData.SuspendLayout();
            this.grpChannelFilter.SuspendLayout();
            this.pnlChannelList.SuspendLayout();
            this.grpReadingsFlags.SuspendLayout();
            this.pnlReadingsFlags.SuspendLayout();
            this.pnlDateRange.SuspendLayout();
            this.grpDateFilter.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLoadProfileData
            // 
            this.pnlLoadProfileData.Controls.Add(this.spcLoadProfileData);
            this.pnlLoadProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadProfileData.Location = new System.Drawing.Point(4, 4);
            this.pnlLoadProfileData.Name = "pnlLoadProfileData";
            this.pnlLoadProfileData.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLoadProfileData.Size = new System.Drawing.Size(1033, 580);
            this.pnlLoadProfileData.TabIndex = 1;
            // 
            // spcLoadProfileData
            // 
            this.spcLoadProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcLoadProfileData.Location = new System.Drawing.Point(4, 4);
            this.spcLoadProfileData.Name = "spcLoadProfileData";
            this.spcLoadProfileData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcLoadProfileData.Panel1.Controls.Add(this.tbcLoadProfileData);
            this.spcLoadProfileData.Panel2.Controls.Add(this.spcChannelData);
            this.spcLoadProfileData.Panel2.Controls.Add(this.pnlDateRange);
            this.spcLoadProfileData.Size = new System.Drawing.Size(1025, 572);
            this.spcLoadProfileData.SplitterDistance = 382;
            this.spcLoadProfileData.TabIndex = 0;
            // 
            // tbcLoadProfileData
            // 
            this.tbcLoadProfileData.Controls.Add(this.tbpGraph);
            this.tbcLoadProfileData.Controls.Add(this.tbpReport);
            this.tbcLoadProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcLoadProfileData.Location = new System.Drawing.Point(0, 0);
            this.tbcLoadProfileData.Name = "tbcLoadProfileData";
            this.tbcLoadProfileData.SelectedIndex = 0;
            this.tbcLoadProfileData.Size = new System.Drawing.Size(1025, 382);
            this.tbcLoadProfileData.TabIndex = 0;
            this.tbcLoadProfileData.SelectedIndexChanged += new System.EventHandler(this.tbcLoadProfileData_TabIndexChanged);
            // 
            // tbpGraph
            // 
            this.tbpGraph.Location = new System.Drawing.Point(4, 22);
            this.tbpGraph.Name = "tbpGraph";
            this.tbpGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGraph.Size = new System.Drawing.Size(1017, 356);
            this.tbpGraph.TabIndex = 0;
            this.tbpGraph.Text = "Graph";
            this.tbpGraph.UseVisualStyleBackColor = true;
            this.tbpGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.tbpGraph_Paint);
            this.tbpGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tbpGraph_MouseMove);
            // 
            // tbpReport
            // 
            this.tbpReport.Controls.Add(this.dgvLoadProfileReport);
            this.tbpReport.Location = new System.Drawing.Point(4, 22);
            this.tbpReport.Name = "tbpReport";
            this.tbpReport.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReport.Size = new System.Drawing.Size(1017, 284);
            this.tbpReport.TabIndex = 1;
            this.tbpReport.Text = "Report";
            this.tbpReport.UseVisualStyleBackColor = true;
            // 
            // dgvLoadProfileReport
            // 
            this.dgvLoadProfileReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoadProfileReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDate,
            this.dgcStartTime,
            this.dgcEndTime,
            this.dgcValue,
            this.dgcUnit,
            this.dgcChannel,
            this.dgcFlags});
            this.dgvLoadProfileReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLoadProfileReport.Location = new System.Drawing.Point(3, 3);
            this.dgvLoadProfileReport.Name = "dgvLoadProfileReport";
            this.dgvLoadProfileReport.ReadOnly = true;
            this.dgvLoadProfileReport.RowHeadersVisible = false;
            this.dgvLoadProfileReport.Size = new System.Drawing.Size(1011, 278);
            this.dgvLoadProfileReport.TabIndex = 0;
            // 
            // dgcDate
            // 
            this.dgcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.dgcDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcDate.HeaderText = "Date";
            this.dgcDate.Name = "dgcDate";
            this.dgcDate.ReadOnly = true;
            this.dgcDate.Width = 55;
            // 
            // dgcStartTime
            // 
            this.dgcStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcStartTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcStartTime.HeaderText = "Start Time";
            this.dgcStartTime.Name = "dgcStartTime";
            this.dgcStartTime.ReadOnly = true;
            this.dgcStartTime.Width = 80;
            // 
            // dgcEndTime
            // 
            this.dgcEndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Format = "t";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcEndTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcEndTime.HeaderText = "End Time";
            this.dgcEndTime.Name = "dgcEndTime";
            this.dgcEndTime.ReadOnly = true;
            this.dgcEndTime.Width = 77;
            // 
            // dgcValue
            // 
            this.dgcValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcValue.HeaderText = "Value";
            this.dgcValue.Name = "dgcValue";
            this.dgcValue.ReadOnly = true;
            this.dgcValue.Width = 59;
            // 
            // dgcUnit
            // 
            this.dgcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcUnit.HeaderText = "Unit";
            this.dgcUnit.Name = "dgcUnit";
            this.dgcUnit.ReadOnly = true;
            this.dgcUnit.Width = 51;
            // 
            // dgcChannel
            // 
            this.dgcChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcChannel.HeaderText = "Channel";
            this.dgcChannel.Name = "dgcChannel";
            this.dgcChannel.ReadOnly = true;
            this.dgcChannel.Width = 71;
            // 
            // dgcFlags
            // 
            this.dgcFlags.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcFlags.HeaderText = "Flags";
            this.dgcFlags.Name = "dgcFlags";
            this.dgcFlags.ReadOnly = true;
            // 
            // spcChannelData
            // 
            this.spcChannelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcChannelData.Location = new System.Drawing.Point(238, 0);
            this.spcChannelData.Name = "spcChannelData";
            this.spcChannelData.Panel1.Controls.Add(this.grpChannelFilter);
            this.spcChannelData.Panel1.Padding = new System.Windows.Forms.Padding(4);
            this.spcChannelData.Panel2.Controls.Add(this.grpReadingsFlags);
            this.spcChannelData.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcChannelData.Size = new System.Drawing.Size(787, 186);
            this.spcChannelData.SplitterDistance = 251;
            this.spcChannelData.TabIndex = 0;
            // 
            // grpChannelFilter
            // 
            this.grpChannelFilter.Controls.Add(this.pnlChannelList);
            this.grpChannelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChannelFilter.Location = new System.Drawing.Point(4, 4);
            this.grpChannelFilter.Margin = new System.Windows.Forms.Padding(10);
            this.grpChannelFilter.Name = "grpChannelFilter";
            this.grpChannelFilter.Size = new System.Drawing.Size(243, 178);
            this.grpChannelFilter.TabIndex = 1;
            this.grpChannelFilter.TabStop = false;
            this.grpChannelFilter.Text = "View channel";
            // 
            // pnlChannelList
            // 
            this.pnlChannelList.Controls.Add(this.lbChannelList);
            this.pnlChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChannelList.Location = new System.Drawing.Point(3, 16);
            this.pnlChannelList.Name = "pnlChannelList";
            this.pnlChannelList.Padding = new System.Windows.Forms.Padding(4);
            this.pnlChannelList.Size = new System.Drawing.Size(237, 159);
            this.pnlChannelList.TabIndex = 1;
            // 
            // lbChannelList
            // 
            this.lbChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChannelList.FormattingEnabled = true;
            this.lbChannelList.Location = new System.Drawing.Point(4, 4);
            this.lbChannelList.Name = "lbChannelList";
            this.lbChannelList.Size = new System.Drawing.Size(229, 151);
            this.lbChannelList.TabIndex = 0;
            this.lbChannelList.SelectedIndexChanged += new System.EventHandler(this.lbChannelList_SelectedIndexChanged);
            // 
            // grpReadingsFlags
            // 
            this.grpReadingsFlags.Controls.Add(this.pnlReadingsFlags);
            this.grpReadingsFlags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReadingsFlags.Location = new System.Drawing.Point(4, 4);
            this.grpReadingsFlags.Name = "grpReadingsFlags";
            this.grpReadingsFlags.Size = new System.Drawing.Size(524, 178);
            this.grpReadingsFlags.TabIndex = 2;
            this.grpReadingsFlags.TabStop = false;
            this.grpReadingsFlags.Text = "ReadingsAndFlags";
            // 
            // pnlReadingsFlags
            // 
            this.pnlReadingsFlags.Controls.Add(this.lbInfoData);
            this.pnlReadingsFlags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReadingsFlags.Location = new System.Drawing.Point(3, 16);
            this.pnlReadingsFlags.Name = "pnlReadingsFlags";
            this.pnlReadingsFlags.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReadingsFlags.Size = new System.Drawing.Size(518, 159);
            this.pnlReadingsFlags.TabIndex = 2;
            // 
            // lbInfoData
            // 
            this.lbInfoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInfoData.FormattingEnabled = true;
            this.lbInfoData.Location = new System.Drawing.Point(4, 4);
            this.lbInfoData.Name = "lbInfoData";
            this.lbInfoData.Size = new System.Drawing.Size(510, 151);
            this.lbInfoData.TabIndex = 1;
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.Controls.Add(this.grpDateFilter);
            this.pnlDateRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDateRange.Location = new System.Drawing.Point(0, 0);
            this.pnlDateRange.Name = "pnlDateRange";
            this.pnlDateRange.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDateRange.Size = new System.Drawing.Size(238, 186);
            this.pnlDateRange.TabIndex = 1;
            // 
            // grpDateFilter
            // 
            this.grpDateFilter.Controls.Add(this.btnExportToCSV);
            this.grpDateFilter.Controls.Add(this.panel1);
            this.grpDateFilter.Controls.Add(this.lblNumberOfDays);
            this.grpDateFilter.Controls.Add(this.lblStartDate);
            this.grpDateFilter.Controls.Add(this.cbStartDate);
            this.grpDateFilter.Controls.Add(this.numDays);
            this.grpDateFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDateFilter.Location = new System.Drawing.Point(4, 4);
            this.grpDateFilter.Margin = new System.Windows.Forms.Padding(4);
            this.grpDateFilter.Name = "grpDateFilter";
            this.grpDateFilter.Padding = new System.Windows.Forms.Padding(4);
            this.grpDateFilter.Size = new System.Drawing.Size(230, 178);
            this.grpDateFilter.TabIndex = 0;
            this.grpDateFilter.TabStop = false;
            this.grpDateFilter.Text = "Show from date";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDateFormat);
            this.panel1.Controls.Add(this.rbExportToMV90EnergyValues);
            this.panel1.Controls.Add(this.rbExportToMV90DemandValues);
            this.panel1.Controls.Add(this.btnExportToMV90);
            this.panel1.Location = new System.Drawing.Point(6, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(219, 61);
            this.panel1.TabIndex = 7;
            // 
            // cbDateFormat
            // 
            this.cbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateFormat.FormattingEnabled = true;
            this.cbDateFormat.Location = new System.Drawing.Point(3, 33);
            this.cbDateFormat.Name = "cbDateFormat";
            this.cbDateFormat.ReadOnly = false;
            this.cbDateFormat.Size = new System.Drawing.Size(109, 21);
            this.cbDateFormat.TabIndex = 9;
            // 
            // rbExportToMV90EnergyValues
            // 
            this.rbExportToMV90EnergyValues.AutoSize = true;
            this.rbExportToMV90EnergyValues.Location = new System.Drawing.Point(118, 34);
            this.rbExportToMV90EnergyValues.Name = "rbExportToMV90EnergyValues";
            this.rbExportToMV90EnergyValues.Size = new System.Drawing.Size(93, 17);
            this.rbExportToMV90EnergyValues.TabIndex = 8;
            this.rbExportToMV90EnergyValues.Text = "Energy Values";
            this.rbExportToMV90EnergyValues.UseVisualStyleBackColor = true;
            // 
            // rbExportToMV90DemandValues
            // 
            this.rbExportToMV90DemandValues.AutoSize = true;
            this.rbExportToMV90DemandValues.Checked = true;
            this.rbExportToMV90DemandValues.Location = new System.Drawing.Point(119, 12);
            this.rbExportToMV90DemandValues.Name = "rbExportToMV90DemandValues";
            this.rbExportToMV90DemandValues.Size = new System.Drawing.Size(100, 17);
            this.rbExportToMV90DemandValues.TabIndex = 7;
            this.rbExportToMV90DemandValues.TabStop = true;
            this.rbExportToMV90DemandValues.Text = "Demand Values";
            this.rbExportToMV90DemandValues.UseVisualStyleBackColor = true;
            // 
            // btnExportToMV90
            // 
            this.btnExportToMV90.Location = new System.Drawing.Point(3, 9);
            this.btnExportToMV90.Name = "btnExportToMV90";
            this.btnExportToMV90.Size = new System.Drawing.Size(109, 23);
            this.btnExportToMV90.TabIndex = 6;
            this.btnExportToMV90.Text = "Export to MV90";
            this.btnExportToMV90.UseVisualStyleBackColor = true;
            this.btnExportToMV90.Click += new System.EventHandler(this.btnExportToMV90_Click);
            // 
            // lblNumberOfDays
            // 
            this.lblNumberOfDays.AutoSize = true;
            this.lblNumberOfDays.Location = new System.Drawing.Point(7, 49);
            this.lblNumberOfDays.Name = "lblNumberOfDays";
            this.lblNumberOfDays.Size = new System.Drawing.Size(83, 13);
            this.lblNumberOfDays.TabIndex = 5;
            this.lblNumberOfDays.Text = "Number of Days";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(7, 23);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(55, 13);
            this.lblStartDate.TabIndex = 4;
            this.lblStartDate.Text = "Start Date";
            // 
            // cbStartDate
            // 
            this.cbStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartDate.FormattingEnabled = true;
            this.cbStartDate.Location = new System.Drawing.Point(96, 20);
            this.cbStartDate.Name = "cbStartDate";
            this.cbStartDate.ReadOnly = false;
            this.cbStartDate.Size = new System.Drawing.Size(121, 21);
            this.cbStartDate.TabIndex = 3;
            this.cbStartDate.SelectedIndexChanged += new System.EventHandler(this.cbStartDate_SelectedIndexChanged);
            // 
            // numDays
            // 
            this.numDays.Location = new System.Drawing.Point(96, 47);
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(51, 20);
            this.numDays.TabIndex = 2;
            this.numDays.ValueChanged += new System.EventHandler(this.numDays_ValueChanged);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Location = new System.Drawing.Point(9, 81);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(109, 23);
            this.btnExportToCSV.TabIndex = 10;
            this.btnExportToCSV.Text = "Export to .csv";
            this.btnExportToCSV.UseVisualStyleBackColor = true;
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // ECLoadProfileEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlLoadProfileData);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECLoadProfileEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(1041, 679);
            this.Load += new System.EventHandler(this.ECLoadProfileEditor_Load);
            this.Controls.SetChildIndex(this.pnlLoadProfileData, 0);
            this.pnlLoadProfileData.ResumeLayout(false);
            this.spcLoadProfileData.Panel1.ResumeLayout(false);
            this.spcLoadProfileData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadProfileData)).EndInit();
            this.spcLoadProfileData.ResumeLayout(false);
            this.tbcLoadProfileData.ResumeLayout(false);
            this.tbpReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfileReport)).EndInit();
            this.spcChannelData.Panel1.ResumeLayout(false);
            this.spcChannelData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcChannelData)).EndInit();
            this.spcChannelData.ResumeLayout(false);
            this.grpChannelFilter.ResumeLayout(false);
            this.pnlChannelList.ResumeLayout(false);
            this.grpReadingsFlags.ResumeLayout(false);
            this.pnlReadingsFlags.ResumeLayout(false);
            this.pnlDateRange.ResumeLayout(false);
            this.grpDateFilter.ResumeLayout(false);
            this.grpDateFilter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

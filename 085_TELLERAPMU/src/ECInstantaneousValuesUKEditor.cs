/*
 * Shows live instantaneous meter readings in a user control with a summary strip, a table of value
 * rows and a phasor diagram. Callers push data in through PopulateLiveLinkHeader, which fills the
 * meter ID, tariff and clock boxes, and through PopulateInstantaneousValues, which stores the
 * values set and its Summary rows, lays out the table with ShowSummary and then repaints the
 * diagram. ShowSummary creates the header labels once, grows or trims the per-row controls to
 * match FSummary, and places them; it runs again on every resize. pnlPhasor_Paint reads
 * FInstantaneousValuesSet to draw one vector for each phase that is present. SetLiveLinkFailed
 * rewrites the waiting message.
 */
#region Using Directives

using TELLERA.AppFwk;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion Using Directives

namespace TELLERA.PMU
{
    public partial class ECInstantaneousValuesUKEditor : ECPMUEditor
    {
        #region ECInstantaneousValuesUKEditor - Constants

        /// <summary>
        /// Margin in pixels around the phasor plot. It is also the left and top starting point of
        /// the value table layout, so the two line up.
        /// </summary>
        private const int PHASOR_BORDER = 10;

        /// <summary>
        /// Lower bound for the title column width in ShowSummary, so the title column never shrinks
        /// below 100 pixels on a narrow panel.
        /// </summary>
        private const int MIN_PHASOR_SIZE = 100;

        /// <summary>
        /// Help keyword that Load looks up first. If the scheme manager has no entry for it, the
        /// main window keyword below is tried instead.
        /// </summary>
        private const string HELP_KEYWORD_PAGE_AS300P = "AS300P_InstantaneousValues";
        private const string HELP_KEYWORD_MAIN_WINDOW = "MainWindow";

        #endregion ECInstantaneousValuesUKEditor - Constants

        #region ECInstantaneousValuesUKEditor - Fields

        /// <summary>
        /// Header set last accepted by PopulateLiveLinkHeader. It is null when the group was null
        /// or held a set of another type.
        /// </summary>
        private ECSetLiveLinkHeaderUK FLiveLinkHeader;
        /// <summary>
        /// Values set read by pnlPhasor_Paint. It is reset to null at the start of each
        /// PopulateInstantaneousValues call, so a missing set leaves only the empty axes to be
        /// drawn.
        /// </summary>
        private ECSetInstantaneousValuesUK FInstantaneousValuesSet;
        /// <summary>
        /// The six column header labels, in this order: select, title, phase A, phase B, phase C,
        /// system. ShowSummary reaches them by position, index 0 to 5.
        /// </summary>
        private readonly List<Label> FHeaderLabels = new List<Label>();
        /// <summary>
        /// This list and the five row lists below grow and shrink together in ShowSummary, so index
        /// i in each of them always belongs to FSummary row i.
        /// </summary>
        private readonly List<CheckBox> FSelectCheckBoxes = new List<CheckBox>();
        private readonly List<Label> FTitleLabels = new List<Label>();
        private readonly List<ECTypedTextBox> FPhaseATextBoxes = new List<ECTypedTextBox>();
        private readonly List<ECTypedTextBox> FPhaseBTextBoxes = new List<ECTypedTextBox>();
        private readonly List<ECTypedTextBox> FPhaseCTextBoxes = new List<ECTypedTextBox>();
        private readonly List<ECTypedTextBox> FSystemTextBoxes = new List<ECTypedTextBox>();
        /// <summary>
        /// Starts as an empty list, so a ShowSummary run from a resize before any data arrives lays
        /// out only the header row.
        /// </summary>
        private List<ESInstantaneousValues> FSummary = new List<ESInstantaneousValues>();
        /// <summary>
        /// When true, ShowSummary adds a 50-pixel checkbox column on the left and narrows the title
        /// column by the same amount; PopulateInstantaneousValues sets it to false.
        /// </summary>
        private bool FShowSelect;

        /// <summary>
        /// Vector and legend colours. Voltages use this and the next two, one per phase, and
        /// currents use the three after those.
        /// </summary>
        private readonly System.Drawing.Color FVoltagePhaseAColour = System.Drawing.Color.Red;

        private readonly System.Drawing.Color FVoltagePhaseBColour = System.Drawing.Color.Yellow;

        private readonly System.Drawing.Color FVoltagePhaseCColour = System.Drawing.Color.Blue;

        private readonly System.Drawing.Color FCurrentPhaseAColour = System.Drawing.Color.Orange;

        private readonly System.Drawing.Color FCurrentPhaseBColour = System.Drawing.Color.YellowGreen;

        private readonly System.Drawing.Color FCurrentPhaseCColour = System.Drawing.Color.LightBlue;

        #endregion ECInstantaneousValuesUKEditor - Fields

        #region ECInstantaneousValuesUKEditor - Constructors

        /// <summary>
        /// Only the designer controls exist after construction; the table's header labels and row
        /// controls are made later by ShowSummary.
        /// </summary>
        public ECInstantaneousValuesUKEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        #endregion ECInstantaneousValuesUKEditor - Constructors

        #region ECInstantaneousValuesUKEditor - Controls Locations

        /// <summary>
        /// Show the summary
        /// </summary>
        private void ShowSummary()
        {
            // The header labels are built on the first call only. Once six have been added, later
            // calls skip this block and only reposition them.
            if (FHeaderLabels.Count != 6)
            {
                var lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblShowHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.SelectItemColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblTitleHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.TitleColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblPhaseAHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.PhaseAColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblPhaseBHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.PhaseBColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblPhaseCHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.PhaseCColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                lHeader = new Label();
                FHeaderLabels.Add(lHeader);
                lHeader.AutoSize = false;
                lHeader.Name = "lblSystemHeader";
                lHeader.Text = ELSSInstantaneousValuesUK.SystemColumnHeader;
                lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                // The cast turns the label list into a Control array, so AddRange can add all six
                // headers to the panel in one call.
                pnlValuesMain.Controls.AddRange((FHeaderLabels.Cast<Control>()).ToArray());
            }

            // Positioning
            int lWidth = pnlValuesMain.Width - 360 - 20;
            // The title column gets what is left of the panel width after the four 90-pixel value
            // columns (360) and a 20-pixel margin, less 50 more for the select column. The result
            // is then clamped to the range 100 to 300. At the designer width of 690: 690 − 380 =
            // 310, which is clamped to 300; with the select column shown, the width is 260.
            if (FShowSelect)
            {
                lWidth -= 50;
            }
            if (lWidth < MIN_PHASOR_SIZE)
            {
                lWidth = MIN_PHASOR_SIZE;
            }
            if (lWidth > 300)
            {
                lWidth = 300;
            }

            // The header row starts at the border offset. Each value row below adds 24 pixels to
            // lTop.
            int lLeft = PHASOR_BORDER;
            int lTop = PHASOR_BORDER;

            // Header
            if (FShowSelect)
            {
                // The select header is 50 pixels wide. When the column is hidden, its label is
                // hidden and the title column starts 50 pixels further left, taking its place.
                FHeaderLabels[0].Location = new System.Drawing.Point(lLeft, lTop);
                FHeaderLabels[0].Size = new System.Drawing.Size(50, 13);
                FHeaderLabels[0].Visible = true;

                lLeft += 50;
            }
            else
            {
                FHeaderLabels[0].Visible = false;
            }

            // The title header spans the computed width, and the phase A, B, C and system headers
            // follow in 90-pixel steps. With the select column hidden and lWidth 300, they start
            // at x 10, 310, 400, 490 and 580.
            FHeaderLabels[1].Location = new System.Drawing.Point(lLeft, lTop);
            FHeaderLabels[1].Size = new System.Drawing.Size(lWidth, 13);

            lLeft += lWidth;
            FHeaderLabels[2].Location = new System.Drawing.Point(lLeft, lTop);
            FHeaderLabels[2].Size = new System.Drawing.Size(90, 13);

            lLeft += 90;
            FHeaderLabels[3].Location = new System.Drawing.Point(lLeft, lTop);
            FHeaderLabels[3].Size = new System.Drawing.Size(90, 13);

            lLeft += 90;
            FHeaderLabels[4].Location = new System.Drawing.Point(lLeft, lTop);
            FHeaderLabels[4].Size = new System.Drawing.Size(90, 13);

            lLeft += 90;
            FHeaderLabels[5].Location = new System.Drawing.Point(lLeft, lTop);
            FHeaderLabels[5].Size = new System.Drawing.Size(90, 13);

            // Values
            while (FSummary.Count > FSelectCheckBoxes.Count)
            {
                // Adds one full row of controls (a checkbox, a title label and four read-only text
                // boxes) for each summary row beyond those already made. Existing rows are reused,
                // so a resize does not recreate them.
                var lCheckBox = new CheckBox();
                FSelectCheckBoxes.Add(lCheckBox);
                pnlValuesMain.Controls.Add(lCheckBox);
                lCheckBox.AutoSize = true;
                // Control names count from 1, while the Tag stores the zero-based row index.
                lCheckBox.Name = "ckSelect" + FSelectCheckBoxes.Count;
                lCheckBox.Text = "";
                lCheckBox.UseVisualStyleBackColor = true;
                lCheckBox.Tag = FSelectCheckBoxes.Count - 1;
                lCheckBox.CheckedChanged += ckSelect_CheckedChanged;

                Label lLabel = new Label();
                FTitleLabels.Add(lLabel);
                pnlValuesMain.Controls.Add(lLabel);
                lLabel.AutoSize = false;
                lLabel.Name = "lblTitle" + FTitleLabels.Count;
                lLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                // Each text box is given the control's components container, as the designer-made
                // text boxes are.
                ECTypedTextBox lTextBox = new ECTypedTextBox(components);
                FPhaseATextBoxes.Add(lTextBox);
                pnlValuesMain.Controls.Add(lTextBox);
                lTextBox.Name = "txtPhaseA" + FPhaseATextBoxes.Count;
                lTextBox.ReadOnly = true;
                lTextBox.TextAlign = HorizontalAlignment.Center;

                lTextBox = new ECTypedTextBox(components);
                FPhaseBTextBoxes.Add(lTextBox);
                pnlValuesMain.Controls.Add(lTextBox);
                lTextBox.Name = "txtPhaseB" + FPhaseBTextBoxes.Count;
                lTextBox.ReadOnly = true;
                lTextBox.TextAlign = HorizontalAlignment.Center;

                lTextBox = new ECTypedTextBox(components);
                FPhaseCTextBoxes.Add(lTextBox);
                pnlValuesMain.Controls.Add(lTextBox);
                lTextBox.Name = "txtPhaseC" + FPhaseCTextBoxes.Count;
                lTextBox.ReadOnly = true;
                lTextBox.TextAlign = HorizontalAlignment.Center;

                lTextBox = new ECTypedTextBox(components);
                FSystemTextBoxes.Add(lTextBox);
                pnlValuesMain.Controls.Add(lTextBox);
                lTextBox.Name = "txtSystem" + FSystemTextBoxes.Count;
                lTextBox.ReadOnly = true;
                lTextBox.TextAlign = HorizontalAlignment.Center;
            }

            while (FSelectCheckBoxes.Count > FSummary.Count)
            {
                // Trims surplus rows from the end. Each control is removed from the panel and from
                // its list together, so all six row lists keep equal lengths.
                pnlValuesMain.Controls.Remove(FSelectCheckBoxes[FSelectCheckBoxes.Count - 1]);
                FSelectCheckBoxes.Remove(FSelectCheckBoxes[FSelectCheckBoxes.Count - 1]);

                pnlValuesMain.Controls.Remove(FTitleLabels[FTitleLabels.Count - 1]);
                FTitleLabels.Remove(FTitleLabels[FTitleLabels.Count - 1]);

                pnlValuesMain.Controls.Remove(FPhaseATextBoxes[FPhaseATextBoxes.Count - 1]);
                FPhaseATextBoxes.Remove(FPhaseATextBoxes[FPhaseATextBoxes.Count - 1]);

                pnlValuesMain.Controls.Remove(FPhaseBTextBoxes[FPhaseBTextBoxes.Count - 1]);
                FPhaseBTextBoxes.Remove(FPhaseBTextBoxes[FPhaseBTextBoxes.Count - 1]);

                pnlValuesMain.Controls.Remove(FPhaseCTextBoxes[FPhaseCTextBoxes.Count - 1]);
                FPhaseCTextBoxes.Remove(FPhaseCTextBoxes[FPhaseCTextBoxes.Count - 1]);

                pnlValuesMain.Controls.Remove(FSystemTextBoxes[FSystemTextBoxes.Count - 1]);
                FSystemTextBoxes.Remove(FSystemTextBoxes[FSystemTextBoxes.Count - 1]);
            }

            for (int lCount = 0; lCount < FSummary.Count; lCount++)
            {
                // Each row starts again at the left border and sits 24 pixels below the one
                // before. The first row sits 24 pixels below the headers.
                lLeft = PHASOR_BORDER;
                lTop += 24;

                if (FShowSelect)
                {
                    FSelectCheckBoxes[lCount].Visible = true;
                    // The 15-pixel checkbox is placed 17 pixels into its 50-pixel column, near the
                    // centre, and 3 pixels down so it lines up with the 20-pixel text boxes.
                    FSelectCheckBoxes[lCount].Location = new System.Drawing.Point(lLeft + 17, lTop + 3);
                    FSelectCheckBoxes[lCount].Size = new System.Drawing.Size(15, 14);
                    // The checked state is reset from the row's Show flag on every layout pass.
                    FSelectCheckBoxes[lCount].Checked = FSummary[lCount].Show;

                    lLeft += 50;
                }
                else
                {
                    FSelectCheckBoxes[lCount].Visible = false;
                }

                // Title labels are 13 pixels high and placed 2 pixels down, so their text sits
                // level with the text boxes beside them.
                FTitleLabels[lCount].Location = new System.Drawing.Point(lLeft, lTop + 2);
                FTitleLabels[lCount].Size = new System.Drawing.Size(lWidth, 13);
                FTitleLabels[lCount].Text = FSummary[lCount].Title;

                lLeft += lWidth;
                // A cell whose row lacks this phase is hidden rather than emptied, which leaves a
                // gap in that column.
                if (FSummary[lCount].HasPhaseA)
                {
                    // Each 82-pixel box is inset 4 pixels into its 90-pixel column, leaving 4
                    // pixels on each side, so it lines up under the centred header.
                    FPhaseATextBoxes[lCount].Location = new System.Drawing.Point(lLeft + 4, lTop);
                    FPhaseATextBoxes[lCount].Size = new System.Drawing.Size(82, 20);
                    FPhaseATextBoxes[lCount].Text = FSummary[lCount].PhaseA;
                    FPhaseATextBoxes[lCount].Visible = true;
                }
                else
                {
                    FPhaseATextBoxes[lCount].Visible = false;
                }

                lLeft += 90;
                if (FSummary[lCount].HasPhaseB)
                {
                    FPhaseBTextBoxes[lCount].Location = new System.Drawing.Point(lLeft + 4, lTop);
                    FPhaseBTextBoxes[lCount].Size = new System.Drawing.Size(82, 20);
                    FPhaseBTextBoxes[lCount].Text = FSummary[lCount].PhaseB;
                    FPhaseBTextBoxes[lCount].Visible = true;
                }
                else
                {
                    FPhaseBTextBoxes[lCount].Visible = false;
                }

                lLeft += 90;
                if (FSummary[lCount].HasPhaseC)
                {
                    FPhaseCTextBoxes[lCount].Location = new System.Drawing.Point(lLeft + 4, lTop);
                    FPhaseCTextBoxes[lCount].Size = new System.Drawing.Size(82, 20);
                    FPhaseCTextBoxes[lCount].Text = FSummary[lCount].PhaseC;
                    FPhaseCTextBoxes[lCount].Visible = true;
                }
                else
                {
                    FPhaseCTextBoxes[lCount].Visible = false;
                }

                lLeft += 90;
                // The system column follows the same show-or-hide rule as the three phase columns,
                // in the last 90-pixel slot.
                if (FSummary[lCount].HasSystem)
                {
                    FSystemTextBoxes[lCount].Location = new System.Drawing.Point(lLeft + 4, lTop);
                    FSystemTextBoxes[lCount].Size = new System.Drawing.Size(82, 20);
                    FSystemTextBoxes[lCount].Text = FSummary[lCount].System;
                    FSystemTextBoxes[lCount].Visible = true;
                }
                else
                {
                    FSystemTextBoxes[lCount].Visible = false;
                }
            }

            // A final 24-pixel step reserves room for the last row. For three rows the height is
            // 10 + 3 × 24 + 24 = 106. pnlValues auto-sizes around this panel, and PerformLayout
            // lets the docked panels rearrange around the new height.
            lTop += 24;
            pnlValuesMain.Height = lTop;
            PerformLayout();
        }

        #endregion ECInstantaneousValuesUKEditor - Controls Locations

        #region ECInstantaneousValuesUKEditor - Other Functions

        /// <summary>
        /// Builds a DateTime from the separate date and time fields, dropping anything finer than
        /// seconds. It formats the result as a two-digit day, abbreviated month name, four-digit
        /// year, four spaces, then 24-hour time with seconds. If DateTime rejects any field, for
        /// example a month of 0, the constructor throws inside the try and an empty string is
        /// returned instead.
        /// </summary>
        public string ShowDateTime(IEDLMSDateTime pDate)
        {
            string lReturn = "";

            try
            {
                DateTime lDateTime = new DateTime(pDate.Date.Year, pDate.Date.Month, pDate.Date.DayOfMonth, pDate.Time.Hour, pDate.Time.Minute, pDate.Time.Second);
                lReturn = String.Format("{0:dd-MMM-yyyy    HH:mm:ss}", lDateTime);
            }
            catch
            {
            }

            return lReturn;
        }

        public void PopulateInstantaneousValues(ECGroupInstantaneousValuesUK pGroup)
        {
            // The reset happens before the checks, so every path ends with either the new set or
            // null and never keeps the previous one.
            FInstantaneousValuesSet = null;
            if (pGroup != null)
            {
                // Only a set of the UK instantaneous values type is accepted. A BestSet of any
                // other type takes the same path as a null group.
                if (pGroup.BestSet is ECSetInstantaneousValuesUK)
                {
                    FInstantaneousValuesSet = pGroup.BestSet as ECSetInstantaneousValuesUK;
                    // The value table and diagram are shown only to users allowed to view live
                    // link. The no-data panel is hidden in either case.
                    pnlValues.Visible = EGPMUSecurity.CanView(ENSecurityItem.StartLiveLink);
                    pnlPhasor.Visible = EGPMUSecurity.CanView(ENSecurityItem.StartLiveLink);
                    pnlNoData.Visible = false;

                    // The rows come from the set's Summary and the select column is turned off.
                    // The table is laid out first, and then Invalidate queues a repaint so the
                    // diagram draws the new vectors.
                    FSummary = FInstantaneousValuesSet.Summary;
                    FShowSelect = false;
                    ShowSummary();
                    pnlPhasor.Invalidate();
                }
                else
                {
                    // Without a usable set, the message panel takes the place of both data panels,
                    // again only if the user may view live link.
                    pnlValues.Visible = false;
                    pnlPhasor.Visible = false;
                    pnlNoData.Visible = EGPMUSecurity.CanView(ENSecurityItem.StartLiveLink);
                }
            }
            else
            {
                pnlValues.Visible = false;
                pnlPhasor.Visible = false;
                pnlNoData.Visible = EGPMUSecurity.CanView(ENSecurityItem.StartLiveLink);
            }
        }

        public void PopulateLiveLinkHeader(ECGroupLiveLinkHeaderUK pGroup)
        {
            // Reset first, like the values set. The summary strip shows only when the group holds
            // a UK live link header set and the user may view live link.
            FLiveLinkHeader = null;
            if (pGroup != null)
            {
                if (pGroup.BestSet is ECSetLiveLinkHeaderUK)
                {
                    FLiveLinkHeader = pGroup.BestSet as ECSetLiveLinkHeaderUK;
                    pnlSummary.Visible = EGPMUSecurity.CanView(ENSecurityItem.StartLiveLink);
                    txtMeterID.Text = FLiveLinkHeader.MeterID;
                    txtScheme.Text = FLiveLinkHeader.ContractProfile;
                    // Meter time joins the meter's local date and time parts with a space, each in
                    // its own string form. PC time is this machine's current clock converted to
                    // UTC and shown with the full month name.
                    txtMeterTime.Text = string.Format("{0} {1}", FLiveLinkHeader.LocalTime.Date, FLiveLinkHeader.LocalTime.Time);
                    txtPCTime.Text = String.Format("{0:dd MMMM yyyy HH:mm:ss}", DateTime.Now.ToUniversalTime());
                }
                else
                {
                    pnlSummary.Visible = false;
                }
            }
            else
            {
                pnlSummary.Visible = false;
            }
        }

        public void SetLiveLinkFailed(ENFailureReason pReason)
        {
            // Sets the text and font size of the large message in pnlNoData. Each case builds a
            // new font from the current family with only the size changed. NotFailed restores the
            // 36-point waiting message the designer starts with, and any reason not listed gets
            // the generic failure text at 26 points.
            switch (pReason)
            {
                case ENFailureReason.LostConnection:
                    lblNoData.Font = new System.Drawing.Font(lblNoData.Font.FontFamily, 26);
                    lblNoData.Text = ELSSInstantaneousValuesUK.LiveLinkConnectionLost;
                    break;

                case ENFailureReason.UnsupportedMeter:
                    lblNoData.Font = new System.Drawing.Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELSSInstantaneousValuesUK.LiveLinkUnsupportedMeter;
                    break;

                case ENFailureReason.FailedToConnect:
                    lblNoData.Font = new System.Drawing.Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELSSInstantaneousValuesUK.LiveLinkFailedToConnect;
                    break;

                case ENFailureReason.NotFailed:
                    lblNoData.Font = new System.Drawing.Font(lblNoData.Font.FontFamily, 36);
                    lblNoData.Text = ELSSInstantaneousValuesUK.PleaseWaitMessage;
                    break;

                default:
                    lblNoData.Font = new System.Drawing.Font(lblNoData.Font.FontFamily, 26);
                    lblNoData.Text = ELSSInstantaneousValuesUK.LiveLinkFailed;
                    break;
            }
        }

        #endregion ECInstantaneousValuesUKEditor - Other Functions

        #region ECInstantaneousValuesUKEditor - Event Handlers

        private void ECInstantaneousValuesUKEditor_Load(object sender, System.EventArgs e)
        {
            // Falls back to the main window keyword when the page keyword is unknown. If neither
            // keyword resolves, no help topic is attached to the summary, values or message areas.
            string lKeyword = HELP_KEYWORD_PAGE_AS300P;
            if (EGScheme.Manager.GetHelpKeyword(lKeyword) == null)
            {
                lKeyword = HELP_KEYWORD_MAIN_WINDOW;
            }

            if (EGScheme.Manager.GetHelpKeyword(lKeyword) != null)
            {
                hlpEditor.SetHelpNavigator(pnlSummary, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlSummary, EGScheme.Manager.GetHelpKeyword(lKeyword));

                hlpEditor.SetHelpNavigator(pnlValues, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlValues, EGScheme.Manager.GetHelpKeyword(lKeyword));

                hlpEditor.SetHelpNavigator(lblNoData, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(lblNoData, EGScheme.Manager.GetHelpKeyword(lKeyword));
            }

            // Label texts from the localised string class replace the designer's fixed text. The
            // tariff box's label uses the scheme ID string.
            lblMeterID.Text = ELSSInstantaneousValuesUK.SerialNumberLabel;
            lblScheme.Text = ELSSInstantaneousValuesUK.SchemeIDLabelUK;
            lblPCTime.Text = ELSSInstantaneousValuesUK.PCTimeLabel;
            lblMeterTime.Text = ELSSInstantaneousValuesUK.MeterTimeLabel;
        }

        private void pnlPhasor_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Nothing is drawn until the panel is taller than 120 pixels. The square plot takes
            // the full height less a 10-pixel border top and bottom. The midpoint uses integer
            // halving of lSize. Example: a height of 400 gives lSize 380 and a centre at (200,
            // 200).
            if (pnlPhasor.Height > 120)
            {
                int lSize = pnlPhasor.Height - (PHASOR_BORDER * 2);
                int lMidPoint = (lSize / 2) + PHASOR_BORDER;
                System.Drawing.Point lMidPointValue = new System.Drawing.Point(lMidPoint, lMidPoint);
                var lPen = new System.Drawing.Pen(pnlPhasor.ForeColor, 1);
                var lBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Window);

                pnlPhasor.SuspendLayout();

                // Draw white background
                e.Graphics.FillRectangle(lBrush, PHASOR_BORDER, PHASOR_BORDER, lSize, lSize);
                // The legend box is 150 pixels wide and begins at x = lSize + 40, which leaves 30
                // pixels after the plot's right edge at lSize + 10; with lSize 380 it starts at
                // 420.
                e.Graphics.FillRectangle(lBrush, lSize + (PHASOR_BORDER * 4), PHASOR_BORDER, 150, lSize);

                // Plot border
                e.Graphics.DrawRectangle(lPen, PHASOR_BORDER, PHASOR_BORDER, lSize, lSize);
                e.Graphics.DrawRectangle(lPen, lSize + (PHASOR_BORDER * 4), PHASOR_BORDER, 150, lSize);

                // Plot axis
                int lDivisor = 13;
                // lLineSpacing divides the height into 6.5 parts. Legend entries sit at 0.5 to 5.5
                // of these parts: voltages take the first three slots and currents the next three.
                // With lSize 380 the spacing is about 58.5, so the Phase A Voltage text sits at y
                // ≈ 39.
                double lLineSpacing = lSize / (lDivisor / 2.0);
                // Both axes run 45% of lSize either side of the centre. This is the same 0.45 ×
                // lSize later passed as the radius to the set's point getters. For lSize 380, that
                // is 171 pixels each way, from 29 to 371.
                e.Graphics.DrawLine(lPen, Convert.ToInt32(lMidPoint - (lSize * 0.45)), lMidPoint, Convert.ToInt32(lMidPoint + (lSize * 0.45)), lMidPoint);
                e.Graphics.DrawLine(lPen, lMidPoint, Convert.ToInt32(lMidPoint - (lSize * 0.45)), lMidPoint, Convert.ToInt32(lMidPoint + (lSize * 0.45)));

                // Tick marks step every 4.5% of lSize along both axes, and each reaches 1% of
                // lSize either side of its axis. With lSize 380, that is about every 17 pixels,
                // with ticks 7.6 pixels long.
                for (double lCount = -0.45; lCount <= 0.45; lCount += 0.045)
                {
                    e.Graphics.DrawLine(lPen, Convert.ToInt32(lMidPoint + (lSize * lCount)), Convert.ToInt32(lMidPoint - (lSize * 0.01)), Convert.ToInt32(lMidPoint + (lSize * lCount)), Convert.ToInt32(lMidPoint + (lSize * 0.01)));
                    e.Graphics.DrawLine(lPen, Convert.ToInt32(lMidPoint - (lSize * 0.01)), Convert.ToInt32(lMidPoint + (lSize * lCount)), Convert.ToInt32(lMidPoint + (lSize * 0.01)), Convert.ToInt32(lMidPoint + (lSize * lCount)));
                }

                var lTextBrush = new System.Drawing.SolidBrush(pnlPhasor.ForeColor);
                var lSmallFont = new System.Drawing.Font(pnlPhasor.Font.FontFamily, 7);
                // The labels put ±180° at the left axis end, 0° at the right, 90° at the top and
                // -90° at the bottom. The size measured for "±180°" is also used to place "-90°";
                // it is measured again only for "0°".
                System.Drawing.SizeF lLabelSize = e.Graphics.MeasureString("±180°", lSmallFont);
                e.Graphics.DrawString("±180°",
                    lSmallFont,
                    lTextBrush,
                    new System.Drawing.Point(Convert.ToInt32(lMidPoint - (lSize * 0.45) - (lLabelSize.Width / 2)),
                                            Convert.ToInt32(lMidPoint + (lLabelSize.Height / 2))));
                e.Graphics.DrawString("-90°",
                    lSmallFont,
                    lTextBrush,
                    new System.Drawing.Point(Convert.ToInt32(lMidPoint + (lSize * 0.02)),
                                            Convert.ToInt32(lMidPoint + (lSize * 0.45) - (lLabelSize.Height / 2))));

                lLabelSize = e.Graphics.MeasureString("0°", lSmallFont);
                e.Graphics.DrawString("0°",
                    lSmallFont,
                    lTextBrush,
                    new System.Drawing.Point(Convert.ToInt32(lMidPoint + (lSize * 0.45) - (lLabelSize.Width / 2)),
                                            Convert.ToInt32(lMidPoint + (lLabelSize.Height / 2))));
                e.Graphics.DrawString("90°",
                    lSmallFont,
                    lTextBrush,
                    new System.Drawing.Point(Convert.ToInt32(lMidPoint + (lSize * 0.02)),
                                            Convert.ToInt32(lMidPoint - (lSize * 0.45) - (lLabelSize.Height / 2))));

                // Half the main font's line height is added to each swatch line's y, so the
                // coloured line sits beside the middle of its legend text rather than its top.
                var lTextOffset = e.Graphics.MeasureString("X", pnlPhasor.Font).Height / 2f;
                // With no values set, only the frame, axes and angle labels are drawn.
                if (FInstantaneousValuesSet != null)
                {
                    // Current Phase A
                    if (FInstantaneousValuesSet.HasCurrentPhaseA && FInstantaneousValuesSet.HasPhaseAnglePhaseA && FInstantaneousValuesSet.PhaseAnglePhaseAValue != -1)
                    {
                        // Phase A current is drawn only when the set has the current and its phase
                        // angle and the angle value is not -1. The vector runs from the centre to
                        // the point the set computes for radius 0.45 × lSize. A 20-pixel swatch
                        // from lSize + 50 and the label at lSize + 80 fill legend slot 3.
                        lPen = new System.Drawing.Pen(FCurrentPhaseAColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetCurrentPhaseAPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 3.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 3.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase A Current",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 3.5))));
                    }

                    // Current Phase B
                    if (FInstantaneousValuesSet.HasCurrentPhaseB && FInstantaneousValuesSet.HasPhaseAnglePhaseB)
                    {
                        // Phase B and C currents need only the current and its phase angle flag.
                        // They use legend slots 4 and 5.
                        lPen = new System.Drawing.Pen(FCurrentPhaseBColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetCurrentPhaseBPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 4.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 4.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase B Current",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 4.5))));
                    }

                    // Current Phase C
                    if (FInstantaneousValuesSet.HasCurrentPhaseC && FInstantaneousValuesSet.HasPhaseAnglePhaseC)
                    {
                        lPen = new System.Drawing.Pen(FCurrentPhaseCColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetCurrentPhaseCPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 5.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 5.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase C Current",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 5.5))));
                    }

                    // Voltage Phase A
                    if (FInstantaneousValuesSet.HasVoltagePhaseA)
                    {
                        // Voltages are drawn after the currents, so where lines overlap the
                        // voltage vector is painted on top. A voltage vector needs only its
                        // voltage flag, and phases A to C use legend slots 0 to 2.
                        lPen = new System.Drawing.Pen(FVoltagePhaseAColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetVoltagePhaseAPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 0.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 0.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase A Voltage",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 0.5))));
                    }

                    // Voltage Phase B
                    if (FInstantaneousValuesSet.HasVoltagePhaseB)
                    {
                        lPen = new System.Drawing.Pen(FVoltagePhaseBColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetVoltagePhaseBPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 1.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 1.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase B Voltage",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 1.5))));
                    }

                    // Voltage Phase C
                    if (FInstantaneousValuesSet.HasVoltagePhaseC)
                    {
                        lPen = new System.Drawing.Pen(FVoltagePhaseCColour, 2);
                        e.Graphics.DrawLine(lPen, lMidPointValue, FInstantaneousValuesSet.GetVoltagePhaseCPoint(lSize * 0.45, lMidPointValue));
                        e.Graphics.DrawLine(lPen, new System.Drawing.Point(Convert.ToInt32(lSize + 50), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 2.5) + lTextOffset)), new System.Drawing.Point(Convert.ToInt32(lSize + 70), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 2.5) + lTextOffset)));
                        e.Graphics.DrawString("Phase C Voltage",
                            pnlPhasor.Font,
                            lTextBrush,
                            new System.Drawing.Point(Convert.ToInt32(lSize + 80), Convert.ToInt32(PHASOR_BORDER + (lLineSpacing * 2.5))));
                    }
                }

                pnlPhasor.ResumeLayout();
            }
        }

        private void ECInstantaneousValuesUKEditor_Resize(object sender, EventArgs e)
        {
            // Lays the table out again so the title column width follows the new width of the
            // docked values panel.
            ShowSummary();
        }

        private void ckSelect_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion ECInstantaneousValuesUKEditor - Event Handlers
    }
}

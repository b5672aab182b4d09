/*
 * Shows tariff block thresholds as a grid: a scale column, eight visible rate columns and one
 * hidden column. Row 0 holds the enable checkboxes, and row 1 is a tall drawing row where each
 * column's Tag, read as an IEBlockThresholdList, is painted as stacked coloured blocks. Mouse Y in
 * that row is turned into threshold units using the row height and FThresholdsScale, then snapped
 * to FMinimumStep. A left-drag moves one threshold through DragStart, DragMove and MoveThreshold.
 * Mouse-up, or a context-menu item, then normalises the list through UpdateThresholds, and that
 * rescales the chart through RecalculateThresholdsScale and AdjustScale. Nothing in this class
 * assigns the column Tags; columns without a list draw no blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A DataGridView that allow adding and edition of thresholds of type TEBlockThreshold
    /// </summary>
    public class ECBlockThresholdsGridView : DataGridView
    {
        /// <summary>
        /// Cell-relative Y of the pointer, taken from the last OnCellMouseMove, or -1 while the
        /// pointer is over the header row. OnCellPainting draws the position marker in the scale
        /// cell only when this is 0 or more.
        /// </summary>
        private int FCurrentMouseY = -1;
        /// <summary>
        /// Column and row of the cell where a drag started, or -1 when no drag is active.
        /// OnCellMouseMove moves the threshold only while the pointer stays in this exact cell.
        /// </summary>
        private int FDraggingColumnIndex = -1;
        private int FDraggingRowIndex = -1;
        /// <summary>
        /// Snapping granularity for mouse positions, and also the distance within which a threshold
        /// counts as grabbed. AdjustScale recomputes it whenever the scale changes, and the Step
        /// property exposes it.
        /// </summary>
        private uint FMinimumStep = 10000;
        /// <summary>
        /// Threshold value at the top edge of the drawing row. Every pixel-to-value conversion
        /// divides the row height by this value, so it must never be 0.
        /// </summary>
        private uint FThresholdsScale = 10000;
        /// <summary>
        /// Static, so the same drag mode is shared by every instance of this grid. DragStart sets
        /// it to StretchStart, and DragEnd resets it to Nothing.
        /// </summary>
        private static ENDragMode FDragMode = ENDragMode.Nothing;
        /// <summary>
        /// Static as well, so a mode change made through ThresholdsEditMode applies to all
        /// instances. The context-menu handlers switch it only for the length of one action.
        /// </summary>
        private static ENThresholdEditMode FEditMode = ENThresholdEditMode.EditThresholds;
        /// <summary>
        /// Screen coordinates recorded on each cell mouse-down. DoUserAction converts them back to
        /// client coordinates and places the threshold dialog at this position.
        /// </summary>
        private static Point FLastMousePosition = Control.MousePosition;
        /// <summary>
        /// Last cell-relative pointer location. A tooltip is shown again only when the new location
        /// differs from this one.
        /// </summary>
        private static Point FLastMouseLocation = Control.MousePosition;
        /// <summary>
        /// True from a mouse-down that grabs a threshold until DragEnd runs or a move outside the
        /// drag cell clears it.
        /// </summary>
        private bool FDragging;
        /// <summary>
        /// Records whether the pointer moved during the current drag. On mouse-up this decides
        /// between committing the drag with UpdateThresholds and treating the press as a plain
        /// click.
        /// </summary>
        private bool FDraggingMouseMoved;
        /// <summary>
        /// The snapped value applied by the last MoveThreshold call, or 0 after DragEnd.
        /// OnCellMouseMove skips DragMove while the snapped position still equals it.
        /// </summary>
        private static uint FInitialDragMousePosition;
        /// <summary>
        /// Holds 72 colours, eight block shades for each of the nine rate columns. The entry for a
        /// block is at (column - 1) * 8 + block index.
        /// </summary>
        private Color[] FColourList;
        /// <summary>
        /// The threshold that DragStart picked as being within FMinimumStep of the press. DragMove
        /// changes this object, and DragEnd clears it.
        /// </summary>
        private IEBlockThreshold FSelectedThreshold;
        private readonly ToolTip FToolTip;
        private DataGridViewTextBoxColumn FColumnScale;
        private DataGridViewCheckBoxColumn FColumnTOU1;
        private DataGridViewCheckBoxColumn FColumnTOU2;
        private DataGridViewCheckBoxColumn FColumnTOU3;
        private DataGridViewCheckBoxColumn FColumnTOU4;
        private DataGridViewCheckBoxColumn FColumnTOU5;
        private DataGridViewCheckBoxColumn FColumnTOU6;
        private DataGridViewCheckBoxColumn FColumnTOU7;
        private DataGridViewCheckBoxColumn FColumnTOU8;
        private DataGridViewCheckBoxColumn FColumnTOUCombined;
        private ContextMenuStrip FMenuStripEditThresholds;
        private ToolStripMenuItem FMenuItemAddNewThreshold;
        private ToolStripMenuItem FMenuItemEditThreshold;
        private ToolStripMenuItem FMenuItemDeleteThreshold;
        /// <summary>
        /// Rate labels used in tooltips and block captions, indexed by column - 1. The ninth entry
        /// belongs to the hidden combined column.
        /// </summary>
        private readonly string[] FRateNames = { "1", "2", "3", "4", "5", "6", "7", "8", "Co" };
        /// <summary>
        /// Constructor
        /// Initializes member objects and its submembers
        /// </summary>
        public ECBlockThresholdsGridView()
        {
            InitializeComponent();

            // The colour table must exist before any cell is painted, because DrawGraphic indexes
            // it directly.
            GenerateColours();

            // The context menu is built before the columns because CreateColumns ends with
            // CreateRows, which hands this menu to the drawing-row cells.
            GenerateContextMenu();

            CreateColumns();

            // The tooltip is created last. It is read-only after construction, and the mouse
            // handlers use it to show block values.
            FToolTip = new ToolTip
            {
                InitialDelay = 500,
                ReshowDelay = 500,
                UseFading = true
            };
        }

        public ECBlockThresholdsGridView(IContainer pContainer)
        {
            // Registers the grid with the container so that the container can dispose of it. The
            // tooltip below is added to the same container.
            pContainer.Add(this);

            InitializeComponent();

            GenerateColours();

            GenerateContextMenu();

            CreateColumns();

            FToolTip = new ToolTip(pContainer)
            {
                InitialDelay = 500,
                ReshowDelay = 500,
                UseFading = true
            };
        }

        /// <summary>
        /// Only brackets an empty BeginInit/EndInit and a layout suspension; all real setup is done
        /// in CreateColumns.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // TOUThresholdsGridView
            // 

            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Helper function that creates the first and second rows of the table manually.
        /// Does not use the RowCount method approach since has to set some 
        /// variables afterwards which are not correctly set when using RowCount
        /// </summary>
        private void CreateRows()
        {
            // Row 0 carries the enable checkboxes and the scale text, and row 1 is the drawing
            // row. Every index such as this[x, 0] or Rows[1] in this class depends on this layout.
            Rows.Add();
            Rows.Add();

            //now set content info accordingly
            for (int i = 0; i < 9; i++)
            {
                // Every rate column starts enabled, the hidden combined column included. Each
                // assignment also raises OnCellValueChanged, which attaches the menu because the
                // value is true.
                this[i + 1, 0].Value = true;
                // Columns 1 to 9 of the drawing row get the edit menu. Column 0 never gets it,
                // because its drawing-row cell is the scale.
                this[i + 1, 1].ContextMenuStrip = FMenuStripEditThresholds;
            }
            //set the graphic row to have an specific height
            Rows[1].Height = Height - ColumnHeadersHeight - 1 - Rows[0].Height;
            //set "scale" text
            this[0, 0].Value = FThresholdsScale.ToString();
        }

        /// <summary>
        /// Creates the column colours array for different tariff thresholds 
        /// </summary>
        private void GenerateColours()
        {
            // 9 columns times 8 block shades gives 72 entries.
            FColourList = new Color[9 * 8];

            // One base hue for each rate column, in column order. Position i serves column i + 1.
            var hues = new[] { Color.Red, Color.Yellow, Color.Green, Color.Orange, Color.Blue, Color.Cyan, 
                Color.Magenta, Color.Chocolate, Color.DodgerBlue };

            // For each column i and block j, the base hue is rotated by j * 10 degrees and wraps
            // at 360. For example, column 3 (Green, i = 2), block 2 (j = 1) is stored at index 17
            // with its hue shifted by 10 degrees.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    var colour = (ECHSLColour)hues[i];
                    colour.Hue = (colour.Hue + j * 10) % 360;
                    FColourList[i * 8 + j] = (Color)colour;
                }
            }
        }

        /// <summary>
        /// Generate a context menu for the use of the user
        /// </summary>
        private void GenerateContextMenu()
        {
            // A single strip is shared by all enabled drawing cells. OnCellValueChanged attaches
            // it to a cell or detaches it as that column's checkbox changes.
            FMenuStripEditThresholds = new ContextMenuStrip();

            FMenuItemAddNewThreshold = new ToolStripMenuItem();
            FMenuItemEditThreshold = new ToolStripMenuItem();
            FMenuItemDeleteThreshold = new ToolStripMenuItem();
            // 
            // cmsEditThresholds
            // 
            FMenuStripEditThresholds.Items.AddRange(new ToolStripItem[] {
            FMenuItemAddNewThreshold,
            FMenuItemEditThreshold,
            FMenuItemDeleteThreshold});
            FMenuStripEditThresholds.Name = "cmsEditThresholds";
            FMenuStripEditThresholds.Size = new Size(180, 70);
            // Opening is the last chance to react before the menu shows; the handler below empties
            // the strip for read-only grids.
            FMenuStripEditThresholds.Opening += FMenuStripEditThresholds_Opening;
            // 
            // FMenuItemAddNewThreshold
            // 
            FMenuItemAddNewThreshold.CheckOnClick = true;
            // Add, Edit and Delete have their Enabled state set in OnCellMouseDown on each
            // right-click, based on the slot under the pointer.
            FMenuItemAddNewThreshold.Image = ELTariff.ThresholdAdd;
            FMenuItemAddNewThreshold.Name = "addNewThresholdToolStripMenuItem";
            FMenuItemAddNewThreshold.Size = new Size(179, 22);
            FMenuItemAddNewThreshold.Text = ELTariff.ContextMenuAddNewThreshold;
            // Each item's Click handler switches the edit mode for one DoUserAction and then
            // restores the previous mode.
            FMenuItemAddNewThreshold.Click += FMenuItemAddNewThreshold_Click;
            // 
            // editThresholdToolStripMenuItem
            // 
            FMenuItemEditThreshold.Checked = true;
            FMenuItemEditThreshold.CheckOnClick = true;
            FMenuItemEditThreshold.CheckState = CheckState.Checked;
            FMenuItemEditThreshold.Image = ELTariff.ThresholdEdit;
            FMenuItemEditThreshold.Name = "editThresholdToolStripMenuItem";
            FMenuItemEditThreshold.Size = new Size(179, 22);
            FMenuItemEditThreshold.Text = ELTariff.ContextMenuEditThreshold;
            FMenuItemEditThreshold.Click += FMenuItemEditThreshold_Click;
            // 
            // FMenuItemDeleteThreshold
            // 
            FMenuItemDeleteThreshold.CheckOnClick = true;
            FMenuItemDeleteThreshold.Image = ELTariff.ThresholdDelete;
            FMenuItemDeleteThreshold.Name = "deleteThresholdToolStripMenuItem";
            FMenuItemDeleteThreshold.Size = new Size(179, 22);
            FMenuItemDeleteThreshold.Text = ELTariff.ContextMenuDeleteThreshold;
            FMenuItemDeleteThreshold.Click += FMenuItemDeleteThreshold_Click;
        }

        /// <summary>
        /// Runs each time the strip is about to open.
        /// </summary>
        private void FMenuStripEditThresholds_Opening(object sender, CancelEventArgs e)
        {
            if (IsReadOnly)
            {
                // Removes the items from the shared strip itself, and nothing in this class adds
                // them back. They stay gone even if IsReadOnly is later set to false.
                FMenuStripEditThresholds.Items.Clear();
            }
        }

        /// <summary>
        /// Determines whether the selected cell contains a graphic 
        /// </summary>
        /// <param name="pRow">Row of the DataGridView</param>
        /// <param name="pColumn">Column of the DataGridView</param>
        /// <returns>True if the cell correspond to the column with graphics</returns>
        private bool IsGraphicCell(int pRow, int pColumn)
        {
            // True for the drawing row in any rate column, the hidden column 9 included. The scale
            // column is excluded.
            return (pRow == 1 && pColumn > 0);
        }

        /// <summary>
        /// Returns true if cell contains scale text
        /// </summary>
        /// <param name="pRow">Row of the DataGridView</param>
        /// <param name="pColumn">Column of the DataGridView</param>
        /// <returns></returns>
        private bool IsScaleCell(int pRow, int pColumn)
        {
            // The scale ticks are drawn in the drawing row of column 0. The scale text in row 0 is
            // a plain cell value.
            return (pColumn == 0 && pRow == 1);
        }

        /// <summary>
        /// Helperfunction to determine if the column is enabled
        /// </summary>
        /// <param name="pColumn">Number of Column</param>
        /// <returns>True if column is enabled</returns>
        private bool IsEnabled(int pColumn)
        {
            // Reads the row 0 checkbox. Convert.ToBoolean returns false for a null value, so an
            // unset cell counts as disabled.
            return Convert.ToBoolean(this[pColumn, 0].Value);
        }

        /// <summary>
        /// Helperfunction allowing the drawing of the scale text values 
        /// </summary>
        /// <param name="pArgs">args</param>
        /// <param name="pY">pixels from top</param>
        /// <param name="pScale">pixels per Watt</param>
        /// <param name="pStep">step</param>
        /// <param name="pRightAlign">alignment of the text</param>
        private void DrawScaleText(DataGridViewCellPaintingEventArgs pArgs, int pY, float pScale, int pStep, bool pRightAlign)
        {
            // pY is a pixel offset from the top of the cell, and pScale is pixels per threshold
            // unit.
            string scaleText;
            // Turns pixels from the top into threshold units below the top of the scale.
            var lValue = (uint)(pY / pScale);
            // Rounds to the nearest multiple of pStep. With pY = 100 and pScale = 0.02 the value
            // is 5000, and with step 1000, (5000 + 500) / 1000 * 1000 stays 5000.
            lValue = (uint)((lValue + pStep / 2) / pStep * pStep);
            // The pointer marker (pRightAlign false), and tick labels when the scale is below
            // 10000, get decimal text. Larger tick labels get whole numbers.
            if (!pRightAlign || FThresholdsScale / 10000 < 1) //Only for the graphic
            {
                // The label is the distance from the top subtracted from the full scale, divided
                // by 1000 to match the kWh suffix. With scale 10000 and 5000 from the top, the
                // label is 5.
                var lText = (FThresholdsScale - lValue) / (float)1000;
                // Uses two decimals when rounding to two and to three decimals agree, and three
                // otherwise. For example 1.25 is shown as "1.25", while 0.005 is shown as "0.005".
                scaleText = lText.ToString(Math.Abs(Math.Round(lText, 2) - Math.Round(lText, 3)) < 1E-10 ? "N2" : "N3");
            }
            else
            {
                // Whole-number text uses integer division, so 7999 units from the bottom is shown
                // as 7.
                scaleText = ((FThresholdsScale - lValue) / 1000).ToString("N0");
            }

            // The text width is measured so that right-aligned labels can end 2 pixels inside the
            // cell width.
            var lwidth2 = pArgs.Graphics.MeasureString(scaleText, pArgs.CellStyle.Font).Width;

            float lX = pRightAlign ? pArgs.CellBounds.Width - lwidth2 - 2 : pArgs.CellBounds.X + 2;
            float lY = pArgs.CellBounds.Y + pY + 2;

            var lHeight2 = pArgs.Graphics.MeasureString(scaleText, pArgs.CellStyle.Font).Height;
            // When the text would run past the bottom of the cell and there is room above the
            // line, it is placed above the line instead of below.
            if (pY + 2 + lHeight2 > pArgs.CellBounds.Height && pY - 2 - lHeight2 > 0)
            {
                lY = pArgs.CellBounds.Y + pY - 2 - lHeight2;
            }
            // A new SolidBrush is created for every label drawn.
            pArgs.Graphics.DrawString(scaleText, pArgs.CellStyle.Font, new SolidBrush(pArgs.CellStyle.ForeColor), lX, lY);
        }

        /// <summary>
        /// Gets the first set threshold at or above the mouse position
        /// </summary>
        /// <param name="pMousePosition">A mousepos y value</param>
        /// <param name="pThresholds">Collection of thresholds</param>
        /// <returns>The threshold found, or null</returns>
        private static IEBlockThreshold GetThresholdFromMouse(uint pMousePosition, IEnumerable<IEBlockThreshold> pThresholds)
        {
            // Skips free slots and returns the first threshold at or above the position in list
            // order. With 2000, 5000 and a free slot, position 3000 gives the 5000 threshold, and
            // position 6000 gives null.
            return pThresholds.Where(pThreshold => pThreshold.Threshold != uint.MaxValue).FirstOrDefault(pThreshold => pThreshold.Threshold >= pMousePosition);
        }

        /// <summary>
        /// Creates a string representing the tooltip
        /// </summary>
        /// <param name="pColumnIndex">Index of column</param>
        /// <param name="pMousePosition">mouse position in pixels</param>
        /// <returns>A string object representing the tooltip</returns>
        private string GetTooltip(int pColumnIndex, uint pMousePosition)
        {
            // Builds a two-line text naming the rate and block under the pointer, followed by the
            // block limit in kWh.
            string lString;
            // Column 0 is the scale, and a column without a threshold list has nothing to
            // describe. Both return an empty string.
            if (pColumnIndex <= 0)
            {
                return "";
            }

            var lTOUThresholds = Columns[pColumnIndex].Tag as IEBlockThresholdList;

            if (lTOUThresholds == null)
            {
                return "";
            }


            IEBlockThreshold lThreshold = null;
            IEBlockThreshold lPreviousThreshold = null;
            int lIndex = 0;
            // Walks the list until the first free slot or the first threshold strictly above the
            // position. lIndex ends at the slot where the walk stopped.
            for (int i = 0; i < lTOUThresholds.Count; i++)
            {
                lIndex = i;
                IEBlockThreshold current = lTOUThresholds[i];
                // A free slot ends the walk. lIndex then names the open top block, which starts at
                // the previous threshold.
                if (current.Threshold == uint.MaxValue)
                {
                    break;
                }

                lPreviousThreshold = current;
                // Uses a strict comparison, unlike the >= in GetThresholdFromMouse. A position
                // exactly on a threshold is therefore described as the block above it.
                if (current.Threshold > pMousePosition)
                {
                    lThreshold = current;
                    break;
                }
            }

            // For 2000, 5000 and a free slot: position 3000 gives block 2 with "5 kWh", and
            // position 6000 stops at the free slot, giving block 3 "> 5 kWh".
            if (lThreshold != null)
            {
                lString = string.Format("\tR{0}B{1}\n\t{2} kWh",
                    FRateNames[pColumnIndex - 1], lIndex + 1, lThreshold.Threshold / (float)1000);
            }
            else if (lPreviousThreshold != null)
            {
                lString = string.Format("\tR{0}B{1}\n\t > {2} kWh",
                    FRateNames[pColumnIndex - 1], lIndex + 1, lPreviousThreshold.Threshold / (float)1000);
            }
            else
            {
                lString = string.Format("\tR{0}B{1}\n\t > {2} kWh",
                    FRateNames[pColumnIndex - 1], lIndex + 1, 0);
            }

            return lString;
        }

        /// <summary>
        /// Updates a list of thresholds considering only one maximum (uint.MaxValue) in the list
        /// </summary>
        /// <param name="pTOUThresholds">List of TOU thresholds</param>
        private void UpdateThresholds(IEBlockThresholdList pTOUThresholds)
        {
            // Lets callers pass a column Tag that is not a threshold list without checking it
            // first.
            if (pTOUThresholds == null)
            {
                return;
            }
            foreach (var lThreshold in pTOUThresholds)
            {
                // A threshold of 0 is turned into a free slot. MoveThreshold can drag the first
                // limit down to 0, and such a limit disappears here.
                if (lThreshold.Threshold == 0)
                {
                    lThreshold.Threshold = uint.MaxValue;
                }
            }

            // Sorting puts the new free slots behind the real values before duplicates are looked
            // for.
            pTOUThresholds.SortThresholds();

            // The duplicate test compares neighbours, so it relies on SortThresholds placing equal
            // values next to each other. For 3000, 3000, 3000, the first two become free slots and
            // one 3000 remains.
            for (int i = 0; i < pTOUThresholds.Count - 1; i++)
            {
                IEBlockThreshold lThreshold = pTOUThresholds[i];
                IEBlockThreshold lNextThreshold = pTOUThresholds[i + 1];

                if (lThreshold.Threshold == lNextThreshold.Threshold)
                {
                    lThreshold.Threshold = uint.MaxValue;
                }
            }
            // Sorts again so that the slots just freed move to the end, where DrawGraphic and
            // GetTooltip stop reading.
            pTOUThresholds.SortThresholds();
            // Rescales across all columns, because a changed maximum in any list can change the
            // shared scale.
            RecalculateThresholdsScale();
        }
        /// <summary>
        /// Adds a threshold
        /// </summary>
        /// <param name="pTOUThresholds">List of thresholds</param>
        /// <param name="pMousePosition">Mouse position</param>
        private void AddThreshold(IEnumerable<IEBlockThreshold> pTOUThresholds, uint pMousePosition)
        {
            // Takes the first slot in list order that is 0 or at or above the current scale. This
            // includes the uint.MaxValue free slots. If no slot matches, nothing is added.
            IEBlockThreshold lThreshold = pTOUThresholds.FirstOrDefault(pThreshold => pThreshold.Threshold == 0 || pThreshold.Threshold >= FThresholdsScale);
            if (lThreshold != null)
                lThreshold.Threshold = pMousePosition;
        }

        /// <summary>
        /// Do the action corresponding to the current edit mode
        /// </summary>
        private void DoUserAction()
        {
            // Uses the screen position stored at the last mouse-down, not the current pointer.
            // This lets a context-menu click act on the spot that was right-clicked.
            Point lMouseLocation = PointToClient(FLastMousePosition);
            HitTestInfo lHittest = HitTest(lMouseLocation.X, lMouseLocation.Y);
            // Only clicks on a cell do anything; clicks on headers or empty area are ignored, and
            // no drag reset happens.
            if (lHittest.Type == DataGridViewHitTestType.Cell)
            {
                if (IsGraphicCell(lHittest.RowIndex, lHittest.ColumnIndex) && IsEnabled(lHittest.ColumnIndex))
                {
                    // Makes the point relative to the clicked cell, so that Y is measured from the
                    // top of the drawing row.
                    lMouseLocation = new Point(lMouseLocation.X - lHittest.ColumnX, lMouseLocation.Y - lHittest.RowY);
                    // The top pixel row is left out of the range. With row height 201 and scale
                    // 10000, this gives 0.02 pixels per unit.
                    float lPixelsPerWatt = (Rows[1].Height - 1) / (float)FThresholdsScale;
                    // Measures from the bottom, because values grow upward. At Y = 51 this gives
                    // (201 - 51) / 0.02 = 7500.
                    uint lMousePos = (uint)((Rows[1].Height - lMouseLocation.Y) / lPixelsPerWatt);
                    // Snaps to the nearest step, rounding halves up: with step 1000, 7500 becomes
                    // 8000.
                    lMousePos = (lMousePos + FMinimumStep / 2) / FMinimumStep * FMinimumStep;

                    IEBlockThresholdList lTOUThresholds = Columns[lHittest.ColumnIndex].Tag as IEBlockThresholdList;

                    if (lTOUThresholds != null)
                    {
                        // The block whose upper limit is at or above the snapped position is the
                        // one that Edit and Delete act on.
                        IEBlockThreshold lSelectedThreshold = GetThresholdFromMouse(lMousePos, lTOUThresholds);

                        // In Edit mode, a click outside every limit finds no threshold and opens
                        // no dialog.
                        if (FEditMode == ENThresholdEditMode.EditThresholds)
                        {
                            if (lSelectedThreshold != null)
                            {
                                using (
                                    var dialog = new UIEnterThreshold
                                                {
                                                    Left = FLastMousePosition.X,
                                                    Top = FLastMousePosition.Y,
                                                    Threshold = lSelectedThreshold.Threshold
                                                })
                                {
                                    // Only OK writes the entered value back; Cancel leaves the
                                    // threshold unchanged.
                                    if (dialog.ShowDialog()==DialogResult.OK)
                                    {
                                        lSelectedThreshold.Threshold = dialog.Threshold;
                                    }
                                }
                            }
                        }
                        else if (FEditMode == ENThresholdEditMode.AddNewThreshold)
                        {
                            // Adding needs at least one free slot. The exception is reported
                            // through EGFwk.ShowError when this runs from OnCellMouseUp, while the
                            // menu handlers have no catch of their own.
                            if (lTOUThresholds.Count(pThreshold => pThreshold.Threshold == uint.MaxValue) <= 0)
                            {
                                throw new Exception("Too many blocks");
                            }
                            using (var dialog = new UIEnterThreshold
                                                {
                                                    Left = FLastMousePosition.X,
                                                    Top = FLastMousePosition.Y,
                                                    Threshold = Math.Max(FMinimumStep, (lMousePos + FMinimumStep / 2 ) / FMinimumStep * FMinimumStep)
                                                })
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    // AddThreshold only fills an existing slot; the list never
                                    // grows.
                                    AddThreshold(lTOUThresholds, dialog.Threshold);
                                }
                            }
                        }
                        else if (FEditMode == ENThresholdEditMode.DeleteThreshold)
                        {
                            if (lSelectedThreshold != null)
                            {
                                // Deleting marks the slot as free, and UpdateThresholds below then
                                // sorts it behind the remaining values.
                                lSelectedThreshold.Threshold = uint.MaxValue;
                            }
                        }

                        // Runs after every mode, even when the dialog was cancelled. The list is
                        // re-sorted and the scale recalculated either way.
                        UpdateThresholds(lTOUThresholds);
                    }
                }
                // Clears any drag state whenever the press landed on a cell, whether or not an
                // action was taken.
                DragEnd();
            }
        }

        /// <summary>
        /// Rounds up the maximum threshold value to get the scale value
        /// </summary>
        /// <param name="pMaxThresholdValue">Max value existing in the list of thresholds</param>
        private void AdjustScale(uint pMaxThresholdValue)
        {
            // Works from the decimal digit count of the maximum, which sets the order of
            // magnitude.
            var lStr = pMaxThresholdValue.ToString("0");
            // A single-digit maximum leaves both the scale and the step unchanged.
            // RecalculateThresholdsScale never passes one, because its floor is 10.
            if (lStr.Length > 1)
            {
                // One unit of the leading digit: 1000 for 3700, and 10000 for 95000.
                uint lRefVal = (uint)Math.Pow(10, lStr.Length - 1);
                // Truncates to the leading digit, so 3700 becomes 3000.
                pMaxThresholdValue = (pMaxThresholdValue / lRefVal) * lRefVal;
                // Leaves two leading-digit units of headroom: 3000 + 2000 gives 5000, and 90000 +
                // 20000 gives 110000.
                double lScale = pMaxThresholdValue + 2 * lRefVal;
                // Uses 100 as the smallest scale; a maximum of 10 would otherwise give 30. Going
                // through the property updates the row 0 label and repaints.
                ThresholdsScale = (uint)Math.Max(100, lScale);
                // The step is 1/200 of the leading unit times 10, and never below 10. A unit of
                // 1000 gives 5 * 10 = 50, and a unit of 10 gives 1 * 10 = 10.
                FMinimumStep = (uint)Math.Max(1, lRefVal / 200) * 10;
            }
        }

        /// <summary>
        /// Paint cell values manually
        /// </summary>
        /// <param name="pArgs">args</param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs pArgs)
        {
            // The scale cell is drawn by hand: tick lines, their labels and the pointer marker.
            if (IsScaleCell(pArgs.RowIndex, pArgs.ColumnIndex))
            {                //we are drawing the scale in the second row of the first column
                // Painting the background first wipes the marker left from the previous pointer
                // position.
                pArgs.PaintBackground(pArgs.ClipBounds, false);

                //adaptation factor to stretch the lines across the height of the graphic
                float lPixelsPerWatt = (pArgs.CellBounds.Height - 1) / (float)FThresholdsScale;

                //drawing threshold lines
                var lPen = new Pen(pArgs.CellStyle.ForeColor);
                // Draws ten ticks, from the top edge (i = 0) down to nine tenths of the scale; no
                // tick is drawn at the bottom. With scale 10000 and 0.02 pixels per unit, i = 3
                // lies 60 pixels down.
                for (int i = 0; i < 10; i++)
                {
                    //from point
                    float lFromX = pArgs.CellBounds.X + pArgs.CellBounds.Width * 0.66f;
                    // The same tick spacing is used for both line ends, so every tick is
                    // horizontal.
                    float lFromY = pArgs.CellBounds.Y + i * FThresholdsScale / 10f * lPixelsPerWatt;
                    //to point
                    float lToX = pArgs.CellBounds.X + pArgs.CellBounds.Width - 1;
                    float lToY = pArgs.CellBounds.Y + i * FThresholdsScale / 10f * lPixelsPerWatt;
                    //draw line
                    pArgs.Graphics.DrawLine(lPen, lFromX, lFromY, lToX, lToY);

                    // The label at 60 pixels down, with step 1000, is (10000 - 3000) / 1000,
                    // giving "7".
                    DrawScaleText(
                        pArgs,
                        (int)(i * FThresholdsScale / 10f * lPixelsPerWatt),
                        lPixelsPerWatt,
                        (int)FThresholdsScale / 10,
                        true);
                }

                //draw line for instantanious value
                if (FCurrentMouseY >= 0)
                {
                    // The marker runs across the whole cell width and has a small arrowhead at its
                    // right end.
                    float lFromX = pArgs.CellBounds.X;
                    float lFromY = pArgs.CellBounds.Y + FCurrentMouseY;

                    float lToX = pArgs.CellBounds.X + pArgs.CellBounds.Width - 1;
                    float lToY = pArgs.CellBounds.Y + FCurrentMouseY;

                    pArgs.Graphics.DrawLine(lPen, lFromX, lFromY, lToX, lToY);
                    pArgs.Graphics.DrawLine(lPen, lToX - 4, lToY - 2,
                                            lToX, lToY);
                    pArgs.Graphics.DrawLine(lPen, lToX - 4, lToY + 2,
                                            lToX, lToY);
                    // The marker label is snapped to the editing step, so it shows the value a
                    // click there would use.
                    DrawScaleText(
                        pArgs,
                        (int)FCurrentMouseY,
                        lPixelsPerWatt,
                        (int)FMinimumStep,
                        false);
                }

                // Marking the paint as handled stops the default painting from drawing over the
                // chart.
                pArgs.Handled = true;
                return;
            }
            // Rate columns in the drawing row show the block chart in place of the checkbox cell.
            if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
            {
                //Draw the background
                pArgs.PaintBackground(pArgs.ClipBounds, false);
                var lBounds = new Rectangle(
                    pArgs.CellBounds.X,
                    pArgs.CellBounds.Y,
                    pArgs.CellBounds.Width,
                    pArgs.CellBounds.Height);
                // The bounds are copied into a new rectangle and handed to the block renderer.
                DrawGraphic(pArgs.Graphics, lBounds, pArgs.ColumnIndex, pArgs.CellStyle.Font);
                pArgs.Handled = true;
                return;
            }
            // Row 0 checkboxes, the scale text and the headers keep the default painting.
            base.OnCellPainting(pArgs);
        }

        /// <summary>
        /// Behavior for right and left-click mouse button down
        /// </summary>
        /// <param name="pArgs">Args</param>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                // Stored before the read-only check, so every press updates the position used by
                // DoUserAction.
                FLastMousePosition = Control.MousePosition;
                // Returning here also skips base.OnCellMouseDown, so the CellMouseDown event is
                // not raised for read-only grids.
                if (IsReadOnly)
                {
                    //exit because we can't mess nothing
                    return;
                }
                if (pArgs.Button == MouseButtons.Right)
                {
                    //context menu opening
                    if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
                    {
                        // The position is not snapped here, so the Edit and Delete items test the
                        // raw value under the pointer.
                        float lPixelsPerWatt = (Rows[1].Height - 1) / (float)FThresholdsScale;
                        var lMousePos = (uint)((Rows[1].Height - pArgs.Y) / lPixelsPerWatt);
                        // A column without a list makes the Count call below throw. The catch then
                        // reports the error through EGFwk.ShowError.
                        IEBlockThresholdList TOUThresholds = Columns[pArgs.ColumnIndex].Tag as IEBlockThresholdList;
                        //Adding only possible if there is still one blank space
                        var lCanAdd = TOUThresholds.Count(pThreshold => pThreshold.Threshold == uint.MaxValue) > 0;

                        IEBlockThreshold lSelectedThreshold = GetThresholdFromMouse(lMousePos, TOUThresholds);

                        // The Enabled states prepared here are the ones shown when the strip opens
                        // for this right-click.
                        FMenuItemAddNewThreshold.Enabled = lCanAdd;
                        FMenuItemEditThreshold.Enabled = lSelectedThreshold != null;
                        FMenuItemDeleteThreshold.Enabled = lSelectedThreshold != null;
                    }
                }
                else if (pArgs.Button == MouseButtons.Left && FEditMode == ENThresholdEditMode.EditThresholds && !FDragging && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && IsEnabled(pArgs.ColumnIndex) &&
                        FDraggingColumnIndex == -1 && FDraggingRowIndex == -1)
                {
                    // The raw position is passed to DragStart, which accepts any threshold within
                    // FMinimumStep of it.
                    float lPixelsPerWatt = (Rows[1].Height - 1) / (float)FThresholdsScale;
                    var lMousePos = (uint)((Rows[1].Height - pArgs.Y) / lPixelsPerWatt);
                    var lTOUThresholds = Columns[pArgs.ColumnIndex].Tag as IEBlockThresholdList;
                    // Reset before each possible drag, so mouse-up can tell a click from a drag.
                    FDraggingMouseMoved = false;
                    if (lTOUThresholds != null)
                    {
                        // Sets FSelectedThreshold and FDragMode only when the press is close to a
                        // threshold.
                        DragStart(lMousePos, lTOUThresholds);
                        //start dragging if we get a movable threshold
                        if (FDragMode == ENDragMode.StretchStart)
                        {
                            // The drag cell is recorded so that moves in other cells are not
                            // treated as part of this drag.
                            FDragging = true;
                            FDraggingColumnIndex = pArgs.ColumnIndex;
                            FDraggingRowIndex = pArgs.RowIndex;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not re-thrown, so the base handler below still
                // runs.
                EGFwk.ShowError(e.Message);
            }
            base.OnCellMouseDown(pArgs);
        }

        /// <summary>
        /// Behavior for mouse button up
        /// </summary>
        /// <param name="pArgs">Args</param>
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                // Only left releases on the drawing row of an editable grid are handled; other
                // releases reach only the base handler.
                if (!IsReadOnly && pArgs.Button == MouseButtons.Left && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
                {
                    var lTOUThresholds = Columns[pArgs.ColumnIndex].Tag as IEBlockThresholdList;
                    // A drag that actually moved commits through UpdateThresholds. Anything else
                    // counts as a click and runs the action of the current edit mode.
                    if (FEditMode == ENThresholdEditMode.EditThresholds && FDragging && FDragging && FDraggingMouseMoved)
                    {
                        UpdateThresholds(lTOUThresholds);
                    }
                    else
                    {
                        DoUserAction();
                    }
                    // Ends any drag state and repaints the whole grid, so every column reflects
                    // the normalised lists.
                    DragEnd();
                    Refresh();
                }
            }
            catch (Exception e)
            {
                EGFwk.ShowError(e.Message);
            }
            base.OnCellMouseUp(pArgs);
        }

        /// <summary>
        /// Behavior for mouse movement
        /// </summary>
        /// <param name="pArgs">Args</param>
        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                // pArgs.Y is relative to the hovered cell. A negative row index means the header
                // row, which hides the marker.
                if (pArgs.RowIndex >= 0)
                {
                    FCurrentMouseY = pArgs.Y;
                }
                else
                {
                    FCurrentMouseY = -1;
                }

                //redraw the scale cell in order to show a the current mouse-pointer position marker
                if (pArgs.RowIndex >= 0)
                {
                    // Invalidates column 0 of the hovered row. Only the drawing-row cell there
                    // paints the marker.
                    InvalidateCell(this[0, pArgs.RowIndex]);
                }
                //adaptation factor to stretch the lines across the height of the graphic
                float lPixelsPerWatt = (Rows[1].Height - 1) / (float)FThresholdsScale;
                var lMousePos = (uint)((Rows[1].Height - pArgs.Y) / lPixelsPerWatt);
                // Snapped, so that a drag moves thresholds in whole steps only.
                lMousePos = (lMousePos + FMinimumStep / 2) / FMinimumStep * FMinimumStep;
                //get mouse position info

                bool lShowToolTip = FLastMouseLocation != pArgs.Location;
                // Updated on every move, so a tooltip is shown again only after the pointer
                // actually changes location.
                FLastMouseLocation = pArgs.Location;

                if (!IsReadOnly)
                {
                    // Read before the branches below; it may be null for the scale column or for a
                    // column without a list.
                    var TOUThresholds = Columns[pArgs.ColumnIndex].Tag as IEBlockThresholdList;
                    
                    //check here if we are dragging
                    if (FDragging && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && FDraggingColumnIndex == pArgs.ColumnIndex && FDraggingRowIndex == pArgs.RowIndex)
                    { //we're dragging at the moment
                        if (FEditMode == ENThresholdEditMode.EditThresholds)
                        {
                            // Small moves that snap to the value last applied do nothing, which
                            // keeps repainting down.
                            if (FInitialDragMousePosition != lMousePos)
                            {
                                if (FDragMode == ENDragMode.StretchStart)
                                {
                                    // MoveThreshold clamps the new value between the neighbouring
                                    // thresholds and the scale.
                                    DragMove(lMousePos, FSelectedThreshold, TOUThresholds);
                                }

                                InvalidateCell(this[pArgs.ColumnIndex, pArgs.RowIndex]);
                            }
                            // Set on any move inside the drag cell, even one that changed nothing,
                            // so the coming mouse-up commits through UpdateThresholds.
                            FDraggingMouseMoved = true;
                        }
                    }
                    else
                    { //we're not dragging
                        //set context mouse-action
                        Cursor = Cursors.Default;
                        // Shows the cursor for what a click would do in the current mode.
                        if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && IsEnabled(pArgs.ColumnIndex))
                        {
                            if (FEditMode == ENThresholdEditMode.EditThresholds)
                            {
                                // Hand is the default for Edit mode, and it changes to HSplit near
                                // a threshold that can be dragged.
                                Cursor = Cursors.Hand;
                                if (TOUThresholds != null)
                                {
                                    // Starts at the scale; the value is passed by ref and advanced
                                    // by IsMousePositionTouchingStart, but the test result does
                                    // not depend on it.
                                    uint lLastThreshold = FThresholdsScale;
                                    foreach (var lThreshold in TOUThresholds)
                                    {
                                        uint lCurrent = lThreshold.Threshold;
                                        // The walk stops at the first free slot, the same as in
                                        // DragStart, so the cursor matches what a press would
                                        // grab.
                                        if (lCurrent == uint.MaxValue)
                                        {
                                            break;
                                        }
                                        //check to see if is the cursor in a "selectable" area
                                        if (IsMousePositionTouchingStart(lCurrent, ref lLastThreshold, lMousePos, FMinimumStep))
                                        {
                                            Cursor = Cursors.HSplit;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (FEditMode == ENThresholdEditMode.AddNewThreshold)
                            {
                                // At or above the scale there is no room for a new block, so the
                                // default cursor stays.
                                if (lMousePos >= FThresholdsScale)
                                {
                                    //not drawable
                                }
                                else
                                {
                                    // Cross is shown only when a free slot remains for the new
                                    // threshold.
                                    if (TOUThresholds.Count(pThreshold => pThreshold.Threshold == uint.MaxValue) > 0)
                                        Cursor = Cursors.Cross;
                                }
                            }
                            else if (FEditMode == ENThresholdEditMode.DeleteThreshold)
                            {
                                // Delete mode shows Hand anywhere in an enabled drawing cell.
                                Cursor = Cursors.Hand;
                            }
                        }
                        //ended dragging
                        FDragging = false;
                        FDraggingColumnIndex = -1;
                        FDraggingRowIndex = -1;
                    }
                }
                //tooltip display
                if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
                {
                    // The tooltip is hidden while HSplit shows, so it does not cover the threshold
                    // being grabbed.
                    if (Cursor != Cursors.HSplit)
                    {
                        if (lShowToolTip)
                        {
                            // Uses the unsnapped position, so the tooltip reports the block under
                            // the exact pixel.
                            FToolTip.Show(GetTooltip(pArgs.ColumnIndex,
                                                     (uint) ((Rows[1].Height - pArgs.Y)/lPixelsPerWatt)), this);
                        }
                    }
                    else
                    {
                        FToolTip.Hide(this);
                    }
                }
                else
                {
                    FToolTip.Hide(this);
                }
            }
            catch (Exception e)
            {
                // Any failure during a move ends the drag before it is reported, so later moves do
                // not act on a broken state.
                FDragging = false;
                FDraggingColumnIndex = -1;
                FDraggingRowIndex = -1;
                EGFwk.ShowError(e.Message);
            }
            base.OnCellMouseMove(pArgs);
        }

        /// <summary>
        /// Behaviour when leaving a cell
        /// </summary>
        /// <param name="pArgs">Args</param>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs pArgs)
        {
            // Leaving any cell hides the tooltip, including cells outside the drawing row.
            FToolTip.Hide(this);
            if (!IsReadOnly)
            {
                Cursor = Cursors.Default;
                // Leaving the drag cell in the middle of a drag commits the list as it stands and
                // ends the drag.
                if (FDragging)
                {
                    var lTOUThresholds = Columns[pArgs.ColumnIndex].Tag as IEBlockThresholdList;
                    UpdateThresholds(lTOUThresholds);
                    DragEnd();
                }
            }
            base.OnCellMouseLeave(pArgs);
        }

        /// <summary>
        /// Not calling the base method suppresses the default data-error dialog and the DataError
        /// event.
        /// </summary>
        protected override void OnDataError(bool pDisplayErrorDialogIfNoHandler,
            DataGridViewDataErrorEventArgs pArgs)
        {
            //exception, may happen if the user clicks several times on some of the chechbox cell
            //We dont have to do nothing her, just continue
            //( checkbox cell does not update is values on several click, but we have a event
            //handling this and updating the cell accordingly )
        }

        protected override void OnResize(EventArgs pArgs)
        {
            // Rows exist only after CreateRows has run; before that, a resize only reaches the
            // base class.
            if (Rows.Count > 1)
            {
                // Keeps the drawing row filling the height left after the headers and row 0. The
                // same formula is used in CreateRows.
                Rows[1].Height = Height - ColumnHeadersHeight - 1 - Rows[0].Height;
            }
            base.OnResize(pArgs);
        }

        /// <summary>
        /// Inmediat update before losing focus
        /// </summary>
        /// <param name="pArgs"></param>
        protected override void OnCurrentCellDirtyStateChanged(EventArgs pArgs)
        {
            // Committing on each dirty change makes a checkbox click raise OnCellValueChanged at
            // once, not when focus leaves the cell.
            CommitEdit(DataGridViewDataErrorContexts.Commit);
            base.OnCurrentCellDirtyStateChanged(pArgs);
        }

        /// <summary>
        /// Behaviour for the checkbox enabling and diabling
        /// </summary>
        /// <param name="pArgs"></param>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs pArgs)
        {
            // Also runs while CreateRows fills the cells, once both rows exist.
            if (Rows.Count > 1 && Columns.Count > pArgs.ColumnIndex)
            {
                // The menu is removed first and restored only for an enabled rate column. Disabled
                // columns and the scale column end up without a menu.
                this[pArgs.ColumnIndex, 1].ContextMenuStrip = null;
                // The chart in that column is repainted, because DrawGraphic draws enabled and
                // disabled columns differently.
                InvalidateCell(pArgs.ColumnIndex, 1);

                // A null value is treated as disabled. Column 0 is excluded, because its drawing
                // cell is the scale.
                if (pArgs.ColumnIndex>0 && this[pArgs.ColumnIndex, 0].Value != null && Convert.ToBoolean(this[pArgs.ColumnIndex, 0].Value))
                {
                    this[pArgs.ColumnIndex, 1].ContextMenuStrip = FMenuStripEditThresholds;
                }
            }
            base.OnCellValueChanged(pArgs);
        }

        /// <summary>
        /// Helper function that creates the manually the different columns of the table
        /// </summary>
        private void CreateColumns()
        {
            // When the current process has this name, no columns or rows are created at all, so
            // the grid stays empty there.
            if (Process.GetCurrentProcess().ProcessName == "devenv")
            {
                return;
            }
            //allow only the first time
            if (Columns.Count > 0)
            {
                return;
            }

            //create objects
            FColumnScale = new DataGridViewTextBoxColumn();
            // One checkbox column for each rate, plus a combined column, giving indexes 1 to 9.
            FColumnTOU1 = new DataGridViewCheckBoxColumn();
            FColumnTOU2 = new DataGridViewCheckBoxColumn();
            FColumnTOU3 = new DataGridViewCheckBoxColumn();
            FColumnTOU4 = new DataGridViewCheckBoxColumn();
            FColumnTOU5 = new DataGridViewCheckBoxColumn();
            FColumnTOU6 = new DataGridViewCheckBoxColumn();
            FColumnTOU7 = new DataGridViewCheckBoxColumn();
            FColumnTOU8 = new DataGridViewCheckBoxColumn();
            FColumnTOUCombined = new DataGridViewCheckBoxColumn();


            //set up columns
            // 
            // dgcScale
            // 
            DataGridViewCellStyle lScaleCellStyle = new DataGridViewCellStyle();
            lScaleCellStyle.BackColor = SystemColors.ControlLight;
            // The scale cell draws its labels with this cell font, through pArgs.CellStyle in
            // OnCellPainting.
            lScaleCellStyle.Font = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FColumnScale.DefaultCellStyle = lScaleCellStyle;
            FColumnScale.HeaderText = ELTariff.ColumnHeaderScale;
            FColumnScale.Name = "dgcScale";
            // The scale column is never edited; its row 0 text is set by code only.
            FColumnScale.ReadOnly = true;
            FColumnScale.Width = 60;
            FColumnScale.Resizable = DataGridViewTriState.False;
            FColumnScale.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // TOU1
            // 
            DataGridViewCellStyle lCellStyle = new DataGridViewCellStyle();
            lCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lCellStyle.BackColor = SystemColors.ControlLight;
            // NullValue false makes a checkbox cell with no value show as unchecked.
            lCellStyle.NullValue = false;
            lCellStyle.WrapMode = DataGridViewTriState.False;
            // Selection uses the same colour as the background, so selecting a cell does not tint
            // it.
            lCellStyle.SelectionBackColor = SystemColors.ControlLight;
            lCellStyle.Font = new Font("Microsoft Sans Serif", 7.5f,
                FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(0)));
            // All rate columns share this one style object, so changing it affects every column.
            FColumnTOU1.DefaultCellStyle = lCellStyle;
            FColumnTOU1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU1.FalseValue = false;
            FColumnTOU1.HeaderText = ELTariff.ColumnHeaderTOU1;
            FColumnTOU1.Name = "dgcTOU1";
            FColumnTOU1.Resizable = DataGridViewTriState.False;
            // true and false are stored as the cell values, which IsEnabled and OnCellValueChanged
            // read.
            FColumnTOU1.TrueValue = true;

            FColumnTOU2.DefaultCellStyle = lCellStyle;
            FColumnTOU2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU2.FalseValue = false;
            FColumnTOU2.HeaderText = ELTariff.ColumnHeaderTOU2;
            FColumnTOU2.Name = "dgcTOU2";
            FColumnTOU2.Resizable = DataGridViewTriState.False;
            FColumnTOU2.TrueValue = true;

            FColumnTOU3.DefaultCellStyle = lCellStyle;
            FColumnTOU3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU3.FalseValue = false;
            FColumnTOU3.HeaderText = ELTariff.ColumnHeaderTOU3;
            FColumnTOU3.Name = "dgcTOU3";
            FColumnTOU3.Resizable = DataGridViewTriState.False;
            FColumnTOU3.TrueValue = true;

            FColumnTOU4.DefaultCellStyle = lCellStyle;
            FColumnTOU4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU4.FalseValue = false;
            FColumnTOU4.HeaderText = ELTariff.ColumnHeaderTOU4;
            FColumnTOU4.Name = "dgcTOU4";
            FColumnTOU4.Resizable = DataGridViewTriState.False;
            FColumnTOU4.TrueValue = true;

            FColumnTOU5.DefaultCellStyle = lCellStyle;
            FColumnTOU5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU5.FalseValue = false;
            FColumnTOU5.HeaderText = ELTariff.ColumnHeaderTOU5;
            FColumnTOU5.Name = "dgcTOU5";
            FColumnTOU5.Resizable = DataGridViewTriState.False;
            FColumnTOU5.TrueValue = true;

            FColumnTOU6.DefaultCellStyle = lCellStyle;
            FColumnTOU6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU6.FalseValue = false;
            FColumnTOU6.HeaderText = ELTariff.ColumnHeaderTOU6;
            FColumnTOU6.Name = "dgcTOU6";
            FColumnTOU6.Resizable = DataGridViewTriState.False;
            FColumnTOU6.TrueValue = true;
            
            FColumnTOU7.DefaultCellStyle = lCellStyle;
            FColumnTOU7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU7.FalseValue = false;
            FColumnTOU7.HeaderText = ELTariff.ColumnHeaderTOU7;
            FColumnTOU7.Name = "dgcTOU7";
            FColumnTOU7.Resizable = DataGridViewTriState.False;
            FColumnTOU7.TrueValue = true;

            FColumnTOU8.DefaultCellStyle = lCellStyle;
            FColumnTOU8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOU8.FalseValue = false;
            FColumnTOU8.HeaderText = ELTariff.ColumnHeaderTOU8;
            // Only the last rate column and the combined column set an IndeterminateValue.
            FColumnTOU8.IndeterminateValue = "";
            FColumnTOU8.Name = "dgcTOU8";
            FColumnTOU8.Resizable = DataGridViewTriState.False;
            FColumnTOU8.TrueValue = true;

            //set up combined column (not visible)
            FColumnTOUCombined.DefaultCellStyle = lCellStyle;
            FColumnTOUCombined.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FColumnTOUCombined.FalseValue = false;
            FColumnTOUCombined.HeaderText = ELTariff.ColumnHeaderTOUCombined;
            FColumnTOUCombined.IndeterminateValue = "";
            FColumnTOUCombined.Name = "dgcTOUCombined";
            FColumnTOUCombined.Resizable = DataGridViewTriState.False;
            FColumnTOUCombined.TrueValue = true;
            // The combined column is hidden but is still a drawing column. Its list is included in
            // RecalculateThresholdsScale.
            FColumnTOUCombined.Visible = false;

            //add columns to dgv
            Columns.AddRange(new DataGridViewColumn[] { FColumnScale, FColumnTOU1, FColumnTOU2, FColumnTOU3, FColumnTOU4, FColumnTOU5, FColumnTOU6, FColumnTOU7, FColumnTOU8, FColumnTOUCombined});

            //set up more properties

            DataGridViewCellStyle lDefaultCellStyle = new DataGridViewCellStyle();

            lDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lDefaultCellStyle.BackColor = SystemColors.Window;
            lDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lDefaultCellStyle.ForeColor = SystemColors.ControlText;
            lDefaultCellStyle.SelectionBackColor = SystemColors.AppWorkspace;
            lDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            lDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DefaultCellStyle = lDefaultCellStyle;
            // 
            // TOUThresholdsGridView
            // 
            Location = new Point(13, 13);
            // Single selection together with row-level selection further down keeps the
            // hand-painted cells from being shown as individually selected.
            MultiSelect = false;
            RowHeadersVisible = false;
            ScrollBars = ScrollBars.None;
            SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            Size = new Size(893, 315);
            TabIndex = 0;

            // Rows are fixed at two; users cannot add, delete or resize them.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            RowHeadersVisible = false;
            // These come after the earlier ScrollBars and SelectionMode assignments, so vertical
            // scrolling and full-row selection are what take effect.
            ScrollBars = ScrollBars.Vertical;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With the error glyphs hidden, cell and row errors do not change the painted chart.
            ShowCellErrors = false;
            ShowEditingIcon = false;
            ShowRowErrors = false;

            ((ISupportInitialize)(this)).EndInit();
            // Layout is resumed before the rows are created; a layout pass is then triggered by
            // later changes such as resizing.
            ResumeLayout(false);
            // Turns off the grid's own cell tooltips, which would otherwise compete with FToolTip.
            ShowCellToolTips = false;
            // Runs last, because it indexes into the columns just added and attaches the context
            // menu built earlier.
            CreateRows();
        }

        #region Drag

        /// <summary>
        /// Unselects the threshold object and sets the dragging to false
        /// </summary>
        private void DragEnd()
        {
            // FDraggingColumnIndex and FDraggingRowIndex are not reset here; OnCellMouseMove and
            // its catch clear them.
            FSelectedThreshold = null;
            FDragMode = ENDragMode.Nothing;
            // Resets to 0, so the first move of the next drag always differs unless it snaps to 0.
            FInitialDragMousePosition = 0;
            FDragging = false;
        }

        /// <summary>
        /// Searches for the threshold which is selected by the user
        /// </summary>
        /// <param name="pMousePosition">Mouse position</param>
        /// <param name="pTOUThresholds">List of thresholds</param>
        private void DragStart(uint pMousePosition, IEnumerable<IEBlockThreshold> pTOUThresholds)
        {
            // Starts at the scale, the same as the cursor test in OnCellMouseMove, so both pick
            // the same threshold.
            uint lLastThreshold = FThresholdsScale;
            foreach (var current in pTOUThresholds)
            {
                uint threshold = current.Threshold;
                // No threshold behind a free slot can be grabbed.
                if (threshold == uint.MaxValue)
                {
                    return;
                }
                //check to see if is the cursor in a "selectable" area
                if (IsMousePositionTouchingStart(threshold, ref lLastThreshold, pMousePosition, FMinimumStep))
                {
                    FSelectedThreshold = current;
                    // StretchStart is the only mode under which OnCellMouseDown sets FDragging.
                    FDragMode = ENDragMode.StretchStart;
                    return;
                }
            }
        }

        /// <summary>
        /// Helper function that updates the different thresholds
        /// </summary>
        /// <param name="pSelectedBlockThreshold">List of blocks of thresholds</param>
        /// <param name="pMousePosition">Coordinate where is the mouse when action occurs</param>
        /// <param name="pTOUThresholds">Block Threshold List</param>
        /// <param name="pDragMode">Current Drag Mode</param>
        private void MoveThreshold(IEBlockThreshold pSelectedBlockThreshold, uint pMousePosition, IEBlockThresholdList pTOUThresholds, ENDragMode pDragMode)
        {
            //Calculate position and enable properties 
            int lIndex = pTOUThresholds.IndexOf(pSelectedBlockThreshold);

            // The value is moved in threshold units. It ends up either in the threshold or in
            // FInitialDragMousePosition.
            uint lValue = pMousePosition;

            // The lower bound is 0 and the upper bound is the scale, unless real neighbours are
            // closer. Free-slot neighbours are ignored.
            uint lMinForDrag = 0;
            uint lMaxForDrag = FThresholdsScale;

            // For 2000, 5000, 8000 while dragging 5000, the previous neighbour sets the minimum to
            // 2000.
            if (lIndex > 0 && pTOUThresholds[lIndex - 1].Threshold != uint.MaxValue)
            {
                lMinForDrag = pTOUThresholds[lIndex - 1].Threshold;
            }
            // In the same example, the next neighbour sets the maximum to 8000.
            if (lIndex < pTOUThresholds.Count - 1 && pTOUThresholds[lIndex + 1].Threshold != uint.MaxValue)
            {
                lMaxForDrag = pTOUThresholds[lIndex + 1].Threshold;
            }

            // Values above the scale are clamped to it first, so a drag past the top ends at the
            // top edge.
            if (lValue > FThresholdsScale)
            {
                lValue = FThresholdsScale;
            }
            //calculate value and limit to the maximum one
            if (pDragMode == ENDragMode.StretchStart)
            {
                // The first limit can move anywhere from 0 up to its upper neighbour;
                // UpdateThresholds later sorts the list and frees duplicates. A value
                // out of range leaves the limit where it is.
                if ((lIndex == 0 && lValue <= lMaxForDrag) || (lValue >= lMinForDrag && lValue <= lMaxForDrag))
                {
                    // Inside the range the new value is applied; for example, 6000 between 2000
                    // and 8000 is taken.
                    pSelectedBlockThreshold.Threshold = lValue;
                }
                else
                {
                    // A rejected move records the lower bound. The next move is then compared with
                    // that value, not with the rejected position.
                    lValue = lMinForDrag;
                }
            }
            //Update global variables
            FInitialDragMousePosition = lValue;
        }

        /// <summary>
        /// Function that determines the type of dragging, and how shall it moves 
        /// </summary>
        /// <param name="pMousePosition">Coordinate where is the mouse when action occurs</param>
        /// <param name="pSelectedBlockThreshold">List of blocks of thresholds</param>
        /// <param name="pSelectedTOUThresholds">List of thresholds</param>
        private void DragMove(uint pMousePosition, IEBlockThreshold pSelectedBlockThreshold, IEBlockThresholdList pSelectedTOUThresholds)
        {
            // Both stretch modes go through MoveThreshold; in Nothing mode no threshold changes.
            switch (FDragMode)
            {
                case ENDragMode.StretchStart:
                case ENDragMode.StretchEnd:
                    // There is nothing to move unless DragStart found a threshold near the press.
                    if (pSelectedBlockThreshold != null)
                    {
                        MoveThreshold(pSelectedBlockThreshold, pMousePosition, pSelectedTOUThresholds, FDragMode);
                    }
                    break;
            }
        }
        #endregion

        #region Graphic Methods
        /// <summary>
        /// Calculates the rectangle of one block of a column of tariffs
        /// </summary>
        /// <param name="pThreshold">Threshold</param>
        /// <param name="pLastThreshold">Last threshold</param>
        /// <param name="pBounds">Cell bounds</param>
        /// <param name="pScale">Y adaptation</param>
        /// <returns>Rectangle of the block</returns>
        private Rectangle GetThresholdRectangle(uint pThreshold, ref uint pLastThreshold, Rectangle pBounds, float pScale)
        {
            // A block runs from the previous limit up to this one. The running total is advanced
            // to this limit for the next block.
            uint lBlockHeight = pThreshold - pLastThreshold;

            pLastThreshold += lBlockHeight;

            // Y is measured up from the cell bottom. With bounds Y 50, height 201, scale 10000,
            // and limits 2000 to 5000, the top is 50 + 201 - 100 = 151 and the height is 3000 *
            // 0.02 - 2 = 58.
            return new Rectangle(
                pBounds.X + 1,
                (int)(pBounds.Y + pBounds.Height - pLastThreshold * pScale + 0),
                pBounds.Width - 4,
                (int)(lBlockHeight * pScale - 2));
        }

        /// <summary>
        /// Advances the running total the same way as GetThresholdRectangle. Under default
        /// unchecked arithmetic, pLastThreshold ends equal to pThreshold. The result depends only
        /// on the distance.
        /// </summary>
        private bool IsMousePositionTouchingStart(uint pThreshold, ref uint pLastThreshold, uint pYPos, uint pMinimumStep)
        {
            uint lBlockHeight = pThreshold - pLastThreshold;
            pLastThreshold += lBlockHeight;

            // The press is within reach when it is closer than one step to the limit, in either
            // direction.
            return (Math.Abs((float)pYPos - (float)pThreshold) < pMinimumStep);
        }

        /// <summary>
        /// Paint the complete graphic chart
        /// </summary>
        /// <param name="pCanvas">Gdi reference</param>
        /// <param name="pBounds">Cell bounds</param>
        /// <param name="pColumnIndex">ColumnIndex</param>
        /// <param name="pFont">Font for the text</param>
        private void DrawGraphic(Graphics pCanvas, Rectangle pBounds, int pColumnIndex, Font pFont)
        {
            // A column without a list paints only its background.
            var lTOUThresholds = Columns[pColumnIndex].Tag as IEBlockThresholdList;
            if (lTOUThresholds == null)
            {
                return;
            }

            Font lFont = pFont;
            // Running top of the blocks drawn so far, starting at the bottom (0).
            uint lCurrentBlockWatts = 0;
            // Same pixel-per-unit factor as the mouse handlers, so the blocks line up with clicks.
            float lPixelsPerWatt = (pBounds.Height - 1) / (float)FThresholdsScale;
            Rectangle lRect;
            Color lColor;
            int lIndex = 0;
            // Disabled columns are drawn too; EGFwk receives the flag to change their look.
            bool lEnabled = Convert.ToBoolean(this[pColumnIndex, 0].Value);

            IEBlockThreshold lLast = null;
            uint lWattsToTheEnd = 0;

            foreach (var lThreshold in lTOUThresholds)
            {
                // Gives the block number used for the colour and the caption.
                lIndex = lTOUThresholds.IndexOf(lThreshold);
                lLast = lThreshold;
                // Drawing stops at the first free slot. The open top block is drawn after the
                // loop.
                if (lThreshold.Threshold == uint.MaxValue)
                {//last
                    lLast = lThreshold;
                    //do not paint last insertion block
                    break;
                }

                lWattsToTheEnd = lThreshold.Threshold;
                lRect = GetThresholdRectangle(lWattsToTheEnd, ref lCurrentBlockWatts, pBounds, lPixelsPerWatt);
                // For column 2, block index 1, the colour is at (2 - 1) * 8 + 1 = 9.
                lColor = FColourList[(pColumnIndex - 1) * 8 + lIndex];
                //draw into surface
                EGFwk.DrawVerticalGradientRectangle(pCanvas, lColor,
                                                    string.Format("R{0}B{1}={2}", FRateNames[pColumnIndex - 1],
                                                                  lIndex + 1, lWattsToTheEnd / (float)1000),
                                                    true, true,
                                                    lEnabled, lFont, false,
                                                    1, lRect);
            }

            // When the loop ended at a free slot, lIndex already names that slot. Otherwise the
            // top block takes the next number.
            if (lLast.Threshold != uint.MaxValue)
            {
                lIndex++;
            }

            // The top block runs from the last real limit up to the scale. For 2000, 5000 and a
            // free slot, it is drawn as "B3>5".
            lRect = GetThresholdRectangle(FThresholdsScale,
                                          ref lCurrentBlockWatts, pBounds, lPixelsPerWatt);
            lColor = FColourList[(pColumnIndex - 1) * 8 + lIndex];
            //draw into surface
            EGFwk.DrawVerticalGradientRectangle(pCanvas, lColor, string.Format("R{0}B{1}>{2}", FRateNames[pColumnIndex - 1], lIndex + 1, lWattsToTheEnd / (float)1000), true, true,
                                                lEnabled, lFont, false,
                                                1, lRect);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Returns the scale step
        /// </summary>
        public uint Step
        {
            // The step is used for snapping and grabbing. Setting it does not repaint.
            get
            {
                return FMinimumStep;
            }
            set
            {
                FMinimumStep = value;
            }
        }

        /// <summary>
        /// Gets the max scale for the thresholds
        /// </summary>
        public uint ThresholdsScale
        {
            get { return FThresholdsScale; }
            set
            {
                // Setting the scale rewrites the row 0 scale text and repaints. Assigning that
                // cell also raises OnCellValueChanged for column 0.
                FThresholdsScale = value;
                if (Rows.Count > 1)
                {
                    // Below 1000 two decimals are shown, so 500 becomes "0.50 kWh"; otherwise
                    // integer division is used, so 12500 becomes "12 kWh".
                    if (FThresholdsScale < 1000)
                    {
                        this[0, 0].Value = ((FThresholdsScale / (double)1000).ToString("N2") + " kWh");
                    }
                    else
                    {
                        this[0, 0].Value = ((FThresholdsScale / 1000).ToString("N0") + " kWh");
                    }
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Recalculates the thresholds scale
        /// </summary>
        public void RecalculateThresholdsScale()
        {
            // The floor of 10 keeps AdjustScale working with at least two digits, which gives a
            // scale of 100 and a step of 10.
            uint lMax = 10; //minimum scale
            if (Rows.Count > 1 && Columns.Count > 1)
            {
                // Covers every rate column, the hidden combined one included, and skips columns
                // without a list.
                for (int i = 1; i < Columns.Count; i++)
                {
                    if (Columns[i].Tag is IEBlockThresholdList)
                    {
                        // Takes the largest real limit over all lists, ignoring free slots. For
                        // column maxima 3700 and 9200 the result is 9200, which AdjustScale turns
                        // into scale 11000 and step 50.
                        lMax = (Columns[i].Tag as IEBlockThresholdList).Where(pThreshold => pThreshold.Threshold != uint.MaxValue).
                            Aggregate(lMax,
                                      (pCurrent, pThreshold) => Math.Max(pCurrent, pThreshold.Threshold));
                    }
                }
            }
            // Always runs, so even an empty grid gets the floor scale of 100.
            AdjustScale(lMax);
        }

        /// <summary>
        /// Indicates whether the grid is read only or not - If it is, then no editions are allowed
        /// </summary>
        public bool IsReadOnly
        {
            // Checked by the mouse handlers and by the menu's Opening handler; setting it does not
            // repaint.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the edit mode
        /// </summary>
        public ENThresholdEditMode ThresholdsEditMode
        {
            get
            {
                return FEditMode;
            }
            set
            {
                // Ending any drag first keeps a half-finished drag from carrying into the new
                // mode.
                DragEnd();
                FEditMode = value;
                // Only Delete mode sets the cursor here; the other modes get theirs on the next
                // mouse move.
                switch (FEditMode)
                {
                    case ENThresholdEditMode.DeleteThreshold:
                        Cursor = Cursors.Hand;
                        break;
                }
            }
        }

        #endregion

        #region Context Menu

        private void FMenuItemAddNewThreshold_Click(object sender, EventArgs e)
        {
            // The mode is saved so it can be restored after this single menu action.
            var lCurrentMode = FEditMode;
            ThresholdsEditMode = ENThresholdEditMode.AddNewThreshold;
            // Acts at the position of the right-click, which OnCellMouseDown stored.
            DoUserAction();
            // Restoring goes through the property again, which also ends any drag state.
            ThresholdsEditMode = lCurrentMode;
        }

        private void FMenuItemEditThreshold_Click(object sender, EventArgs e)
        {
            // The same save, switch, act and restore sequence as the Add item, here for Edit.
            var lCurrentMode = FEditMode;
            ThresholdsEditMode = ENThresholdEditMode.EditThresholds;
            DoUserAction();
            ThresholdsEditMode = lCurrentMode;
        }

        private void FMenuItemDeleteThreshold_Click(object sender, EventArgs e)
        {
            // The same sequence for Delete. The deleted slot is freed and the list normalised
            // inside DoUserAction.
            var lCurrentMode = FEditMode;
            ThresholdsEditMode = ENThresholdEditMode.DeleteThreshold;
            DoUserAction();
            ThresholdsEditMode = lCurrentMode;
        }
        #endregion
    }
}

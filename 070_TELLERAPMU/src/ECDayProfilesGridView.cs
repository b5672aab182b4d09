/*
 * Edits day profiles in a grid with one row per profile. A graphic column draws the switching
 * points as coloured blocks on a 24-hour scale, and a text column lists them. Each row's profile
 * sits in the Tag of cell 0 and its rates in the Tag of the graphic cell. Mouse down on the
 * graphic either grabs a nearby switching point start or adds a new point, and mouse move drags
 * the grabbed start. Mouse up or leave ends the drag through UpdateSwitchingPoints, which tidies
 * the list and raises DayChanged. Colours and texts come from a script editor chosen per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using TELLERA.AppFwk;
using System.ComponentModel;

namespace TELLERA.PMU
{
    /// <summary>
    /// Carries the profile that UpdateSwitchingPoints has just tidied when it raises DayChanged.
    /// </summary>
    public class ECDayChangedEventArgs : EventArgs
    {
        public IEDayProfile DayProfile { get; private set; }

        public ECDayChangedEventArgs(IEDayProfile pDayProfile)
        {
            DayProfile = pDayProfile;
        }
    }

    public class ECDayProfilesGridView : DataGridView
    {
        #region Attribute Declarations
        /// <summary>
        /// The static drag fields (this one, the initial drag time, the dragged profile and the
        /// drag mode) are shared by every instance of the grid. The flags and cell indices declared
        /// without static belong to each instance.
        /// </summary>
        private static IESwitchingPoint FSelectedSwitchingPoint;
        /// <summary>
        /// Time in minutes that the current drag last reached; mouse move only calls DragMove when
        /// the rounded pointer time differs from it.
        /// </summary>
        private static ushort FInitialDragTime = 0;
        bool FDragging = false;
        bool FDraggingMouseMoved = false;
        /// <summary>
        /// Pointer X within the graphic column, or -1 when the pointer is elsewhere; the header
        /// painter draws a time marker only when it is 0 or more.
        /// </summary>
        int FCurrentMouseX = -1;

        /// <summary>
        /// Cell where a drag started; -1 in both fields means no drag is in progress, which mouse
        /// down requires before it starts one.
        /// </summary>
        int FDraggingColumnIndex = -1;
        int FDraggingRowIndex = -1;
        static IEDayProfile FDraggedDayProfile = null;
        static ENDragMode FDragMode = ENDragMode.Nothing;
        /// <summary>
        /// Step in minutes used to round pointer times and to size the hit zone around a start:
        /// with 10, a start counts as touched within 4 minutes.
        /// </summary>
        int FMinimumStep = 10;

        DataGridViewTextBoxColumn FColumnDayID;
        DataGridViewTextBoxColumn FColumnDayTypeName;
        DataGridViewTextBoxColumn FColumnSwitchingTimesGraphic;
        DataGridViewTextBoxColumn FColumnSwitchingTimesText;
        DataGridViewComboBoxColumn FColumnDaySources;

        IEScriptSelectorEditor FScriptEditor;
        /// <summary>
        /// Last fallback of GetScriptEditor, so painting has an editor even when none is supplied.
        /// </summary>
        readonly IEScriptSelectorEditor FDefaultScriptEditor = new ECDefaultScriptEditor();

        /// <summary>
        /// These indices must match the order in which CreateColumns adds the columns: ID, name,
        /// sources, graphic, text.
        /// </summary>
        public const int DAY_PROFILES_ID_COLUMN_NUMBER = 0;
        public const int DAY_PROFILES_NAME_COLUMN_NUMBER = 1;
        public const int DAY_PROFILES_SOURCES_COLUMN_NUMBER = 2;
        public const int DAY_PROFILES_GRAPHIC_COLUMN_NUMBER = 3;
        public const int DAY_PROFILES_TEXT_COLUMN_NUMBER = 4;
        #endregion

        /// <summary>
        /// Raised at the end of UpdateSwitchingPoints, with ECDayChangedEventArgs carrying the
        /// tidied profile.
        /// </summary>
        public event EventHandler DayChanged;
        public event EHNeedScriptEditor OnNeedScriptEditor;
        /// <summary>
        /// Lets the owner supply a different script editor for each row index; when handled, it
        /// takes precedence over ScriptEditor.
        /// </summary>
        public delegate IEScriptSelectorEditor EHNeedScriptEditor(int pRow);
         
        public ECDayProfilesGridView() :
            base()
        {
            InitializeComponent();
            CreateColumns();
        }
        /// <summary>
        /// Adds the grid to the container so it is disposed along with it, then builds the columns
        /// as the default constructor does.
        /// </summary>
        public ECDayProfilesGridView(IContainer pContainer) :
            base()
        {
            pContainer.Add(this);
            InitializeComponent();
            CreateColumns();
        }

        private void InitializeComponent()
        {
        }

        private bool IsGraphicCell(int pRow, int pColumn)
        {
            return ((pRow >= 0) && (pColumn == DAY_PROFILES_GRAPHIC_COLUMN_NUMBER));
        }
        private bool IsTextCell(int pRow, int pColumn)
        {
            return ((pRow >= 0) && (pColumn == DAY_PROFILES_TEXT_COLUMN_NUMBER));
        }

        /// <summary>
        /// Picks the editor in this order: the event handler's result (returned even if it is
        /// null), then the ScriptEditor property, then the default editor, so callers still check
        /// for null.
        /// </summary>
        private IEScriptSelectorEditor GetScriptEditor(int pRowindex)
        {
            if (OnNeedScriptEditor != null)
            {
                return OnNeedScriptEditor(pRowindex);
            }
            if (FScriptEditor != null)
            {
                return FScriptEditor;
            }
            return FDefaultScriptEditor;
        }
        /// <summary>
        /// Returns null when the graphic cell's Tag is not a rate list; the list is only passed on
        /// to the script editor.
        /// </summary>
        private List<IETariffRate> GetRates(int pRowindex)
        {
            return Rows[pRowindex].Cells[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].Tag as List<IETariffRate>;
        }

        /// <summary>
        /// Upper limit on valid switching points per day; mouse down and AddSwitchingTime refuse to
        /// add a point once the count reaches it.
        /// </summary>
        public int MaximumSwitchingPoints { get; set; }

        public int MinimumSwitchingStep
        {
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
        /// When set, mouse down, up and leave do nothing, and mouse move only updates the header
        /// marker.
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// When set, a click on the graphic of a row other than the selected one only selects that
        /// row instead of editing it.
        /// </summary>
        public bool EditSingleRowMode { get; set; }
       
        #region Addin Methods

        public IEScriptSelectorEditor ScriptEditor 
        {
            get
            {
                return FScriptEditor;
            }
            set
            {
                // Only the first non-null editor is kept; null and any later assignments are
                // ignored.
                if (value != null && FScriptEditor == null)
                {
                    FScriptEditor = value;
                }
            }
        }

        #endregion Addin Methods
        #region Drag&Drop

        /// <summary>
        /// Resets the shared drag state; FDraggingColumnIndex and FDraggingRowIndex are left for
        /// mouse move to clear.
        /// </summary>
        private void DragEnd()
        {
            FSelectedSwitchingPoint = null;
            FDragMode = ENDragMode.Nothing;
            FInitialDragTime = 0;
            FDragging = false;
        }
        /// <summary>
        /// Walks the points from the latest start backwards, so when two starts are both within
        /// reach the later one is grabbed. If none is touched, a create drag begins at the time
        /// rounded to the nearest step: 604 with step 10 gives (604 + 5) / 10 * 10 = 600. If
        /// creating is not allowed, an exception is thrown instead.
        /// </summary>
        private void DragStart(ushort pTime, IEDayProfile pDayProfile, int pStep, bool pIsCreateAllowed)
        {
            foreach (IESwitchingPoint lSwitchingPoint in pDayProfile.SwitchingPoints.Reverse<IESwitchingPoint>())
            {
                if (lSwitchingPoint.StartItem.HasValue && IsTimeTouchingStart(lSwitchingPoint, pTime, pStep))
                {
                    FSelectedSwitchingPoint     = lSwitchingPoint;
                    FDragMode               = ENDragMode.StretchStart;
                    return;
                }
            }
            if (pIsCreateAllowed)
            {
                FDragMode = ENDragMode.Create;
                FInitialDragTime = (ushort)(((pTime + (pStep / 2)) / pStep) * pStep);
            }
            else
            {
                throw EGFwk.Factory.NewException("Too many switches");
            }
        }
        /// <summary>
        /// Bounds the move by the neighbouring starts, which default to 0 and 1440 when there is no
        /// valid neighbour. In StretchStart mode the first point moves freely, and other points
        /// move only between their neighbours. With neighbours at 360 and 720, a move to 500 is
        /// applied, but a move to 800 is not and stores 360. The reached time goes into
        /// FInitialDragTime, and the next move is compared against it.
        /// </summary>
        private void MoveSwitchingPoint(IESwitchingPoint pSelectedSwitchPoint, ushort pTime, IESwitchingPointList pSwitchingPoints, ENDragMode pDragMode)
        {
            int lSelectedIndex = pSwitchingPoints.IndexOf(pSelectedSwitchPoint);
            short lTime                 = (short)pTime;

            short lPrevious = 0;
            short lNext = 1440;

            if (lSelectedIndex > 0)
            {
                if (pSwitchingPoints[lSelectedIndex - 1].StartItem.HasValue)
                {
                    lPrevious = pSwitchingPoints[lSelectedIndex - 1].StartInMinutes;
                }
            }
            if (lSelectedIndex < pSwitchingPoints.Count - 1)
            {
                if (pSwitchingPoints[lSelectedIndex + 1].StartItem.HasValue)
                {
                    lNext = pSwitchingPoints[lSelectedIndex + 1].StartInMinutes;
                }
            }

            if (lTime>1400){
                lTime=1440;
            }
            if (pDragMode == ENDragMode.StretchStart)
            {
                if (lSelectedIndex == 0 || ((lTime >= lPrevious && lTime <= lNext)))
                {
                    pSelectedSwitchPoint.StartInMinutes = lTime;
                }
                else
                {
                    lTime = lPrevious;
                }
            }
            FInitialDragTime = (ushort)lTime;
        }
        /// <summary>
        /// Only the two stretch modes move a point; any other mode is ignored here.
        /// </summary>
        private void DragMove(ushort pTime, IEDayProfile pDayProfile)
        {
            switch (FDragMode)
            {
                case ENDragMode.StretchStart:
                    {
                        if (FSelectedSwitchingPoint != null)
                        {
                            MoveSwitchingPoint(FSelectedSwitchingPoint, pTime, pDayProfile.SwitchingPoints, FDragMode);
                        }
                        break;
                    }
                case ENDragMode.StretchEnd:
                    {
                        if (FSelectedSwitchingPoint != null)
                        {
                            MoveSwitchingPoint(FSelectedSwitchingPoint, pTime, pDayProfile.SwitchingPoints, FDragMode);
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Converts minutes to pixels with (width - 1) / 1440, so a 721-pixel cell gives 0.5 pixel
        /// per minute. Points are visited latest first, so each block runs from its start to the
        /// next later start, and the latest block runs to midnight. Nothing is drawn for a row
        /// without a profile or when the editor is null.
        /// </summary>
        private void DrawGraphic(Graphics pCanvas, Rectangle pBounds, int pRowindex, Font pFont)
        {
            IEDayProfile lDayProfile = Rows[pRowindex].Cells[DAY_PROFILES_ID_COLUMN_NUMBER].Tag as IEDayProfile;

            float lScale = (float)((pBounds.Width - 1)) / 24f / 60f;

            if (lDayProfile == null)
            {
                return;
            }

            int lLastSwitch = 24 * 60;

            foreach (IESwitchingPoint lSwitchingPoint in lDayProfile.SwitchingPoints.Reverse<IESwitchingPoint>())
            {
                if (lSwitchingPoint.StartItem.HasValue)
                {
                    var lRates = GetRates(pRowindex);
                    var lScriptEditor = GetScriptEditor(pRowindex);
                    if (lScriptEditor != null)
                    {

                        Color lColour = lScriptEditor.GetColour(lSwitchingPoint.ScriptSelector, lSwitchingPoint.ScriptLogicalNameSource, lRates);

                        Rectangle lRectangle = GetRectangle(lSwitchingPoint, ref lLastSwitch, pBounds, lScale);

                        EGFwk.DrawRateRectangle(pCanvas, lRectangle, lScriptEditor.GetShortDescription(lSwitchingPoint.ScriptSelector, lSwitchingPoint.ScriptLogicalNameSource, lRates), lColour, pFont, true, false, false, false);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the block from this start to pLastSwitch, then moves pLastSwitch back to this
        /// start for the next, earlier point. Starts 360 and 1020 visited latest first give 1020 to
        /// 1440, then 360 to 1020 minutes.
        /// </summary>
        private Rectangle GetRectangle(IESwitchingPoint pSwitchingPoint, ref int pLastSwitch, Rectangle pBounds, float pScale)
        {
            int lStart = pSwitchingPoint.Start.Hour*60 + pSwitchingPoint.Start.Minute;
            int lLength = pLastSwitch - lStart;
            pLastSwitch = lStart;
            return new Rectangle((int)(pBounds.X + lStart * pScale), pBounds.Y + 1, (int)(lLength * pScale), pBounds.Height - 4);
        }
        /// <summary>
        /// Integer division halves the step, so with step 10 a start at 600 is touched for times
        /// 596 to 604; with step 1 the zone is empty.
        /// </summary>
        private bool IsTimeTouchingStart(IESwitchingPoint pSwitchingPoint, ushort pTime, int pMinimumStep)
        {
            return (Math.Abs(pTime - (pSwitchingPoint.Start.Hour * 60 + pSwitchingPoint.Start.Minute)) < pMinimumStep / 2);
        }
        #endregion Drag&Drop
        /// <summary>
        /// Skipped inside the devenv process (the Visual Studio designer) and when columns already
        /// exist, so a repeated call adds no second set.
        /// </summary>
        private void CreateColumns()
        {
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv")
            {
                return;
            }
            if (this.Columns.Count > 0)
            {
                return;
            }

            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();

            this.FColumnDayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FColumnDayTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.FColumnSwitchingTimesGraphic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FColumnSwitchingTimesText = new System.Windows.Forms.DataGridViewTextBoxColumn();            
            this.FColumnDaySources = new System.Windows.Forms.DataGridViewComboBoxColumn();
            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            // 
            // this.FColumnDayID
            // 
            this.FColumnDayID.FillWeight = 1F;
            this.FColumnDayID.HeaderText = ELTariff.DayIDColumnHeader;
            this.FColumnDayID.Name = "dgcDayID";
            this.FColumnDayID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FColumnDayID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The ID and sources columns start hidden; mouse down falls back to selecting the ID
            // cell only when the name column is hidden and the ID column is shown.
            this.FColumnDayID.Visible = false;
            this.FColumnDayID.Width = 50;

            // 
            // this.FColumnDayTypeName
            // 
            this.FColumnDayTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FColumnDayTypeName.HeaderText = ELTariff.ColumnHeaderDayTypeName;
            this.FColumnDayTypeName.Name = "dgcDayTypeName";
            this.FColumnDayTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FColumnDayTypeName.Width = 100;

            // 
            // this.FColumnDaySources
            // 
            this.FColumnDaySources.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;

            this.FColumnDaySources.HeaderText = ELTariff.ColumnHeaderDaySources;
            this.FColumnDaySources.Name = "dgcDaySources";
            this.FColumnDaySources.Width = 60;
            this.FColumnDaySources.Visible = false;

            // 
            // this.FColumnSwitchingTimesGraphic
            // 
            this.FColumnSwitchingTimesGraphic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

            this.FColumnSwitchingTimesGraphic.FillWeight = 75.80373F;
            this.FColumnSwitchingTimesGraphic.HeaderText = "";
            this.FColumnSwitchingTimesGraphic.Name = "dgcSwitchingTimesGraphic";
            this.FColumnSwitchingTimesGraphic.ReadOnly = true;
            this.FColumnSwitchingTimesGraphic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // this.FColumnSwitchingTimesText
            // 
            
            this.FColumnSwitchingTimesText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            
            this.FColumnSwitchingTimesText.FillWeight = 21.65821F;
            this.FColumnSwitchingTimesText.HeaderText = ELTariff.TextColumnHeader;
            this.FColumnSwitchingTimesText.Name = "dgcSwitchingTimesText";
            this.FColumnSwitchingTimesText.ReadOnly = true;
            this.FColumnSwitchingTimesText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                      
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // This order fixes the column indices that the DAY_PROFILES constants rely on.
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {            
            this.FColumnDayID,            
            this.FColumnDayTypeName,
            this.FColumnDaySources,
            this.FColumnSwitchingTimesGraphic,
            this.FColumnSwitchingTimesText});
            this.RowHeadersVisible = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShowCellErrors = false;
            this.ShowEditingIcon = false;
            this.ShowRowErrors = false;

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #region Protected Overrides

        /// <summary>
        /// Handles three cases. The graphic header draws the hour ruler and pointer marker itself.
        /// Text cells have their value rebuilt before default painting. Graphic cells draw the day
        /// blocks.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs pArgs)
        {
            if ((pArgs.RowIndex == -1) && (pArgs.ColumnIndex == DAY_PROFILES_GRAPHIC_COLUMN_NUMBER))
            {
                pArgs.PaintBackground(pArgs.ClipBounds, false);

                // Uses the same scale as the body cells, so ticks line up with block edges.
                float lScale = (float)((pArgs.CellBounds.Width - 1))/ 24f / 60f;

                Pen lPen = new Pen(pArgs.CellStyle.ForeColor);
                Font lFont = new Font(pArgs.CellStyle.Font.FontFamily, 7.10f);
                SolidBrush lBrush = new SolidBrush(pArgs.CellStyle.ForeColor);
                float lSize = pArgs.Graphics.MeasureString("00", lFont).Height;

                // Draws 25 ticks, for hours 0 to 24, but labels only 00 to 23, so no label falls
                // past the right edge.
                for (int lTics = 0; lTics <= 24; lTics++)
                {
                    float lTopX = pArgs.CellBounds.X + lTics * 60.0f * lScale;
                    float lTopY = (float)(pArgs.CellBounds.Y + pArgs.CellBounds.Height * 0.5);
                    float lBottomX = pArgs.CellBounds.X + lTics * 60.0f * lScale;
                    float lBottomY = pArgs.CellBounds.Y + pArgs.CellBounds.Height - 1.0f;

                    pArgs.Graphics.DrawLine(lPen, lTopX, lTopY, lBottomX, lBottomY);
                    if (lTics != 24)
                    {
                        pArgs.Graphics.DrawString(lTics.ToString("00"), lFont, lBrush, lTopX, (pArgs.CellBounds.Y + lSize - 4));
                    }
                }

                // The marker shows the pointer time floored to the step. At 0.5 pixel per minute,
                // x = 303 is 606 minutes and shows as 10:00 with step 10, whereas mouse move
                // rounds the same point to 610.
                if (FCurrentMouseX >= 0)
                {
                    float lX1 = pArgs.CellBounds.X + FCurrentMouseX;
                    float lY1 = pArgs.CellBounds.Y;

                    float lX2 = pArgs.CellBounds.X + FCurrentMouseX;
                    float lY2 = pArgs.CellBounds.Y + pArgs.CellBounds.Height - 1.0f;

                    pArgs.Graphics.DrawLine(lPen, lX1, lY1, lX2, lY2);

                    pArgs.Graphics.DrawLine(lPen, lX2 - 2, lY2 - 3, lX2, lY2);
                    pArgs.Graphics.DrawLine(lPen, lX2 + 2, lY2 - 3, lX2, lY2);

                    ushort lTime = (ushort)(FCurrentMouseX / lScale);

                    lTime = (ushort)(lTime / FMinimumStep * FMinimumStep);

                    string lLabel = string.Format("{0:00}:{1:00}", lTime / 60, lTime % 60);

                    float lLabelX = pArgs.CellBounds.X + FCurrentMouseX + 2;
                    float lLabelY = pArgs.CellBounds.Y + 2 - 2;
                    float lWidth = pArgs.Graphics.MeasureString(lLabel, lFont).Width;
                    // When the label would overrun the right edge, it is placed left of the
                    // marker, but only if it fits there.
                    if (FCurrentMouseX + 2 + lWidth > pArgs.CellBounds.Width)
                    {
                        if (FCurrentMouseX - 2 - lWidth > 0)
                        {
                            lLabelX = pArgs.CellBounds.X + FCurrentMouseX - 2 - lWidth;
                        }
                    }
                    pArgs.Graphics.DrawString(lLabel, lFont, lBrush, lLabelX, lLabelY-1);
                }

                // These GDI objects are created on each header paint and released here.
                lBrush.Dispose();
                lFont.Dispose();
                lPen.Dispose();

                // Handled stops the default header painting from drawing over the ruler.
                pArgs.Handled = true;

                return;
            }
            // The value is assigned during painting and Handled stays false, so the default
            // painter draws the fresh text. Each valid point adds one entry in list order, such as
            // 06:00-desc; followed by a space.
            if (IsTextCell(pArgs.RowIndex, pArgs.ColumnIndex))
            {
                StringBuilder lText = new StringBuilder();

                IEDayProfile lDayProfile = SelectedDay(pArgs.RowIndex);
                if(lDayProfile != null)
                foreach (IESwitchingPoint lSwitchingPoint in lDayProfile.SwitchingPoints)
                {
                    if (lSwitchingPoint.StartItem.HasValue)
                    {
                        IEScriptSelectorEditor lScriptEditor = GetScriptEditor(pArgs.RowIndex);
                        if (lScriptEditor != null)
                        {
                            String lLabel = string.Format("{0:00}:{1:00}-{2}", lSwitchingPoint.Start.Hour, lSwitchingPoint.Start.Minute, lScriptEditor.GetDescription(lSwitchingPoint.ScriptSelector, lSwitchingPoint.ScriptLogicalNameSource, GetRates(pArgs.RowIndex)));
                            lText.Append(lLabel + "; ");
                        }
                    }
                }
                Rows[pArgs.RowIndex].Cells[DAY_PROFILES_TEXT_COLUMN_NUMBER].Value = lText.ToString();

                return; 
            }
            // The background is painted first, then DrawGraphic draws the blocks over it.
            if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
            {
                pArgs.PaintBackground(pArgs.ClipBounds, false);

                Rectangle lBounds = new Rectangle(pArgs.CellBounds.X, pArgs.CellBounds.Y, pArgs.CellBounds.Width, pArgs.CellBounds.Height);

                DrawGraphic(pArgs.Graphics, lBounds, pArgs.RowIndex, pArgs.CellStyle.Font);

                pArgs.Handled = true;

                return;
            }
        }
        /// <summary>
        /// A touched start begins a drag; otherwise a new point is added straight away at the
        /// rounded time and the drag ends at once. EXException errors are shown in a message. Base
        /// handling is skipped on the read-only and row-selection returns.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                if (IsReadOnly)
                {
                    return;
                }

                // A click on the graphic of another row only moves the selection to that row's
                // name cell, or to its ID cell when the name column is hidden, so the first click
                // selects and a later click edits.
                if(EditSingleRowMode && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && SelectedCells.Count > 0 &&  SelectedCells[0].RowIndex != pArgs.RowIndex )
                {
                    if(Columns[DAY_PROFILES_NAME_COLUMN_NUMBER].Visible)
                    {
                        Rows[pArgs.RowIndex].Cells[DAY_PROFILES_NAME_COLUMN_NUMBER].Selected = true;
                    }
                    else
                        if (Columns[DAY_PROFILES_ID_COLUMN_NUMBER].Visible)
                    {
                        Rows[pArgs.RowIndex].Cells[DAY_PROFILES_ID_COLUMN_NUMBER].Selected = true;
                    }
                    return;
                }
                
                if (!FDragging && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && (FDraggingColumnIndex == -1) && (FDraggingRowIndex == -1))
                {
                    // pArgs.X is relative to the cell, so with a 721-pixel column x = 300 gives
                    // 600 minutes.
                    float lScale = (float)((Columns[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].Width - 1)) / 24f / 60f;

                    ushort lTime = (ushort)(pArgs.X / lScale);

                    FDraggingMouseMoved = false;
                    FDraggedDayProfile = SelectedDay(pArgs.RowIndex);
                    if (FDraggedDayProfile != null)
                    {
                        // Creation is allowed only while the profile has fewer valid points than
                        // MaximumSwitchingPoints; when it is not and no start is touched,
                        // DragStart throws.
                        DragStart(lTime, Rows[pArgs.RowIndex].Cells[0].Tag as IEDayProfile, FMinimumStep, (FDraggedDayProfile.SwitchingPoints.ValidSwitchPointsCount < MaximumSwitchingPoints));
                        if (FDragMode == ENDragMode.Create)
                        {
                            IEScriptSelectorEditor lScriptEditor = GetScriptEditor(pArgs.RowIndex);

                            // The new point is tidied immediately through UpdateSwitchingPoints,
                            // and DragEnd runs whether or not a point was added.
                            if (lScriptEditor != null && AddSwitchingTime(FDraggedDayProfile, pArgs.RowIndex, lScriptEditor.SelectedScriptDescriptor, (ushort)((lTime + (FMinimumStep / 2)) / FMinimumStep * FMinimumStep)) != null)
                            {
                                UpdateSwitchingPoints(FDraggedDayProfile);
                            }
                            DragEnd();
                        }
                        else
                        {
                            // A touched start becomes a drag bound to this cell; mouse move acts
                            // on it only while the pointer stays in the same cell.
                            FDragging = true;
                            FDraggingColumnIndex = pArgs.ColumnIndex;
                            FDraggingRowIndex = pArgs.RowIndex;
                        }
                    }

                }
            }
            catch (EXException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            base.OnCellMouseDown(pArgs);
        }
        /// <summary>
        /// Every move updates the header marker position and repaints the header, even in read-only
        /// mode.
        /// </summary>
        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                if (pArgs.ColumnIndex == DAY_PROFILES_GRAPHIC_COLUMN_NUMBER && pArgs.RowIndex >= 0) 
                {
                    FCurrentMouseX = pArgs.X;
                }
                else
                {
                    FCurrentMouseX = -1;
                }
                InvalidateCell(Columns[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].HeaderCell);
                
                if (IsReadOnly)
                {
                    return;
                }

                if (EditSingleRowMode && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && SelectedCells.Count > 0 && SelectedCells[0].RowIndex != pArgs.RowIndex)
                {
                    return;
                }

                // While dragging within the starting cell, the time is rounded to the step, and
                // the start is moved and repainted only when that time differs from the last one
                // reached. FDraggingMouseMoved records any move in the cell, so mouse up does not
                // treat it as a click.
                if (FDragging && IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex) && FDraggingColumnIndex == pArgs.ColumnIndex && FDraggingRowIndex == pArgs.RowIndex)
                {
                    float lScale = (float)((Columns[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].Width - 1)) / 24f / 60f;

                    ushort lTime = (ushort)(pArgs.X / lScale);

                    lTime = (ushort)((lTime + (FMinimumStep / 2)) / FMinimumStep * FMinimumStep);
                    
                    if(FInitialDragTime!=lTime){
                        if (FDragMode == ENDragMode.StretchStart)
                        {
                            DragMove(lTime, SelectedDay(pArgs.RowIndex));
                        }
                        InvalidateCell(this[pArgs.ColumnIndex, pArgs.RowIndex]);
                    }
                    
                    FDraggingMouseMoved = true;
                }
                else
                {//If the mouse is moved, not dragged, over the graphic switching points, we need to do two things:

                    Cursor = Cursors.Default;

                    if (IsGraphicCell(pArgs.RowIndex, pArgs.ColumnIndex))
                    {
                        // 1. Determine if part of the day schedule itself is being touched, change the mouse cursor; and  
                        float lScale = (float)((Columns[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].Width - 1)) / 24f / 60f;

                        // Hover detection uses the rounded time, so the hit zone is centred on the
                        // rounded value rather than on the raw pointer time.
                        ushort lTime = (ushort)(pArgs.X / lScale);

                        lTime = (ushort)((lTime + (FMinimumStep / 2)) / FMinimumStep * FMinimumStep);

                        IEDayProfile lDayProfile = SelectedDay(pArgs.RowIndex);
                        if (lDayProfile != null)
                        {
                            foreach (IESwitchingPoint lSwitchingPoint in lDayProfile.SwitchingPoints.Reverse<IESwitchingPoint>())
                            {
                                if (lSwitchingPoint.StartItem.HasValue && IsTimeTouchingStart(lSwitchingPoint, lTime, FMinimumStep))
                                {
                                    Cursor = Cursors.VSplit;
                                    break;
                                }
                            }
                            if (Cursor != Cursors.VSplit)
                            {
                                // 2. Determine if the mouse is over a valid area that a switch can be added to, and change mouse cursor.
                                IEScriptSelectorEditor lScriptEditor = GetScriptEditor(pArgs.RowIndex);

                                if (lScriptEditor != null)
                                {
                                    // 1440 is excluded because AddSwitchingTime refuses a start
                                    // there; rounding near the right edge produces it, for example
                                    // 1436 with step 10 becomes 1440.
                                    if (lTime < 1440 && lScriptEditor.SelectedScriptDescriptor != null)
                                    {
                                        Cursor = Cursors.IBeam;
                                    }
                                    else
                                    {
                                        Cursor = Cursors.Default;
                                    }
                                }
                                else
                                {
                                    Cursor = Cursors.Default;
                                }
                            }
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                        }
                    }

                    // Moving without a drag, or outside the dragged cell, clears the per-instance
                    // drag flags, so a later mouse down may start a new drag.
                    FDragging = false;
                    FDraggingColumnIndex = -1;
                    FDraggingRowIndex = -1;
                }
            }
            catch (EXException lEx)
            {
                // On a framework error the drag flags are cleared before the message is shown.
                FDragging = false;
                FDraggingColumnIndex = -1;
                FDraggingRowIndex = -1;
                EGFwk.ShowError(lEx.Message);
            }
            base.OnCellMouseMove(pArgs);
        }
        /// <summary>
        /// Leaving a cell while dragging passes the row's profile to UpdateSwitchingPoints and ends
        /// the drag.
        /// </summary>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs pArgs)
        {
            if (IsReadOnly)
            {
                return;
            }

            Cursor = Cursors.Default;

            if (FDragging)
            {
                UpdateSwitchingPoints(SelectedDay(pArgs.RowIndex));
                DragEnd();
            }
            base.OnCellMouseLeave(pArgs);
        }
        /// <summary>
        /// A mouse up on a graphic cell during a drag with no movement counts as a click on an
        /// existing start. AddSwitchingTime is called at the rounded time; when that equals the
        /// start, the point's script is replaced with the selected one, so a start at 600 clicked
        /// at 602 minutes rounds to 600. The drag then ends, and the row's profile is tidied and
        /// repainted.
        /// </summary>
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs pArgs)
        {
            try
            {
                if (IsReadOnly)
                {
                    return;
                }

                if (pArgs.RowIndex == -1 || pArgs.ColumnIndex != DAY_PROFILES_GRAPHIC_COLUMN_NUMBER)
                {
                    return;
                }

                if (FDragging && !FDraggingMouseMoved)
                {
                    float lScale = (float)((Columns[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER].Width - 1)) / 24f / 60f;

                    ushort lTime = (ushort)(pArgs.X / lScale);

                    lTime = (ushort)((lTime + (FMinimumStep / 2)) / FMinimumStep * FMinimumStep);

                    IEScriptSelectorEditor lScriptEditor = GetScriptEditor(pArgs.RowIndex);

                    if(lScriptEditor != null)
                    {
                        // Rounding the already rounded value again leaves it unchanged.
                        AddSwitchingTime(FDraggedDayProfile, pArgs.RowIndex, lScriptEditor.SelectedScriptDescriptor, (ushort)((lTime + (FMinimumStep / 2)) / FMinimumStep * FMinimumStep));
                    }
                }
                DragEnd();
                UpdateSwitchingPoints(SelectedDay(pArgs.RowIndex));
                Refresh();
            }
            catch (EXException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            base.OnCellMouseUp(pArgs);
        }
        protected override void OnDataError(bool pDisplayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs pArgs)
        {
            // Don't do anything... we dont want users changing the values
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AutoResizeColumns();
        }
        /// <summary>
        /// Rejects an edit that would duplicate another row's ID in column 0 or name in column 1 by
        /// cancelling validation, which keeps the focus in the cell. Blank values are not checked.
        /// IDs are compared as numbers, so 7 and 007 count as the same.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs pArgs)
        {
            if (pArgs.ColumnIndex == DAY_PROFILES_ID_COLUMN_NUMBER)
            {
                if (!string.IsNullOrWhiteSpace(pArgs.FormattedValue.ToString()))
                {
                    ushort lValue = System.Convert.ToUInt16(pArgs.FormattedValue);
                    for (int i = 0; i < RowCount; i++)
                    {
                        if (i != pArgs.RowIndex && System.Convert.ToUInt16(Rows[i].Cells[0].Value) == lValue)
                        {
                            pArgs.Cancel = true;
                            break;
                        }
                    }
                }
            }
            if (pArgs.ColumnIndex == DAY_PROFILES_NAME_COLUMN_NUMBER)
            {
                if (!string.IsNullOrWhiteSpace(pArgs.FormattedValue.ToString()))
                {
                    string lValue = pArgs.FormattedValue.ToString();
                    for (int i = 0; i < RowCount; i++)
                    {
                        if (i != pArgs.RowIndex && Rows[i].Cells[1].Value != null && Rows[i].Cells[1].Value.ToString() == lValue)
                        {
                            pArgs.Cancel = true;
                            break;
                        }
                    }
                }
            }
        }
        #endregion Protected Overrides
        #region Protected Methods

        /// <summary>
        /// Returns null for the header row (-1) or when cell 0's Tag holds no day profile.
        /// </summary>
        protected IEDayProfile SelectedDay(int pRowIndex)
        {
            if (pRowIndex == -1)
            {
                return null;
            }
            return Rows[pRowIndex].Cells[0].Tag as IEDayProfile;
        }

        #endregion Protected Methods
        #region Public Methods

        /// <summary>
        /// Tidies a profile in three passes, sorting after each. First, points with zero duration
        /// or starting at 23:59 are cleared, leaving out the last entry. Then, walking backwards, a
        /// valid point whose ActiveRate equals that of its valid predecessor is cleared, so 06:00
        /// and 09:00 on one rate leave only 06:00. Finally DayChanged reports the profile. A null
        /// profile is ignored and nothing is raised.
        /// </summary>
        public void UpdateSwitchingPoints(IEDayProfile pDayProfile)
        {
            if (pDayProfile == null)
            {
                return;
            }
            pDayProfile.SwitchingPoints.SortSwitchPoints();

            for (int i = 0; i < pDayProfile.SwitchingPoints.Count - 1; i++)
            {
                IESwitchingPoint lSwitchingPoint = pDayProfile.SwitchingPoints[i];
                if (lSwitchingPoint.Duration == 0 || (lSwitchingPoint.Start.Hour == 23 && lSwitchingPoint.Start.Minute == 59))
                {
                    lSwitchingPoint.Clear();
                }
            }

            pDayProfile.SwitchingPoints.SortSwitchPoints();

            for (int i = pDayProfile.SwitchingPoints.Count - 1; i > 0; i--)
            {
                IESwitchingPoint lSwitchingPoint1 = pDayProfile.SwitchingPoints[i];
                IESwitchingPoint lSwitchingPoint0 = pDayProfile.SwitchingPoints[i - 1];

                if (lSwitchingPoint1.StartItem.HasValue && lSwitchingPoint0.StartItem.HasValue &&
                    lSwitchingPoint1.ActiveRate == lSwitchingPoint0.ActiveRate
                    )
                {
                    pDayProfile.SwitchingPoints[i].Clear();
                }
            }

            pDayProfile.SwitchingPoints.SortSwitchPoints();

            if (DayChanged != null)
            {
                DayChanged(this, new ECDayChangedEventArgs(pDayProfile));
            }
        }
        /// <summary>
        /// Adds a point at pStartInMinutes using pScriptDescriptor, or the row editor's selected
        /// descriptor when that is null. Returns null whenever nothing new is added: for 1440,
        /// without a descriptor, or at MaximumSwitchingPoints. It also returns null when a point
        /// already starts at that time, replacing that point's script selector but keeping its
        /// logical name source. The same happens when the point covering that time already uses the
        /// same script selector.
        /// </summary>
        public IESwitchingPoint AddSwitchingTime(IEDayProfile pDayProfile, int pRowindex, IEDLMSScriptDescriptor pScriptDescriptor, ushort pStartInMinutes)
        {
            if (pStartInMinutes == 1440)
            {
                return null;
            }
            if (pScriptDescriptor == null)
            {
                IEScriptSelectorEditor lScriptEditor = GetScriptEditor(pRowindex);

                if (lScriptEditor != null)
                {
                    pScriptDescriptor = lScriptEditor.SelectedScriptDescriptor; 
                }
            }
            if (pScriptDescriptor != null )
            {
                // The covering point is the last in list order whose start is not after the new
                // time; with starts 360 and 1020, a new time of 500 finds 360.
                IESwitchingPoint lSwitchingPoint = pDayProfile.SwitchingPoints.LastOrDefault(s => s.StartInMinutes <= pStartInMinutes);
                if (lSwitchingPoint != null)
                {
                    if (lSwitchingPoint.StartInMinutes == pStartInMinutes)
                    {
                        lSwitchingPoint.ScriptSelector = pScriptDescriptor.ScriptSelector;
                        return null;
                    }
                    if (lSwitchingPoint.ScriptSelector == pScriptDescriptor.ScriptSelector)
                    {
                        return null;
                    }
                }
                if (pDayProfile.SwitchingPoints.ValidSwitchPointsCount >= MaximumSwitchingPoints)
                {
                    return null;
                }
                {
                    // Builds the start from minutes, so 450 gives 07:30:00.00.
                    IEDLMSTime lTime = EGCommsCommon.NewDLMSTime();
                    lTime.Hour = (byte)(pStartInMinutes / 60);
                    lTime.Minute = (byte)(pStartInMinutes % 60);
                    lTime.Second = 0;
                    lTime.Hundredths = 0;

                    // The new point is written into the first slot past the valid points, whose
                    // count was checked against MaximumSwitchingPoints above.
                    int lIndex = pDayProfile.SwitchingPoints.ValidSwitchPointsCount;
                    pDayProfile.SwitchingPoints[lIndex].Start = lTime;
                    pDayProfile.SwitchingPoints[lIndex].ScriptSelector = pScriptDescriptor.ScriptSelector;
                    pDayProfile.SwitchingPoints[lIndex].ScriptLogicalNameSource = pScriptDescriptor.ScriptLogicalNameSource;
                    pDayProfile.SwitchingPoints.SortSwitchPoints();
                    return pDayProfile.SwitchingPoints[lIndex];
                }
            }
            return null;
        }

        #endregion Public Methods

    }

}

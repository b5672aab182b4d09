/*
 * A Windows Forms editor for a tariff. Day profiles are shown as rate bars made of switching times
 * that can be dragged or added, week days and months or days are assigned in calendar grids, and
 * block thresholds per rate are edited with the mouse and a dialog. Prices, rate labels, currency
 * and standing charge are kept in fields. Dragging uses shared state: a Start method picks a
 * target and sets a drag mode, the matching Move method acts only in the stretch modes, and the
 * End method returns everything to idle. The day-action selection and initial drag time are
 * static, so all open instances share them.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
    public partial class ECTariffSSWGEditorBase : ECPMUEditor
    {
        /// <summary>
        /// Parameterless constructor: builds the controls and maps the twelve week radio buttons,
        /// but leaves FPage unassigned.
        /// </summary>
        public ECTariffSSWGEditorBase()
        {
            InitializeComponent();

            // Built after InitializeComponent because the radio button fields are null until then.
            // Array order sets the index, so index 0 is rbWeek1 and index 11 is rbWeek12.
            FWeekButtons = new RadioButton[] { rbWeek1, rbWeek2, rbWeek3, rbWeek4, rbWeek5, rbWeek6, rbWeek7, rbWeek8, rbWeek9, rbWeek10, rbWeek11, rbWeek12 };
        }

        /// <summary>
        /// Constructor used with a page: passes the page and parent to the base editor and keeps
        /// the page in the read-only FPage, which is set only here.
        /// </summary>
        public ECTariffSSWGEditorBase(IETariffSSWGPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();

            FPage = pPage;

            FWeekButtons = new RadioButton[] { rbWeek1, rbWeek2, rbWeek3, rbWeek4, rbWeek5, rbWeek6, rbWeek7, rbWeek8, rbWeek9, rbWeek10, rbWeek11, rbWeek12 };
        }

        int counterChangeOperatingModeEvent = 0;

        #region Day actions

        /// <summary>
        /// Adds a switching point that starts at pStartInMinutes with the descriptor's script
        /// selector as its rate. It returns the new switch, or null when nothing new was added. A
        /// start of 1440 (24 × 60, the end of the day) is refused. A null descriptor falls back to
        /// the descriptor selected in the rates editor, and if that is also null nothing happens.
        /// </summary>
        private ECDayActionSwitch AddDayActionSwitchingTime(IList<ECDayActionSwitch> pSwitches, IEDLMSScriptDescriptor pScriptDescriptor, short pStartInMinutes)
        {
            if (pStartInMinutes == 1440)
                return null;

            if (pScriptDescriptor == null)
                pScriptDescriptor = sseGenericRates.SelectedScriptDescriptor;

            if (pScriptDescriptor == null)
                return null;

            // Finds the switch in force at the new start time. Because it takes the last match and
            // the new switch is appended without sorting, this relies on pSwitches being in
            // ascending minute order. Example: with switches at 0 (rate 1) and 360 (rate 2), a
            // start of 480 finds the switch at 360.
            ECDayActionSwitch tPreviousSwitch = pSwitches.LastOrDefault(pSwt => pSwt.Minutes <= pStartInMinutes);
            if (!ReferenceEquals(tPreviousSwitch, null))
            {
                // Same start minute: the existing switch takes the new rate instead of a second
                // switch being added at that minute. Example: adding 360 with rate 3 turns the
                // switch at 360 into rate 3 and returns null.
                if (tPreviousSwitch.Minutes == pStartInMinutes)
                {
                    tPreviousSwitch.Rate = pScriptDescriptor.ScriptSelector;
                    return null;
                }
                // A switch that would repeat the rate already in force adds nothing. Example:
                // adding 480 with rate 2 after the switch at 360 with rate 2 returns null, while
                // 480 with rate 1 creates a new switch.
                if (tPreviousSwitch.Rate == pScriptDescriptor.ScriptSelector)
                    return null;
            }

            ECDayActionSwitch tNewSwitch = new ECDayActionSwitch(pStartInMinutes, pScriptDescriptor.ScriptSelector);
            pSwitches.Add(tNewSwitch);
            return tNewSwitch;
        }

        /// <summary>
        /// Writes the edited day profiles back to the activity calendar. It is skipped while
        /// controls are being populated, so filling the form does not trigger write-backs.
        /// </summary>
        private void UpdateDayProfiles()
        {
            if (IsPopulating)
                return;

            try
            {
                // The property setter validates the profiles. On failure the grid is reloaded by
                // calling PopulateDayProfiles with 65535, and the error message is then shown, so
                // the user sees the rejected edit replaced.
                FActivityCalendar.DayProfilesView = FDayProfiles;
            }
            catch (EXValidationException tException)
            {
                PopulateDayProfiles(65535);
                EGFwk.ShowError(tException.Message);
            }
        }

        /// <summary>
        /// Returns day-action dragging to idle. Because FSelectedSwitchingPoint and
        /// FInitialDayActionDragTime are static, this also clears them for every other instance.
        /// </summary>
        private void DragDayActionEnd()
        {
            FSelectedSwitchingPoint = null;
            FDayActionDragMode = ENDragMode.Nothing;
            FInitialDayActionDragTime = 0;
            FDayActionDragging = false;
        }

        /// <summary>
        /// Only the stretch modes move a switching point. In Create or Nothing mode, and when no
        /// point was selected by DragDayActionStart, mouse moves are ignored here.
        /// </summary>
        private void DragDayActionMove(ushort pTime, List<ECDayActionSwitch> pSwitches)
        {
            if (FDayActionDragMode != ENDragMode.StretchStart && FDayActionDragMode != ENDragMode.StretchEnd)
                return;

            if (!ReferenceEquals(FSelectedSwitchingPoint, null))
                MoveDayActionSwitchingPoint(FSelectedSwitchingPoint, pTime, pSwitches, FDayActionDragMode);
        }

        /// <summary>
        /// Chooses what a mouse press on a day bar will drag. Switches are checked from the latest
        /// to the earliest, so when several are within the touch range of pTime the later one is
        /// selected in StretchStart mode.
        /// </summary>
        private void DragDayActionStart(ushort pTime, IEnumerable<ECDayActionSwitch> pSwitches, int pStep, bool pIsCreateAllowed)
        {
            foreach (ECDayActionSwitch tSwitch in pSwitches.Reverse())
            {
                if (IsDayActionTimeTouchingStart(tSwitch, pTime, pStep))
                {
                    FSelectedSwitchingPoint = tSwitch;
                    FDayActionDragMode = ENDragMode.StretchStart;
                    return;
                }
            }

            // With no switch touched and creation allowed, Create mode starts and the time is
            // snapped to the nearest multiple of pStep using integer division, so pStep must not
            // be zero. Example with step 30: a time of 47 gives (47 + 15) / 30 × 30 = 60, and 44
            // gives 59 / 30 × 30 = 30. If creation is not allowed, the drag mode is left
            // unchanged.
            if (pIsCreateAllowed)
            {
                FDayActionDragMode = ENDragMode.Create;
                FInitialDayActionDragTime = (ushort)((pTime + pStep / 2) / pStep * pStep);
            }
        }

        /// <summary>
        /// Paints one day-profile row. The graphic cell's value holds the row's switch list, and
        /// one day spans the cell width minus one pixel. Example: a width of 1441 gives 1440 / 1440
        /// = 1 pixel per minute. A row whose value is not a switch list draws nothing.
        /// </summary>
        private void DrawDayActionGraphic(Graphics pCanvas, Rectangle pBounds, int pRowindex, Font pFont)
        {
            IList<ECDayActionSwitch> tSwitches = dgvDayActions[DAY_PROFILES_GRAPHIC_COLUMN_NUMBER, pRowindex].Value as IList<ECDayActionSwitch>;
            float tPixelsPerMinute = (pBounds.Width - 1) / 24f / 60f;
            if (tSwitches == null)
                return;

            // Drawing runs from the last switch backwards, starting from 1440, the end of the day.
            // tEndInMinutes is passed by ref to GetDayActionRectangle, which can change it between
            // iterations.
            int tEndInMinutes = 1440;
            foreach (ECDayActionSwitch tSwitch in tSwitches.Reverse())
            {
                List<IETariffRate> tRates = GetDayActionRates(pRowindex);
                Color tColour = sseGenericRates.GetColour(tSwitch.Rate, ENPMUItemType.Undefined, tRates);
                Rectangle tRectangle = GetDayActionRectangle(tSwitch, ref tEndInMinutes, pBounds, tPixelsPerMinute);
                // Each rectangle gets the colour and short description of its rate, looked up
                // against the rates that apply to this row.
                EGFwk.DrawRateRectangle(pCanvas, tRectangle, sseGenericRates.GetShortDescription(tSwitch.Rate, ENPMUItemType.Undefined, tRates), tColour, pFont, true, !cgbCalendar.Checked, false, false);
            }
        }

        #endregion Day actions

        #region Week and season calendar

        /// <summary>
        /// Applies a day-view change for the selected week, passing the current drag flag, then
        /// invalidates the cell so the grid repaints it.
        /// </summary>
        private void ChangeCODDayCell(int pRow, int pColumn)
        {
            UpdateDayCOD(FSelectedWeek, pRow, FCODDragging);
            dgvDayViewCOD.InvalidateCell(pColumn, pRow);
        }

        private void ChangeCODMonthCell(int pRow, int pColumn)
        {
            // Grid rows are zero-based while UpdateMonthCOD takes a one-based index, so row 0 is
            // passed as 1.
            UpdateMonthCOD(FSelectedWeek, pRow + 1);
            dgvMonthViewCOD.InvalidateCell(pColumn, pRow);
        }

        /// <summary>
        /// Rebuilds the seven week-day rows with day names localised by the current culture. Taking
        /// tDay % 7 over 1..7 gives 1..6 and then 0, and since DayOfWeek 0 is Sunday, the rows run
        /// Monday to Sunday. The selection column starts empty.
        /// </summary>
        private void ClearWeekDaysGrid()
        {
            CultureInfo tCulture = CultureInfo.CurrentCulture;
            dgvWeekdays.Rows.Clear();
            for (int tDay = 1; tDay <= 7; tDay++)
            {
                int tRowIndex = dgvWeekdays.Rows.Add(new object[] { tCulture.DateTimeFormat.GetDayName((DayOfWeek)(tDay % 7)), null });
                // Only an editable form gets the window background on the day column.
                if (!IsReadOnly)
                    dgvWeekdays[WEEK_DAY_DAY_COLUMN, tRowIndex].Style.BackColor = SystemColors.Window;
            }
        }

        #endregion Week and season calendar

        #region Block thresholds

        /// <summary>
        /// Resizes the threshold axis from the largest threshold. The value is rounded down to its
        /// leading digit, two more steps of that magnitude are added, and the scale is never below
        /// 10000. The snapping step becomes the magnitude divided by 200, at least 1, times 10.
        /// Example: 34567 has 5 digits, so the magnitude is 10000; rounded down it is 30000, the
        /// scale is 50000 and the step is 50 × 10 = 500. Example: 250 gives a scale of 400, raised
        /// to 10000, and a step of 10.
        /// </summary>
        private void AdjustThresholdsScale(uint pMaxThresholdValue)
        {
            string tMaxText = pMaxThresholdValue.ToString("0");
            // Values of one digit (0 to 9) return early and leave the current scale and step
            // unchanged.
            if (tMaxText.Length <= 1)
                return;

            uint tMagnitude = (uint)Math.Pow(10d, tMaxText.Length - 1);
            pMaxThresholdValue = pMaxThresholdValue / tMagnitude * tMagnitude;
            double tScale = pMaxThresholdValue + 2u * tMagnitude;
            FThresholdsScale = Math.Max(10000u, (uint)tScale);
            FMinimumThresholdStep = Math.Max(1u, tMagnitude / 200u) * 10u;
        }

        /// <summary>
        /// Carries out the toolbar or menu action at the last recorded mouse position. That
        /// position is in screen coordinates and is converted to the grid's client area. Only
        /// graphic cells of the threshold grid act, and only while the block thresholds group is
        /// checked. A hit outside a cell returns before DragThresholdEnd, and so does the exception
        /// raised when adding, so the drag state is then left as it was.
        /// </summary>
        private void DoThresholdsUserAction()
        {
            Point tMousePoint = dgvThresholds.PointToClient(FLastThresholdMousePosition);
            DataGridView.HitTestInfo tHitInfo = dgvThresholds.HitTest(tMousePoint.X, tMousePoint.Y);
            if (tHitInfo.Type != DataGridViewHitTestType.Cell)
                return;

            if (IsThresholdGraphicCell(tHitInfo.RowIndex, tHitInfo.ColumnIndex) && cgbBlockThresholds.Checked)
            {
                // The mouse point is made relative to the cell. Y is inverted because values grow
                // upward, and the height of row 0 is used for every row. Example: height 101 and
                // scale 10000 give 0.01 pixels per unit, so Y 51 maps to (101 − 51) / 0.01 = 5000,
                // and snapping with step 500 gives (5000 + 250) / 500 × 500 = 5000.
                tMousePoint = new Point(tMousePoint.X - tHitInfo.ColumnX, tMousePoint.Y - tHitInfo.RowY);
                float tPixelsPerUnit = (dgvThresholds.Rows[0].Height - 1) / (float)FThresholdsScale;
                uint tMouseValue = (uint)((dgvThresholds.Rows[0].Height - tMousePoint.Y) / tPixelsPerUnit);
                tMouseValue = (tMouseValue + FMinimumThresholdStep / 2u) / FMinimumThresholdStep * FMinimumThresholdStep;

                // The column's Tag carries the rate index, cast to int, that selects which rate's
                // thresholds are edited.
                List<IETOUBlockThresholdSSWG> tRateThresholds = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[tHitInfo.ColumnIndex].Tag);
                if (tRateThresholds != null)
                {
                    IETOUBlockThresholdSSWG tThreshold = GetThresholdFromMouse(tMouseValue, tRateThresholds);

                    // Edit mode opens the entry dialog at the mouse's screen position and writes
                    // the value back only when the dialog returns OK.
                    if (FThresholdsEditMode == ENThresholdEditMode.EditThresholds)
                    {
                        if (tThreshold != null)
                        {
                            using (UIEnterThreshold tDialog = new UIEnterThreshold())
                            {
                                tDialog.Left = FLastThresholdMousePosition.X;
                                tDialog.Top = FLastThresholdMousePosition.Y;
                                tDialog.Threshold = tThreshold.ThresholdItem.Value;
                                if (tDialog.ShowDialog() == DialogResult.OK)
                                    tThreshold.ThresholdItem.Value = tDialog.Threshold;
                            }
                        }
                    }
                    else if (FThresholdsEditMode == ENThresholdEditMode.AddNewThreshold)
                    {
                        // A value of uint.MaxValue marks an unused slot. With no unused slot left,
                        // the add is refused and the message is formatted with one more than the
                        // current count.
                        if (tRateThresholds.Count(pThreshold => pThreshold.ThresholdItem.Value == uint.MaxValue) <= 0)
                            throw new Exception(string.Format(ELTariff.TooManyBlocks, tRateThresholds.Count + 1));

                        using (UIEnterThreshold tDialog = new UIEnterThreshold())
                        {
                            tDialog.Left = FLastThresholdMousePosition.X;
                            tDialog.Top = FLastThresholdMousePosition.Y;
                            // The dialog is pre-filled with the snapped mouse value but at least
                            // one step, so it never proposes zero. Since tMouseValue is already
                            // snapped, rounding it again leaves it unchanged.
                            tDialog.Threshold = Math.Max(FMinimumThresholdStep, (tMouseValue + FMinimumThresholdStep / 2u) / FMinimumThresholdStep * FMinimumThresholdStep);
                            if (tDialog.ShowDialog() == DialogResult.OK)
                            {
                                // The first slot whose value is 0 or at least the scale counts as
                                // free; unused slots holding uint.MaxValue always satisfy the
                                // second test.
                                IETOUBlockThresholdSSWG tFreeThreshold = tRateThresholds.FirstOrDefault(pThreshold => pThreshold.ThresholdItem.Value == 0u || pThreshold.ThresholdItem.Value >= FThresholdsScale);
                                if (tFreeThreshold != null)
                                {
                                    IList<IETOUBlockThresholdSSWG> tAllThresholds = (IList<IETOUBlockThresholdSSWG>)FBlockThresholds.BlockThresholds;
                                    // The flat threshold list holds four entries per TOU index,
                                    // and this indexing treats entries +1 to +3 as BlockIndex 1 to
                                    // 3. Example: TOU index 2 has base 8, so its block slots are
                                    // 9, 10 and 11.
                                    int tFirstIndex = tFreeThreshold.TOUIndex * 4;
                                    uint tNewValue = tDialog.Threshold;

                                    // Filling slot 2 keeps slots 1 and 2 ascending. A new value
                                    // below slot 1 takes slot 1, and the old slot-1 value moves
                                    // up. Example: slot 1 at 5000 and a new value of 3000 give
                                    // 3000 then 5000.
                                    if (tFreeThreshold.BlockIndex == 2)
                                    {
                                        IETOUBlockThresholdSSWG tFirst = tAllThresholds[tFirstIndex + 1];
                                        if (tNewValue < tFirst.ThresholdItem.Value)
                                        {
                                            uint tOldFirst = tFirst.ThresholdItem.Value;
                                            tFirst.ThresholdItem.Value = tNewValue;
                                            tFreeThreshold.ThresholdItem.Value = tOldFirst;
                                        }
                                        else
                                            tFreeThreshold.ThresholdItem.Value = tNewValue;
                                    }
                                    else if (tFreeThreshold.BlockIndex == 3)
                                    {
                                        // Filling slot 3 inserts the value in order among the
                                        // three slots. Example: slots at 2000 and 6000 with a new
                                        // 4000 give 2000, 4000, 6000; with a new 1000 they give
                                        // 1000, 2000, 6000.
                                        IETOUBlockThresholdSSWG tFirst = tAllThresholds[tFirstIndex + 1];
                                        IETOUBlockThresholdSSWG tSecond = tAllThresholds[tFirstIndex + 2];
                                        if (tNewValue < tSecond.ThresholdItem.Value)
                                        {
                                            if (tNewValue < tFirst.ThresholdItem.Value)
                                            {
                                                uint tOldFirst = tFirst.ThresholdItem.Value;
                                                uint tOldSecond = tSecond.ThresholdItem.Value;
                                                tFirst.ThresholdItem.Value = tNewValue;
                                                tSecond.ThresholdItem.Value = tOldFirst;
                                                tFreeThreshold.ThresholdItem.Value = tOldSecond;
                                            }
                                            else
                                            {
                                                uint tOldSecond = tSecond.ThresholdItem.Value;
                                                tSecond.ThresholdItem.Value = tNewValue;
                                                tFreeThreshold.ThresholdItem.Value = tOldSecond;
                                            }
                                        }
                                        else
                                            tFreeThreshold.ThresholdItem.Value = tNewValue;
                                    }
                                    else
                                        tFreeThreshold.ThresholdItem.Value = tNewValue;
                                }
                            }
                        }
                    }
                    else if (FThresholdsEditMode == ENThresholdEditMode.DeleteThreshold && tThreshold != null)
                    {
                        // Deleting shifts the later slots down and marks the last one
                        // uint.MaxValue, so used slots stay packed from slot 1. DragThresholdStart
                        // relies on that packing. Example: 2000, 4000, 6000 with block 1 deleted
                        // become 4000, 6000, uint.MaxValue.
                        IList<IETOUBlockThresholdSSWG> tAllThresholds = (IList<IETOUBlockThresholdSSWG>)FBlockThresholds.BlockThresholds;
                        int tFirstIndex = tThreshold.TOUIndex * 4;

                        if (tThreshold.BlockIndex == 3)
                        {
                            tThreshold.ThresholdItem.Value = uint.MaxValue;
                        }
                        if (tThreshold.BlockIndex == 2)
                        {
                            tThreshold.ThresholdItem.Value = uint.MaxValue;
                            tAllThresholds[tFirstIndex + 2].ThresholdItem.Value = tAllThresholds[tFirstIndex + 3].ThresholdItem.Value;
                            tAllThresholds[tFirstIndex + 3].ThresholdItem.Value = uint.MaxValue;
                        }
                        if (tThreshold.BlockIndex == 1)
                        {
                            tThreshold.ThresholdItem.Value = uint.MaxValue;
                            tAllThresholds[tFirstIndex + 1].ThresholdItem.Value = tAllThresholds[tFirstIndex + 2].ThresholdItem.Value;
                            tAllThresholds[tFirstIndex + 2].ThresholdItem.Value = tAllThresholds[tFirstIndex + 3].ThresholdItem.Value;
                            tAllThresholds[tFirstIndex + 3].ThresholdItem.Value = uint.MaxValue;
                        }
                    }

                    // The thresholds are refreshed after every mode, including a cancelled dialog.
                    UpdateThresholds();
                }
            }
            DragThresholdEnd();
        }

        /// <summary>
        /// Returns threshold dragging to idle, clearing the selection and the initial mouse value.
        /// </summary>
        private void DragThresholdEnd()
        {
            FSelectedThreshold = null;
            FThresholdDragMode = ENDragMode.Nothing;
            FThresholdInitialDragMousePosition = 0u;
            FThresholdDragging = false;
        }

        /// <summary>
        /// As with day actions, only the stretch modes move a threshold, and only when one is
        /// selected.
        /// </summary>
        private void DragThresholdMove(uint pMousePosition, IETOUBlockThresholdSSWG pSelectedBlockThreshold, List<IETOUBlockThresholdSSWG> pSelectedTOUThresholds)
        {
            if (FThresholdDragMode != ENDragMode.StretchStart && FThresholdDragMode != ENDragMode.StretchEnd)
                return;

            if (pSelectedBlockThreshold != null)
                MoveThreshold(pSelectedBlockThreshold, pMousePosition, pSelectedTOUThresholds, FThresholdDragMode);
        }

        /// <summary>
        /// Picks the threshold a mouse press will drag. Slots are checked in order, and the
        /// previous value starts at the top of the scale and is passed by ref to the touch test,
        /// which can update it as slots are checked. The first uint.MaxValue slot ends the search,
        /// because the slots after it are unused. There is no create mode here, so an untouched
        /// press leaves the drag mode unchanged.
        /// </summary>
        private void DragThresholdStart(uint pMousePosition, IEnumerable<IETOUBlockThresholdSSWG> pTOUThresholds)
        {
            uint tPreviousValue = FThresholdsScale;
            foreach (IETOUBlockThresholdSSWG tThreshold in pTOUThresholds)
            {
                uint tValue = tThreshold.ThresholdItem.Value;
                if (tValue == uint.MaxValue)
                    return;

                if (IsThresholdMousePositionTouchingStart(tValue, ref tPreviousValue, pMousePosition, FMinimumThresholdStep))
                {
                    FSelectedThreshold = tThreshold;
                    FThresholdDragMode = ENDragMode.StretchStart;
                    return;
                }
            }
        }

        #endregion Block thresholds

        #region Code

        // Private variables used in methods
        protected IESetActivityCalendarSSWG FActivityCalendar;
        protected ECSetBlockTariffConfigurationSSWGBase FBlockTariffConfiguration;
        protected ECSetBlockTariffConfigurationAM110RGasMirrorBase FBlockTariffConfigurationAM110RGMPP;
        protected IESetBlockThresholdsSSWG FBlockThresholds;
        /// <summary>
        /// Passed to UpdateDayCOD as its third argument when a day-view cell changes.
        /// </summary>
        private bool FCODDragging;
        private byte FSelectedWeek = 255;
        private string FSelectedWeekName = "";
        private int FCODStartRowIndex = -1;

        // Public variables used in methods, forms and other classes.
        public readonly IETariffSSWGPage FPage;
        public bool FDayActionDragging;
        public bool FDayActionDraggingMouseMoved = false;
        public int FCurrentDayProfileMouseX = -1;
        public int FDayActionDraggingColumnIndex = -1;
        public int FDayActionDraggingRowIndex = -1;
        public int FDayActionMinimumStep = 60;

        /// <summary>
        /// Static, so one dragged profile and one selected switching point are shared by all
        /// instances of this editor.
        /// </summary>
        private static List<ECDayActionSwitch> FDraggedDayProfile;
        private static ECDayActionSwitch FSelectedSwitchingPoint;

        /// <summary>
        /// Snapped start time of a Create drag, set by DragDayActionStart and cleared by
        /// DragDayActionEnd; static like the selection.
        /// </summary>
        public static ushort FInitialDayActionDragTime = 0;

        /// <summary>
        /// Axis range and snapping step of the threshold graphic. Both start at 10000 and are
        /// recalculated by AdjustThresholdsScale, after which the scale is never below 10000.
        /// </summary>
        public uint FThresholdsScale = 10000;
        public int FCurrentThresholdMouseY = -1;
        public uint FMinimumThresholdStep = 10000;
        public IETOUBlockThresholdSSWG FSelectedThreshold;
        public uint FThresholdInitialDragMousePosition = 0;
        public bool FThresholdDragging = false;
        public bool FThresholdDraggingMouseMoved = false;

        public readonly RadioButton[] FWeekButtons;
        /// <summary>
        /// Generated once per instance when it is constructed.
        /// </summary>
        public readonly Color[] FThresholdColourList = GenerateThresholdColours();
        public readonly string[] FRateNames = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "Co" };
        /// <summary>
        /// Starts at the mouse position at construction. DoThresholdsUserAction treats it as screen
        /// coordinates both for the hit test and for placing the dialog.
        /// </summary>
        public Point FLastThresholdMousePosition = Control.MousePosition;
        /// <summary>
        /// The threshold action that DoThresholdsUserAction performs; it starts as Add.
        /// </summary>
        public ENThresholdEditMode FThresholdsEditMode = ENThresholdEditMode.AddNewThreshold;
        public ENDragMode FThresholdDragMode = ENDragMode.Nothing;
        public int FThresholdDraggingColumnIndex = -1;
        public int FThresholdDraggingRowIndex = -1;

        #region ECSetEnergyPricesSSWGBase ImportTOU and Export and Block;
        public ECSetEnergyPricesSSWGBase FPriceImportTOU;
        public ECSetEnergyPricesSSWGBase FPriceExport;
        public ECSetEnergyPricesBlockSSWGBase FPriceImportBlock;
        #endregion

        #region ECSetDoubleLongUnsignedValueBase Currency and Standing Charge;
        public ECSetDoubleLongUnsignedValueBase FCurrency;
        public ECSetDoubleLongUnsignedValueBase FStandingCharge;
        #endregion
        #region  #region ECSetRateLabelsSSWGBase RateLabelsImport and RateLabelsExport
        public ECSetRateLabelsSSWGBase FRateLabelsImport;
        public ECSetRateLabelsSSWGBase FRateLabelsExport;
        #endregion


        /// <summary>
        /// Handed to the activity calendar through DayProfilesView in UpdateDayProfiles.
        /// </summary>
        public List<ECDayProfileUIHelper> FDayProfiles;
        public List<ECSeasonProfileUIHelper> FSeasonProfiles;

        const int DAY_PROFILES_NAME_COLUMN_NUMBER = 0;
        /// <summary>
        /// Column whose cell value holds a row's list of switching points, which is read by
        /// DrawDayActionGraphic.
        /// </summary>
        const int DAY_PROFILES_GRAPHIC_COLUMN_NUMBER = 1;
        const int DAY_PROFILES_TEXT_COLUMN_NUMBER = 2;
        const int SEASON_PROFILES_NAME_COLUMN_NUMBER = 0;
        const int SEASON_PROFILES_START_COLUMN_NUMBER = 1;
        const int SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER = 2;
        const int SPECIAL_DAYS_INDEX_COLUMN_NUMBER = 0;
        const int SPECIAL_DAYS_DATE_COLUMN_NUMBER = 1;
        const int SPECIAL_DAYS_DAY_PROFILE_NAME_COLUMN_NUMBER = 2;
        const int WEEK_DAY_DAY_COLUMN = 1;
        const int MONTH_COD_DATA_COLUMN = 1;
        const int DAY_COD_DATA_COLUMN = 1;
        /// <summary>
        /// The threshold grid has the scale column at index 0, eight threshold columns, and then
        /// the combined column at index 9.
        /// </summary>
        const int THRESHOLD_SCALE_COLUMN = 0;
        const int THRESHOLD_COMBINED_COLUMN = 9;
        const int RATE_LABELS_LABEL_COLUMN = 1;
        #endregion

        #region Controls

        private IContainer components;
        private Label lblTariffOperatingMode;
        public ECResizeablePanel pnlCalendar;
        private ECCheckedGroupBox cgbCalendar;
        private ECResizeablePanel pnlCalendarName;
        private ECTypedTextBox txtCalendarName;
        private Label lblCalendarName;
        private TabControl tbcActivityCalendar;
        private ECCheckedTabPage tbpDayProfiles;
        private ECResizeablePanel pnlDayProfiles;
        private ECResizeablePanel pnlDayProfilesList;
        private ECGenericRatesScriptSelectorEditor sseGenericRates;
        private ECResizeablePanel pnlAddDayProfile;
        private RadioButton rb60Mins;
        private RadioButton rb30Mins;
        private Label lblDayProfile;
        private ECReadOnlyComboBox cbDayProfileList;
        private Button btnAddDayProfile;
        private Button btnEditDayProfile;
        private Button btnDeleteDayProfile;
        private ECResizeablePanel pnlContactorEditor;
        private ECScriptSelectorContactorEditorSSWG contactorScriptSelectorEditorSSWG1;
        private ECResizeablePanel pnlSimpleRatesEditor;
        private ECCheckedTabPage tbpWeekProfiles;
        private DataGridView dgvWeekProfileList;
        private DataGridViewTextBoxColumn dgcWeekListID;
        private DataGridViewTextBoxColumn dgcWeekListWeekName;
        private Button btnWeekProfileDown;
        private Button btnWeekProfileUp;
        private Label lblWeekProfile;
        private DataGridView dgvWeekdays;
        private DataGridViewTextBoxColumn dgcWeekDayName;
        private DataGridViewComboBoxColumn dgcWeekDaySelection;
        private Button btnEditWeekProfile;
        private Button btnDeleteWeekProfile;
        private Button btnAddWeekProfile;
        private ECCheckedTabPage tbpSeasonProfiles;
        private ECResizeablePanel pnlWeeks;
        private ECResizeablePanel pnlWeekButtons;
        /// <summary>
        /// The week radio buttons are declared out of order, and FWeekButtons fixes their index
        /// order in the constructors.
        /// </summary>
        private RadioButton rbWeek1;
        private RadioButton rbWeek11;
        private RadioButton rbWeek3;
        private RadioButton rbWeek4;
        private RadioButton rbWeek9;
        private RadioButton rbWeek2;
        private RadioButton rbWeek10;
        private RadioButton rbWeek6;
        private RadioButton rbWeek5;
        private RadioButton rbWeek12;
        private RadioButton rbWeek7;
        private RadioButton rbWeek8;
        private Button btnClearSeasons;
        private Button btnAdvanced;
        private TabControl tbcSeasonCalendar;
        private ECCheckedTabPage tbpMonths;
        private DataGridView dgvMonthViewCOD;
        private DataGridViewTextBoxColumn dgcMonthViewMonth;
        private DataGridViewImageColumn dgcMonthViewData;
        private ECCheckedTabPage tbpDays;
        private DataGridView dgvDayViewCOD;
        private DataGridViewTextBoxColumn dgcDayViewDate;
        private DataGridViewImageColumn dgcDayViewData;
        private DataGridView dgvSeasonProfiles;
        private DataGridViewTextBoxColumn dgcSeasonName;
        private DataGridViewTextBoxColumn dgcSeasonStart;
        private DataGridViewTextBoxColumn dgcWeekName;
        private Label lblMinimumStep;
        private ECResizeablePanel pnlBlockConfig;
        private ECCheckedGroupBox cgbBlockConfig;
        private Label lblBlockStartTime;
        private DateTimePicker dtpBlockStartTime;
        private ECReadOnlyComboBox cbBlockUnit;
        private ECReadOnlyNumericUpDown nudBlockPeriod;
        private Label lblBlockPeriod;
        public ECResizeablePanel pnlExchangeRate;
        private ECCheckedGroupBox cgbExchangeRate;
        private Label lblExchangeRate;
        private ECReadOnlyNumericUpDown nudCurrency;
        public ECResizeablePanel pnlStandingCharge;
        public ECCheckedGroupBox cgbStandingCharge;
        private ECReadOnlyNumericUpDown nudStandingCharge;
        private Label lblPoundsPerDay;
        private Label lblStandingCharge;
        private ECResizeablePanel pnlRateLabelsImport;
        private ECCheckedGroupBox cgbRateLabelsImport;
        private DataGridView dgvRateLabelsImport;
        private ECResizeablePanel pnlPriceWarning;
        private ECResizeablePanel pnlPriceImport;
        public ECCheckedGroupBox cgbPriceImport;
        private Label lblPriceWarning;
        public ECResizeablePanel pnlBlockThresholds;
        private ECCheckedGroupBox cgbBlockThresholds;
        private ECResizeablePanel pnlBlockThresholdsEditor;
        private ToolStrip tsEditThresholds;
        private ToolStripButton tsbAddNewThreshold;
        private ToolStripButton tsbEditThresholds;
        private ToolStripButton tsbDeleteThresholds;
        private ECResizeablePanel pnlRateLabelsExport;
        private ECCheckedGroupBox cgbRateLabelsExport;
        private DataGridView dgvRateLabelsExport;
        public ECResizeablePanel pnlPriceExport;
        private ECCheckedGroupBox cgbPriceExport;
        private DataGridView dgvPriceExport;
        public ECResizeablePanel pnlPriceBlocks;
        public ECCheckedGroupBox cgbPriceBlocks;
        private DataGridView dgvPriceBlocks;
        private SplitContainer spcSeasons;
        protected ECCheckedTabPage tbpPriceRelated;
        protected TabControl tbcTariffRelatedInfo;
        protected ECCheckedTabPage tbpCalendar;
        protected ECCheckedTabPage tbpBlockConfig;
        protected ECCheckedTabPage tbpPrice;
        private DataGridView dgvDayActions;
        private DataGridView dgvThresholds;
        private DataGridView dgvSpecialDays;
        private SplitContainer spcSeasonsAndSpecialDays;
        private ContextMenuStrip cmsEditThresholds;
        private ToolStripMenuItem tsmiAddThreshold;
        private ToolStripMenuItem tsmiEditThreshold;
        private ToolStripMenuItem tsmiDeleteThreshold;
        private DataGridViewTextBoxColumn dgcRateLabelsImportRate;
        private DataGridViewTextBoxColumn dgcRateLabelsImportLabel;
        private DataGridViewTextBoxColumn dgcRateLabelsExportRate;
        private DataGridViewTextBoxColumn dgcRateLabelsExportLabel;
        protected SplitContainer spcRateLabels;
        protected ECResizeablePanel pnlTariffHeader;
        protected ECCheckedTabPage tbpRateLabels;
        private DataGridViewTextBoxColumn dgcSpecialDayIndex;
        private DataGridViewTextBoxColumn dgcSpecialDayDate;
        private DataGridViewTextBoxColumn dgcSpecialDayProfile;
        private DataGridViewTextBoxColumn dgcDayTypeName;
        private DataGridViewTextBoxColumn dgcSwitchingTimesGraphic;
        private DataGridViewTextBoxColumn dgcSwitchingTimesText;
        private DataGridViewTextBoxColumn dgcThresholdScale;
        private DataGridViewTextBoxColumn dgcThreshold1;
        private DataGridViewTextBoxColumn dgcThreshold2;
        private DataGridViewTextBoxColumn dgcThreshold3;
        private DataGridViewTextBoxColumn dgcThreshold4;
        private DataGridViewTextBoxColumn dgcThreshold5;
        private DataGridViewTextBoxColumn dgcThreshold6;
        private DataGridViewTextBoxColumn dgcThreshold7;
        private DataGridViewTextBoxColumn dgcThreshold8;
        private DataGridViewTextBoxColumn dgcThresholdCombined;
        private DataGridViewTextBoxColumn dgcPriceExportRate;
        private DataGridViewTextBoxColumn dgcPriceExportPrice;
        private DataGridViewTextBoxColumn dgcPriceBlocksRate;
        private DataGridViewTextBoxColumn dgcPriceBlocks1;
        private DataGridViewTextBoxColumn dgcPriceBlocks2;
        private DataGridViewTextBoxColumn dgcPriceBlocks3;
        private DataGridViewTextBoxColumn dgcPriceBlocks4;
        protected ECResizeablePanel pnlOperatingMode;
        private DataGridView dgvPriceImport;
        private DataGridViewTextBoxColumn dgcPriceImportRate;
        private DataGridViewTextBoxColumn dgcPriceImportPrice;
        protected ECReadOnlyComboBox cbOperatingMode;
        private Button btnAddSpecialDay;
        private Button btnDeleteSpecialDay;

        #endregion Controls
    }
}

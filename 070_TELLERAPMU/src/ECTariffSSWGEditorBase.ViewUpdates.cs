/*
 * Paints block-threshold bars and scale labels into grid cells, hit-tests and drags thresholds and
 * day-action switching points, and refills the day profile, special day, season, week and rate
 * label grids from the activity calendar and threshold sets. Threshold values are held in
 * thousandths, drawn against FThresholdsScale, and UInt32.MaxValue marks an unused threshold that
 * drawing, hit-testing, moving and scale calculation skip. Populate methods call RefreshStarted
 * and RefreshCompleted only when IsPopulating is false, so a call made inside an outer population
 * does not open its own refresh. Edits flow back through UpdateDayCOD and UpdateMonthCOD into
 * FSeasonProfiles, then UpdateSeasons writes them to the calendar and repopulates, while
 * UpdateThresholds recomputes the scale and refills the threshold grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECTariffSSWGEditorBase : ECPMUEditor
    {
        #region Threshold Calculators / Drawers

        /// <summary>
        /// Paints one rate's thresholds as stacked coloured blocks rising from the bottom of the
        /// cell; the column Tag holds the rate number. Column 0 is the scale column, so
        /// pColumnIndex - 1 indexes FRateNames and the colour table. Each threshold block is
        /// labelled "R&lt;rate&gt;B&lt;block&gt;&lt;=&lt;value/1000&gt;", and a final block from
        /// the last threshold up to FThresholdsScale is labelled with "&gt;".
        /// </summary>
        private void DrawThresholdGraphic(Graphics pCanvas, Rectangle pBounds, int pColumnIndex, Font pFont)
        {
            List<IETOUBlockThresholdSSWG> lThresholds = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[pColumnIndex].Tag);
            // A rate with no threshold list draws nothing.
            if (lThresholds == null)
            {
                return;
            }

            Font lFont = pFont;
            // Carries the top of the previous block between GetThresholdRectangle calls, so each
            // block starts where the last one ended.
            uint prevTreshold = 0;
            // Pixels per threshold unit; Height - 1 keeps the full scale inside the cell. Example:
            // height 201 and scale 10000 give 0.02 px per unit, so a threshold of 5000 reaches 100
            // px up.
            float scale = (pBounds.Height - 1) / (float)FThresholdsScale;
            Rectangle bla;
            Color blueprint;
            int blockno = 0;
            uint lastTreshold = 0;
            foreach (IETOUBlockThresholdSSWG lThreshold in lThresholds)
            {
                // The first unused threshold ends the loop; any thresholds after it in the list
                // are not drawn.
                if (lThreshold.ThresholdItem.Value == UInt32.MaxValue)
                {
                    break;
                }

                bla = GetThresholdRectangle(lThreshold.ThresholdItem.Value, ref prevTreshold, pBounds, scale);
                // Colours are laid out 8 per rate, so column 2, block 3 uses entry (2 - 1) * 8 + 3
                // = 11.
                blueprint = FThresholdColourList[(pColumnIndex - 1) * 8 + blockno];
                EGTariff.DrawBlockRectangle(pCanvas, blueprint, String.Format("R{0}B{1}<={2}", FRateNames[pColumnIndex - 1], blockno + 1, (float)lThreshold.ThresholdItem.Value / 1000), true, true, cgbBlockThresholds.Checked, lFont, false, 1, bla);
                lastTreshold = lThreshold.ThresholdItem.Value;
                blockno++;
            }

            // The top block runs from the last drawn threshold to the full scale; if no threshold
            // is in use, lastTreshold stays 0 and the single block is labelled ">0".
            bla = GetThresholdRectangle(FThresholdsScale, ref prevTreshold, pBounds, scale);
            blueprint = FThresholdColourList[(pColumnIndex - 1) * 8 + blockno];
            EGTariff.DrawBlockRectangle(pCanvas, blueprint, String.Format("R{0}B{1}>{2}", FRateNames[pColumnIndex - 1], blockno + 1, (float)lastTreshold/1000), true, true, cgbBlockThresholds.Checked, lFont, false, 1, bla);

        }

        /// <summary>
        /// Writes the threshold value at pixel pY of the scale cell. pY / pScale turns pixels into
        /// units, which are rounded to the nearest multiple of pStep; the shown value is
        /// FThresholdsScale minus that, because y grows downward while thresholds grow upward.
        /// </summary>
        private void DrawThresholdScaleText(DataGridViewCellPaintingEventArgs pArgs, int pY, float pScale, int pStep, bool pRightAlign)
        {
            uint lLocalValue = (uint)(pY/pScale);
            // Example: pY 47 and pScale 0.1 give 470; with pStep 100, (470 + 50) / 100 * 100 =
            // 500. The long cast keeps the added half step from overflowing uint.
            lLocalValue = (uint)(((long)lLocalValue + (pStep / 2)) / pStep * pStep);

            string lTextToDraw;
            // Left-aligned labels, and any label on scales under 1,000,000, show thousands with
            // decimals; right-aligned labels on large scales show whole thousands.
            if (!pRightAlign || FThresholdsScale < 1000000)
            {
                float lValue = ((float)(FThresholdsScale - lLocalValue) / 1000);
                // Two decimals are used when the third would be zero: 12.5 shows as "12.50",
                // 12.345 as "12.345".
                lTextToDraw = (Math.Abs(Math.Round(lValue, 2) - Math.Round(lValue, 3)) < 1e-10 ? lValue.ToString("N2") : lValue.ToString("N3"));
            }
            else
            {
                // Integer division truncates: a remaining value of 1,500,900 shows as 1500,
                // grouped by the current culture's "N0" format.
                lTextToDraw = ((FThresholdsScale - lLocalValue)/1000).ToString("N0");
            }

            float lTextWidth = pArgs.Graphics.MeasureString(lTextToDraw, pArgs.CellStyle.Font).Width;
            // Leaves two pixels of padding from the chosen edge.
            float lX = pRightAlign ? pArgs.CellBounds.Width - lTextWidth - 2 : pArgs.CellBounds.X + 2;


            float lY = pArgs.CellBounds.Y + pY + 2;
            float lTextHeight = pArgs.Graphics.MeasureString(lTextToDraw, pArgs.CellStyle.Font).Height;
            // When the label would run past the bottom of the cell and there is room above the
            // tick, it is drawn above the tick instead.
            if (pY + 2 + lTextHeight > pArgs.CellBounds.Height && pY - 2 - lTextHeight > 0)
            {
                lY = pArgs.CellBounds.Y + pY - 2 - lTextHeight;
            }

            pArgs.Graphics.DrawString(lTextToDraw, pArgs.CellStyle.Font, new SolidBrush(pArgs.CellStyle.ForeColor), lX, lY);

        }
        
        /// <summary>
        /// Builds 72 colours: 9 base colours with 8 shades each, each shade turning the hue by 10
        /// degrees through ECHSLColour. The index is base * 8 + shade, matching the (column - 1) *
        /// 8 + block lookup in DrawThresholdGraphic. Example: Red, shade 3, turns the hue by 30
        /// degrees modulo 360.
        /// </summary>
        private static Color[] GenerateThresholdColours()
        {
            Color[] retlist = new Color[72];

            Color[] baselist = new Color[] {Color.Red, Color.Yellow, Color.Green, Color.Orange, Color.Blue, Color.Cyan, Color.Magenta, Color.Chocolate, Color.DodgerBlue};

            for (int outer = 0; outer < 9; outer++)
            {
                for (int inner = 0; inner < 8; inner++)
                {
                    // Converting again from the base colour on each pass makes every hue shift
                    // relative to the base, not to the previous shade.
                    ECHSLColour blueprint = (ECHSLColour)baselist[outer];
                    blueprint.Hue = (blueprint.Hue + (inner * 10)) % 360;
                    retlist[outer * 8 + inner] = (Color)blueprint;
                }
            }

            return retlist;
        }
        
        /// <summary>
        /// PopulateDayProfileActions stores the rate list in the Tag of column 1; the result is
        /// null if that Tag is not a List&lt;IETariffRate&gt;.
        /// </summary>
        private List<IETariffRate> GetDayActionRates(int pRowindex)
        {
            return dgvDayActions[1, pRowindex].Tag as List<IETariffRate>;
        }

        /// <summary>
        /// Horizontal block for a day-action switch: x is the switch's minutes times the scale, and
        /// the width is pLastSwitch minus those minutes. pLastSwitch then moves to this switch.
        /// Example: pLastSwitch 1440, switch at 1080, scale 0.5 give an x offset of 540 and a width
        /// of 180.
        /// </summary>
        private Rectangle GetDayActionRectangle(ECDayActionSwitch pSwitch, ref int pLastSwitch, Rectangle pBounds, float pScale)
        {
            int lMinutesToDraw = pLastSwitch - pSwitch.Minutes;
            pLastSwitch = pSwitch.Minutes;

            return new Rectangle((int)(pBounds.X + pSwitch.Minutes * pScale), pBounds.Y + 1, (int)(lMinutesToDraw * pScale), pBounds.Height - 4);
        }

        /// <summary>
        /// Row -1 means no row, giving null; otherwise column 1's Value holds the row's switch
        /// list.
        /// </summary>
        private List<ECDayActionSwitch> GetSelectedSwitches(int pRowIndex)
        {
            if (pRowIndex == -1)
            {
                return null;
            }
            return dgvDayActions[1, pRowIndex].Value as List<ECDayActionSwitch>;
        }

        /// <summary>
        /// Returns the first in-use threshold, in list order, whose value is at or above the mouse
        /// value, which is the block under the mouse; returns null when the mouse is above every
        /// in-use threshold.
        /// </summary>
        private static IETOUBlockThresholdSSWG GetThresholdFromMouse(uint pMousePosition, IEnumerable<IETOUBlockThresholdSSWG> pThresholds)
        {
            return pThresholds.Where(pThreshold => pThreshold.ThresholdItem.Value != UInt32.MaxValue).FirstOrDefault(pThreshold => pThreshold.ThresholdItem.Value >= pMousePosition);
        }

        /// <summary>
        /// Vertical block from pLastThreshold up to pThreshold; pLastThreshold ends equal to
        /// pThreshold. Example: previous 2000, threshold 5000, scale 0.02, bounds Y 0 and height
        /// 201 give top 201 - 100 = 101 and height 3000 * 0.02 - 2 = 58, the 2 leaving a gap
        /// between blocks.
        /// </summary>
        private Rectangle GetThresholdRectangle(uint pThreshold, ref uint pLastThreshold, Rectangle pBounds, float pScale)
        {
            uint lPreviousThreashold = pLastThreshold;
            uint lNewThreshold = pThreshold - pLastThreshold;
            pLastThreshold = lPreviousThreashold + lNewThreshold;

            return new Rectangle(pBounds.X + 1, (int)(pBounds.Y + pBounds.Height - (pLastThreshold * pScale) + 0), pBounds.Width - 4, (int)((lNewThreshold * pScale) - 2));
        }

        #endregion

        #region Threshold Information

        /// <summary>
        /// In the day-action grid, column 1 holds the switch graphic and column 2 the text; a
        /// negative row is the header.
        /// </summary>
        private bool IsDayActionGraphicCell(int pRow, int pColumn)
        {
            return (pRow >= 0 && pColumn == 1);
        }

        /// <summary>
        /// Touching means within half of pMinimumStep on either side; integer division makes a step
        /// of 15 give 7, so distances up to 6 minutes count.
        /// </summary>
        private bool IsDayActionTimeTouchingStart(ECDayActionSwitch pSwitchingPoint, ushort pTime, int pMinimumStep)
        {
            return Math.Abs(pTime - pSwitchingPoint.Minutes) < pMinimumStep / 2;
        }

        private bool IsDayActionTextCell(int pRow, int pColumn)
        {
            return (pRow >= 0 && pColumn == 2);
        }

        /// <summary>
        /// In the threshold grid, row 0 holds the graphics; column 0 is the scale and every other
        /// column is one rate.
        /// </summary>
        private bool IsThresholdGraphicCell(int pRow, int pColumn)
        {
            return (pRow == 0 && pColumn > 0);
        }

        /// <summary>
        /// Advances pLastThreshold the same way GetThresholdRectangle does, but the test compares
        /// pYPos with pThreshold itself within a full pMinimumStep, unlike the half step used for
        /// day actions. Example: threshold 5000, position 4950, step 100 gives touching.
        /// </summary>
        private bool IsThresholdMousePositionTouchingStart(uint pThreshold, ref uint pLastThreshold, uint pYPos, uint pMinimumStep)
        {
            uint lPreviousThreashold = pLastThreshold;
            uint lNewThreshold = pThreshold - pLastThreshold;
            pLastThreshold = lPreviousThreashold + lNewThreshold;

            return (Math.Abs((float)pYPos - (float)pThreshold) < pMinimumStep);
        }

        private bool IsThresholdScaleCell(int pRow, int pColumn)
        {
            return (pColumn == 0 && pRow == 0);
        }

        #endregion

        #region Dynamic Data Modifiers

        /// <summary>
        /// Refills the weekday grid only when a week profile is selected; unlike
        /// PopulateWeekDays(), it leaves the grid as it is otherwise.
        /// </summary>
        private void PopulateSelectedWeek()
        {
            if (SelectedWeekProfile != null)
            {
                PopulateWeekDays(SelectedWeekProfile);
            }
        }

        /// <summary>
        /// Moves a switch during a drag, bounded by its neighbours, or by 0 and 1440 at the ends of
        /// the list. Only StretchStart changes Minutes; the first switch takes any time, while
        /// others falling outside their neighbours are refused and the drag reference snaps to the
        /// left neighbour.
        /// </summary>
        private void MoveDayActionSwitchingPoint(ECDayActionSwitch pSelectedSwitchPoint, ushort pTime, List<ECDayActionSwitch> pSwitchingPoints, ENDragMode pDragMode)
        {
            int lToMove = pSwitchingPoints.IndexOf(pSelectedSwitchPoint);
            short lNewTimeInMinutes = (short)pTime;
            short lLimitLeft = 0;
            short lLimitRight = 1440;
            if (lToMove > 0)
            {
                lLimitLeft = pSwitchingPoints[lToMove - 1].Minutes;
            }

            if (lToMove < pSwitchingPoints.Count - 1)
            {
                lLimitRight =  pSwitchingPoints[lToMove + 1].Minutes;
            }

            // Times after 1400 snap to 1440, the end of the day: 1405 becomes 1440.
            if (lNewTimeInMinutes > 1440 - 40)
            {
                lNewTimeInMinutes = 1440;
            }

            if (pDragMode == ENDragMode.StretchStart)
            {
                // Example: neighbours at 360 and 720 and a new time of 800 leave the switch
                // unchanged and reset the drag reference to 360.
                if (lToMove == 0 || (lNewTimeInMinutes >= lLimitLeft && lNewTimeInMinutes <= lLimitRight))
                {
                    pSelectedSwitchPoint.Minutes = lNewTimeInMinutes;
                }
                else
                {
                    lNewTimeInMinutes = lLimitLeft;
                }
            }

            // Recorded as the reference for the next drag step in every mode, not only
            // StretchStart.
            FInitialDayActionDragTime = (ushort)lNewTimeInMinutes;
        }
        
        /// <summary>
        /// Same drag rules as for day actions, applied to thresholds: the bounds are the
        /// neighbouring in-use thresholds, the right bound defaults to FThresholdsScale, and the
        /// first threshold takes any value up to its right neighbour.
        /// </summary>
        private void MoveThreshold(IETOUBlockThresholdSSWG pSelectedBlockThreshold, uint pMousePosition, List<IETOUBlockThresholdSSWG> pTOUThresholds, ENDragMode pDragMode)
        {
            int lToMove = pTOUThresholds.IndexOf(pSelectedBlockThreshold);
            uint lNewThreshold = pMousePosition;
            uint lLimitLeft = 0;
            uint lLimitRight = FThresholdsScale;

            // Unused neighbours (MaxValue) do not limit the move.
            if (lToMove > 0 && pTOUThresholds[lToMove - 1].ThresholdItem.Value != UInt32.MaxValue)
            {
                lLimitLeft = pTOUThresholds[lToMove - 1].ThresholdItem.Value;
            }

            if (lToMove < pTOUThresholds.Count - 1 && pTOUThresholds[lToMove + 1].ThresholdItem.Value != UInt32.MaxValue)
            {
                lLimitRight = pTOUThresholds[lToMove + 1].ThresholdItem.Value;
            }

            // Values above the current scale are clamped to it.
            if (lNewThreshold > FThresholdsScale)
            {
                lNewThreshold = FThresholdsScale;
            }

            if (pDragMode == ENDragMode.StretchStart)
            {
                // Example: neighbours 2000 and 6000 and a mouse value of 7000 are refused, and the
                // drag reference resets to 2000.
                if ((lToMove == 0 && lNewThreshold <= lLimitRight) || (lNewThreshold >= lLimitLeft && lNewThreshold <= lLimitRight))
                {
                    pSelectedBlockThreshold.ThresholdItem.Value = lNewThreshold;
                }
                else
                {
                    lNewThreshold = lLimitLeft;
                }
            }

            FThresholdInitialDragMousePosition = lNewThreshold;
        }

        #endregion

        #region Data Population

        /// <summary>
        /// Fills each rate column from the bottom row upward: threshold j goes to row Count - j -
        /// 1, so the first threshold sits in the last row. Unused thresholds show
        /// ELTariff.NotApplicable, others value / 1000, and the cell Tag keeps the threshold
        /// object. SortThresholds runs after each cell.
        /// </summary>
        private void PopulateBlockThresholdData()
        {
            for (int i = 1; i < dgvThresholds.Columns.Count; i++)
            {
                List<IETOUBlockThresholdSSWG> lThresholds = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[i].Tag);
                for (int j = 0; j < lThresholds.Count; j++)
                {
                    dgvThresholds[i, dgvThresholds.Rows.Count - j - 1].Value = (lThresholds[j].ThresholdItem.Value == uint.MaxValue ? ELTariff.NotApplicable : ((float)lThresholds[j].ThresholdItem.Value/1000).ToString());
                    dgvThresholds[i, dgvThresholds.Rows.Count - j - 1].Tag = lThresholds[j];
                    SortThresholds();
                }
            }
        }

        /// <summary>
        /// Rebuilds the day-action grid with one row per action: column 0 holds the name and the
        /// action key, column 1 holds the switch list and the calendar's rates for the current
        /// operating mode. It then shows the first row's rates and selects that row.
        /// </summary>
        private void PopulateDayProfileActions(ECDayProfileUIHelper pDayProfile)
        {
            bool lIsDoUpdate = !IsPopulating;
            if (lIsDoUpdate)
            {
                RefreshStarted();
            }

            try
            {
                dgvDayActions.Rows.Clear();
                if (pDayProfile != null)
                {
                    foreach (KeyValuePair<ENScriptActions, List<ECDayActionSwitch>> lAction in pDayProfile.Actions)
                    {
                        int lRow = dgvDayActions.Rows.Add();

                        dgvDayActions[0, lRow].Value = EGTariff.Name(lAction.Key, FActivityCalendar.CommodityType);
                        dgvDayActions[0, lRow].Tag = lAction.Key;
                        dgvDayActions[1, lRow].Value = lAction.Value;
                        dgvDayActions[1, lRow].Tag = FActivityCalendar.GetRatesNumber(lAction.Key, FPage.TariffOperatingMode);
                    }
                    ShowRatesEditor(0);
                    dgvDayActions[0, 0].Selected = true;
                }
            }
            finally 
            {
                // Being in finally, the refresh is closed even when filling throws.
                if (lIsDoUpdate)
                {
                    RefreshCompleted();
                }
            }
        }

        /// <summary>
        /// UInt16.MaxValue means no ID was requested: the previous selection is kept, else the
        /// first profile, else ID 0 is looked for.
        /// </summary>
        private void PopulateDayProfiles(ushort pDayProfileID = UInt16.MaxValue)
        {
            ECDayProfileUIHelper lOldSelection = cbDayProfileList.SelectedItem as ECDayProfileUIHelper;
            FDayProfiles = FActivityCalendar.DayProfilesView;
            // Clearing DataSource before rebinding makes the combo take the freshly read view.
            cbDayProfileList.DataSource = null;
            cbDayProfileList.DisplayMember = "Name";
            cbDayProfileList.DataSource = FDayProfiles;

            if (lOldSelection == null && FDayProfiles.Count > 0)
            {
                lOldSelection = FDayProfiles[0];
            }

            // Example: with no ID given and profile 3 selected before, profile 3 is reselected if
            // it is still in the view.
            ushort lIDToSelect = (pDayProfileID != UInt16.MaxValue ? pDayProfileID : (lOldSelection != null ? lOldSelection.ID : (ushort)0));
            foreach (ECDayProfileUIHelper lDayProfile in FDayProfiles)
            {
                if (lDayProfile.ID == lIDToSelect)
                {
                    cbDayProfileList.SelectedItem = lDayProfile;
                    break;
                }
            }

            bool lIsDoUpdate = !IsPopulating;
            if (lIsDoUpdate)
            {
                RefreshStarted();
            }

            try
            {
                // Loads the actions of whichever profile ends up selected, or clears the grid if
                // none is.
                PopulateDayProfileActions(cbDayProfileList.SelectedItem as ECDayProfileUIHelper);

                SetDayState();

                // The weekday grid's combo column lists the same profiles, showing Name and
                // storing ID.
                dgcWeekDaySelection.DataSource = FDayProfiles;
                dgcWeekDaySelection.DisplayMember = "Name";
                dgcWeekDaySelection.ValueMember = "ID";
            }
            finally
            {
                // Runs in finally, so the radio list is reloaded even when population fails.
                LoadMobileConfigRadioButtonList();
                if (lIsDoUpdate)
                {
                    RefreshCompleted();
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the special day grid from UsedSpecialDays: column 0 holds a running number with
        /// the special day in Tag, column 1 the date text with the date object in Tag, and column 2
        /// the day profile name, or a formatted placeholder with the raw day ID when the calendar
        /// has no such profile.
        /// </summary>
        private void PopulateSpecialDays()
        {
            bool lDoRefresh = !IsPopulating;
            if (lDoRefresh)
            {
                RefreshStarted();
            }

            dgvSpecialDays.Rows.Clear();

            int lRowNumber = 0;
            foreach (IESpecialDay lSpecialDay in FActivityCalendar.UsedSpecialDays)
            {
                dgvSpecialDays.Rows.Add();
                dgvSpecialDays[0, lRowNumber].Value = lRowNumber;
                dgvSpecialDays[0, lRowNumber].Tag = lSpecialDay;

                dgvSpecialDays[1, lRowNumber].Value = lSpecialDay.DateItem.Value.ToString();
                dgvSpecialDays[1, lRowNumber].Tag = lSpecialDay.DateItem.Value;

                IEDayProfile lDayProfile = FActivityCalendar.GetDayProfile(lSpecialDay.DayID);
                dgvSpecialDays[2, lRowNumber].Value = lDayProfile != null ? lDayProfile.Name : String.Format(ELTariff.PseudoInvalidDayName, lSpecialDay.DayIDItem.Value);

                lRowNumber++;
            }

            if (lDoRefresh)
            {
                RefreshCompleted();
            }
        }

        /// <summary>
        /// The scale becomes the largest in-use threshold, and never less than 10, before
        /// AdjustThresholdsScale is applied.
        /// </summary>
        private void RecalculateThresholdsScale()
        {
            AdjustThresholdsScale(FBlockThresholds.BlockThresholds.Where(pThreshold => pThreshold.ThresholdItem.Value != UInt32.MaxValue).Aggregate((uint)10, (uint pCurrent, IETOUBlockThresholdSSWG pThreshold) => Math.Max(pCurrent, pThreshold.ThresholdItem.Value)));
        }

        /// <summary>
        /// Shows the rates of the row holding the first selected cell; does nothing when no cell is
        /// selected.
        /// </summary>
        private void RefreshRatesEditor()
        {
            if (dgvDayActions.SelectedCells.Count > 0)
            {
                int lRow = dgvDayActions.SelectedCells[0].RowIndex;
                ShowRatesEditor(lRow);
            }
        }
        
        /// <summary>
        /// Adds one row per rate shown in the current operating mode, a "Rate n" label plus its
        /// stored label; the grid is cleared first, so a missing set leaves it empty.
        /// </summary>
        private void PopulateRateLabelsExport()
        {
            dgvRateLabelsExport.Rows.Clear();
            if (FRateLabelsExport != null)
            {
                for (int i = 0; i < FRateLabelsExport.GetRatesToDisplay(FPage.TariffOperatingMode); i++)
                {
                    dgvRateLabelsExport.Rows.Add(new object[]{string.Format("{0} {1}", ELTariff.Rate, i + 1), FRateLabelsExport[i]});
                }
            }
        }
        
        private void PopulateRateLabelsImport()
        {
            dgvRateLabelsImport.Rows.Clear();
            if (FRateLabelsImport != null)
            {
                // In read-only mode the operating mode is first derived from the thresholds, so
                // the row count follows what was read.
                if (IsReadOnly)
                {
                    FPage.TariffOperatingMode = ((IETariffSSWGReadPage)FPage).GetTariffOperatingModeFromThresholds();
                }

                for (int i = 0; i < FRateLabelsImport.GetRatesToDisplay(FPage.TariffOperatingMode); i++)
                {
                    dgvRateLabelsImport.Rows.Add(new object[] { string.Format("{0} {1}", ELTariff.Rate, i + 1), FRateLabelsImport[i]});
                }
            }
        }

        /// <summary>
        /// Each expression passed to SetState is true when its action is unavailable: read-only,
        /// calendar group unchecked, no amend right, or no selected profile; Add is also
        /// unavailable once the count reaches MaxDayProfiles. In read-only mode the buttons are
        /// also hidden.
        /// </summary>
        private void SetDayState()
        {
            ECDayProfileUIHelper lDayProfile = cbDayProfileList.SelectedItem as ECDayProfileUIHelper;

            bool canAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);

            SetState(btnAddDayProfile, (IsReadOnly || !cgbCalendar.Checked || !canAmend || FDayProfiles == null || FActivityCalendar == null || FDayProfiles.Count >= FActivityCalendar.MaxDayProfiles));
            btnAddDayProfile.Visible = !IsReadOnly;

            SetState(btnEditDayProfile, (IsReadOnly || !cgbCalendar.Checked || !canAmend || lDayProfile == null));
            btnEditDayProfile.Visible = !IsReadOnly;

            SetState(btnDeleteDayProfile, (IsReadOnly || !cgbCalendar.Checked || !canAmend || lDayProfile == null));
            btnDeleteDayProfile.Visible = !IsReadOnly;
        }

        /// <summary>
        /// Any drag in progress is ended before the mode changes; delete mode shows a hand cursor,
        /// while Edit leaves the cursor as it was.
        /// </summary>
        private void SetThresholdsEditMode(ENThresholdEditMode pMode)
        {
            DragThresholdEnd();
            FThresholdsEditMode = pMode;
            switch (FThresholdsEditMode)
            {
                case ENThresholdEditMode.Edit:
                    break;
                case ENThresholdEditMode.DeleteThreshold:
                    Cursor = Cursors.Hand;
                    break;
            }
        }

        /// <summary>
        /// Same pattern for week profiles; Up is unavailable for the first profile, and Down is
        /// unavailable for the last used one.
        /// </summary>
        private void SetWeekState()
        {
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);
            IEWeekProfile lWeekProfile = SelectedWeekProfile;

            SetState(btnAddWeekProfile, (IsReadOnly || !cgbCalendar.Checked || !lCanAmend || FActivityCalendar == null || (FActivityCalendar) .UsedWeekProfiles.Count >= FActivityCalendar.MaxWeekProfiles));
            btnAddWeekProfile.Visible = !IsReadOnly;
                                                  
            SetState(btnEditWeekProfile, (IsReadOnly || !cgbCalendar.Checked || !lCanAmend || lWeekProfile == null));
            btnEditWeekProfile.Visible = !IsReadOnly;
                                                  
            SetState(btnDeleteWeekProfile, (IsReadOnly || !cgbCalendar.Checked || !lCanAmend || lWeekProfile == null));
            btnDeleteWeekProfile.Visible = !IsReadOnly;

            SetState(btnWeekProfileUp, (IsReadOnly || !cgbCalendar.Checked || !lCanAmend || lWeekProfile == null || FActivityCalendar == null || FActivityCalendar.WeekProfiles.IndexOf(lWeekProfile) == 0 ));
            btnWeekProfileUp.Visible = !IsReadOnly;
            
            SetState(btnWeekProfileDown, (IsReadOnly || !cgbCalendar.Checked || !lCanAmend || lWeekProfile == null || FActivityCalendar == null || FActivityCalendar.WeekProfiles.IndexOf(lWeekProfile) == FActivityCalendar.UsedWeekProfiles.Count - 1));
            btnWeekProfileDown.Visible = !IsReadOnly;
        }

        /// <summary>
        /// Binds the shared rates editor to the row's rate list, hides its panel in read-only mode
        /// and matches the panel height to the editor.
        /// </summary>
        private void ShowRatesEditor(int pRow)
        {
            List<IETariffRate> lRateList = dgvDayActions[1, pRow].Tag as List<IETariffRate>;
            
            sseGenericRates.RatesList = lRateList;

            pnlSimpleRatesEditor.Visible = !IsReadOnly;
            pnlSimpleRatesEditor.Height = sseGenericRates.Height;
        }

        /// <summary>
        /// Copies special day dates from the grid into the calendar: every special day is cleared
        /// first, then row i is written to SpecialDays[i] with index i. The loop stops one short of
        /// RowCount, leaving out the grid's last row, and rows without a date stay cleared.
        /// </summary>
        private void TransferSpecialDayDataItems()
        {
            //Empty all Special Date Items
            foreach (IESpecialDay lSpecialDay in FActivityCalendar.SpecialDays)
            {
                lSpecialDay.Clear();
            }

            for (int i = 0; i < dgvSpecialDays.RowCount - 1; i++)
            {
                if (dgvSpecialDays[1, i].Value != null)
                {
                    IEDLMSDate lViewDate = dgvSpecialDays[1, i].Tag as IEDLMSDate;
                    if (lViewDate != null)
                    {
                        // A new DLMS date is filled field by field, so the calendar does not hold
                        // the grid's Tag object.
                        IEDLMSDate lNewDate = EGCommsCommon.NewDLMSDate();
                        lNewDate.Year = lViewDate.Year;
                        lNewDate.Month = lViewDate.Month;
                        lNewDate.DayOfMonth = lViewDate.DayOfMonth;
                        lNewDate.DayOfWeek = lViewDate.DayOfWeek;
                        FActivityCalendar.SpecialDays[i].Date = lNewDate;
                        FActivityCalendar.SpecialDays[i].Index = (uint)i;
                    }
                }
            }
        }

        /// <summary>
        /// pDayOffset counts days from 1 January of ECSeasonProfile.CalculationYear, so offset 40
        /// is 10 February. Week 254 marks an exclusion date, set only on a click and not while
        /// dragging, and special days are reloaded if it changed. Weeks below 254 assign the
        /// selected week to that exact day and update seasons; 255 does nothing.
        /// </summary>
        private void UpdateDayCOD(byte pWeekNumber, int pDayOffset, bool pDragging)
        {
            DateTime lDate = new DateTime(ECSeasonProfile.CalculationYear, 1, 1).AddDays(pDayOffset);
            if (pWeekNumber == 254 && !pDragging)
            {
                if (FActivityCalendar.SetExclusionDate(lDate))
                {
                    PopulateSpecialDays();
                }
            }
            else if (pWeekNumber < 254)
            {
                EGTariff.SetWeekProfileForDate(FSeasonProfiles, (byte)lDate.Month, (byte)lDate.Day, FSelectedWeekName, ENMatchingDayNumber.ExactDay, (byte)0);
                UpdateSeasons();
            } 
        }

        /// <summary>
        /// Assigns the selected week to the whole month; week numbers of 254 and above are ignored.
        /// </summary>
        private void UpdateMonthCOD(byte pWeek, int pMonth)
        {
            if (pWeek < 254)
            {
                EGTariff.SetWeekProfileForMonth(FSeasonProfiles, (byte)pMonth, FSelectedWeekName);
                UpdateSeasons();
            }
        }
        
        /// <summary>
        /// Pushes the edited seasons into the calendar and redraws. On a validation failure it
        /// reloads the calendar's own view, redraws and shows the message, so the refused edit is
        /// dropped.
        /// </summary>
        private void UpdateSeasons()
        {
            if (FActivityCalendar == null)
            {
                return;
            }
            try
            {
                FActivityCalendar.SeasonProfilesView = FSeasonProfiles;
                PopulateSeasonProfiles();
            }
            catch (EXValidationException e)
            {
                FSeasonProfiles = FActivityCalendar.SeasonProfilesView;
                PopulateSeasonProfiles();
                EGFwk.ShowError(e.Message);
            }
        }

        /// <summary>
        /// One row per season: name with the helper in Tag, start, and week. The week column shows
        /// the raw week value unless the calendar knows that week, in which case it shows the
        /// display name coloured with the matching week button's border colour.
        /// </summary>
        private void PopulateSeasonProfiles()
        {
            if (FActivityCalendar == null)
            {
                return;
            }
            dgvSeasonProfiles.Rows.Clear();
            foreach (ECSeasonProfileUIHelper lSeasonProfile in FSeasonProfiles)
            {
                int lRow = dgvSeasonProfiles.Rows.Add();
                dgvSeasonProfiles[0, lRow].Value = lSeasonProfile.Name;
                dgvSeasonProfiles[0, lRow].Tag = lSeasonProfile;
                dgvSeasonProfiles[1, lRow].Value = lSeasonProfile.Start.ToString();
                dgvSeasonProfiles[2, lRow].Value = lSeasonProfile.Week;
                IEWeekProfile lWeekProfile = FActivityCalendar.GetWeekProfile(lSeasonProfile.Week);
                if (lWeekProfile != null)
                {
                    dgvSeasonProfiles[2, lRow].Value = lWeekProfile.DisplayWeekName;
                    dgvSeasonProfiles[2, lRow].Style.BackColor = FWeekButtons[FActivityCalendar.WeekProfiles.IndexOf(lWeekProfile)].FlatAppearance.BorderColor;
                }
            }
        }

        /// <summary>
        /// Order matters: the set recomputes its thresholds, the scale is fitted to them, then the
        /// grid is refilled.
        /// </summary>
        private void UpdateThresholds()
        {
            FBlockThresholds.UpdateThresholds();
            RecalculateThresholdsScale();
            PopulateBlockThresholdData();
        }

        /// <summary>
        /// The first ValidWeekProfilesCount buttons get "name\n   :position" text and the first
        /// character of WeekName as Tag; they are visible unless read-only and enabled by the amend
        /// right. The remaining buttons are hidden with default text.
        /// </summary>
        private void SetSeasonState()
        {
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);

            for (int i = 0; i < FWeekButtons.Length; i++)
            {
                if (FActivityCalendar != null && i < FActivityCalendar.WeekProfiles.ValidWeekProfilesCount)
                {
                    IEWeekProfile lWeekProfile = FActivityCalendar.WeekProfiles[i];
                    FWeekButtons[i].Text = String.Format("{0}\n   :{1}", lWeekProfile.UserWeekName, lWeekProfile.WeekPosition.ToString());
                    FWeekButtons[i].Tag = lWeekProfile.WeekName[0];
                    FWeekButtons[i].Visible = !IsReadOnly;
                    FWeekButtons[i].Enabled = lCanAmend;
                }
                else
                {
                    FWeekButtons[i].Visible = false;
                    FWeekButtons[i].Text = String.Format(ELTariff.WeekSection, i + 1);
                }
            }

            btnAdvanced.Enabled = false;
        }

        /// <summary>
        /// Clears the weekday grid when no week profile is selected.
        /// </summary>
        private void PopulateWeekDays()
        {
            if (SelectedWeekProfile != null)
            {
                PopulateWeekDays(SelectedWeekProfile);
            }
            else
            {
                ClearWeekDaysGrid();
            }
        }

        /// <summary>
        /// Column 1 of the seven day rows holds each weekday's day profile ID. A null profile
        /// writes 255 to every row; a profile whose NameItem has no value leaves the rows
        /// unchanged.
        /// </summary>
        private void PopulateWeekDays(IEWeekProfile pWeekProfile)
        {
            for (int i = 0; i < 7; i++)
            {
                if (pWeekProfile != null)
                {
                    if (pWeekProfile.NameItem.HasValue)
                    {
                        dgvWeekdays[1, i].Value = pWeekProfile.WeekDaysItem[i].Value;
                    }
                }
                else
                {
                    dgvWeekdays[1, i].Value = (byte)255;
                }
            }
        }

        /// <summary>
        /// Unchecks every group box and excludes the matching set's group; sets that are null are
        /// skipped.
        /// </summary>
        protected void ClearTariff()
        {
            cgbCalendar.Checked = false;
            if (FActivityCalendar != null)
            {
                FActivityCalendar.GetGroup().IsIncluded = false;
            }
            cgbBlockConfig.Checked = false;
            if (FBlockTariffConfiguration != null)
            {
                FBlockTariffConfiguration.Group.IsIncluded = false;
            }
            if (FBlockTariffConfigurationAM110RGMPP != null)
            {
                FBlockTariffConfigurationAM110RGMPP.Group.IsIncluded = false;
            }
            cgbBlockThresholds.Checked = false;
            if (FBlockThresholds != null)
            {
                FBlockThresholds.GetGroup().IsIncluded = false;
            }
            cgbPriceImport.Checked = false;
            if (FPriceImportTOU != null)
            {
                FPriceImportTOU.Group.IsIncluded = false;
            }
            cgbPriceBlocks.Checked = false;
            if (FPriceImportBlock != null)
            {
                FPriceImportBlock.Group.IsIncluded = false;
            }
            cgbPriceExport.Checked = false;
            if (FPriceExport != null)
            {
                FPriceExport.Group.IsIncluded = false;
            }
            cgbExchangeRate.Checked = false;
            if (FCurrency != null)
            {
                FCurrency.Group.IsIncluded = false;
            }
            cgbStandingCharge.Checked = false;
            if (FStandingCharge != null)
            {
                FStandingCharge.Group.IsIncluded = false;
            }
            cgbRateLabelsImport.Checked = false;
            if (FRateLabelsImport != null)
            {
                FRateLabelsImport.Group.IsIncluded = false;
            }
            cgbRateLabelsExport.Checked = false;
            if (FRateLabelsExport != null)
            {
                FRateLabelsExport.Group.IsIncluded = false;
            }
        }
        
        #endregion

        #region Events
        
        /// <summary>
        /// Empty by default; derived editors override these hooks to react to changes.
        /// </summary>
        protected virtual void DoChangeBlockConfig(bool pIsChanged)
        {
        }

        protected virtual void DoChangeBlockThresholds(bool pIsChanged)
        {
        }

        protected virtual void DoChangeCalendar(bool pIsChanged)
        {
        }

        protected virtual void DoChangeCurrency(bool pIsChanged)
        {
        }

        protected virtual void DoChangeExportPrice(bool pIsChanged)
        {
        }

        protected virtual void DoChangeExportRateLabels(bool pIsChanged)
        {
        }

        protected virtual void DoChangeImportPrice(bool pIsChanged)
        {
        }
   
        protected virtual void DoChangeImportRateLabels(bool pIsChanged)
        {
        }

        protected virtual void DoChangeStandingCharge(bool pIsChanged)
        {
        }

        protected virtual void DoModeChange()
        {
        }

        protected virtual void DoPaymentModeChange()
        {
        }
        #endregion

        #region ECPMUEditor Overrides

        /// <summary>
        /// Hides the optional panels before population.
        /// </summary>
        protected override void DoPrePopulation()
        {
            pnlRateLabelsImport.Visible = false;
            pnlPriceBlocks.Visible = false;
            pnlBlockThresholds.Visible = false;
            pnlRateLabelsExport.Visible = false;
            pnlBlockConfig.Visible = false;
        }

        /// <summary>
        /// Gives each tab its sets and binds the operating-mode combo, showing Display and storing
        /// Value.
        /// </summary>
        protected override void DoPostPopulation()
        {
            tbpCalendar.Sets = new IEPMUSet[]{FActivityCalendar};
            tbpBlockConfig.Sets = new IEPMUSet[]{FBlockTariffConfiguration, FBlockThresholds, FBlockTariffConfigurationAM110RGMPP};
            tbpPrice.Sets = new IEPMUSet[] { FPriceImportTOU, FPriceImportBlock, FPriceExport };
            tbpPriceRelated.Sets = new IEPMUSet[]{FCurrency, FStandingCharge};
            tbpRateLabels.Sets = new IEPMUSet[]{FRateLabelsImport, FRateLabelsExport};
            cbOperatingMode.DisplayMember = "Display";
            cbOperatingMode.ValueMember = "Value";
            cbOperatingMode.DataSource = FPage.TariffOperatingModeSelections;
            cbOperatingMode.SelectedValue = FPage.TariffOperatingMode;

            if (FActivityCalendar != null)
            {
                // For a read-only passive AS300 calendar the mode is derived from the thresholds
                // and shown in the combo.
                if (FActivityCalendar is ECSetPassiveActivityCalendarAS300PSSWG && IsReadOnly)
                {
                    FPage.TariffOperatingMode = ((IETariffSSWGReadPage)FPage).GetTariffOperatingModeFromThresholds();
                    cbOperatingMode.SelectedValue = FPage.TariffOperatingMode;
                }
                SetTariffOperatingModeStatus();
            }

            spcRateLabels.Visible = FRateLabelsImport != null || FRateLabelsExport != null;

            // A TOU import price set whose group has no best set is dropped, so the price tab is
            // removed when export prices are missing too.
            if (FPriceImportTOU != null && FPriceImportTOU.Group.BestSet == null)
            {
                FPriceImportTOU = null;
            }

            if (FPriceExport == null && FPriceImportTOU == null)
            {
                tbcTariffRelatedInfo.TabPages.Remove(tbpPrice);
            }
            EGFwk.RemoveEmptyTabs(tbcTariffRelatedInfo);

            if (!pnlPriceExport.Visible)
            {
                cgbPriceImport.Text = ELTariff.PricesImport;
                cgbPriceBlocks.Text = ELTariff.PricesImport;
                cgbPriceExport.Text = ELTariff.PricesExport;
            }

            if (FBlockTariffConfiguration != null)
            {
                cbBlockUnit.SelectedValue = FBlockTariffConfiguration.PeriodUnit;
            }
        }

        /// <summary>
        /// Setting the selection to null and back makes the combo report a selection change again,
        /// so handlers tied to it run once more.
        /// </summary>
        public void RefreshView()
        {
            object state = cbDayProfileList.SelectedItem;
            cbDayProfileList.SelectedItem = null;
            cbDayProfileList.SelectedItem = state;
        }

        /// <summary>
        /// Removes the price tab when neither price set exists, then any tab left empty.
        /// </summary>
        protected void RemoveUnavailablePrices()
        {
            if (FPriceExport == null && FPriceImportTOU == null)
            {
                tbcTariffRelatedInfo.TabPages.Remove(tbpPrice);
            }
            EGFwk.RemoveEmptyTabs(tbcTariffRelatedInfo);
        }

        /// <summary>
        /// Restores all five tabs in their fixed order.
        /// </summary>
        protected virtual void InitialiseTabs()
        {
            tbcTariffRelatedInfo.TabPages.Clear();
            tbcTariffRelatedInfo.TabPages.AddRange(new TabPage[] { tbpCalendar, tbpBlockConfig, tbpPrice, tbpPriceRelated, tbpRateLabels });
        }

        protected virtual void SetTariffOperatingModeState(bool pIsEnabled)
        {
            pnlOperatingMode.Visible = pIsEnabled;
        }

        #endregion
    }
}

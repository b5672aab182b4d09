using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

using DateFormats = TELLERA.AppFwk.EFDateFormat;
using CommsError = TELLERA.AppFwk.ECommsError;
using PLIError = TELLERA.AppFwk.EPLIError;

namespace TELLERA.PMU
{
    public partial class ECTariffSSWGEditorBase : ECPMUEditor
    {
        /// <summary> Handles cell paint events for thresholds datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellPainting(object pSender, DataGridViewCellPaintingEventArgs e)
        {
            if (IsThresholdScaleCell(e.RowIndex, e.ColumnIndex))
            {
                e.PaintBackground(e.ClipBounds, false);
                // Row 0 is a vertical scale: one threshold unit maps to lHeight pixels, with one
                // pixel reserved so the top value still falls inside the cell. For example, a 301
                // pixel cell with FThresholdsScale 100 gives 3 pixels per unit.
                float lHeight = (e.CellBounds.Height - 1) / (float)FThresholdsScale;
                Pen lPen = new Pen(e.CellStyle.ForeColor);
                // Draw 10 hatch lines and the legend
                for (int i = 0; i < 10; i++)
                {
                    float lX1 = (float)(e.CellBounds.X + e.CellBounds.Width * 0.66);
                    // The scale is split into ten equal steps, so tick i sits at i tenths of
                    // FThresholdsScale. Tick 0 lies on the top edge of the cell.
                    float lY1 = e.CellBounds.Y + (i * (float)FThresholdsScale) / 10 * lHeight;
                    float lX2 = e.CellBounds.X + e.CellBounds.Width - 1;
                    float lY2 = e.CellBounds.Y + (i * (float)FThresholdsScale) / 10 * lHeight;
                    e.Graphics.DrawLine(lPen, lX1, lY1, lX2, lY2);
                    // Each tick's legend step is one tenth of the scale, truncated to an integer,
                    // so a scale below 10 gives a step of 0.
                    DrawThresholdScaleText(e, (int)((i * (float)FThresholdsScale) / 10 * lHeight), lHeight, (int)FThresholdsScale / 10, true);
                }
                // Draw mouse position threshold line and text
                if (FCurrentThresholdMouseY >= 0)
                {
                    float lX1 = e.CellBounds.X;
                    float lY1 = e.CellBounds.Y + FCurrentThresholdMouseY;
                    float lX2 = e.CellBounds.X + e.CellBounds.Width - 1;
                    float lY2 = e.CellBounds.Y + FCurrentThresholdMouseY;
                    e.Graphics.DrawLine(lPen, lX1, lY1, lX2, lY2);
                    // These two short lines form an arrow head at the right end of the cursor
                    // line.
                    e.Graphics.DrawLine(lPen, lX2 - 4, lY2 - 2, lX2, lY2);
                    e.Graphics.DrawLine(lPen, lX2 - 4, lY2 + 2, lX2, lY2);
                    DrawThresholdScaleText(e, FCurrentThresholdMouseY, lHeight, (int)FMinimumThresholdStep, false);
                }
                // Marking the event handled stops the grid from painting its default content over
                // the custom drawing.
                e.Handled = true;
            }
            else if (IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex))
            {
                e.PaintBackground(e.ClipBounds, false);
                Rectangle lCellBounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
                // Draw cell graphic
                DrawThresholdGraphic(e.Graphics, lCellBounds, e.ColumnIndex, e.CellStyle.Font);
                e.Handled = true;
            }
        }

        /// <summary> Handles cell Mouse Down events for the thresholds datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellMouseDown(object pSender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The position is stored before the read-only check, so it is recorded even when
                // no edit follows.
                FLastThresholdMousePosition = Control.MousePosition;
                if (IsReadOnly)
                {
                    return;
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex))
                    {
                        float lHeight = (dgvThresholds.Rows[0].Height - 1) / (float)FThresholdsScale;
                        // Pixel Y is counted from the top but threshold values grow upward, so the
                        // value is the distance from the bottom divided by pixels per unit. For
                        // example, height 301, e.Y 1 and 3 px per unit give 100. A Y below the
                        // cell gives a negative result before the cast to uint.
                        uint lThresholdValueOnMousePosition = (uint)((dgvThresholds.Rows[0].Height - e.Y) / lHeight);
                        // The column Tag holds the rate number for that column, and it must be set
                        // for every threshold column or the unboxing cast throws.
                        List<IETOUBlockThresholdSSWG> lThresholdsForRate = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[e.ColumnIndex].Tag);
                        IETOUBlockThresholdSSWG lSelectedThreshold = GetThresholdFromMouse(lThresholdValueOnMousePosition, lThresholdsForRate);
                        // Add threshold to menu
                        tsmiAddThreshold.Enabled = lThresholdsForRate.Any<IETOUBlockThresholdSSWG>(pThreshold => pThreshold.ThresholdItem.Value == uint.MaxValue);
                        tsmiEditThreshold.Enabled = lSelectedThreshold != null;
                        tsmiDeleteThreshold.Enabled = lSelectedThreshold != null;
                    }
                }
                else if (e.Button == MouseButtons.Left && Cursor == Cursors.HSplit && IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex) && !FThresholdDragging && IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex) && cgbBlockThresholds.Checked
                  && FThresholdDraggingColumnIndex == -1 && FThresholdDraggingRowIndex == -1)
                {
                    float lHeight = (dgvThresholds.Rows[0].Height - 1) / (float)FThresholdsScale;
                    uint lThresholdValueOnMousePosition = (uint)((dgvThresholds.Rows[0].Height - e.Y) / lHeight);
                    List<IETOUBlockThresholdSSWG> lThresholdsForRate = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[e.ColumnIndex].Tag);
                    FThresholdDraggingMouseMoved = false;
                    if (lThresholdsForRate != null)
                    {
                        DragThresholdStart(lThresholdValueOnMousePosition, lThresholdsForRate);
                        // Dragging is only armed when DragThresholdStart chose StretchStart.
                        // Otherwise the press falls through to a plain click on mouse up.
                        if (FThresholdDragMode == ENDragMode.StretchStart)
                        {
                            FThresholdDragging = true;
                            FThresholdDraggingColumnIndex = e.ColumnIndex;
                            FThresholdDraggingRowIndex = e.RowIndex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.ShowError(ex.Message);
            }
        }
        /// <summary> Handles open events for edit thresholds context menu strip. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cmsEditThresholds_Opening(object pSender, CancelEventArgs e)
        {
            if (IsReadOnly)
            {
                // Clearing the items leaves the menu empty in read-only mode. Items are not added
                // back here.
                cmsEditThresholds.Items.Clear();
            }
        }
        /// <summary> Handles add threshold events for edit thresholds context menu strip. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsmiAddThreshold_Click(object pSender, EventArgs e)
        {
            // The current mode is saved and restored, so a context menu action runs once without
            // changing the toolbar mode.
            ENThresholdEditMode lEditMode = FThresholdsEditMode;
            SetThresholdsEditMode(ENThresholdEditMode.AddNewThreshold);
            DoThresholdsUserAction();
            SetThresholdsEditMode(lEditMode);
        }
        /// <summary> Handles edit threshold events for edit thresholds context menu strip. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsmiEditThreshold_Click(object pSender, EventArgs e)
        {
            ENThresholdEditMode lEditMode = FThresholdsEditMode;
            SetThresholdsEditMode(ENThresholdEditMode.EditThresholds);
            DoThresholdsUserAction();
            SetThresholdsEditMode(lEditMode);
        }
        /// <summary> Handles delete threshold events for edit thresholds context menu strip. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsmiDeleteThreshold_Click(object pSender, EventArgs e)
        {
            ENThresholdEditMode lEditMode = FThresholdsEditMode;
            SetThresholdsEditMode(ENThresholdEditMode.DeleteThreshold);
            DoThresholdsUserAction();
            SetThresholdsEditMode(lEditMode);
        }
        /// <summary> Handles threshold cell Mouse Up for threshold datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellMouseUp(object pSender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!IsReadOnly && e.Button == MouseButtons.Left && IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex))
                {
                    // A press that never moved the mouse, or that did not start a drag, is treated
                    // as a click and runs the current edit mode action. Only a real drag commits
                    // through UpdateThresholds.
                    if (Cursor != Cursors.HSplit || !FThresholdDragging || (FThresholdDragging && !FThresholdDraggingMouseMoved))
                    {
                        DoThresholdsUserAction();
                    }
                    else
                    {
                        UpdateThresholds();
                    }
                    // The drag state must be cleared after both paths so the next press can start
                    // a new drag.
                    DragThresholdEnd();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                EGFwk.ShowError(ex.Message);
            }
        }
        /// <summary> Handles mouse move for threshold datagridview cell. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellMouseMove(object pSender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    if (e.RowIndex == 0)
                    {
                        // Only row 0, the scale row, tracks the mouse line; any other row hides it
                        // by setting -1.
                        FCurrentThresholdMouseY = e.Y;
                    }
                    else
                    {
                        FCurrentThresholdMouseY = -1;
                    }
                    if (e.RowIndex == 0)
                    {
                        // Column 0 holds the scale, so it is repainted to move the cursor line.
                        dgvThresholds.InvalidateCell(dgvThresholds[0, e.RowIndex]);
                    }
                    float lHeight = (dgvThresholds.Rows[0].Height - 1) / (float)FThresholdsScale;
                    uint lThresholdValueOnMousePosition = (uint)((dgvThresholds.Rows[0].Height - e.Y) / lHeight);
                    // This rounds to the nearest multiple of FMinimumThresholdStep. For example,
                    // 237 with a step of 10 becomes (237+5)/10*10 = 240. A step of 0 would throw
                    // DivideByZeroException.
                    lThresholdValueOnMousePosition = (lThresholdValueOnMousePosition + FMinimumThresholdStep / 2) / FMinimumThresholdStep * FMinimumThresholdStep;
                    if (!IsReadOnly)
                    {
                        List<IETOUBlockThresholdSSWG> lThresholdsForRate = null;
                        // Column 0 has no rate Tag, so the list stays null there.
                        if (e.ColumnIndex > 0)
                        {
                            lThresholdsForRate = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[e.ColumnIndex].Tag);
                        }
                        if (FThresholdDragging && IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex) && FThresholdDraggingColumnIndex == e.ColumnIndex
                          && FThresholdDraggingRowIndex == e.RowIndex)
                        {
                            if (Cursor == Cursors.HSplit)
                            {
                                // Repaint happens only when the snapped value differs from the
                                // start of the drag. Moved is still set so that mouse up commits.
                                if (FThresholdInitialDragMousePosition != lThresholdValueOnMousePosition)
                                {
                                    if (FThresholdDragMode == ENDragMode.StretchStart)
                                    {
                                        DragThresholdMove(lThresholdValueOnMousePosition, FSelectedThreshold, lThresholdsForRate);
                                    }
                                    dgvThresholds.InvalidateCell(dgvThresholds[e.ColumnIndex, e.RowIndex]);
                                }
                                FThresholdDraggingMouseMoved = true;
                            }
                        }
                        else
                        {
                            // Any move outside an active drag resets the cursor first, and then
                            // chooses it again from hover and mode.
                            Cursor = Cursors.Default;
                            if (IsThresholdGraphicCell(e.RowIndex, e.ColumnIndex) && cgbBlockThresholds.Checked)
                            {
                                bool lOverThreshold = false;
                                if (lThresholdsForRate != null)
                                {
                                    // lastSwitch is passed by ref so each call sees the value
                                    // carried over from the previous threshold in the rate's
                                    // order.
                                    uint lastSwitch = FThresholdsScale;
                                    lOverThreshold = (lThresholdsForRate.Select(pThreshold => pThreshold.ThresholdItem.Value)
                                                                        .TakeWhile(pThresholdValue => pThresholdValue != UInt32.MaxValue)
                                                                        .Any(pThresholdValue => IsThresholdMousePositionTouchingStart(pThresholdValue, ref lastSwitch, lThresholdValueOnMousePosition, FMinimumThresholdStep)));
                                }
                                if (lOverThreshold)
                                {
                                    Cursor = Cursors.HSplit;
                                }
                                else if (FThresholdsEditMode == ENThresholdEditMode.EditThresholds)
                                {
                                    Cursor = Cursors.Hand;
                                }
                                else if (FThresholdsEditMode == ENThresholdEditMode.AddNewThreshold)
                                {
                                    // A new threshold can only be placed below the scale top, and
                                    // only while the rate has a free slot.
                                    if (lThresholdValueOnMousePosition < FThresholdsScale)
                                    {
                                        if (lThresholdsForRate.Count<IETOUBlockThresholdSSWG>(pThreshold => pThreshold.ThresholdItem.Value == uint.MaxValue) > 0)
                                        {
                                            Cursor = Cursors.Cross;
                                        }
                                    }
                                }
                                else if (FThresholdsEditMode == ENThresholdEditMode.DeleteThreshold)
                                {
                                    Cursor = Cursors.Hand;
                                }
                            }
                            // Without a drag in this cell, any leftover drag state is cleared so a
                            // stale column or row cannot resume it.
                            FThresholdDragging = false;
                            FThresholdDraggingColumnIndex = -1;
                            FThresholdDraggingRowIndex = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the middle of a drag resets the drag state before the error is
                // shown, so later moves don't keep dragging.
                FThresholdDragging = false;
                FThresholdDraggingColumnIndex = -1;
                FThresholdDraggingRowIndex = -1;
                EGFwk.ShowError(ex.Message);
            }
        }
        /// <summary> Handles mouse leave for thresholds datagridview cell. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellMouseLeave(object pSender, DataGridViewCellEventArgs e)
        {
            if (!IsReadOnly)
            {
                Cursor = Cursors.Default;
                // Leaving the cell during a drag commits the values reached so far and ends the
                // drag, so no drag stays half done.
                if (FThresholdDragging)
                {
                    UpdateThresholds();
                    DragThresholdEnd();
                }
            }
        }
        /// <summary> Handles data error for thresholds datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_DataError(object pSender, DataGridViewDataErrorEventArgs e)
        {
            //nothing allowed
        }
        /// <summary> Handles resizing for thresholds datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_Resize(object pSender, EventArgs e)
        {
            if (dgvThresholds.Rows.Count > 0)
            {
                int lHeight = 0;
                // Row 0 takes up whatever height the other rows leave. Each row adds one pixel for
                // its border.
                for (int lIndex = 1; lIndex < dgvThresholds.Rows.Count; lIndex++)
                {
                    lHeight += dgvThresholds.Rows[lIndex].Height + 1;
                }
                // The height is clamped at 0 so a very small grid does not get a negative row
                // height.
                dgvThresholds.Rows[0].Height = Math.Max(0, dgvThresholds.Height - dgvThresholds.ColumnHeadersHeight - lHeight - 1);
            }
        }
        /// <summary> Handles cell value change events for threshold datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellValueChanged(object pSender, DataGridViewCellEventArgs e)
        {
            if (dgvThresholds.Rows.Count > 0 && dgvThresholds.Columns.Count > e.ColumnIndex)
            {
                // The menu is detached and then attached again only while block thresholds are
                // enabled, so a disabled section offers no edit menu.
                dgvThresholds[e.ColumnIndex, 0].ContextMenuStrip = null;
                dgvThresholds.InvalidateCell(e.ColumnIndex, 0);
                if (cgbBlockThresholds.Checked)
                {
                    dgvThresholds[e.ColumnIndex, 0].ContextMenuStrip = cmsEditThresholds;
                }
            }
        }
        /// <summary> Handles button clicks for add new threshold tool strip button. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsbAddNewThreshold_Click(object pSender, EventArgs e)
        {
            tsbAddNewThreshold.Checked = true;
            tsbEditThresholds.Checked = false;
            tsbDeleteThresholds.Checked = false;
            SetThresholdsEditMode(ENThresholdEditMode.AddNewThreshold);
        }
        /// <summary> Handles button clicks for edit threshold tool strip button. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsbEditThresholds_Click(object pSender, EventArgs e)
        {
            tsbAddNewThreshold.Checked = false;
            tsbEditThresholds.Checked = true;
            tsbDeleteThresholds.Checked = false;
            SetThresholdsEditMode(ENThresholdEditMode.EditThresholds);
        }
        /// <summary> Handles button clicks for delete threshold tool strip button. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void tsbDeleteThresholds_Click(object pSender, EventArgs e)
        {
            tsbAddNewThreshold.Checked = false;
            tsbEditThresholds.Checked = false;
            tsbDeleteThresholds.Checked = true;
            SetThresholdsEditMode(ENThresholdEditMode.DeleteThreshold);
        }
        /// <summary> Handles threshold cell mouse clicks for threshold datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellMouseClick(object pSender, DataGridViewCellMouseEventArgs e)
        {
            tsbAddNewThreshold.Checked = FThresholdsEditMode == ENThresholdEditMode.AddNewThreshold;
            tsbEditThresholds.Checked = FThresholdsEditMode == ENThresholdEditMode.EditThresholds;
            tsbDeleteThresholds.Checked = FThresholdsEditMode == ENThresholdEditMode.DeleteThreshold;
        }
        /// <summary> Handles check status changes for block thresholds checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbBlockThresholds_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Sections depend on the activity calendar: if the calendar is not included, the
                // box is unchecked again and its caption shows why. The nested change re-enters
                // this handler with Checked false, and that pass resets the caption to the plain
                // label.
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbBlockThresholds.Text = cgbBlockThresholds.Checked ? ELTariff.BlockThresholdsImport + ELTariff.CalendarMustBeChecked : ELTariff.BlockThresholdsImport;
                    cgbBlockThresholds.Checked = false;
                }
                else
                {
                    cgbBlockThresholds.Text = ELTariff.BlockThresholdsImport;
                    FBlockThresholds.GetGroup().IsIncluded = cgbBlockThresholds.Checked;
                    DoChangeBlockThresholds(cgbBlockThresholds.Checked);
                }
            }
        }
        /// <summary> Handles cell end edit  events for price import datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceImport_CellEndEdit(object pSender, DataGridViewCellEventArgs e)
        {
            double lDouble;
            // A text that cannot be parsed leaves both the cell and the model as they were.
            // Validation runs before this and rejects such text.
            if (double.TryParse(dgvPriceImport[e.ColumnIndex, e.RowIndex].Value.ToString(), out lDouble))
            {
                dgvPriceImport[e.ColumnIndex, e.RowIndex].Value = lDouble.ToString(FPriceImportTOU.Format);
                FPriceImportTOU[e.RowIndex] = lDouble;
            }
        }
        /// <summary> Handles value validation events for block price datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceImport_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvPriceImport.IsCurrentCellDirty)
            {
                double lDouble;
                // The allowed maximum is the largest raw uint times the item's scalar, so any
                // accepted price fits the stored unsigned raw value.
                if (!double.TryParse(e.FormattedValue.ToString(), out lDouble) || lDouble < 0 || lDouble > UInt32.MaxValue * FPriceImportTOU.Scalar)
                {
                    EGFwk.ShowError(string.Format(ELTariff.PriceValueError, UInt32.MaxValue * FPriceImportTOU.Scalar));
                    e.Cancel = true;
                }
            }
        }
        /// <summary> Handles cell end edit  events for block price import datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceBlocks_CellEndEdit(object pSender, DataGridViewCellEventArgs e)
        {
            double lDouble;
            if (double.TryParse(dgvPriceBlocks[e.ColumnIndex, e.RowIndex].Value.ToString(), out lDouble))
            {
                dgvPriceBlocks[e.ColumnIndex, e.RowIndex].Value = lDouble.ToString(FPriceImportBlock.Format);
                // Block price rows are stored from index 1, so grid row r maps to model row r+1.
                FPriceImportBlock[e.RowIndex + 1, e.ColumnIndex] = lDouble;
            }
        }
        /// <summary> Handles value validation events for block price datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceBlocks_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvPriceBlocks.IsCurrentCellDirty)
            {
                double lDouble;
                if (!double.TryParse(e.FormattedValue.ToString(), out lDouble) || lDouble < 0 || lDouble > UInt32.MaxValue * FPriceImportBlock.Scalar)
                {
                    EGFwk.ShowError(string.Format(ELTariff.PriceValueError, UInt32.MaxValue * FPriceImportBlock.Scalar));
                    e.Cancel = true;
                }
            }
        }
        /// <summary> Handles cell end edit  events for price export datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceExport_CellEndEdit(object pSender, DataGridViewCellEventArgs e)
        {
            double lDouble;
            if (double.TryParse(dgvPriceExport[e.ColumnIndex, e.RowIndex].Value.ToString(), out lDouble))
            {
                dgvPriceExport[e.ColumnIndex, e.RowIndex].Value = lDouble.ToString(FPriceExport.Format);
                FPriceExport[e.RowIndex] = lDouble;
            }
        }
        /// <summary> Handles value validation events for block price datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvPriceExport_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvPriceExport.IsCurrentCellDirty)
            {
                double lDouble;
                if (!double.TryParse(e.FormattedValue.ToString(), out lDouble) || lDouble < 0 || lDouble > UInt32.MaxValue * FPriceExport.Scalar)
                {
                    EGFwk.ShowError(string.Format(ELTariff.PriceValueError, UInt32.MaxValue * FPriceExport.Scalar));
                    e.Cancel = true;
                }
            }
        }
        /// <summary> Handles check status changes for import prices checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbPriceImport_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbPriceImport.Text = cgbPriceImport.Checked ? ELTariff.PricesImport + ELTariff.CalendarMustBeChecked : ELTariff.PricesImport;
                    cgbPriceImport.Checked = false;
                }
                else
                {
                    cgbPriceImport.Text = ELTariff.PricesImport;
                    FPriceImportTOU.Group.IsIncluded = cgbPriceImport.Checked;
                    // Import TOU prices and block prices share one import price state. It stays on
                    // while either box is checked.
                    DoChangeImportPrice(cgbPriceImport.Checked || cgbPriceBlocks.Checked);
                }
            }
        }
        /// <summary> Handles check status changes for import block prices checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbPriceBlocks_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbPriceBlocks.Text = cgbPriceBlocks.Checked ? ELTariff.PricesImport + ELTariff.CalendarMustBeChecked : ELTariff.PricesImport;
                    cgbPriceBlocks.Checked = false;
                }
                else
                {
                    cgbPriceBlocks.Text = ELTariff.PricesImport;
                    FPriceImportBlock.Group.IsIncluded = cgbPriceBlocks.Checked;
                    DoChangeImportPrice(cgbPriceImport.Checked || cgbPriceBlocks.Checked);
                }
            }
        }
        /// <summary> Handles check status changes for export prices checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbPriceExport_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbPriceExport.Text = cgbPriceExport.Checked ? ELTariff.PricesExport + ELTariff.CalendarMustBeChecked : ELTariff.PricesExport;
                    cgbPriceExport.Checked = false;
                }
                else
                {
                    cgbPriceExport.Text = ELTariff.PricesExport;
                    FPriceExport.Group.IsIncluded = cgbPriceExport.Checked;
                    DoChangeExportPrice(cgbPriceExport.Checked);
                }
            }
        }
        /// <summary> Handles check status changes for exchange rate checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbExchangeRate_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Exchange rate has no calendar dependency, unlike the other sections.
                FCurrency.Group.IsIncluded = cgbExchangeRate.Checked;
                DoChangeCurrency(cgbExchangeRate.Checked);
            }
        }
        /// <summary> Handles value changes for scaled value numeric up down. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void nudCurrency_ValueChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // The IsPopulating guard stops values loaded into the control from being written
                // back to the model.
                FCurrency.ScaledValue = nudCurrency.Value;
            }
        }
        /// <summary> Handles value changes for scaled value numeric up down. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void nudStandingCharge_ValueChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FStandingCharge.ScaledValue = nudStandingCharge.Value;
            }
        }
        /// <summary> Handles check status changes for standing charge checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbStandingCharge_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbStandingCharge.Text = cgbStandingCharge.Checked ? ELTariff.StandingCharge + ELTariff.CalendarMustBeChecked : ELTariff.StandingCharge;
                    cgbStandingCharge.Checked = false;
                }
                else
                {
                    cgbStandingCharge.Text = ELTariff.StandingCharge;
                    FStandingCharge.Group.IsIncluded = cgbStandingCharge.Checked;
                    DoChangeStandingCharge(cgbStandingCharge.Checked);
                }
            }
        }
        /// <summary> Handles editing control showing events for rate label import datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsImport_EditingControlShowing(object pSender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtbox = e.Control as TextBox;

            if (txtbox != null && FRateLabelsImport != null)
            {
                // The text box limit matches MaxLabelLength, so typing stops at the length that
                // validation would reject.
                txtbox.MaxLength = (int)FRateLabelsImport.MaxLabelLength;
            }
        }
        /// <summary> Handles value validation events for rate label import datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsImport_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvRateLabelsImport.IsCurrentCellDirty && e.ColumnIndex == 1)
            {
                // Column 1 holds the label text. Empty labels and labels longer than the limit are
                // refused.
                if (e.FormattedValue.ToString().Length == 0 || e.FormattedValue.ToString().Length > FRateLabelsImport.MaxLabelLength)
                {
                    EGFwk.ShowError(ELTariff.Error_InvalidRateLabel);
                    e.Cancel = true;
                }
            }
        }
        /// <summary> Handles cell end edit  events for rate label import datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsImport_CellEndEdit(object pSender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                FRateLabelsImport[e.RowIndex] = dgvRateLabelsImport[1, e.RowIndex].Value.ToString();
            }
        }
        /// <summary> Handles editing control showing events for rate label export datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsExport_EditingControlShowing(object pSender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtbox = e.Control as TextBox;

            if (txtbox != null && FRateLabelsExport != null)
            {
                txtbox.MaxLength = (int)FRateLabelsExport.MaxLabelLength;
            }
        }
        /// <summary> Handles value validation events for rate label export datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsExport_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvRateLabelsExport.IsCurrentCellDirty && e.ColumnIndex == 1)
            {
                if (e.FormattedValue.ToString().Length == 0 || e.FormattedValue.ToString().Length > FRateLabelsExport.MaxLabelLength)
                {
                    EGFwk.ShowError(ELTariff.Error_InvalidRateLabel);
                    e.Cancel = true;
                }
            }
        }
        /// <summary> Handles cell end edit  events for rate label export datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvRateLabelsExport_CellEndEdit(object pSender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                FRateLabelsExport[e.RowIndex] = dgvRateLabelsExport[1, e.RowIndex].Value.ToString();
            }
        }
        /// <summary> Handles check status changes for import rate label checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbRateLabelsImport_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbRateLabelsImport.Text = cgbRateLabelsImport.Checked ? ELTariff.RateLabelsImport + ELTariff.CalendarMustBeChecked : ELTariff.RateLabelsImport;
                    cgbRateLabelsImport.Checked = false;
                }
                else
                {
                    cgbRateLabelsImport.Text = ELTariff.RateLabelsImport;
                    FRateLabelsImport.Group.IsIncluded = cgbRateLabelsImport.Checked;
                    DoChangeImportRateLabels(cgbRateLabelsImport.Checked);
                }
            }
        }
        /// <summary> Handles check status changes for export rate label checkbox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cgbRateLabelsExport_CheckedChanged(object pSender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded)
                {
                    cgbRateLabelsExport.Text = cgbRateLabelsExport.Checked ? ELTariff.RateLabelsExport + ELTariff.CalendarMustBeChecked : ELTariff.RateLabelsExport;
                    cgbRateLabelsExport.Checked = false;
                }
                else
                {
                    cgbRateLabelsExport.Text = ELTariff.RateLabelsExport;
                    FRateLabelsExport.Group.IsIncluded = cgbRateLabelsExport.Checked;
                    DoChangeExportRateLabels(cgbRateLabelsExport.Checked);
                }
            }
        }
        /// <summary> Handles begin cell edit for threshold datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellBeginEdit(object pSender, DataGridViewCellCancelEventArgs e)
        {
            // Column 0 and row 0 hold the scale and the graphics, so only the rows below can be
            // edited. The method does not return here, so the lookup below still runs for these
            // cells.
            if (e.ColumnIndex == 0 || e.RowIndex <= 0)
            {
                e.Cancel = true;
            }
            IETOUBlockThresholdSSWG lThreshold = dgvThresholds[e.ColumnIndex, e.RowIndex].Tag as IETOUBlockThresholdSSWG;
            // Unused slots, marked by uint.MaxValue, cannot be edited as text.
            if (lThreshold != null && lThreshold.ThresholdItem.Value == uint.MaxValue)
            {
                e.Cancel = true;
            }
        }
        /// <summary> Handles value validation events datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellValidating(object pSender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.RowIndex <= 0)
            {
                return;
            }
            IETOUBlockThresholdSSWG lThreshold = dgvThresholds[e.ColumnIndex, e.RowIndex].Tag as IETOUBlockThresholdSSWG;
            if (lThreshold == null || lThreshold.ThresholdItem.Value == uint.MaxValue)
            {
                return;
            }
            try
            {
                // The typed value is multiplied by 1000 before it is stored. For example, 1.5
                // becomes 1500. A negative or very large input is refused before the cast to
                // uint.
                double lValue = double.Parse(e.FormattedValue.ToString()) * 1000;
                if (double.IsNaN(lValue) || lValue < 0 || lValue >= uint.MaxValue)
                {
                    throw new OverflowException();
                }
                uint lTime = (uint)lValue;
                lThreshold.ThresholdItem.Value = lTime;
            }
            catch (FormatException)
            {
                EGFwk.ShowError(string.Format(ELTariff.InvalidThresholdValue, e.FormattedValue));
                e.Cancel = true;
            }
            catch (OverflowException)
            {
                EGFwk.ShowError(string.Format(ELTariff.InvalidThresholdValue, e.FormattedValue));
                e.Cancel = true;
            }
        }
        /// <summary> Recalculates and repaints the whole table after input validation. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_CellValidated(object pSender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.RowIndex <= 0)
            {
                return;
            }
            IETOUBlockThresholdSSWG lThreshold = dgvThresholds[e.ColumnIndex, e.RowIndex].Tag as IETOUBlockThresholdSSWG;
            if (lThreshold == null || lThreshold.ThresholdItem.Value == uint.MaxValue)
            {
                return;
            }
            // Sorting runs before UpdateThresholds so a value edited past its neighbour is put
            // back in order before the recalculation.
            SortThresholds();
            UpdateThresholds();
            dgvThresholds.Invalidate();
        }
        /// <summary> Recalculates and repaints the whole table after input validation. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvThresholds_Validated(object pSender, EventArgs e)
        {
            if (FBlockThresholds != null)
            {
                SortThresholds();
                UpdateThresholds();
                dgvThresholds.Invalidate();
            }

        }
        /// <summary> Makes sure the three thresholds of each rate are sorted in ascending order of value. </summary>
        private void SortThresholds()
        {
            if (FBlockThresholds != null)
            {
                // Each rate has four entries. Indexes 1 to 3 are its thresholds, and these three
                // compare-and-swap steps put them in ascending order. Index 0 is left alone. For
                // example, 30,10,20 becomes 10,20,30.
                for (int i = 0; i < FBlockThresholds.MaxTOUNumber; i++)
                {
                    if (FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value > FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value)
                    {
                        uint lTmp = FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value = FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value = lTmp;
                    }
                    if (FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value > FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value)
                    {
                        uint lTmp = FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 1].ThresholdItem.Value = FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value = lTmp;
                    }
                    if (FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value > FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value)
                    {
                        uint lTmp = FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 2].ThresholdItem.Value = FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value;
                        FBlockThresholds.BlockThresholds[(i*4) + 3].ThresholdItem.Value = lTmp;
                    }
                }
            }
        }
        /// <summary> Handles editing control showing events for weekdays datagridview. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void dgvWeekdays_EditingControlShowing(object pSender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control keeps the grid's default back colour instead of the cell's own
            // colour.
            e.CellStyle.BackColor = dgvWeekdays.DefaultCellStyle.BackColor;
        }
        /// <summary> Handles value changes for payment mode combobox. </summary>
        /// <param name="pSender"> Sender. </param>
        /// <param name="e"> Event arguments. </param>
        private void cbPaymentMode_SelectedIndexChanged(object pSender, EventArgs e)
        {
        }
    }
}

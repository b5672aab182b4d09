/*
 * Event handlers for a tariff calendar editor form. They cover clicks on the day-action grid, the
 * minute-step radio buttons (saved to a small text file), the week profile list, and season
 * assignment by dragging on month and day grids that are painted by hand. They also handle season
 * name checks, hand-painted week buttons and block tariff settings. Handlers share
 * FDayActionMinimumStep, FCODDragging/FCODStartRowIndex, FSelectedWeek/FSelectedWeekName and
 * FSeasonProfiles. Dragging on a season grid follows mouse down, then move, then up or leave, and
 * the last two end the drag and call UpdateSeasons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
public partial class ECTariffSSWGEditorBase: ECPMUEditor {
  #region Methods

  #region Event Handlers

  /// <summary>
  /// Add a change in the DayAction as selected by the end user - the step at which
  ///  the switches occur for day actions - 60 or 30 minutes intervals.
  /// </summary>


  private void dgvDayActions_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
    try {
      if (IsReadOnly) return;

      // return if the middle of the drag resulted with the cusor wandering outside the
      //  cell - indication of new cell selection.
      if (e.RowIndex == -1 || e.ColumnIndex != 1) return;

      // A switching time is added only for a click inside column 1 with no mouse movement since
      // the press. A real drag skips the add and only ends the drag state below.
      if (FDayActionDragging && !FDayActionDraggingMouseMoved) {
        // Pixels per minute across the 24-hour column. With a width of 1441 this is 1440 / 1440 =
        // 1, so e.X = 125 gives 125 minutes.
        var lValue = (dgvDayActions.Columns[1].Width - 1) / 24f / 60f;
        var lMinutes = (ushort)(e.X / lValue);
        // Rounds to the nearest multiple of the step by adding half a step and using integer
        // division. With step 60, 125 becomes (125 + 30) / 60 * 60 = 120, and 150 becomes 180.
        lMinutes =
          (ushort)(((
            lMinutes+FDayActionMinimumStep / 2) / FDayActionMinimumStep) * FDayActionMinimumStep);
        // The time goes to the day profile being dragged and to the script descriptor selected in
        // sseGenericRates. Applying the same rounding to a value that is already rounded leaves it
        // unchanged (120 stays 120).
        AddDayActionSwitchingTime(
          FDraggedDayProfile, sseGenericRates.SelectedScriptDescriptor,
          (short)((
            lMinutes + FDayActionMinimumStep / 2) / FDayActionMinimumStep * FDayActionMinimumStep));
      }
      // This runs whether or not a time was added, so the drag ends and the profiles are redrawn
      // after every mouse-up in column 1.
      DragDayActionEnd();
      UpdateDayProfiles();
      Refresh();
    } catch (EXException ex) {
      // Only EXException is caught and shown. Any other exception leaves this handler.
      EGFwk.ShowError(ex.Message);
    }
  }

  /// <summary>
  /// Handling the event with an empty body stops the DataGridView from showing its default
  /// data-error dialog for this grid.
  /// </summary>
  private void dgvDayActions_DataError(object sender, DataGridViewDataErrorEventArgs e) {}

  /// <summary>
  /// Rejects a column-0 name that exactly matches the name in another row; the comparison is
  /// case-sensitive and untrimmed. Blank or whitespace names are not checked here.
  /// </summary>
  private void dgvDayActions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
    if (e.ColumnIndex != 0 || string.IsNullOrWhiteSpace(e.FormattedValue.ToString())) return;
    var lName = e.FormattedValue.ToString();
    for (int i = 0; i < dgvDayActions.RowCount; i++) {
      if (i == e.RowIndex || dgvDayActions[0, i].Value == null || dgvDayActions[0, i].Value.ToString() != lName) continue;

      // Cancelling keeps the edit open in the cell until the user enters a name that is not a
      // duplicate.
      e.Cancel = true;
      return;
    }
  }

  /// <summary>
  /// A radio buttons are used for toggling between 60 minutes and 30 minutes
  /// scripter files.
  /// </summary>


  private void rb60Mins_CheckedChanged(object sender, EventArgs e) {
    // Outside population, only the button that becomes checked changes the step and writes it to
    // the file. During population the step is set even when the button is being unchecked, so the
    // handler that fires last decides the value.
    if (!IsPopulating) {
      if (rb60Mins.Checked) {
        FDayActionMinimumStep = 60;
        SaveMobileConfig60Mins();
      }
    } else {
      FDayActionMinimumStep = 60;
    }
  }

  private void rb30Mins_CheckedChanged(object sender, EventArgs e) {
    if (!IsPopulating) {
      if (rb30Mins.Checked) {
        FDayActionMinimumStep = 30;
        SaveMobileConfig30Mins();
      }
    } else {
      FDayActionMinimumStep = 30;
    }
  }

  private void rb15Mins_CheckedChanged(object sender, EventArgs e) {
    // The 15-minute step is set on both check and uncheck, and it is never written to the config
    // file.
    FDayActionMinimumStep = 15;
  }

  /// <summary>
  /// Loads the radio button configuration setting from the specified file.
  /// </summary>
  protected void LoadMobileConfigRadioButtonList() {
    // The file holds "10" for the 60-minute step or "01" for the 30-minute step. Any other first
    // line leaves the buttons and the step as they were.
    var lFilename = sRBConfigFileName;

    // A missing file is first created with the 60-minute value, so a first run loads the 60-minute
    // step.
    if (!File.Exists(lFilename)) {
      using (var lFile = File.Create(lFilename)) {
        string lText = "10";
        // Encoding.GetBytes returns no byte-order mark, so the two bytes written are exactly the
        // characters "10".
        Byte[] lInfo = new UTF8Encoding(true).GetBytes(lText);
        lFile.Write(lInfo, 0, 2);
        lFile.Close();
      }
    }

    using (var lReader = new StreamReader(sRBConfigFileName, true)) {
      var lLine = lReader.ReadLine();

      if (lLine != null) {
        if (lLine == "10") {
          // If this changes the button's state, rb60Mins_CheckedChanged runs. Unless IsPopulating
          // is set, that handler writes "10" back to the file.
          rb60Mins.Checked = true;
          FDayActionMinimumStep = 60;
        }

        if (lLine == "01") {
          // As above, a state change here can run rb30Mins_CheckedChanged, which writes "01" back
          // unless IsPopulating is set.
          rb30Mins.Checked = true;
          FDayActionMinimumStep = 30;
        }
      }

      lReader.Close();
    }
  }

  protected static void DeleteMobileConfigRadioButtonListFile() {
    if (!File.Exists(sRBConfigFileName)) return;
    
    // The next LoadMobileConfigRadioButtonList call then recreates the file with the 60-minute
    // default.
    File.Delete(sRBConfigFileName);
  }

  /// <summary>
  /// Stores the 60-minute choice in the format LoadMobileConfigRadioButtonList reads back.
  /// </summary>
  protected void SaveMobileConfig60Mins() {
    File.WriteAllText(sRBConfigFileName, "10");
  }

  /// <summary>
  /// Stores the 30-minute choice in the format LoadMobileConfigRadioButtonList reads back.
  /// </summary>
  protected void SaveMobileConfig30Mins() {
    File.WriteAllText(sRBConfigFileName, "01");
  }

  private void dgvWeekProfileList_SelectionChanged(object sender, EventArgs e) {
    // The selected week's days are filled in before SetWeekState runs.
    this.PopulateSelectedWeek();
    this.SetWeekState();
  }

  private void btnAddWeekProfile_Click(object sender, EventArgs e) {
    // A null result means no profile was added, and the grid is left as it is.
    var lNewWeekProfile = FActivityCalendar.AddWeekProfile();

    if (lNewWeekProfile == null) return;

    dgvWeekProfileList.AutoGenerateColumns = false;
    // The grid is rebound to UsedWeekProfiles so the new profile shows up. Its row is then found
    // by reference and selected.
    dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;

    var lRow = dgvWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(
      pRow => (pRow.DataBoundItem as IEWeekProfile) == lNewWeekProfile);
    if (lRow != null) {
      lRow.Selected = true;
      lRow.Visible = true;
    }
    // Weekdays, seasons and mode are refreshed in this order after the list changes.
    this.PopulateWeekDays();
    this.UpdateSeasons();
    this.ApplyMode();
  }

  private void btnEditWeekProfile_Click(object sender, EventArgs e) {
    var lSelectedWeekProfile = SelectedWeekProfile;

    // A false result means the edit did not take effect, so nothing is rebound.
    if (!FActivityCalendar.EditWeekProfile(lSelectedWeekProfile)) return;

    dgvWeekProfileList.AutoGenerateColumns = false;
    dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;

    var lRow = dgvWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(
      pRow => (pRow.DataBoundItem as IEWeekProfile) == lSelectedWeekProfile);
    if (lRow != null) {
      lRow.Selected = true;
      lRow.Visible = true;
    }
    this.PopulateWeekDays();
    this.UpdateSeasons();
    this.ApplyMode();
  }

  private void btnDeleteWeekProfile_Click(object sender, EventArgs e) {
    // Deletion needs a Yes answer. FSeasonProfiles is cleared before the delete, so every season
    // assignment is dropped, including those for weeks that are kept.
    if (FActivityCalendar.UsedWeekProfiles != null &&
      (MessageBox.Show(ELTariff.ECTariffSSWGEditorBase_Do_you_wish_to_continue_, ELTariff.btnDeleteWeekProfile_Click_Warning_SSWG2, MessageBoxButtons.YesNo) ==
        DialogResult.Yes)) {
      FSeasonProfiles.Clear();
      FActivityCalendar.DeleteWeekProfile(SelectedWeekProfile);
      dgvWeekProfileList.AutoGenerateColumns = false;
      dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;
      this.UpdateSeasons();
      this.PopulateWeekDays();
      this.ApplyMode();
    }
  }

  private void btnWeekProfileUp_Click(object sender, EventArgs e) {
    // MoveWeekProfileUp returns the moved profile, or null when no move is made. The moved row is
    // reselected after rebinding.
    var lSelectedWeekProfile = FActivityCalendar.MoveWeekProfileUp(SelectedWeekProfile);
    if (lSelectedWeekProfile == null) return;

    dgvWeekProfileList.AutoGenerateColumns = false;
    dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;

    var lRow = dgvWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(
      pRow => (pRow.DataBoundItem as IEWeekProfile) == lSelectedWeekProfile);
    if (lRow != null) {
      lRow.Selected = true;
      lRow.Visible = true;
    }

    // Only season state and the season list are refreshed after a reorder; the weekdays are not
    // repopulated.
    this.SetSeasonState();
    this.PopulateSeasonProfiles();
  }

  private void btnWeekProfileDown_Click(object sender, EventArgs e) {
    // This mirrors the move-up handler using MoveWeekProfileDown.
    var lSelectedWeekProfile = FActivityCalendar.MoveWeekProfileDown(SelectedWeekProfile);
    if (lSelectedWeekProfile == null) return;

    dgvWeekProfileList.AutoGenerateColumns = false;
    dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;

    var lRow = dgvWeekProfileList.Rows.Cast<DataGridViewRow>().FirstOrDefault(
      pRow => (pRow.DataBoundItem as IEWeekProfile) == lSelectedWeekProfile);
    if (lRow != null) {
      lRow.Selected = true;
      lRow.Visible = true;
    }

    this.SetSeasonState();
    this.PopulateSeasonProfiles();
  }

  private void dgvWeekdays_CellValidated(object sender, DataGridViewCellEventArgs e) {
    try {
      if (!IsPopulating && dgvWeekdays.CurrentCell != null && e.RowIndex >= 0 && e.ColumnIndex == 1 && SelectedWeekProfile != null) {
        // Grid rows start on Monday. (RowIndex + 1) % 7 maps row 0 to DayOfWeek 1 (Monday), row 5
        // to 6 (Saturday) and row 6 to 0 (Sunday).
        EGTariff.SetDayType(SelectedWeekProfile, (DayOfWeek)((e.RowIndex + 1) % 7), dgvWeekdays[1, e.RowIndex].Value);
      }
    } catch (EXException ex) {
      EGFwk.ShowError(ex.Message);
    }
  }

  private void dgvWeekdays_CurrentCellChanged(object sender, EventArgs e) {
    if (dgvWeekdays.CurrentRow != null)
      Refresh();
  }

  private void dgvWeekdays_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
    if (dgvWeekdays.IsCurrentRowDirty) {
      // Commits the edit as soon as the cell is dirty, so a changed day type reaches CellValidated
      // without waiting for the user to leave the cell.
      dgvWeekdays.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }
  }

  /// <summary>
  /// The empty handler stops the default DataGridView error dialog for the weekday grid.
  /// </summary>
  private void dgvWeekdays_DataError(object sender, DataGridViewDataErrorEventArgs e) {}

  private void tbcSeasonCalendar_SelectedIndexChanged(object sender, EventArgs e) {
    this.SetSeasonState();
  }

  private void dgvMonthViewCOD_CellClick(object sender, DataGridViewCellEventArgs e) {
    // No assignment is made when FSelectedWeek is 254 or above, when the click is outside column
    // 1, or when no week name is set. Row index plus one is the month number, so row 0 is January.
    if (FSelectedWeek >= 254 || e.ColumnIndex != 1 || String.IsNullOrEmpty(FSelectedWeekName)) return;
    FActivityCalendar.SetWeekProfileForMonth(FSeasonProfiles, e.RowIndex+1, FSelectedWeekName);
    
    this.UpdateSeasons();
    dgvMonthViewCOD.Invalidate();
  }

  private void dgvMonthViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
    try {
      // The advanced button is enabled only when more than one week profile is used and
      // FSelectedWeek is not 255.
      if (FActivityCalendar.UsedWeekProfiles.Count > 1 && FSelectedWeek != 255) {
        this.SetState(btnAdvanced, IsReadOnly);
        btnAdvanced.Enabled = true;
      }
      // Starts a drag from this row. The move handler uses FCODStartRowIndex as the anchor.
      FCODDragging = true;
      FCODStartRowIndex = e.RowIndex;
      this.ChangeCODMonthCell(e.RowIndex, e.ColumnIndex);
    } catch (EXValidationException ex) {
      EGFwk.ShowError(ex.Message);
    }
  }
  private void dgvMonthViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
    if (!FCODDragging) return;
    // Each move event applies the selected week again to every row between the anchor and the
    // current row, inclusive, in either direction. An anchor of 2 with the pointer on row 5 covers
    // rows 2 to 5; with the pointer on row 0 it covers rows 0 to 2.
    if (e.RowIndex >= FCODStartRowIndex) {
      for (var i = FCODStartRowIndex; i <= e.RowIndex; i++) {
        this.ChangeCODMonthCell(i, e.ColumnIndex);
      }
    } else {
      for (var i = e.RowIndex; i <= FCODStartRowIndex; i++) {
        this.ChangeCODMonthCell(i, e.ColumnIndex);
      }
    }
  }

  private void dgvMonthViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
    FCODDragging = false;
    // Resets the anchor to -1 so a stray move event does nothing until the next mouse down.
    FCODStartRowIndex = -1;
    this.UpdateSeasons();
    dgvMonthViewCOD.Invalidate();
  }

  private void dgvMonthViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
    if (e.ColumnIndex != 1) return;

    // Each row is one month of ECSeasonProfile.CalculationYear. Column 1 is split into equal
    // slices, one per day.
    var lNow = new DateTime(ECSeasonProfile.CalculationYear,e.RowIndex+1,1);
    var lDays = DateTime.DaysInMonth(lNow.Year, lNow.Month);
    // Fraction of the cell width for one day. In a 28-day February this is 1/28, so day 5 starts
    // at X + 4/28 of the width.
    var lWidth = 1f / lDays;

    var lYearStart = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);

    while (lNow.Month == e.RowIndex + 1) {
      // Days with no active week are drawn dark gray.
      var lBrush = Brushes.DarkGray;

      var lWeekProfile = EGTariff.GetActiveWeekForDate(FSeasonProfiles, lNow.Month, lNow.Day);
      if (!String.IsNullOrEmpty(lWeekProfile)) {
        var lWeekProfileObject = FActivityCalendar.GetWeekProfile(lWeekProfile);
        if (lWeekProfileObject != null) {
          // The colour is the border colour of the week button at the same index as the profile in
          // WeekProfiles.
          lBrush = new SolidBrush(FWeekButtons[FActivityCalendar.WeekProfiles.IndexOf(lWeekProfileObject)].FlatAppearance.BorderColor); 
        }
      }

      e.Graphics.FillRectangle(lBrush,new RectangleF(e.CellBounds.X + (lNow.Day - 1) * lWidth * e.CellBounds.Width, e.CellBounds.Y,lWidth * e.CellBounds.Width, e.CellBounds.Height));

      var lSpecialDay = FActivityCalendar.SpecialDays.GetSpecialDayForDate(lNow.Month, lNow.Day);
      var lSeasonProfile = EGTariff.GetActiveSeasonProfileForDate(FSeasonProfiles, lNow.Month, lNow.Day);
      var lSeasonStart = -1;
      if (lSeasonProfile != null) {
        lSeasonStart = ECSeasonProfileList.GetDaysSinceYearStart(
          lSeasonProfile.Start.Date, ECSeasonProfile.CalculationYear, lNow.Month, lNow.Day);
      }

      // Zero-based day of the year, so January 1 is 0 and February 1 is 31. It is compared with
      // the season's start offset to find a season's first day.
      var lDaysFromYearStart = (int) (lNow - lYearStart).TotalDays;

      // When a special day falls on a season start, the top half is drawn black and the bottom
      // half white. A special day alone is drawn black, and a season start alone is drawn white,
      // each inset 2 pixels top and bottom.
      if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 &&
        lDaysFromYearStart == lSeasonStart && lSpecialDay != null) {
        // Integer division: a cell height of 22 gives (22 - 4) / 2 = 9 pixels for the black half.
        var lTopHeight = (e.CellBounds.Height-4) / 2;

        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + (lNow.Day - 1) * lWidth * e.CellBounds.Width, e.CellBounds.Y+2, lWidth * e.CellBounds.Width, lTopHeight));
        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + (lNow.Day - 1) * lWidth * e.CellBounds.Width, e.CellBounds.Y+2+lTopHeight, lWidth * e.CellBounds.Width, e.CellBounds.Height-4-lTopHeight));
      } else if (lSpecialDay != null) {
        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + (lNow.Day - 1) * lWidth * e.CellBounds.Width, e.CellBounds.Y+2, lWidth * e.CellBounds.Width, e.CellBounds.Height-4));
      } else if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 &&
        lDaysFromYearStart == lSeasonStart) {
        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + (lNow.Day - 1) * lWidth * e.CellBounds.Width, e.CellBounds.Y + 2, lWidth * e.CellBounds.Width, e.CellBounds.Height - 4));
      }
      lNow = lNow.AddDays(1);
    }


    // Marks column 1 as painted so the grid does not draw the cell's default content over these
    // slices.
    e.Handled = true;
  }

  private void dgvMonthViewCOD_MouseLeave(object sender, EventArgs e) {
    // Leaving the grid ends a drag as mouse-up does, so a button released outside the grid does
    // not leave dragging active.
    FCODDragging = false;
    FCODStartRowIndex = -1;
    this.UpdateSeasons();
    dgvMonthViewCOD.Invalidate();
  }

  private void dgvDayViewCOD_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
    try {
      FCODDragging = true;
      FCODStartRowIndex = e.RowIndex;
      this.ChangeCODDayCell(e.RowIndex, e.ColumnIndex);
    } catch (EXValidationException ex) {
      EGFwk.ShowError(ex.Message);
    }
  }
  private void dgvDayViewCOD_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
    if (!FCODDragging) return;
    if (e.RowIndex >= FCODStartRowIndex) {
      for (var i = FCODStartRowIndex; i <= e.RowIndex; i++) {
        this.ChangeCODDayCell(i, e.ColumnIndex);
      }
    } else {
      for (var i = e.RowIndex; i <= FCODStartRowIndex; i++) {
        this.ChangeCODDayCell(i, e.ColumnIndex);
      }
    }
  }

  private void dgvDayViewCOD_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
    FCODDragging = false;
    FCODStartRowIndex = -1;
    // The cell under the pointer at release is applied once more before the grid is redrawn and
    // the seasons are rebuilt.
    this.ChangeCODDayCell(e.RowIndex, e.ColumnIndex);
    dgvDayViewCOD.Invalidate();
    this.UpdateSeasons();
  }

  private void dgvDayViewCOD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
    if (e.ColumnIndex != 1) return;

    // Each row is one day of the year counted from January 1. Row 59 is March 1 in a common year
    // and February 29 in a leap year.
    var lNow = new DateTime(ECSeasonProfile.CalculationYear, 1, 1).AddDays(e.RowIndex);

    var lYearStart = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);

    var lWeekProfile = EGTariff.GetActiveWeekForDate(FSeasonProfiles, lNow.Month, lNow.Day);

    // A single fill covers the whole cell in the week's colour, or dark gray when no week is
    // active.
    var lBrush = Brushes.DarkGray;
      if (!String.IsNullOrEmpty(lWeekProfile)) {
        var lWeekProfileObject = FActivityCalendar.GetWeekProfile(lWeekProfile);
        if (lWeekProfileObject != null) {
          lBrush = new SolidBrush(FWeekButtons[FActivityCalendar.WeekProfiles.IndexOf(lWeekProfileObject)].FlatAppearance.BorderColor); 
        }
      }

      e.Graphics.FillRectangle(lBrush, e.CellBounds);

      var lSpecialDay = FActivityCalendar.SpecialDays.GetSpecialDayForDate(lNow.Month, lNow.Day);
      var lSeasonProfile = EGTariff.GetActiveSeasonProfileForDate(FSeasonProfiles, lNow.Month, lNow.Day);
      var lSeasonStart = -1;
      if (lSeasonProfile != null) {
        lSeasonStart = ECSeasonProfileList.GetDaysSinceYearStart(
          lSeasonProfile.Start.Date, ECSeasonProfile.CalculationYear, lNow.Month, lNow.Day);
      }

      var lDaysFromYearStart = (int)(lNow - lYearStart).TotalDays;

      if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 &&
        lDaysFromYearStart == lSeasonStart && lSpecialDay != null) {
        // The left 40% of the inner width holds the special day's name on black and the rest holds
        // the season start on white. An inner width of 100 gives 40 pixels for the name.
        var lStartWidth = Convert.ToInt32((e.CellBounds.Width -6) * 0.4);

        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3 + lStartWidth, e.CellBounds.Y + 3, e.CellBounds.Width-6-lStartWidth, e.CellBounds.Height-6));
        // The season start is drawn as its string form, one line with no wrapping.
        e.Graphics.DrawString("" + lSeasonProfile.Start, e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 6+ lStartWidth, e.CellBounds.Y + 4, e.CellBounds.Width-12-lStartWidth, e.CellBounds.Height-8), new StringFormat(StringFormatFlags.NoWrap));

        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, lStartWidth, e.CellBounds.Height-6));
        // The name is drawn only when the special day's DayID resolves to a day profile; otherwise
        // the black block stays empty.
        var lDayProfile = FActivityCalendar.GetDayProfile(lSpecialDay.DayID);
        if (lDayProfile != null) {
          e.Graphics.DrawString(lDayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 6, e.CellBounds.Y + 4, lStartWidth-6, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
        }
      } else if (lSpecialDay != null) {
        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height-6));
        var lDayProfile = FActivityCalendar.GetDayProfile(lSpecialDay.DayID);
        if (lDayProfile != null) {
          e.Graphics.DrawString(lDayProfile.Name, e.CellStyle.Font, Brushes.White, new RectangleF(e.CellBounds.X + 6, e.CellBounds.Y + 4, e.CellBounds.Width - 12, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
        }
      } else if (lSeasonProfile != null && lSeasonProfile.Start.Date.DayOfWeek != 255 &&
        lDaysFromYearStart == lSeasonStart) {
        e.Graphics.FillRectangle(Brushes.White, new RectangleF(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6, e.CellBounds.Height - 6));
        e.Graphics.DrawString("" + lSeasonProfile.Start, e.CellStyle.Font, Brushes.Black, new RectangleF(e.CellBounds.X + 6 , e.CellBounds.Y + 4, e.CellBounds.Width-12, e.CellBounds.Height - 8), new StringFormat(StringFormatFlags.NoWrap));
      }

    // Column 1 is marked as painted so default cell drawing does not overwrite this rendering.
    e.Handled = true;
  }

  private void dgvDayViewCOD_MouseLeave(object sender, EventArgs e) {
    FCODDragging = false;
    FCODStartRowIndex = -1;
    this.UpdateSeasons();
    dgvDayViewCOD.Invalidate();
  }

  private void dgvSeasonProfiles_CellValidated(object sender, DataGridViewCellEventArgs e) {
    if (IsPopulating) return;
    // Only a non-null column-0 value is written, and only to the IESeasonProfile stored in that
    // row's Tag.
    if (dgvSeasonProfiles[e.ColumnIndex, e.RowIndex].Value == null) return;
    if (e.ColumnIndex != 0) return;
    var lSeasonProfile = dgvSeasonProfiles[0, e.RowIndex].Tag as IESeasonProfile;
    if (lSeasonProfile != null)
      lSeasonProfile.SeasonName = dgvSeasonProfiles[0, e.RowIndex].Value.ToString();
  }
  private void dgvSeasonProfiles_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
    if (IsPopulating) return;
    if (e.ColumnIndex != 0) return;
    // Blank or whitespace-only season names are rejected, which keeps the user in the cell.
    if (e.FormattedValue.ToString().Trim().Length == 0) {
      e.Cancel = true;
      return;
    }
    var lSeasonName = e.FormattedValue.ToString().Trim();
    // Names are compared after trimming on both sides, so "Winter " matches "Winter" in another
    // row.
    for (var i = 0; i < dgvSeasonProfiles.RowCount; i++) {
      if (i == e.RowIndex || 
          dgvSeasonProfiles[0, i].Value == null ||
          dgvSeasonProfiles[0, i].Value.ToString().Trim() != lSeasonName) continue;
      e.Cancel = true;
      return;
    }
  }

  private void btnAdvanced_Click(object sender, EventArgs e) {
    // Uses the same 254 threshold as the month-grid click.
    if (FSelectedWeek >= 254) return;

    using (var lAdvancedSeasonChangeDlg = new UIAdvancedSeasonChange()) {
      if (lAdvancedSeasonChangeDlg.ShowDialog() == DialogResult.OK) {
        // Applies the dialog's season start and next season to FSeasonProfiles for the selected
        // week number and name. The grids and season list are then refreshed.
        EGTariff.UpdateAdvancedCOD(FSeasonProfiles, FSelectedWeek, lAdvancedSeasonChangeDlg.SeasonStart, lAdvancedSeasonChangeDlg.NextSeason, FSelectedWeekName);
        UpdateSeasons();
        dgvDayViewCOD.Refresh();
        dgvMonthViewCOD.Refresh();
        this.PopulateSeasonProfiles();
      }
    }
  }

  private void btnClearSeasons_Click(object sender, EventArgs e) {
    // Clearing every season also disables the advanced change button.
    btnAdvanced.Enabled = false;
    this.SetState(btnAdvanced, !IsReadOnly);
    // Removes every season profile. The month and day grids are then invalidated so they repaint
    // in dark gray.
    FSeasonProfiles.Clear();
    UpdateSeasons();

    this.PopulateSeasonProfiles();
    dgvMonthViewCOD.Invalidate();
    dgvDayViewCOD.Invalidate();
  }

  private void rbWeekX_CheckedChanged(object sender, EventArgs e) {
    var lControl = sender as RadioButton;
    if (lControl == null) return;
    // FSelectedWeek becomes the 1-based position of the sender in FWeekButtons, or 0 if the sender
    // is not among them.
    FSelectedWeek = 0;
    for (var i = 1; i <= FWeekButtons.Length; i++) {
      if (FWeekButtons[i-1] == lControl) FSelectedWeek = (byte)i;
    }
    // The week name is one character whose code is the button's Tag converted to a byte; a Tag of
    // 65 gives "A".
    FSelectedWeekName = String.Format("{0}", (char)Convert.ToByte(lControl.Tag));
  }

  private void rbWeekX_Paint(object sender, PaintEventArgs e) {
    var lControl = sender as RadioButton;
    if (lControl == null) return;

    e.Graphics.Clear(SystemColors.Control);

    Color linkcolor = lControl.FlatAppearance.BorderColor;
    if (!lControl.Enabled) linkcolor = Color.LightGray;
    bool isMouseOverControl = lControl.RectangleToScreen(lControl.ClientRectangle).Contains(Cursor.Position);
    // The face colours come from the button's border colour at luminosities 90 and 70. They are
    // darkened to 85 and 55 when the pointer is over the button or the button is checked.
    ECHSLColour hlTop = new ECHSLColour(linkcolor) { Luminosity = 90 };
    ECHSLColour hlBottom = new ECHSLColour(linkcolor) { Luminosity = 70 };
    if (isMouseOverControl || lControl.Checked) {
      hlTop.Luminosity -= 5;
      hlBottom.Luminosity -= 15;
    }

    Rectangle rect = new Rectangle(1, 1, lControl.ClientRectangle.Width - 2, lControl.ClientRectangle.Height - 2);

    Rectangle rect1 = new Rectangle(rect.Left, rect.Top, Math.Max(1, rect.Width), Math.Max(1, rect.Height / 2));
    Rectangle rect2 = new Rectangle(rect.Left, rect.Top + rect.Height / 2, Math.Max(1, rect.Width), Math.Max(1, rect.Height / 2));

    if (lControl.Enabled && (lControl.Checked || isMouseOverControl)) {
      // The gradient brushes are built on rectangles one pixel taller than the areas they fill, so
      // each gradient extends just past the filled edges.
      rect1.Inflate(0, 1); rect2.Inflate(0, 1);
      var brush1 = new LinearGradientBrush(rect1, hlTop, hlBottom, LinearGradientMode.Vertical);
      // The second half repeats the gradient in reverse, so the face is lighter at the top and
      // bottom edges and darkest in the middle.
      var brush2 = new LinearGradientBrush(rect2, hlBottom, hlTop, LinearGradientMode.Vertical);
      rect1.Inflate(0, -1); rect2.Inflate(0, -1);
      e.Graphics.FillRectangle(brush1, rect1);
      e.Graphics.FillRectangle(brush2, rect2);
    }

    // The outline uses luminosity 50, or 70 when disabled. The bold text uses 20 and is centred
    // using its measured size.
    hlBottom.Luminosity = 50;
    if (!lControl.Enabled) hlBottom.Luminosity = 70;
    Pen linepen = new Pen(hlBottom, 1);
    e.Graphics.DrawRectangle(linepen, rect);

    hlBottom.Luminosity = 20;
    Brush textBrush = new SolidBrush(hlBottom);

    Font f = new Font(lControl.Font, FontStyle.Bold);
    Size fontSize = e.Graphics.MeasureString(lControl.Text, f).ToSize();
    e.Graphics.DrawString(lControl.Text, f, textBrush, new Point(rect.Left + rect.Width / 2 - fontSize.Width / 2, rect.Top + rect.Height / 2 - fontSize.Height / 2));
  }

  private void dgvSpecialDays_DataError(object sender, DataGridViewDataErrorEventArgs e) {}

  private void dgvSpecialDays_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {}

  private void ECTariffSSWGEditorBase_Paint(object sender, PaintEventArgs e) {
    if (!InDesignMode) {
      // Invalidating every week button makes each one repaint whenever the editor repaints. This
      // is skipped in the designer.
      foreach (RadioButton lWeek in FWeekButtons) {
        lWeek.Invalidate();
      }
    }
  }

  private void cgbBlockConfig_CheckedChanged(Object sender, EventArgs e) {
      // When FBlockTariffConfigurationAM110RGMPP is set, it takes priority and
      // FBlockTariffConfiguration is ignored. No changes are applied while IsPopulating is set.
      if (!IsPopulating && FBlockTariffConfigurationAM110RGMPP != null) {
          FBlockTariffConfigurationAM110RGMPP.Group.IsIncluded = cgbBlockConfig.Checked;
          DoChangeBlockConfig(cgbBlockConfig.Checked);

      }
      else if (!IsPopulating && FBlockTariffConfiguration != null) {
          // The other configuration can be included only while the activity calendar group is
          // included. Otherwise the box is forced back off.
          if (FActivityCalendar != null && !FActivityCalendar.GetGroup().IsIncluded) {
              cgbBlockConfig.Text = cgbBlockConfig.Checked
                  ? ELTariff.BlockConfigurationSection + ELTariff.CalendarMustBeChecked : ELTariff.BlockConfigurationSection;
              cgbBlockConfig.Checked = false;
          }
          else {
              cgbBlockConfig.Text = ELTariff.BlockConfigurationSection;
              FBlockTariffConfiguration.Group.IsIncluded = cgbBlockConfig.Checked;
              DoChangeBlockConfig(cgbBlockConfig.Checked);
          }
      }
  }

  private void dtpBlockStartTime_ValueChanged(Object sender, EventArgs e) {
      // As in the other block handlers, the AM110RGMPP configuration takes the value first and the
      // other one only when it is null.
      if (!IsPopulating && FBlockTariffConfigurationAM110RGMPP != null) {
          FBlockTariffConfigurationAM110RGMPP.StartTime = dtpBlockStartTime.Value;
      }
      else if (!IsPopulating && FBlockTariffConfiguration != null) {
          FBlockTariffConfiguration.StartTime = dtpBlockStartTime.Value;
      }
  }

  private void nudBlockPeriod_ValueChanged(Object sender, EventArgs e) {
      if (!IsPopulating && FBlockTariffConfigurationAM110RGMPP != null) {
          // The decimal value is converted to an unsigned 32-bit period.
          FBlockTariffConfigurationAM110RGMPP.Period = Convert.ToUInt32(nudBlockPeriod.Value);
      }
      else if (!IsPopulating && FBlockTariffConfiguration != null) {
          FBlockTariffConfiguration.Period = Convert.ToUInt32(nudBlockPeriod.Value);
      }
  }

  private void cbBlockUnit_SelectedIndexChanged(Object sender, EventArgs e) {
      if (!IsPopulating && FBlockTariffConfigurationAM110RGMPP != null) {
          // SelectedValue is unboxed directly as a byte, so the combo's value member has to hold
          // byte values.
          FBlockTariffConfigurationAM110RGMPP.PeriodUnit = (byte) cbBlockUnit.SelectedValue;
      }
      else if (!IsPopulating && FBlockTariffConfiguration != null) {
          FBlockTariffConfiguration.PeriodUnit = (byte) cbBlockUnit.SelectedValue;
      }
  }

  #endregion

  #endregion
}

}

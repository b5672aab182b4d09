/*
 * Windows Forms control that edits an activity calendar and its special days: week profiles shown
 * as up to twelve radio buttons and a list, day profiles split into one row per action holding
 * switching times, season profiles in a grid, special days in a table, and day and month grids
 * that apply the selected week. The calendar in FActivityCalendar and the special-days object in
 * FSpecialDays are the shared model. The Populate, Update and Fill methods copy model data into
 * grids, combo boxes and buttons, while TransferSpecialDayDataItems and the COD cell helpers write
 * edits back. UpdateWeekButtons ends by rebuilding the seasons grid, whose rows take colours from
 * the matching week buttons. Day profiles are rebuilt from scripts: each switching point's script
 * is looked up and every script action is mapped to an action row and a rate.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{	
    public partial class ECActivityCalendarControlSSWG : UserControl
    {
        #region Vars
        IEDLMSTariffEditor FEditor;
        /// <summary>
        /// Calendar model being edited; most methods read its Group collections (week, day and
        /// season profiles, scripts), and several use it without a null check, so it must be
        /// assigned before they run.
        /// </summary>
        ECSetActivityCalendarAS300PBase FActivityCalendar;
        /// <summary>
        /// Special-days model; when null, VerifyIfDayIsReferenced only checks week profiles, but
        /// PopulateSpecialDaysTable and TransferSpecialDayDataItems need it set.
        /// </summary>
        ECSetSpecialDaysBase FSpecialDays;
        /// <summary>
        /// Set by ShowEditor to the first control of the rates panel when that control implements
        /// IEScriptSelectorEditor; null until then.
        /// </summary>
        IEScriptSelectorEditor FScriptEditor = null;
        /// <summary>
        /// Set only by AddScriptEditor and only for the calendar types it lists; for other types it
        /// keeps its previous value.
        /// </summary>
        IECalendarNameEditor FCalendarNameEditor;
        /// <summary>
        /// Operating mode passed to GetRatesNumber when AddAction creates a row, so it must be set
        /// before a day profile is shown.
        /// </summary>
        byte FTariffOperatingModeImportWh;
        byte FTariffOperatingModeExportWh;
        /// <summary>
        /// Raised while the Populate, Update and Fill routines load grids and lists, and lowered
        /// when they finish.
        /// </summary>
        private bool FIsPopulating;
        /// <summary>
        /// Week passed to UpdateDayCOD and UpdateMonthCOD on every COD cell change; it starts at
        /// 0xff.
        /// </summary>
        byte FSelectedWeek = 0xff;
        string FSelectedWeekName = "";
        int FCODStartRowIndex = -1;
        /// <summary>
        /// Passed to UpdateDayCOD with each day-cell change; starts false.
        /// </summary>
        bool FCODDragging = false;
        /// <summary>
        /// The twelve week radio buttons in order, so position i matches week profile i in
        /// UpdateWeekButtons and UpdateSeasonsGrid; readonly, so it can only be set in the
        /// constructor.
        /// </summary>
        readonly RadioButton[] FWeekButtons;
        IEPMUSet FActivationTime;

        /// <summary>
        /// Column indexes of the season profiles grid and the special days grid; the special-day ID
        /// column must be a combo box column for UpdateWeekdaysDataSource to bind day profiles into
        /// it.
        /// </summary>
        private const int SEASON_PROFILES_NAME_COLUMN_NUMBER = 0;
        private const int SEASON_PROFILES_START_COLUMN_NUMBER = 1;
        private const int SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER = 2;
        private const int SPECIAL_DAYS_INDEX_COLUMN_NUMBER = 0;
        private const int SPECIAL_DAYS_DATE_COLUMN_NUMBER = 1;
        private const int SPECIAL_DAYS_DAY_ID_COLUMN_NUMBER = 2;
        private const int SPECIAL_DAYS_DAY_PROFILE_NAME_COLUMN_NUMBER = 3;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private ECCheckedGroupBox cgbSpecialDays;
        private ECCheckedGroupBox cgbActivityCalendar;
        private TabControl tbActivityCalendarConfiguration;
        private ECResizeablePanel pnlActivationDate;
        private DataGridView dgvSpecialDays;
        private ECResizeablePanel pnlActivityCalendar;
        private Label lblCalendarName;
        private ECCheckedTabPage tbWeekProfiles;
        private ECCheckedTabPage tbSeasonProfiles;
        private TabControl tbcSeasonCalendar;
        private ECCheckedTabPage tbpDays;
        private DataGridView dgvDayViewCOD;
        private DataGridViewTextBoxColumn dgcDayViewDate;
        private DataGridViewImageColumn dgcDayViewData;
        private ECCheckedTabPage tbpMonths;
        private DataGridView dgvMonthViewCOD;
        private DataGridViewTextBoxColumn dgcMonthViewMonth;
        private DataGridViewImageColumn dgcMonthViewData;
        private Button btnAdvanced;
        private GroupBox gbBillingReset;
        private CheckBox cbBillingReset;
        private RadioButton rbExclusion;
        private RadioButton rbWeek12;
        private RadioButton rbWeek10;
        private RadioButton rbWeek1;
        private RadioButton rbWeek11;
        private RadioButton rbWeek3;
        private RadioButton rbWeek9;
        private RadioButton rbWeek5;
        private RadioButton rbWeek8;
        private RadioButton rbWeek7;
        private RadioButton rbWeek6;
        private RadioButton rbWeek2;
        private RadioButton rbWeek4;
        private DataGridView dgvSeasonProfiles;
        private DataGridViewTextBoxColumn dgcSeasonName;
        private DataGridViewTextBoxColumn dgcSeasonStart;
        private DataGridViewTextBoxColumn dgcWeekName;
        protected ECResizeablePanel pnlSpecialDays;
        private ECCheckedTabPage tbDayProfiles;
        private ECResizeablePanel pnlDayProfiles;
        private Button btnAddDayProfile;
        private Button btnDeleteDayProfile;
        private GroupBox gbMinStep;
        private RadioButton rb60Mins;
        private RadioButton rb30Mins;
        private RadioButton rb15Mins;
        private RadioButton rb10Mins;
        private RadioButton rb5Mins;
        private DataGridView dgvWeekdays;
        private Button btnDeleteWeekProfile;
        private Button btnAddWeekProfile;
        private ECResizeablePanel pnlSimpleRatesEditor;
        private ECResizeablePanel pnlCalendarNameEditor;
        private ECResizeablePanel pnlSimpleCalendarNameEditor;
        private ECCalendarNameTextBox tbSimpleCalendarName;
        private ECResizeablePanel pnlSeasons;
        private ECResizeablePanel pnlWeeks;
        private ECDayProfilesGridView dgvDayActions;
        private ECResizeablePanel pnlDayProfilesList;
        private ECResizeablePanel pnlAddDayProfile;
        private ECReadOnlyComboBox cbDayProfileList;
        private Label lblDayProfile;
        private ECResizeablePanel pnlContactorEditor;
        private ECScriptSelectorContactorEditorSSWG contactorScriptSelectorEditorSSWG1;
        private ECResizeablePanel pnlWeekButtons;
        private Label lblWeekProfile;
        private DataGridViewTextBoxColumn dgcWeekDayName;
        private DataGridViewComboBoxColumn dgcWeekDaySelection;
        private TabControl tbActivityCalendar;
        private ECCheckedTabPage tbpActivityCalendarConfiguration;
        private ECCheckedTabPage tbpActivityCalendarActivation;
        private ECActivationTimeControl uiActivationTimeControl;
        private ECGenericRatesScriptSelectorEditor ucGenericRatesEditor;
        private Button btnClearSeasons;
        private Button btnWeekDown;
        private Button btnWeekUp;
        private Button btnEditWeek;
        private DataGridView lbxWeekProfileList;
        private DataGridViewTextBoxColumn dgcWeekListID;
        private DataGridViewTextBoxColumn dgcWeekListWeekName;
        private Button btnEditDayProfile;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn dgcSpecialDayDate;
        private DataGridViewComboBoxColumn dgcSpecialDayDayID;
        private DataGridViewTextBoxColumn DayName;
        private ECResizeablePanel pnlActivityCalendarConfiguration;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls and then the week button array; the array must be built
        /// after InitializeComponent, because the radio button fields are null until it runs.
        /// </summary>
        public ECActivityCalendarControlSSWG()
        {
            InitializeComponent();
            FWeekButtons = new RadioButton[] {rbWeek1, rbWeek2, rbWeek3, rbWeek4, rbWeek5, rbWeek6, rbWeek7, rbWeek8, rbWeek9, rbWeek10, rbWeek11, rbWeek12};        
        }
        #endregion

        #region Scripting selection
        /// <summary>
        /// Shows the simple calendar name editor for the listed calendar types and makes its text
        /// box the name editor; does nothing when no calendar is set or its type is not listed.
        /// </summary>
        void AddScriptEditor()
        {
            if (FActivityCalendar != null)
            {
                switch (FActivityCalendar.Type)
                {
                    case ENPMUSetType.DLMSActiveCalendarContract1:
                    case ENPMUSetType.DLMSActiveCalendarContract2:
                    case ENPMUSetType.DLMSActiveCalendarContract3:
                    case ENPMUSetType.DLMSPassiveCalendarContract1:
                    case ENPMUSetType.DLMSPassiveCalendarContract2:
                    case ENPMUSetType.DLMSPassiveCalendarContract3:
                    case ENPMUSetType.PassiveActivityCalendarAS300PIC:
                    case ENPMUSetType.ActiveActivityCalendarAS300PIC:
                    case ENPMUSetType.PassiveActivityCalendarAS300PSSWG:
                    case ENPMUSetType.ActiveActivityCalendarAS300PSSWG:
                    case ENPMUSetType.ActiveActivityCalendarAM110RGasMirror:
                    case ENPMUSetType.PassiveActivityCalendarAM110RGasMirror:
                    case ENPMUSetType.ActiveActivityCalendarAM500IDIS:
                    case ENPMUSetType.PassiveActivityCalendarAM500IDIS:
                    {
                        // All listed types share one layout: the outer name panel takes the simple
                        // editor's height, and the text box becomes the editor used through
                        // FCalendarNameEditor.
                        pnlSimpleCalendarNameEditor.Visible = true;
                        FCalendarNameEditor = tbSimpleCalendarName;
						pnlCalendarNameEditor.Height = pnlSimpleCalendarNameEditor.Height;
                        break;
                    }
                    default:
                        break;
                }
            }
        }      
        
        #endregion

        #region Utilities

        /// <summary>
        /// Binds the week list grid to named week profiles only. AutoGenerateColumns is off, so
        /// only the designer columns show. ToList takes a snapshot, so later additions or removals
        /// in the calendar appear only after this runs again.
        /// </summary>
        void PopulateWeekProfilesList()
        {
            FIsPopulating = true;
            lbxWeekProfileList.AutoGenerateColumns = false;
            lbxWeekProfileList.DataSource = FActivityCalendar.Group.WeekProfiles.Where(pDayProfile => pDayProfile.NameItem.HasValue).ToList();
            FIsPopulating = false;
        }

        /// <summary>
        /// Loads the day profiles that have a day ID as the choices of both the weekday combo
        /// column (column 1 of the weekdays grid) and the special-day ID column, so a weekday or
        /// special day can only be set to an existing profile; both columns receive the same list
        /// instance.
        /// </summary>
        void UpdateWeekdaysDataSource()
        {
            FIsPopulating = true;
            List<IEDayProfile> ltList = FActivityCalendar.Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue).ToList();
            SetColumnValuesList(ltList, dgvWeekdays.Columns[1] as DataGridViewComboBoxColumn);
            SetColumnValuesList(ltList, dgvSpecialDays.Columns[SPECIAL_DAYS_DAY_ID_COLUMN_NUMBER] as DataGridViewComboBoxColumn);
            FIsPopulating = false;
        }

        /// <summary>
        /// Binds a combo box column so it shows each profile's Name and stores its DayID as the
        /// cell value; a null column, as when the caller's as cast fails, is skipped.
        /// </summary>
        void SetColumnValuesList(List<IEDayProfile> pDayProfilesList, DataGridViewComboBoxColumn pDataGridView)
        {
            if (pDataGridView != null)
            {
                pDataGridView.DataSource = pDayProfilesList;
                pDataGridView.DisplayMember = "Name";
                pDataGridView.ValueMember = "DayID";
            }
        }

        /// <summary>
        /// Refreshes the week buttons from the calendar's week profiles and then rebuilds the
        /// seasons. Buttons below ValidWeekProfilesCount show a profile and the rest are hidden;
        /// with more valid profiles than buttons, only the first twelve are shown.
        /// </summary>
        void UpdateWeekButtons()
        {
            // Permission to amend tariffs decides whether shown buttons can be clicked; read-only
            // mode decides whether they are shown at all.
            bool llAllowChange = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);
            bool llAllow = false;

            for (int i = 0; i < FWeekButtons.Length; i++)
            {
                if (i < FActivityCalendar.Group.WeekProfiles.ValidWeekProfilesCount)
                {
                    IEWeekProfile ltProfile = FActivityCalendar.Group.WeekProfiles[i];
                    // Button text puts the user week name on one line and the week position under
                    // it; a profile named Summer at position 2 gives "Summer\n   :2".
                    FWeekButtons[i].Text = string.Format("{0}\n   :{1}", ltProfile.UserWeekName, ltProfile.WeekPosition.ToString());
                    // The tag keeps element 0 of WeekName, not the whole name.
                    FWeekButtons[i].Tag = ltProfile.WeekName[0];
                    FWeekButtons[i].Visible = !IsReadOnly;
                    FWeekButtons[i].Enabled = llAllowChange;
                }
                else
                {
                    FWeekButtons[i].Visible = false;
                    // Hidden buttons still get a default caption numbered from 1, so the button at
                    // index 4 is formatted with 5.
                    FWeekButtons[i].Text = string.Format(ELTariff.WeekSection, i + 1);
                }
            }

            //Seasons
            btnAdvanced.Enabled = llAllow && !rbExclusion.Checked;
            // Seasons are rebuilt last because their grid rows copy border colours from the
            // buttons set above.
            UpdateSeasons();
        }

        /// <summary>
        /// Writes one day-profile ID into the week profile property for the given weekday. A null
        /// profile is ignored; Convert.ToByte turns a null value into 0 and throws for numbers
        /// outside 0-255.
        /// </summary>
        void SetDayType(DayOfWeek pDayOfWeek, IEWeekProfile pWeekProfile, object pValue)
        {
            if (pWeekProfile == null)
                return;

            switch (pDayOfWeek)
            {
                case DayOfWeek.Monday:
                    pWeekProfile.Monday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Tuesday:
                    pWeekProfile.Tuesday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Wednesday:
                    pWeekProfile.Wednesday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Thursday:
                    pWeekProfile.Thursday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Friday:
                    pWeekProfile.Friday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Saturday:
                    pWeekProfile.Saturday = Convert.ToByte(pValue);
                    break;
                case DayOfWeek.Sunday:
                    pWeekProfile.Sunday = Convert.ToByte(pValue);
                    break;
            }
        }
        #endregion

        #region Day profiles editor

        /// <summary>
        /// Fills the day profile combo box with the profiles that have a day ID, showing their
        /// Name. The source is cleared before DisplayMember is set, so the new list is bound with
        /// the display member already in place.
        /// </summary>
        void PopulateDayProfilesList()
        {
            FIsPopulating = true;
            cbDayProfileList.DataSource = null;
            cbDayProfileList.DisplayMember = "Name";
            cbDayProfileList.DataSource = FActivityCalendar.Group.DayProfiles.Where(pDayProfile => pDayProfile.DayIDItem.HasValue).ToList();
            FIsPopulating = false;
        }

        /// <summary>
        /// Looks for day ID references. Throws exception if a reference is found.
        /// </summary>
        void VerifyIfDayIsReferenced(IEDayProfile pDayProfile)
        {
            // Counts week profiles with any weekday slot equal to this day ID; FirstOrDefault over
            // the nullable slots returns null when none match, and a matching slot always has a
            // value, so a non-null result means a reference.
            int liWeeksReferences = FActivityCalendar.Group.WeekProfiles.Count(pWeekProfile => pWeekProfile.WeekDaysItem.FirstOrDefault(pDay => pDay.HasValue && pDay.Value == pDayProfile.DayID) != null);
            // Special days are checked only when a special-days model exists.
            IESpecialDay ltSpecialDay = FSpecialDays == null ? null : FSpecialDays.Group.SpecialDays.FirstOrDefault(pSpecialDay => pSpecialDay.DayID == pDayProfile.DayID);
            // One reference of either kind is enough to throw, so a profile used only by a special
            // day is reported as well.
            if (liWeeksReferences > 0 || ltSpecialDay != null)
                throw EGFwk.Factory.NewException(string.Format(ELTariff.CheckDayDefinitionReference));
                
        }

        #endregion

#region Special days
        /// <summary>
        /// Rebuilds the special days grid from the model, adding a row only for entries that have a
        /// date. Row numbers count dated entries only: with entries 0 and 2 dated and 1 empty,
        /// entry 2 lands in row 1 with index value 1. The index cell's tag holds the special day,
        /// and the date cell's tag holds the date object that TransferSpecialDayDataItems reads
        /// back.
        /// </summary>
        void PopulateSpecialDaysTable()
        {
            FIsPopulating = true;
            dgvSpecialDays.Rows.Clear();
            int liIndex = 0;
            foreach (IESpecialDay ltSpecialDay in FSpecialDays.Group.SpecialDays)
            {
                if (ltSpecialDay.DateItem.HasValue)
                {
                    dgvSpecialDays.Rows.Add();
                    dgvSpecialDays[SPECIAL_DAYS_INDEX_COLUMN_NUMBER, liIndex].Value = liIndex;
                    dgvSpecialDays[SPECIAL_DAYS_INDEX_COLUMN_NUMBER, liIndex].Tag = ltSpecialDay;
                    dgvSpecialDays[SPECIAL_DAYS_DATE_COLUMN_NUMBER, liIndex].Value = ltSpecialDay.DateItem.Value.ToString();
                    dgvSpecialDays[SPECIAL_DAYS_DATE_COLUMN_NUMBER, liIndex].Tag = ltSpecialDay.DateItem.Value;
                    dgvSpecialDays[SPECIAL_DAYS_DAY_ID_COLUMN_NUMBER, liIndex].Value = ltSpecialDay.DayIDItem.Value;

                    // The name column shows the matching day profile's name, or the placeholder
                    // text formatted with the day ID when no calendar is loaded or no profile has
                    // that ID.
                    IEDayProfile ltDayProfile = FActivityCalendar == null ? null : FActivityCalendar.Group.DayProfiles.FirstOrDefault(
                                                                                    pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == ltSpecialDay.DayID);
                    dgvSpecialDays[SPECIAL_DAYS_DAY_PROFILE_NAME_COLUMN_NUMBER, liIndex].Value = ltDayProfile != null ? ltDayProfile.Name : string.Format(ELTariff.PseudoInvalidDayName, ltSpecialDay.DayIDItem.Value);
                    liIndex++;
                }
            }
            FIsPopulating = false;
        }

        /// <summary>
        /// Writes the grid back into the model by position. Every model entry is cleared first;
        /// then row i fills entry i with a copy of the tagged date's year, month, day of month and
        /// day of week and sets its Index to i. Rows without a date value or a tagged date leave
        /// their entry cleared.
        /// </summary>
        void TransferSpecialDayDataItems()
        {
            //Clear all special day items
            foreach (IESpecialDay ltSpecialDay in FSpecialDays.Group.SpecialDays)
                ltSpecialDay.Clear();

            // The last grid row is left out, because it is the new-row entry when the grid lets
            // users add rows.
            for (int i = 0; i < dgvSpecialDays.RowCount - 1; i++)
            {
                if (dgvSpecialDays[SPECIAL_DAYS_DATE_COLUMN_NUMBER, i].Value != null)
                {
                    IEDLMSDate ltdate = dgvSpecialDays[SPECIAL_DAYS_DATE_COLUMN_NUMBER, i].Tag as IEDLMSDate;

                    if (ltdate != null)
                    {
                        // A new date object is built instead of storing the tag itself, so the
                        // model does not hold the object kept by the grid cell.
                        IEDLMSDate ltDLMSDate = EGCommsCommon.NewDLMSDate();
                        ltDLMSDate.Year = ltdate.Year;
                        ltDLMSDate.Month = ltdate.Month;
                        ltDLMSDate.DayOfMonth = ltdate.DayOfMonth;
                        ltDLMSDate.DayOfWeek = ltdate.DayOfWeek;

                        FSpecialDays.Group.SpecialDays[i].Date = ltDLMSDate;
                        FSpecialDays.Group.SpecialDays[i].Index = (uint)i;
                    }
                }
            }
        }
#endregion

        #region COD view
        
        /// <summary>
        /// Adds one row per day of ECSeasonProfile.CalculationYear, from 1 January until the year
        /// changes, giving 365 rows, or 366 in a leap year. Row r is day r+1 of the year, the index
        /// ChangeCODDayCell passes on. Dates use the current culture's month-day pattern, and the
        /// image cell starts empty.
        /// </summary>
        void FillDayViewCOD()
        {
            dgvDayViewCOD.Rows.Clear();
            DateTime ltDate = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);
            while (ltDate.Year == ECSeasonProfile.CalculationYear)
            {
                dgvDayViewCOD.Rows.Add(new object[] { ltDate.ToString("M"), null });
                ltDate = ltDate.AddDays(1);
            }
        }

        /// <summary>
        /// Adds one row per non-empty month name of the current culture. MonthNames has thirteen
        /// entries, and the last is empty for twelve-month calendars, so that entry is skipped and
        /// usually twelve rows result.
        /// </summary>
        void FillMonthViewCOD()
        {
            var lCulture = System.Globalization.CultureInfo.CurrentCulture;
            dgvMonthViewCOD.Rows.Clear();
            foreach (var lMonth in lCulture.DateTimeFormat.MonthNames)
            {
                if (!string.IsNullOrEmpty(lMonth))
                {
                    dgvMonthViewCOD.Rows.Add(new object[] { lMonth, null });
                }
            }
        }

        /// <summary>
        /// Applies the selected week to one day row through UpdateDayCOD, passing the billing reset
        /// checkbox and whether a drag is in progress, then repaints only that cell.
        /// </summary>
        void ChangeCODDayCell(int pRow, int pColumn)
        {
            UpdateDayCOD(FSelectedWeek, pRow, cbBillingReset.Checked, FCODDragging);
            dgvDayViewCOD.InvalidateCell(pColumn, pRow);
        }

        /// <summary>
        /// Month rows are zero-based but UpdateMonthCOD gets pRow + 1, so the first row is month 1.
        /// </summary>
        void ChangeCODMonthCell(int pRow, int pColumn)
        {
            UpdateMonthCOD(FSelectedWeek, pRow + 1, cbBillingReset.Checked);
            dgvMonthViewCOD.InvalidateCell(pColumn, pRow);
        }
        #endregion

        #region Seasons

        /// <summary>
        /// Lets the season collection tidy itself through CleanupSeasons, then redraws the grid;
        /// does nothing without a calendar.
        /// </summary>
        void UpdateSeasons()
        {
            if (FActivityCalendar == null)
                return;

            FActivityCalendar.Group.SeasonProfiles.CleanupSeasons();
            UpdateSeasonsGrid();
        }

        /// <summary>
        /// Rebuilds the seasons grid from the first ValidSeasonsCount seasons. Each row shows the
        /// season name (its tag holds the season), the start date and the raw week name. When a
        /// named week profile has that week name, the cell shows its display name instead and takes
        /// the border colour of the week button at the same index.
        /// </summary>
        void UpdateSeasonsGrid()
        {
            if (FActivityCalendar == null)
                return;

            dgvSeasonProfiles.Rows.Clear();
            for (int i = 0; i < FActivityCalendar.Group.SeasonProfiles.ValidSeasonsCount; i++)
            {
                IESeasonProfile season = FActivityCalendar.Group.SeasonProfiles[i];
                int index = dgvSeasonProfiles.Rows.Add();
                dgvSeasonProfiles[SEASON_PROFILES_NAME_COLUMN_NUMBER, index].Value = season.SeasonName;
                dgvSeasonProfiles[SEASON_PROFILES_NAME_COLUMN_NUMBER, index].Tag = season;
                dgvSeasonProfiles[SEASON_PROFILES_START_COLUMN_NUMBER, index].Value = season.Start.Date.ToString();
                dgvSeasonProfiles[SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER, index].Value = season.WeekName;
                IEWeekProfile lWeekProfile = FActivityCalendar.Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == season.WeekName);
                if (lWeekProfile != null)
                {
                    // The profile's position in the collection picks the button, which relies on
                    // week profiles and FWeekButtons sharing the same order.
                    int lI = FActivityCalendar.Group.WeekProfiles.IndexOf(lWeekProfile);
                    var btn = FWeekButtons[lI];
                    dgvSeasonProfiles[SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER, index].Value = lWeekProfile.DisplayWeekName;
                    dgvSeasonProfiles[SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER, index].Style.BackColor = btn.FlatAppearance.BorderColor;
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows the weekdays of the week profile selected in the week list, or clears the grid
        /// when no row is selected.
        /// </summary>
        void UpdateWeekdaysGrid()
        {
            if (lbxWeekProfileList.SelectedRows.Count > 0)
            {
                IEWeekProfile ltSelectedProfile = lbxWeekProfileList.SelectedRows[0].DataBoundItem as IEWeekProfile;
                UpdateWeekdaysGrid(ltSelectedProfile);
            }
            else
            {
                ClearWeekDaysGrid();
            }
        }

        /// <summary>
        /// Writes seven weekday cells in the order of WeekDaysItem. A null profile sets every cell
        /// to 0xFF, a profile without a name leaves the cells as they were, and otherwise each cell
        /// gets the slot value as a ushort.
        /// </summary>
        void UpdateWeekdaysGrid(IEWeekProfile pWeekProfile)
        {
            for (int i = 0; i < 7; i++)
            {
                if (pWeekProfile != null)
                {
                    if (pWeekProfile.NameItem.HasValue)
                        dgvWeekdays.Rows[i].Cells[1].Value = Convert.ToUInt16(pWeekProfile.WeekDaysItem[i].Value);
                }
                else
                {
                    dgvWeekdays.Rows[i].Cells[1].Value = (ushort)0xFF;
                }
            }
        }

        /// <summary>
        /// Shows the rates editor for one action row. The rate list that AddAction stored in the
        /// row's column 3 tag goes to the generic rates editor. When the panel's first control is a
        /// script selector editor, it becomes FScriptEditor, the grid gets the calendar's switching
        /// point limit, and the panel is resized to the editor's height. The panel is hidden in
        /// read-only mode.
        /// </summary>
        private void ShowEditor(int pRow)
        {
            List<IETariffRate> lTariffRatesList = dgvDayActions[3, pRow].Tag as List<IETariffRate>;
            ucGenericRatesEditor.RatesList = lTariffRatesList;

            //Setting rate
            Panel lPanel;
            lPanel = pnlSimpleRatesEditor;
            pnlSimpleRatesEditor.Visible = !IsReadOnly;

            //Setting selector
            if (lPanel != null)
            {
                if (lPanel.Controls.Count > 0)
                {
                    IEScriptSelectorEditor ltScriptSelectorEditor = lPanel.Controls[0] as IEScriptSelectorEditor;
                    if (ltScriptSelectorEditor != null)
                    {
                        FScriptEditor = ltScriptSelectorEditor; 
                        dgvDayActions.MaximumSwitchingPoints = FActivityCalendar.Group.MaxSwitchingPoints;
                        lPanel.Height = lPanel.Controls[0].Height;
                    }
                }
                lPanel.Visible = !IsReadOnly;
            }
            
        }

        /// <summary>
        /// Prepares the day actions grid: hooks the script editor request, hides columns 0, 2 and
        /// 4, keeps column 1 (the action name) visible but read-only, and limits editing to one row
        /// at a time. Each call adds another handler subscription, so it should run once.
        /// </summary>
        void SetupDayActionsGrid()
        {
            dgvDayActions.OnNeedScriptEditor += new ECDayProfilesGridView.EHNeedScriptEditor(dgvDayActions_OnNeedScriptEditor);
            dgvDayActions.Columns[0].Visible = false;
            dgvDayActions.Columns[1].Visible = true;
            dgvDayActions.Columns[1].ReadOnly = true;
            dgvDayActions.Columns[4].Visible = false;
            dgvDayActions.Columns[2].Visible = false;

            dgvDayActions.EditSingleRowMode = true; 
        }

        /// <summary>
        /// Rebuilds the action rows for a day profile; a null profile leaves the grid empty.
        /// Otherwise a row is added for each supported action in the fixed order below,
        /// LoadScriptActions fills in switching times from the profile, and the first row is
        /// selected with its editor shown.
        /// </summary>
        void FillSelectedDayProfile(IEDayProfile pDayProfile)
        {
            dgvDayActions.Rows.Clear();
            if (pDayProfile == null)
                return;

            FIsPopulating = true;
            dgvDayActions.Rows.Clear();
            AddAction(ENScriptActions.ImportActive);
            AddAction(ENScriptActions.ExportActive);
            AddAction(ENScriptActions.ImportReactive);
            AddAction(ENScriptActions.ExportReactive);
            AddAction(ENScriptActions.ImportApparent);
            AddAction(ENScriptActions.ExportApparent);
            AddAction(ENScriptActions.MaximumDemand);
            AddAction(ENScriptActions.BlockMonitorRegisterActivation);
            AddAction(ENScriptActions.AuxRelay);
            AddAction(ENScriptActions.Limiter1);
            AddAction(ENScriptActions.Limiter2);
            AddAction(ENScriptActions.Limiter3);
            AddAction(ENScriptActions.Limiter4);
            AddAction(ENScriptActions.Limiter5);
            AddAction(ENScriptActions.Limiter6);
            LoadScriptActions(pDayProfile);
            ShowEditor(0);
            dgvDayActions[1, 0].Selected = true;
            FIsPopulating = false;
        }

        /// <summary>
        /// Returns the row for an action, creating it when needed, or -1 when the calendar does not
        /// support the action.
        /// </summary>
        int AddAction(ENScriptActions pScriptAction)
        {
            if (FActivityCalendar.IsActionSupported(pScriptAction) == false)
                return -1; 

            int liIndex = -1;
            //Search to see if there's already an entry for this action
            for (int i = 0; i < dgvDayActions.Rows.Count; i++)
            {
                ENScriptActions liAction = (ENScriptActions)dgvDayActions[1, i].Tag;
                // A row matches when every bit of its tagged action is also set in the requested
                // one; equal values always match, so an existing row is reused instead of adding a
                // duplicate.
                if ((liAction & pScriptAction) == liAction)
                {
                    liIndex = i;
                    break;
                }
            }

            if (liIndex == -1) //if not found create a new entry
            {
                // Each row gets its own new day profile to hold that action's switching times; its
                // name comes from the first script action entry that contains all bits of the
                // requested action.
                IEDayProfile ltDayProfile = FActivityCalendar.Group.GetNewDayProfile(0);
                liIndex = dgvDayActions.Rows.Add();
                //Define the name
                IESelection<ENScriptActions> ltSelection = FActivityCalendar.ScriptActions.FirstOrDefault(pAction => (pAction.Value & pScriptAction) == pScriptAction);
                ltDayProfile.Name = FActivityCalendar.GetActionDescription(ltSelection.Value);
                dgvDayActions[1, liIndex].Value = ltDayProfile.Name;
                // Column 0 shows the row number counted from 1; its tag and the column 1 tag are
                // what later lookups read.
                dgvDayActions[0, liIndex].Value = liIndex + 1;
                dgvDayActions[0, liIndex].Tag = ltDayProfile; // to keep track of the ids 
                dgvDayActions[1, liIndex].Tag = pScriptAction; // to keep track script actions 

                // The column 3 tag holds the rate list that ShowEditor passes to the rates editor.
                dgvDayActions[3, liIndex].Tag = FActivityCalendar.Group.GetRatesNumber(pScriptAction, FTariffOperatingModeImportWh);
            }
            return liIndex;
        }

        /// <summary>
        /// Turns a day profile's switching points back into action rows. For each point with a
        /// start, the script whose identifier equals the point's selector is looked up, and every
        /// script action with a value is mapped from its source to an action and a rate. That rate
        /// is then added as a switching time on the action's row at the point's start in minutes.
        /// Points whose script is not found are skipped.
        /// </summary>
        void LoadScriptActions(IEDayProfile pDayProfile)
        {
            foreach (IESwitchingPoint ltSwitchingPoints in pDayProfile.SwitchingPoints)
            {
                if (ltSwitchingPoints.StartItem.HasValue)
                {
                    int liScriptID = ltSwitchingPoints.ScriptSelector;
                    //Retrieving script
                    IEScript ltScript = FActivityCalendar.Group.Scripts.FirstOrDefault(pScript => pScript.ScriptIdentifier == liScriptID);
                    if (ltScript != null)
                    {
                        foreach (IEScriptAction ltScriptAction in ltScript.ScriptActions)
                        {
                            if (ltScriptAction.ScriptActionItem.HasValue)
                            {
                                ushort liRate = 0;

                                // Sources not listed below keep these defaults and are recorded as
                                // ImportActive with rate 0.
                                ENScriptActions liAction = ENScriptActions.ImportActive;
                                switch (ltScriptAction.Source)
                                {
                                    case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                                        liAction = ENScriptActions.ImportActive;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                                        liAction = ENScriptActions.ExportActive;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                                        liAction = ENScriptActions.ImportReactive;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                                        liAction = ENScriptActions.ExportReactive;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                                        liAction = ENScriptActions.ImportApparent;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                                        liAction = ENScriptActions.ExportApparent;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                                        liAction = ENScriptActions.MaximumDemand;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.BlockRegisterActivationActiveMask:
                                        liAction = ENScriptActions.BlockMonitorRegisterActivation;
                                        liRate = FActivityCalendar.GetRate(ltScriptAction.Parameter);
                                        break;

                                    // The relay needs no parameter lookup: disconnect is stored as
                                    // rate 1 and connect as rate 2.
                                    case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                                        liAction = ENScriptActions.AuxRelay;
                                        liRate = 1;
                                        break;
                                    case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                                        liAction = ENScriptActions.AuxRelay;
                                        liRate = 2;
                                        break;
                                    // Limiter actions store the group ID read from the parameter
                                    // instead of a rate.
                                    case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter1;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter2;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter3;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter4;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter5;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                    case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                                        liAction = ENScriptActions.Limiter6;
                                        liRate = FActivityCalendar.GetGroupID(ltScriptAction.Parameter);
                                        break;
                                                                    
                                }

                                // AddAction finds the row created by FillSelectedDayProfile or
                                // adds one, so several script actions of the same kind collect on
                                // one row.
                                int liRow = AddAction(liAction); 
                                IEDayProfile ltDayProfile = dgvDayActions[0, liRow].Tag as IEDayProfile;
                                if (ltDayProfile != null)
                                    AddSwitchingTime(ltDayProfile, new ECScriptDescriptor(liRate, ltSwitchingPoints.ScriptLogicalNameSource), (ushort)ltSwitchingPoints.StartInMinutes);
                            }
                        }
                    }
                }
            }
        }
    }
}

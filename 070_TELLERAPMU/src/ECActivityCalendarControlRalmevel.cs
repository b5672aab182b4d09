/*
 * A WinForms user control edits a tariff activity calendar held in FActivityCalendar, covering its
 * day, week and season profiles, special days and activation date. AddScriptEditor picks the rates
 * editor and calendar name editor that suit the set type, and hands that rates editor and the
 * group's limits to both profile grids. The Update and Populate methods rebuild the grids, combo
 * columns, week list and week buttons from FActivityCalendar.Group, and FIsPopulating is true
 * while most of these refills run. The minimum switching step the user picks is kept in a small
 * text file, which LoadCalendarRadioButtonList reads back and the SaveCalendarStep methods
 * overwrite. SetActivationDate copies the two date and time pickers into FActivateCalendarTime.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class ECActivityCalendarControlRalmevel : UserControl
    {
        /// <summary>
        /// Calendar set whose Group supplies every profile collection; AddScriptEditor,
        /// UpdateSeasons and UpdateSeasonsGrid return early when it is null, while the other
        /// methods expect it to be set already.
        /// </summary>
        private ECSetActivityCalendarBase FActivityCalendar;
        private bool FCODDragging;
        private int FCODStartRowIndex = -1;
        /// <summary>
        /// Deferred setup that SetActivationDate writes the picker values into; it must be assigned
        /// before that method runs.
        /// </summary>
        private ECSetDeferredSetupBase FActivateCalendarTime;
        private ECSetDemandThresholdsBase FDemandThresholds;
        private ECSetSpecialDaysBase FSpecialDays;
        private ECTempoRelaySetup FBitCalculator = new ECTempoRelaySetup(0);
        /// <summary>
        /// Taken from the first child of the chosen rates panel in AddScriptEditor and shared by
        /// dgvDayProfiles and dgvWeekProfile.
        /// </summary>
        private IEScriptSelectorEditor FScriptEditor;
        private ECEditorTariffDLMSBase FEditor;
        /// <summary>
        /// Points to tbSimpleCalendarName or ralmevelCalendarNameEditor1, depending on the set type
        /// handled in AddScriptEditor.
        /// </summary>
        private IECalendarNameEditor FCalendarNameEditor;
        /// <summary>
        /// True while the grids, combo columns and the week list are being refilled in code.
        /// </summary>
        private bool FIsPopulating;
        /// <summary>
        /// Starts at byte.MaxValue, the same value UpdateWeekdaysGrid writes for every day when no
        /// week profile is selected.
        /// </summary>
        private byte FSelectedWeek = Byte.MaxValue;
        private string FSelectedWeekName = "";
        /// <summary>
        /// Fifteen rate colours in a fixed order.
        /// </summary>
        private readonly Color[] FRateColours = new Color[]
        {
            Color.Red, Color.Chocolate, Color.Gold, Color.LimeGreen, Color.DeepSkyBlue,
            Color.RoyalBlue, Color.DarkKhaki, Color.DeepPink, Color.Lime, Color.DeepPink,
            Color.DarkBlue, Color.Olive, Color.Purple, Color.Brown, Color.Blue
        };
        /// <summary>
        /// Twelve week buttons in order, so button i stands for the week profile at position i of
        /// Group.WeekProfiles, as UpdateWeekButtons and UpdateSeasonsGrid both expect.
        /// </summary>
        private readonly RadioButton[] FWeekButtons;
        private IContainer components;
        public ECCheckedGroupBox cgbActivityCalendar;
        public TabControl tbActivityCalendar;
        public ECResizeablePanel pnlActivityCalendar;
        public Label lblCalendarName;
        public TabPage tbWeekProfiles;
        public TabPage tbSeasonProfiles;
        public TabControl tbcSeasonCalendar;
        public TabPage tbpDays;
        public DataGridView dgvDayViewCOD;
        public DataGridViewTextBoxColumn dgcDayViewDate;
        public DataGridViewImageColumn dgcDayViewData;
        public TabPage tbpMonths;
        public DataGridView dgvMonthViewCOD;
        public DataGridViewTextBoxColumn dgcMonthViewMonth;
        public DataGridViewImageColumn dgcMonthViewData;
        public Button btnAdvanced;
        public GroupBox gbBillingReset;
        public CheckBox cbBillingReset;
        public RadioButton rbExclusion;
        public RadioButton rbWeek12;
        public RadioButton rbWeek10;
        public RadioButton rbWeek1;
        public RadioButton rbWeek11;
        public RadioButton rbWeek3;
        public RadioButton rbWeek9;
        public RadioButton rbWeek5;
        public RadioButton rbWeek8;
        public RadioButton rbWeek7;
        public RadioButton rbWeek6;
        public RadioButton rbWeek2;
        public RadioButton rbWeek4;
        public DataGridView dgvSeasonProfiles;
        public DataGridViewTextBoxColumn dgcSeasonName;
        public DataGridViewTextBoxColumn dgcSeasonStart;
        public DataGridViewTextBoxColumn dgcWeekName;
        public TabPage tbDayProfiles;
        public ECResizeablePanel pnlDayProfiles;
        public ECResizeablePanel pnlStep;
        public Button btnAddDayProfile;
        public Button btnDeleteDayProfile;
        public GroupBox gbMinStep;
        public RadioButton rb60Mins;
        public RadioButton rb30Mins;
        public RadioButton rb15Mins;
        public RadioButton rb10Mins;
        public RadioButton rb5Mins;
        public DataGridView dgvWeekdays;
        public DataGridViewTextBoxColumn dgcWeekDayName;
        public DataGridViewComboBoxColumn dgcWeekDaySelection;
        public Button btnDeleteWeekProfile;
        public Button btnAddWeekProfile;
        public ECResizeablePanel pnlSimpleRatesEditor;
        public ECResizeablePanel pnlRalmevelEditor;
        public ECRatesScriptSelectorEditor ratesEditor;
        public ECRalmevelScriptDescriptorEditor ralmevelRatesEditor;
        public ECDayProfilesGridView dgvDayProfiles;
        public ECDayProfilesGridView dgvWeekProfile;
        public ECResizeablePanel pnlCalendarNameEditor;
        public ECResizeablePanel pnlRalmevelCalendarNameEditor;
        public ECResizeablePanel pnlSimpleCalendarNameEditor;
        public ECCalendarNameTextBox tbSimpleCalendarName;
        public ECResizeablePanel pnlSeasons;
        public ECResizeablePanel pnlWeeks;
        public Label lblWeekProfile;
        public ECReadOnlyComboBox cbWeekProfileList;
        public ECCheckedGroupBox cgbPowerValues;
        public DataGridView dgvRateThresholds;
        public DataGridViewTextBoxColumn dgcRate;
        public DataGridViewTextBoxColumn dgcThreshold;
        protected ECResizeablePanel pnlPowerValues;
        public ECCheckedGroupBox cgbActivationDate;
        public ECReadOnlyComboBox cbEnableActivationDate;
        public DateTimePicker dtpActivationDate;
        public DateTimePicker dtpActivationTime;
        public ECResizeablePanel pnlActivationDate;
        public ECResizeablePanel pnlRight;
        protected ECResizeablePanel pnlSpecialDays;
        public ECCheckedGroupBox cgbSpecialDays;
        public DataGridView dgvSpecialDays;
        public Button btnAddSpecialDay;
        public Button btnDeleteSpecialDay;
        private Label lblActivationMessage;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn dgcSpecialDayDate;
        private DataGridViewComboBoxColumn dgcSpecialDayDayID;
        private DataGridViewTextBoxColumn DayName;
        public Button btnDeleteSeasonProfile;
        public ECRalmevelCalendarNameEditor ralmevelCalendarNameEditor1;
        /// <summary>
        /// Day profile grid column positions; PopulateDayProfilesTable writes positions 0 and 1 as
        /// literal numbers, so moving a column means changing both places.
        /// </summary>
        protected const int DAY_PROFILES_ID_COLUMN_NUMBER = 0;
        protected const int DAY_PROFILES_NAME_COLUMN_NUMBER = 1;
        protected const int DAY_PROFILES_GRAPHIC_COLUMN_NUMBER = 2;
        protected const int DAY_PROFILES_TEXT_COLUMN_NUMBER = 3;
        protected const int WEEK_PROFILES_NAME_COLUMN_NUMBER = 0;
        protected const int WEEK_PROFILES_MONDAY_COLUMN_NUMBER = 1;
        protected const int WEEK_PROFILES_TUESDAY_COLUMN_NUMBER = 2;
        protected const int WEEK_PROFILES_WEDNESDAY_COLUMN_NUMBER = 3;
        protected const int WEEK_PROFILES_THURSDAY_COLUMN_NUMBER = 4;
        protected const int WEEK_PROFILES_FRIDAY_COLUMN_NUMBER = 5;
        protected const int WEEK_PROFILES_SATURDAY_COLUMN_NUMBER = 6;
        protected const int WEEK_PROFILES_SUNDAY_COLUMN_NUMBER = 7;
        /// <summary>
        /// Season grid column positions; UpdateSeasonsGrid uses 0, 1 and 2 as literal numbers that
        /// match these.
        /// </summary>
        protected const int SEASON_PROFILES_NAME_COLUMN_NUMBER = 0;
        protected const int SEASON_PROFILES_START_COLUMN_NUMBER = 1;
        protected const int SEASON_PROFILES_WEEK_NAME_COLUMN_NUMBER = 2;
        /// <summary>
        /// Special day grid positions; the day ID column at 2 is the combo column that
        /// UpdateWeekdaysDataSource binds to the day profile list.
        /// </summary>
        protected const int SPECIAL_DAYS_INDEX_COLUMN_NUMBER = 0;
        protected const int SPECIAL_DAYS_DATE_COLUMN_NUMBER = 1;
        protected const int SPECIAL_DAYS_DAY_ID_COLUMN_NUMBER = 2;
        protected const int SPECIAL_DAYS_DAY_PROFILE_NAME_COLUMN_NUMBER = 3;

        public ECActivityCalendarControlRalmevel()
        {
            InitializeComponent();
            
            // This has to follow InitializeComponent, because the rbWeek fields are only created
            // there and the array would otherwise hold nulls.
            FWeekButtons = new RadioButton[]
            {
                rbWeek1, rbWeek2, rbWeek3, rbWeek4, rbWeek5, rbWeek6,
                rbWeek7, rbWeek8, rbWeek9, rbWeek10, rbWeek11, rbWeek12
            };
            
            // Set up calendar name editor
            ralmevelCalendarNameEditor1.RalmevelEditor = this;
            // The name editor and the Ralmevel rates editor raise their own events here, and the
            // handlers pass them on through the public events declared below, so a host form only
            // has to subscribe to this control.
            ralmevelCalendarNameEditor1.CalendarTypeChanged += OnCalendarTypeChanged;
            ralmevelRatesEditor.Circuit1Changed += OnCircuit1Changed;
            ralmevelRatesEditor.Circuit2Changed += OnCircuit2Changed;
            ralmevelRatesEditor.DryContactTempoConfigurationChanged += OnDryContactTempoConfigurationChanged;
            ralmevelRatesEditor.DryContactChanged += OnDryContactChanged;
        }

        public event EventHandler<CalendarTypeArgs> CalendarTypeChangedEvent;
        public event EventHandler<Circuit1Args> Circuit1ChangedEvent;
        public event EventHandler<Circuit2Args> Circuit2ChangedEvent;
        public event EventHandler<DryContactTempoConfigurationArgs> DryContactTempoConfigurationChanged;
        public event EventHandler<DryContactArgs> DryContactChanged;

        /// <summary>
        /// Chooses the visible rates and name editors by set type, then gives the rates editor plus
        /// the group's MaxSwitchingPoints and MaxRates to both profile grids. Special days types
        /// and any unlisted type choose no panel, so FScriptEditor and FCalendarNameEditor keep
        /// whatever an earlier call set.
        /// </summary>
        private void AddScriptEditor()
        {
            if (FActivityCalendar == null)
            {
                return;
            }

            Panel panel = null;
            
            switch (FActivityCalendar.Type)
            {
                // DLMS contract calendars use the simple rates editor together with the simple
                // calendar name text box.
                case ENPMUSetType.DLMSActiveCalendarContract1:
                case ENPMUSetType.DLMSActiveCalendarContract2:
                case ENPMUSetType.DLMSActiveCalendarContract3:
                case ENPMUSetType.DLMSPassiveCalendarContract1:
                case ENPMUSetType.DLMSPassiveCalendarContract2:
                case ENPMUSetType.DLMSPassiveCalendarContract3:
                    // In read-only mode the rates editor panel stays hidden, but it is still
                    // recorded in panel and wired to the grids below. The final visibility
                    // setting also follows IsReadOnly.
                    pnlSimpleRatesEditor.Visible = !IsReadOnly;
                    pnlRalmevelEditor.Visible = false;
                    panel = pnlSimpleRatesEditor;
                    pnlSimpleCalendarNameEditor.Visible = true;
                    pnlRalmevelCalendarNameEditor.Visible = false;
                    pnlSpecialDays.Visible = true;
                    FCalendarNameEditor = tbSimpleCalendarName;
                    // The outer name panel takes the height of the chosen inner panel so it fits
                    // the editor that is now shown.
                    pnlCalendarNameEditor.Height = pnlSimpleCalendarNameEditor.Height;
                    break;

                // Provider calendars are the only case that uses ralmevelCalendarNameEditor1 as
                // the name editor.
                case ENPMUSetType.RalmevelPassiveProviderActivityCalendar:
                case ENPMUSetType.RalmevelActiveProviderActivityCalendar:
                    pnlRalmevelEditor.Visible = !IsReadOnly;
                    pnlSimpleRatesEditor.Visible = false;
                    panel = pnlRalmevelEditor;
                    pnlRalmevelCalendarNameEditor.Visible = true;
                    pnlSimpleCalendarNameEditor.Visible = false;
                    pnlCalendarNameEditor.Height = pnlRalmevelCalendarNameEditor.Height;
                    FCalendarNameEditor = ralmevelCalendarNameEditor1;
                    pnlSpecialDays.Visible = true;
                    break;

                // Public network calendars use the Ralmevel rates editor but the simple name text
                // box.
                case ENPMUSetType.RalmevelPassivePublicNetworkActivityCalendar:
                case ENPMUSetType.RalmevelActivePublicNetworkActivityCalendar:
                    pnlRalmevelEditor.Visible = !IsReadOnly;
                    pnlSimpleRatesEditor.Visible = false;
                    panel = pnlRalmevelEditor;
                    pnlSimpleCalendarNameEditor.Visible = true;
                    pnlRalmevelCalendarNameEditor.Visible = false;
                    pnlCalendarNameEditor.Height = pnlSimpleCalendarNameEditor.Height;
                    FCalendarNameEditor = tbSimpleCalendarName;
                    pnlSpecialDays.Visible = true;
                    break;

                // Same layout as the public network case, and the only case that changes
                // pnlActivationDate, which it hides.
                case ENPMUSetType.PassiveActivationScheduleRalmevelG3:
                    pnlActivationDate.Visible = false;
                    pnlRalmevelEditor.Visible = !IsReadOnly;
                    pnlSimpleRatesEditor.Visible = false;
                    panel = pnlRalmevelEditor;
                    pnlSimpleCalendarNameEditor.Visible = true;
                    pnlRalmevelCalendarNameEditor.Visible = false;
                    pnlCalendarNameEditor.Height = pnlSimpleCalendarNameEditor.Height;
                    FCalendarNameEditor = tbSimpleCalendarName;
                    pnlSpecialDays.Visible = true;
                    break;

                // No panel is chosen, so the block after the switch is skipped and no editor or
                // panel changes.
                case ENPMUSetType.DLMSPassiveSpecialDaysContract1:
                case ENPMUSetType.DLMSPassiveSpecialDaysContract2:
                case ENPMUSetType.DLMSPassiveSpecialDaysContract3:
                    break;
            }

            if (panel != null)
            {
                // The editor has to be the first child of the panel. If it is not, the grids keep
                // their previous script editor and limits, but the panel is still shown unless read-only.
                if (panel.Controls.Count > 0 && panel.Controls[0] is IEScriptSelectorEditor scriptEditor)
                {
                    FScriptEditor = scriptEditor;
                    dgvDayProfiles.ScriptEditor = FScriptEditor;
                    // Both grids get the same switching point limit, and the rates editor learns
                    // how many rates the group allows.
                    dgvDayProfiles.MaximumSwitchingPoints = FActivityCalendar.Group.MaxSwitchingPoints;
                    FScriptEditor.ScriptsNumber = FActivityCalendar.Group.MaxRates;
                    dgvWeekProfile.ScriptEditor = FScriptEditor;
                    dgvWeekProfile.MaximumSwitchingPoints = FActivityCalendar.Group.MaxSwitchingPoints;
                    // The panel height follows the editor inside it.
                    panel.Height = panel.Controls[0].Height;
                }
                panel.Visible = !IsReadOnly;
            }
        }

        /// <summary>
        /// Fills a rectangle with two vertical gradients, running from a light edge (luminosity 85)
        /// at the top to a mid centre (60) at the middle and back to the edge at the bottom. It
        /// then draws an optional dark border and centred text using the same hue at luminosity 30.
        /// </summary>
        private void DrawGradientRectangle(Graphics pGraphics, Rectangle pRectangle, string pText, Color pColour, Font pFont, 
            bool pDrawBorder, bool pIsDisabled, bool pUseColourForText)
        {
            if (pIsDisabled)
            {
                // When the rectangle is disabled the caller's colour is replaced before the HSL
                // conversion, so the input colour plays no part.
                pColour = Color.LightGray;
            }

            ECHSLColour centreColour = new ECHSLColour(pColour)
            {
                Luminosity = 60.0
            };
            
            // The colour is rebuilt at luminosity 60 before edgeColour is made from it, so both stops
            // share one hue and saturation whatever the brightness of the input colour.
            pColour = (Color)centreColour;
            
            ECHSLColour edgeColour = new ECHSLColour(pColour)
            {
                Luminosity = 85.0
            };
            
            // The disabled case lightens both stops only after edgeColour has been built from the
            // centre colour.
            if (pIsDisabled)
            {
                centreColour.Luminosity = 70.0;
                edgeColour.Luminosity = 90.0;
            }

            // The rectangle is inset one pixel on the left and right. For example, a 40x20
            // rectangle at the origin becomes (1,0,38,20), giving a top half of (1,0,38,10) and a
            // bottom half of (1,10,38,10).
            Rectangle rect = new Rectangle(pRectangle.Left + 1, pRectangle.Top, pRectangle.Width - 2, 
                pRectangle.Height);
            // Math.Max keeps every size at least 1, because a LinearGradientBrush cannot be built
            // on a rectangle with zero width or height.
            int topHeight = Math.Max(1, rect.Height / 2);
            Rectangle topRect = new Rectangle(rect.Left, rect.Top, Math.Max(1, rect.Width), topHeight);
            Rectangle bottomRect = new Rectangle(rect.Left, rect.Top + topHeight, Math.Max(1, rect.Width), 
                Math.Max(1, rect.Height - topHeight));
            // The brush rectangles are grown two pixels up and down, so the filled rows lie inside
            // the gradient range and the tiled brush does not wrap the opposite colour onto the
            // boundary rows.
            topRect.Inflate(0, 2);
            bottomRect.Inflate(0, 2);
            
            LinearGradientBrush topBrush = new LinearGradientBrush(topRect, (Color)edgeColour, (Color)centreColour, 
                LinearGradientMode.Vertical);
            LinearGradientBrush bottomBrush = new LinearGradientBrush(bottomRect, (Color)centreColour, (Color)edgeColour, 
                LinearGradientMode.Vertical);
            
            topRect.Inflate(0, -2);
            bottomRect.Inflate(0, -2);
            
            pGraphics.FillRectangle(topBrush, topRect);
            pGraphics.FillRectangle(bottomBrush, bottomRect);
            
            // The centre colour is darkened after both brushes are made, so the fills keep
            // luminosity 60 and only the border and text use the darker shade.
            centreColour.Luminosity = 30.0;
            
            if (pDrawBorder)
            {
                Pen pen = new Pen((Color)centreColour);
                pGraphics.DrawRectangle(pen, rect);
            }

            Brush textBrush = new SolidBrush(pUseColourForText ? (Color)centreColour : Color.Black);
            Size size = pGraphics.MeasureString(pText, pFont).ToSize();
            // The text is centred with a one pixel shift to the left. For example, with left 1,
            // width 38 and a 20-pixel-wide text, x = 1 + 19 - 10 - 1 = 9.
            pGraphics.DrawString(pText, pFont, textBrush, new Point(rect.Left + (rect.Width / 2) - (size.Width / 2) - 1
                , rect.Top + (rect.Height / 2) - (size.Height / 2)));
        }

        /// <summary>
        /// Runs the model's season cleanup, then rebuilds the season grid from the result. The
        /// delete button is disabled when the grid is empty before the rebuild, and
        /// UpdateSeasonsGrid enables it again if rows come back.
        /// </summary>
        private void UpdateSeasons()
        {
            if (FActivityCalendar == null)
            {
                return;
            }

            if (dgvSeasonProfiles.Rows.Count == 0)
            {
                btnDeleteSeasonProfile.Enabled = false;
            }

            FActivityCalendar.Group.SeasonProfiles.CleanupSeasons();
            UpdateSeasonsGrid();
        }

        /// <summary>
        /// Rebuilds one row for each of the first ValidSeasonsCount seasons. Column 0 keeps the
        /// season object in its Tag, and column 2 first shows the raw week name, which is replaced
        /// by the user name and the week's button colour when a named week profile matches.
        /// </summary>
        private void UpdateSeasonsGrid()
        {
            if (FActivityCalendar == null)
            {
                return;
            }

            dgvSeasonProfiles.Rows.Clear();

            for (int i = 0; i < FActivityCalendar.Group.SeasonProfiles.ValidSeasonsCount; i++)
            {
                IESeasonProfile season = FActivityCalendar.Group.SeasonProfiles[i];
                int rowIndex = dgvSeasonProfiles.Rows.Add();
                
                dgvSeasonProfiles[0, rowIndex].Value = season.SeasonName;
                dgvSeasonProfiles[0, rowIndex].Tag = season;
                dgvSeasonProfiles[1, rowIndex].Value = season.Start.Date.ToString();
                dgvSeasonProfiles[2, rowIndex].Value = season.WeekName;

                IEWeekProfile weekProfile = FActivityCalendar.Group.WeekProfiles
                    .FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && 
                                    pWeekProfile.WeekName == season.WeekName);

                if (weekProfile != null)
                {
                    // The position of the profile in the full WeekProfiles list picks the button,
                    // so the matching profile has to be among the first twelve entries.
                    int index = FActivityCalendar.Group.WeekProfiles.IndexOf(weekProfile);
                    RadioButton radioButton = FWeekButtons[index];
                    dgvSeasonProfiles[2, rowIndex].Value = weekProfile.UserWeekName;
                    // The row takes its colour from the border colour of its week button, so a
                    // season and its week look the same.
                    dgvSeasonProfiles[2, rowIndex].Style.BackColor = radioButton.FlatAppearance.BorderColor;
                }
            }

            if (dgvSeasonProfiles.Rows.Count > 0)
            {
                btnDeleteSeasonProfile.Enabled = true;
            }
        }

        /// <summary>
        /// Fills seven rows for the week profile selected in the combo box. Each row holds the day
        /// ID, a Tag with the day profile carrying that ID (or null if none has it) and the
        /// localised day name. Nothing is added when no week profile is selected.
        /// </summary>
        private void UpdateWeekProfileTable()
        {
            FIsPopulating = true;
            var currentCulture = CultureInfo.CurrentCulture;

            dgvWeekProfile.Rows.Clear();

            if (cbWeekProfileList.SelectedItem is IEWeekProfile weekProfile)
            {
                for (int i = 0; i < 7; i++)
                {
                    IEDayProfile dayProfile = FActivityCalendar.Group.DayProfiles
                        .FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && 
                                       pDayProfile.DayIDItem.Value == weekProfile.WeekDaysItem[i].Value);

                    // Rows are added one per pass after the Clear, so the row index always equals
                    // i.
                    dgvWeekProfile.Rows.Add();
                    dgvWeekProfile[0, i].Value = (int)weekProfile.WeekDaysItem[i].Value;
                    dgvWeekProfile[0, i].Tag = dayProfile;
                    // (i + 1) % 7 maps position 0 to Monday and position 6 to 0, which is Sunday,
                    // so WeekDaysItem is read as Monday first.
                    dgvWeekProfile[1, i].Value = currentCulture.DateTimeFormat.GetDayName((DayOfWeek)((i + 1) % 7));
                }
            }

            FIsPopulating = false;
        }

        /// <summary>
        /// With no week profile selected, null is passed on, which fills every weekday cell with
        /// byte.MaxValue.
        /// </summary>
        private void UpdateWeekdaysGrid()
        {
            if (cbWeekProfileList.SelectedItem is IEWeekProfile pWeekProfile)
            {
                UpdateWeekdaysGrid(pWeekProfile);
            }
            else
            {
                UpdateWeekdaysGrid(null);
            }
        }

        /// <summary>
        /// Writes each day's ID from the profile into column 1 of dgvWeekdays, or 255 for every day
        /// when the profile is null. If only one valid day profile exists and no cell edit is
        /// pending, all seven days are set to 0 in both the grid and the profile.
        /// </summary>
        private void UpdateWeekdaysGrid(IEWeekProfile pWeekProfile)
        {
            for (int i = 0; i < 7; i++)
            {
                if (pWeekProfile != null)
                {
                    if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount == 1 && 
                        !dgvWeekdays.IsCurrentCellDirty)
                    {
                        // This inner loop reuses i, so once it has run i is 7 and the outer loop
                        // stops after its first pass.
                        for (i = 0; i < 7; i++)
                        {
                            // Every branch stores a ushort, so the cells always hold values of one
                            // type.
                            dgvWeekdays.Rows[i].Cells[1].Value = (ushort)0;
                            pWeekProfile.WeekDaysItem[i].Value = 0;
                        }
                    }
                    else
                    {
                        dgvWeekdays.Rows[i].Cells[1].Value = (ushort)pWeekProfile.WeekDaysItem[i].Value;
                    }
                }
                else
                {
                    dgvWeekdays.Rows[i].Cells[1].Value = (ushort)byte.MaxValue;
                }
            }
        }

        /// <summary>
        /// The weekdays grid is refreshed before the week profile table; nothing happens when no
        /// week profile is selected.
        /// </summary>
        private void LoadSelectedWeek()
        {
            if (cbWeekProfileList.SelectedItem is IEWeekProfile pWeekProfile)
            {
                UpdateWeekdaysGrid(pWeekProfile);
                UpdateWeekProfileTable();
            }
        }

        /// <summary>
        /// Binds the combo box to a snapshot list of the named week profiles, so profiles added
        /// later only appear after this is called again. DisplayMember is set first so the first
        /// binding already shows the user names.
        /// </summary>
        private void PopulateWeekProfilesList()
        {
            FIsPopulating = true;
            
            cbWeekProfileList.DisplayMember = "UserWeekName";
            cbWeekProfileList.DataSource = FActivityCalendar.Group.WeekProfiles
                .Where(pDayProfile => pDayProfile.NameItem.HasValue)
                .ToList();
                
            FIsPopulating = false;
        }

        /// <summary>
        /// Builds a single snapshot list of the day profiles that have a DayID and binds it to both
        /// the weekday selection column and the special day ID column. Cell values written
        /// elsewhere must equal a DayID in this list, or DataGridView reports a DataError when it
        /// formats the cell.
        /// </summary>
        private void UpdateWeekdaysDataSource()
        {
            FIsPopulating = true;
            
            // Create list of day profiles
            List<IEDayProfile> dayProfilesList = FActivityCalendar.Group.DayProfiles
                .Where(pDayProfile => pDayProfile.DayIDItem.HasValue)
                .ToList();
                
            SetColumnValuesList(dayProfilesList, dgvWeekdays.Columns[1] as DataGridViewComboBoxColumn);
            SetColumnValuesList(dayProfilesList, dgvSpecialDays.Columns[2] as DataGridViewComboBoxColumn);
            
            FIsPopulating = false;
        }

        /// <summary>
        /// The column comes from an "as" cast, so it is null when the column at that position is
        /// not a combo column, and the call then does nothing.
        /// </summary>
        private void SetColumnValuesList(List<IEDayProfile> pDayProfilesList, DataGridViewComboBoxColumn pDataGridView)
        {
            if (pDataGridView != null)
            {
                pDataGridView.DataSource = pDayProfilesList;
                pDataGridView.DisplayMember = "Name";
                pDataGridView.ValueMember = "DayID";
            }
        }

        /// <summary>
        /// Shows one button for each of the first ValidWeekProfilesCount week profiles, with its
        /// user name, the first element of WeekName as its Tag, and Enabled set by the tariff amend
        /// right. The other buttons are hidden and given numbered placeholder text; for example,
        /// with three profiles, buttons four to twelve are hidden.
        /// </summary>
        private void UpdateWeekButtons()
        {
            bool pCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);
            
            for (int i = 0; i < FWeekButtons.Length; i++)
            {
                if (i < FActivityCalendar.Group.WeekProfiles.ValidWeekProfilesCount)
                {
                    IEWeekProfile weekProfile = FActivityCalendar.Group.WeekProfiles[i];
                    FWeekButtons[i].Text = weekProfile.UserWeekName;
                    FWeekButtons[i].Tag = weekProfile.WeekName[0];
                    FWeekButtons[i].Visible = !IsReadOnly;
                    FWeekButtons[i].Enabled = pCanAmend;
                }
                else
                {
                    FWeekButtons[i].Visible = false;
                    FWeekButtons[i].Text = string.Format(ELTariff.WeekSection, i + 1);
                }
            }

            // btnDeleteSeasonProfile is set from rbExclusion here, but UpdateSeasons runs
            // afterwards and can disable or re-enable it depending on the season rows.
            btnAdvanced.Enabled = rbExclusion.Checked;
            btnDeleteSeasonProfile.Enabled = rbExclusion.Checked;
            UpdateSeasons();
        }

        /// <summary>
        /// Stores the value on the property for the given day; nothing is stored for a null
        /// profile. Convert.ToByte turns a null value into 0 and throws OverflowException outside 0
        /// to 255, so a ushort 255 from the grid is stored as 255.
        /// </summary>
        private void SetDayType(DayOfWeek pDayOfWeek, IEWeekProfile pWeekProfile, object pValue)
        {
            if (pWeekProfile == null)
            {
                return;
            }

            switch (pDayOfWeek)
            {
                case DayOfWeek.Monday:
                    pWeekProfile.Monday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Tuesday:
                    pWeekProfile.Tuesday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Wednesday:
                    pWeekProfile.Wednesday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Thursday:
                    pWeekProfile.Thursday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Friday:
                    pWeekProfile.Friday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Saturday:
                    pWeekProfile.Saturday = Convert.ToByte(pValue);
                    return;

                case DayOfWeek.Sunday:
                    pWeekProfile.Sunday = Convert.ToByte(pValue);
                    return;
            }
        }

        /// <summary>
        /// Adds one row per day profile that has a DayID, holding the ID as an int, the profile in
        /// the Tag and the name. It then loads the saved switching step, and that call is what
        /// clears FIsPopulating.
        /// </summary>
        private void PopulateDayProfilesTable()
        {
            FIsPopulating = true;
            dgvDayProfiles.Rows.Clear();

            int i = 0;
            foreach (IEDayProfile dayProfile in FActivityCalendar.Group.DayProfiles)
            {
                if (dayProfile.DayIDItem.HasValue)
                {
                    dgvDayProfiles.Rows.Add();
                    dgvDayProfiles[0, i].Value = Convert.ToInt32(dayProfile.DayIDItem.Value);
                    dgvDayProfiles[0, i].Tag = dayProfile;
                    dgvDayProfiles[1, i].Value = dayProfile.Name;
                    // i counts only the rows added, so the row index stays correct when profiles
                    // without a DayID are skipped.
                    i++;
                }
            }
            LoadCalendarRadioButtonList();
        }

        /// <summary>
        /// Creates the step file from the first stored value when it is missing, then reads its
        /// first line and, when it equals one of the three stored values, checks the 15, 30 or 60
        /// minute button and sets that step on dgvDayProfiles. Any other line leaves the step and
        /// the buttons as they were.
        /// </summary>
        private void LoadCalendarRadioButtonList()
        {
            string fileName = ELTariff.CalendarRadioButtonList_FileName;
            if (!File.Exists(fileName))
            {
                using (FileStream stream = File.Create(fileName))
                {
                    byte[] bytes = new UTF8Encoding(true).GetBytes(ELTariff.CalendarRadioButtonList1);
                    // Only CalendarRadioButtonListLength bytes of the encoded value are written,
                    // so that length must not exceed the encoded byte count or Write throws.
                    stream.Write(bytes, 0, ELTariff.CalendarRadioButtonListLength);
                    stream.Close();
                }
            }
            using (StreamReader reader = new StreamReader(ELTariff.CalendarRadioButtonList_FileName, true))
            {
                string savedStep = reader.ReadLine();
                if ((savedStep != null) && (savedStep == ELTariff.CalendarRadioButtonList1))
                {
                    rb15Mins.Checked = true;
                    dgvDayProfiles.MinimumSwitchingStep = 15;
                }
                if ((savedStep != null) && (savedStep == ELTariff.CalendarRadioButtonList2))
                {
                    rb30Mins.Checked = true;
                    dgvDayProfiles.MinimumSwitchingStep = 30;
                }
                if ((savedStep != null) && (savedStep == ELTariff.CalendarRadioButtonList3))
                {
                    rb60Mins.Checked = true;
                    dgvDayProfiles.MinimumSwitchingStep = 60;
                }
                // Clearing the flag here ends the populating span that PopulateDayProfilesTable
                // opened before calling this method.
                FIsPopulating = false;
                reader.Close();
            }
        }

        private void SaveCalendarStep15Mins()
        {
            // The SaveCalendarStep methods overwrite the file without a BOM. The reader detects the
            // encoding either way, so a file written here reads back the same.
            File.WriteAllText(ELTariff.CalendarRadioButtonList_FileName, ELTariff.CalendarRadioButtonList1);
        }

        /// <summary>
        /// Writes the value that LoadCalendarRadioButtonList maps to a 30 minute step.
        /// </summary>
        private void SaveCalendarStep30Mins()
        {
            File.WriteAllText(ELTariff.CalendarRadioButtonList_FileName, ELTariff.CalendarRadioButtonList2);
        }

        /// <summary>
        /// Writes the value that LoadCalendarRadioButtonList maps to a 60 minute step.
        /// </summary>
        private void SaveCalendarStep60Mins()
        {
            File.WriteAllText(ELTariff.CalendarRadioButtonList_FileName, ELTariff.CalendarRadioButtonList3);
        }

        /// <summary>
        /// Builds the activation moment from the date of one picker and the time of the other, with
        /// seconds and hundredths forced to 0. For example, a time picker at 14:37:52 gives Hour
        /// 14, Minute 37 and Second 0.
        /// </summary>
        private void SetActivationDate()
        {
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Year = (ushort)dtpActivationDate.Value.Year;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Month = (byte)dtpActivationDate.Value.Month;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.DayOfMonth = (byte)dtpActivationDate.Value.Day;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Hour = (byte)dtpActivationTime.Value.Hour;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Minute = (byte)dtpActivationTime.Value.Minute;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Second = 0;
            FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Hundredths = 0;

            // Only when DLSEnabled is set are the fields copied on into
            // DLSChangeoverDateTime.Value.
            if (FActivateCalendarTime.DLSEnabled)
            {
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Date.Year = FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Year;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Date.Month = FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.Month;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Date.DayOfMonth = FActivateCalendarTime.DLSChangeoverDateTimeOld.Date.DayOfMonth;
                // Day of week is set to 0xFF, which in DLMS date encoding marks the field as not
                // specified.
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Date.DayOfWeek = byte.MaxValue;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Time.Hour = FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Hour;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Time.Minute = FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Minute;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Time.Second = FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Second;
                FActivateCalendarTime.DLSChangeoverDateTime.Value.Time.Hundredths = FActivateCalendarTime.DLSChangeoverDateTimeOld.Time.Hundredths;
            }

            // SetDirty runs whether or not DLSEnabled is set.
            FActivateCalendarTime.DLSChangeoverDateTime.SetDirty();
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public partial class ECActivityCalendarControlRalmevel : UserControl
    {
        #region Methods

        /// <summary>
        /// Builds the panel's control tree; layout is suspended until every child is configured,
        /// then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.pnlActivityCalendar = new ECResizeablePanel();
            this.cgbActivityCalendar = new ECCheckedGroupBox();
            this.lblActivationMessage = new Label();
            this.tbActivityCalendar = new TabControl();
            this.tbDayProfiles = new TabPage();
            this.pnlDayProfiles = new ECResizeablePanel();
            this.dgvDayProfiles = new ECDayProfilesGridView(this.components);
            this.pnlStep = new ECResizeablePanel();
            this.btnAddDayProfile = new Button();
            this.btnDeleteDayProfile = new Button();
            this.gbMinStep = new GroupBox();
            this.rb60Mins = new RadioButton();
            this.rb30Mins = new RadioButton();
            this.rb15Mins = new RadioButton();
            this.rb10Mins = new RadioButton();
            this.rb5Mins = new RadioButton();
            this.pnlRalmevelEditor = new ECResizeablePanel();
            this.ralmevelRatesEditor = new ECRalmevelScriptDescriptorEditor();
            this.pnlSimpleRatesEditor = new ECResizeablePanel();
            this.ratesEditor = new ECRatesScriptSelectorEditor();
            this.tbWeekProfiles = new TabPage();
            this.lblWeekProfile = new Label();
            this.cbWeekProfileList = new ECReadOnlyComboBox(this.components);
            this.dgvWeekProfile = new ECDayProfilesGridView(this.components);
            this.dgvWeekdays = new DataGridView();
            this.dgcWeekDayName = new DataGridViewTextBoxColumn();
            this.dgcWeekDaySelection = new DataGridViewComboBoxColumn();
            this.btnDeleteWeekProfile = new Button();
            this.btnAddWeekProfile = new Button();
            this.tbSeasonProfiles = new TabPage();
            this.pnlSeasons = new ECResizeablePanel();
            this.tbcSeasonCalendar = new TabControl();
            this.tbpMonths = new TabPage();
            this.dgvMonthViewCOD = new DataGridView();
            this.dgcMonthViewMonth = new DataGridViewTextBoxColumn();
            this.dgcMonthViewData = new DataGridViewImageColumn();
            this.tbpDays = new TabPage();
            this.dgvDayViewCOD = new DataGridView();
            this.dgcDayViewDate = new DataGridViewTextBoxColumn();
            this.dgcDayViewData = new DataGridViewImageColumn();
            this.dgvSeasonProfiles = new DataGridView();
            this.dgcSeasonName = new DataGridViewTextBoxColumn();
            this.dgcSeasonStart = new DataGridViewTextBoxColumn();
            this.dgcWeekName = new DataGridViewTextBoxColumn();
            this.pnlWeeks = new ECResizeablePanel();
            this.btnDeleteSeasonProfile = new Button();
            this.rbExclusion = new RadioButton();
            this.btnAdvanced = new Button();
            this.rbWeek4 = new RadioButton();
            this.rbWeek2 = new RadioButton();
            this.rbWeek6 = new RadioButton();
            this.gbBillingReset = new GroupBox();
            this.cbBillingReset = new CheckBox();
            this.rbWeek7 = new RadioButton();
            this.rbWeek8 = new RadioButton();
            this.rbWeek12 = new RadioButton();
            this.rbWeek5 = new RadioButton();
            this.rbWeek10 = new RadioButton();
            this.rbWeek9 = new RadioButton();
            this.rbWeek1 = new RadioButton();
            this.rbWeek3 = new RadioButton();
            this.rbWeek11 = new RadioButton();
            this.pnlCalendarNameEditor = new ECResizeablePanel();
            this.pnlRalmevelCalendarNameEditor = new ECResizeablePanel();
            this.ralmevelCalendarNameEditor1 = new ECRalmevelCalendarNameEditor();
            this.pnlSimpleCalendarNameEditor = new ECResizeablePanel();
            this.tbSimpleCalendarName = new ECCalendarNameTextBox(this.components);
            this.lblCalendarName = new Label();
            this.pnlRight = new ECResizeablePanel();
            this.pnlSpecialDays = new ECResizeablePanel();
            this.cgbSpecialDays = new ECCheckedGroupBox();
            this.dgvSpecialDays = new DataGridView();
            this.Index = new DataGridViewTextBoxColumn();
            this.dgcSpecialDayDate = new DataGridViewTextBoxColumn();
            this.dgcSpecialDayDayID = new DataGridViewComboBoxColumn();
            this.DayName = new DataGridViewTextBoxColumn();
            this.btnAddSpecialDay = new Button();
            this.btnDeleteSpecialDay = new Button();
            this.pnlActivationDate = new ECResizeablePanel();
            this.cgbActivationDate = new ECCheckedGroupBox();
            this.cbEnableActivationDate = new ECReadOnlyComboBox(this.components);
            this.dtpActivationDate = new DateTimePicker();
            this.dtpActivationTime = new DateTimePicker();
            this.pnlPowerValues = new ECResizeablePanel();
            this.cgbPowerValues = new ECCheckedGroupBox();
            this.dgvRateThresholds = new DataGridView();
            this.dgcRate = new DataGridViewTextBoxColumn();
            this.dgcThreshold = new DataGridViewTextBoxColumn();
            this.pnlActivityCalendar.SuspendLayout();
            this.cgbActivityCalendar.SuspendLayout();
            this.tbActivityCalendar.SuspendLayout();
            this.tbDayProfiles.SuspendLayout();
            this.pnlDayProfiles.SuspendLayout();
            ((ISupportInitialize)(this.dgvDayProfiles)).BeginInit();
            this.pnlStep.SuspendLayout();
            this.gbMinStep.SuspendLayout();
            this.pnlRalmevelEditor.SuspendLayout();
            this.pnlSimpleRatesEditor.SuspendLayout();
            this.tbWeekProfiles.SuspendLayout();
            ((ISupportInitialize)(this.dgvWeekProfile)).BeginInit();
            ((ISupportInitialize)(this.dgvWeekdays)).BeginInit();
            this.tbSeasonProfiles.SuspendLayout();
            this.pnlSeasons.SuspendLayout();
            this.tbcSeasonCalendar.SuspendLayout();
            this.tbpMonths.SuspendLayout();
            ((ISupportInitialize)(this.dgvMonthViewCOD)).BeginInit();
            this.tbpDays.SuspendLayout();
            ((ISupportInitialize)(this.dgvDayViewCOD)).BeginInit();
            ((ISupportInitialize)(this.dgvSeasonProfiles)).BeginInit();
            this.pnlWeeks.SuspendLayout();
            this.gbBillingReset.SuspendLayout();
            this.pnlCalendarNameEditor.SuspendLayout();
            this.pnlRalmevelCalendarNameEditor.SuspendLayout();
            this.pnlSimpleCalendarNameEditor.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlSpecialDays.SuspendLayout();
            this.cgbSpecialDays.SuspendLayout();
            ((ISupportInitialize)(this.dgvSpecialDays)).BeginInit();
            this.pnlActivationDate.SuspendLayout();
            this.cgbActivationDate.SuspendLayout();
            this.pnlPowerValues.SuspendLayout();
            this.cgbPowerValues.SuspendLayout();
            ((ISupportInitialize)(this.dgvRateThresholds)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlActivityCalendar
            // 
            this.pnlActivityCalendar.Controls.Add(this.cgbActivityCalendar);
            this.pnlActivityCalendar.Dock = DockStyle.Fill;
            this.pnlActivityCalendar.Location = new Point(0, 0);
            this.pnlActivityCalendar.Name = "pnlActivityCalendar";
            this.pnlActivityCalendar.Padding = new Padding(3);
            this.pnlActivityCalendar.Size = new Size(761, 598);
            this.pnlActivityCalendar.TabIndex = 1;
            // 
            // cgbActivityCalendar
            // 
            this.cgbActivityCalendar.Checked = false;
            this.cgbActivityCalendar.CheckEnabled = true;
            this.cgbActivityCalendar.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbActivityCalendar.CheckVisible = true;
            this.cgbActivityCalendar.Controls.Add(this.lblActivationMessage);
            this.cgbActivityCalendar.Controls.Add(this.tbActivityCalendar);
            this.cgbActivityCalendar.Controls.Add(this.pnlCalendarNameEditor);
            this.cgbActivityCalendar.Controls.Add(this.pnlRight);
            this.cgbActivityCalendar.Dock = DockStyle.Fill;
            this.cgbActivityCalendar.Location = new Point(3, 3);
            this.cgbActivityCalendar.Name = "cgbActivityCalendar";
            this.cgbActivityCalendar.Padding = new Padding(4);
            this.cgbActivityCalendar.Size = new Size(755, 592);
            this.cgbActivityCalendar.TabIndex = 2;
            this.cgbActivityCalendar.TabStop = false;
            this.cgbActivityCalendar.Text = "Activity Calendar";
            this.cgbActivityCalendar.CheckedChanged += new EventHandler(this.cgbActivityCalendar_CheckedChanged);
            // 
            // lblActivationMessage
            // 
            this.lblActivationMessage.AutoSize = true;
            this.lblActivationMessage.Location = new Point(8, 137);
            this.lblActivationMessage.Name = "lblActivationMessage";
            this.lblActivationMessage.Size = new Size(295, 13);
            this.lblActivationMessage.TabIndex = 8;
            this.lblActivationMessage.Text = "* In Order To Activate Calendar All Tabs Must Be Configured.";
            // 
            // tbActivityCalendar
            // 
            this.tbActivityCalendar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbActivityCalendar.Controls.Add(this.tbDayProfiles);
            this.tbActivityCalendar.Controls.Add(this.tbWeekProfiles);
            this.tbActivityCalendar.Controls.Add(this.tbSeasonProfiles);
            this.tbActivityCalendar.Location = new Point(4, 153);
            this.tbActivityCalendar.MinimumSize = new Size(250, 0);
            this.tbActivityCalendar.Name = "tbActivityCalendar";
            this.tbActivityCalendar.SelectedIndex = 0;
            this.tbActivityCalendar.Size = new Size(744, 439);
            this.tbActivityCalendar.TabIndex = 6;
            // 
            // tbDayProfiles
            // 
            this.tbDayProfiles.Controls.Add(this.pnlDayProfiles);
            this.tbDayProfiles.Location = new Point(4, 22);
            this.tbDayProfiles.Name = "tbDayProfiles";
            this.tbDayProfiles.Padding = new Padding(3);
            this.tbDayProfiles.Size = new Size(736, 413);
            this.tbDayProfiles.TabIndex = 2;
            this.tbDayProfiles.Text = "Day Profiles";
            this.tbDayProfiles.UseVisualStyleBackColor = true;
            // 
            // pnlDayProfiles
            // 
            this.pnlDayProfiles.Controls.Add(this.dgvDayProfiles);
            this.pnlDayProfiles.Controls.Add(this.pnlStep);
            this.pnlDayProfiles.Controls.Add(this.pnlRalmevelEditor);
            this.pnlDayProfiles.Controls.Add(this.pnlSimpleRatesEditor);
            this.pnlDayProfiles.Dock = DockStyle.Fill;
            this.pnlDayProfiles.Location = new Point(3, 3);
            this.pnlDayProfiles.Name = "pnlDayProfiles";
            this.pnlDayProfiles.Padding = new Padding(3);
            this.pnlDayProfiles.Size = new Size(730, 407);
            this.pnlDayProfiles.TabIndex = 25;
            // 
            // dgvDayProfiles
            // 
            this.dgvDayProfiles.AllowUserToAddRows = false;
            this.dgvDayProfiles.AllowUserToDeleteRows = false;
            this.dgvDayProfiles.AllowUserToResizeRows = false;
            this.dgvDayProfiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayProfiles.Dock = DockStyle.Fill;
            this.dgvDayProfiles.EditSingleRowMode = false;
            this.dgvDayProfiles.IsReadOnly = false;
            this.dgvDayProfiles.Location = new Point(3, 3);
            this.dgvDayProfiles.MaximumSwitchingPoints = 24;
            this.dgvDayProfiles.MinimumSwitchingStep = 60;
            this.dgvDayProfiles.Name = "dgvDayProfiles";
            this.dgvDayProfiles.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = SystemColors.ButtonFace;
            this.dgvDayProfiles.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDayProfiles.ScriptEditor = null;
            this.dgvDayProfiles.ScrollBars = ScrollBars.Vertical;
            this.dgvDayProfiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDayProfiles.ShowCellErrors = false;
            this.dgvDayProfiles.ShowEditingIcon = false;
            this.dgvDayProfiles.ShowRowErrors = false;
            this.dgvDayProfiles.Size = new Size(607, 228);
            this.dgvDayProfiles.TabIndex = 0;
            this.dgvDayProfiles.CellValidated += new DataGridViewCellEventHandler(this.dgvDayProfiles_CellValidated);
            // 
            // pnlStep
            // 
            this.pnlStep.AutoSize = true;
            this.pnlStep.Controls.Add(this.btnAddDayProfile);
            this.pnlStep.Controls.Add(this.btnDeleteDayProfile);
            this.pnlStep.Controls.Add(this.gbMinStep);
            this.pnlStep.Dock = DockStyle.Right;
            this.pnlStep.Location = new Point(610, 3);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Padding = new Padding(3);
            this.pnlStep.Size = new Size(117, 228);
            this.pnlStep.TabIndex = 26;
            // 
            // btnAddDayProfile
            // 
            this.btnAddDayProfile.Dock = DockStyle.Bottom;
            this.btnAddDayProfile.Location = new Point(3, 179);
            this.btnAddDayProfile.Name = "btnAddDayProfile";
            this.btnAddDayProfile.Size = new Size(111, 23);
            this.btnAddDayProfile.TabIndex = 21;
            this.btnAddDayProfile.Text = "Add Day Profile";
            this.btnAddDayProfile.UseVisualStyleBackColor = true;
            this.btnAddDayProfile.Click += new EventHandler(this.btnAddDayProfile_Click);
            // 
            // btnDeleteDayProfile
            // 
            this.btnDeleteDayProfile.Dock = DockStyle.Bottom;
            this.btnDeleteDayProfile.Location = new Point(3, 202);
            this.btnDeleteDayProfile.Name = "btnDeleteDayProfile";
            this.btnDeleteDayProfile.Size = new Size(111, 23);
            this.btnDeleteDayProfile.TabIndex = 22;
            this.btnDeleteDayProfile.Text = "Delete Day Profile";
            this.btnDeleteDayProfile.UseVisualStyleBackColor = true;
            this.btnDeleteDayProfile.Click += new EventHandler(this.btnDeleteDayProfile_Click);
            // 
            // gbMinStep
            // 
            this.gbMinStep.Controls.Add(this.rb60Mins);
            this.gbMinStep.Controls.Add(this.rb30Mins);
            this.gbMinStep.Controls.Add(this.rb15Mins);
            this.gbMinStep.Controls.Add(this.rb10Mins);
            this.gbMinStep.Controls.Add(this.rb5Mins);
            this.gbMinStep.Location = new Point(6, 3);
            this.gbMinStep.Name = "gbMinStep";
            this.gbMinStep.Size = new Size(105, 147);
            this.gbMinStep.TabIndex = 23;
            this.gbMinStep.TabStop = false;
            this.gbMinStep.Text = "Minimum step";
            // 
            // rb60Mins
            // 
            this.rb60Mins.AutoSize = true;
            this.rb60Mins.Checked = true;
            this.rb60Mins.Location = new Point(18, 65);
            this.rb60Mins.Name = "rb60Mins";
            this.rb60Mins.Size = new Size(77, 17);
            this.rb60Mins.TabIndex = 0;
            this.rb60Mins.TabStop = true;
            this.rb60Mins.Text = "&60 Minutes";
            this.rb60Mins.UseVisualStyleBackColor = true;
            this.rb60Mins.CheckedChanged += new EventHandler(this.rb60Mins_CheckedChanged);
            // 
            // rb30Mins
            // 
            this.rb30Mins.AutoSize = true;
            this.rb30Mins.Location = new Point(18, 42);
            this.rb30Mins.Name = "rb30Mins";
            this.rb30Mins.Size = new Size(77, 17);
            this.rb30Mins.TabIndex = 0;
            this.rb30Mins.Text = "&30 Minutes";
            this.rb30Mins.UseVisualStyleBackColor = true;
            this.rb30Mins.CheckedChanged += new EventHandler(this.rb30Mins_CheckedChanged);
            // 
            // rb15Mins
            // 
            this.rb15Mins.AutoSize = true;
            this.rb15Mins.Location = new Point(18, 19);
            this.rb15Mins.Name = "rb15Mins";
            this.rb15Mins.Size = new Size(77, 17);
            this.rb15Mins.TabIndex = 0;
            this.rb15Mins.Text = "&15 Minutes";
            this.rb15Mins.UseVisualStyleBackColor = true;
            this.rb15Mins.CheckedChanged += new EventHandler(this.rb15Mins_CheckedChanged);
            // 
            // rb10Mins
            // 
            this.rb10Mins.AutoSize = true;
            this.rb10Mins.Location = new Point(18, 110);
            this.rb10Mins.Name = "rb10Mins";
            this.rb10Mins.Size = new Size(77, 17);
            this.rb10Mins.TabIndex = 0;
            this.rb10Mins.Text = "1&0 Minutes";
            this.rb10Mins.UseVisualStyleBackColor = true;
            this.rb10Mins.Visible = false;
            this.rb10Mins.CheckedChanged += new EventHandler(this.rb10Mins_CheckedChanged);
            // 
            // rb5Mins
            // 
            this.rb5Mins.AutoSize = true;
            this.rb5Mins.Location = new Point(18, 88);
            this.rb5Mins.Name = "rb5Mins";
            this.rb5Mins.Size = new Size(71, 17);
            this.rb5Mins.TabIndex = 0;
            this.rb5Mins.Text = "&5 Minutes";
            this.rb5Mins.UseVisualStyleBackColor = true;
            this.rb5Mins.Visible = false;
            this.rb5Mins.CheckedChanged += new EventHandler(this.rb5Mins_CheckedChanged);
            // 
            // pnlRalmevelEditor
            // 
            this.pnlRalmevelEditor.Controls.Add(this.ralmevelRatesEditor);
            this.pnlRalmevelEditor.Dock = DockStyle.Bottom;
            this.pnlRalmevelEditor.Location = new Point(3, 231);
            this.pnlRalmevelEditor.Name = "pnlRalmevelEditor";
            this.pnlRalmevelEditor.Size = new Size(724, 113);
            this.pnlRalmevelEditor.TabIndex = 0;
            this.pnlRalmevelEditor.Visible = false;
            // 
            // ralmevelRatesEditor
            // 
            this.ralmevelRatesEditor.Dock = DockStyle.Fill;
            this.ralmevelRatesEditor.Location = new Point(0, 0);
            this.ralmevelRatesEditor.Name = "ralmevelRatesEditor";
            this.ralmevelRatesEditor.RateOffEnabled = false;
            this.ralmevelRatesEditor.RatesList = null;
            this.ralmevelRatesEditor.ScriptsNumber = 0;
            this.ralmevelRatesEditor.Size = new Size(724, 113);
            this.ralmevelRatesEditor.TabIndex = 0;
            // 
            // pnlSimpleRatesEditor
            // 
            this.pnlSimpleRatesEditor.Controls.Add(this.ratesEditor);
            this.pnlSimpleRatesEditor.Dock = DockStyle.Bottom;
            this.pnlSimpleRatesEditor.Location = new Point(3, 344);
            this.pnlSimpleRatesEditor.Name = "pnlSimpleRatesEditor";
            this.pnlSimpleRatesEditor.Size = new Size(724, 60);
            this.pnlSimpleRatesEditor.TabIndex = 0;
            this.pnlSimpleRatesEditor.Visible = false;
            // 
            // ratesEditor
            // 
            this.ratesEditor.Dock = DockStyle.Fill;
            this.ratesEditor.Location = new Point(0, 0);
            this.ratesEditor.Name = "ratesEditor";
            this.ratesEditor.RateOffEnabled = false;
            this.ratesEditor.RatesList = null;
            this.ratesEditor.ScriptsNumber = 0;
            this.ratesEditor.Size = new Size(724, 60);
            this.ratesEditor.TabIndex = 0;
            // 
            // tbWeekProfiles
            // 
            this.tbWeekProfiles.Controls.Add(this.lblWeekProfile);
            this.tbWeekProfiles.Controls.Add(this.cbWeekProfileList);
            this.tbWeekProfiles.Controls.Add(this.dgvWeekProfile);
            this.tbWeekProfiles.Controls.Add(this.dgvWeekdays);
            this.tbWeekProfiles.Controls.Add(this.btnDeleteWeekProfile);
            this.tbWeekProfiles.Controls.Add(this.btnAddWeekProfile);
            this.tbWeekProfiles.Location = new Point(4, 22);
            this.tbWeekProfiles.Name = "tbWeekProfiles";
            this.tbWeekProfiles.Padding = new Padding(3);
            this.tbWeekProfiles.Size = new Size(736, 413);
            this.tbWeekProfiles.TabIndex = 0;
            this.tbWeekProfiles.Text = "Week Profiles";
            this.tbWeekProfiles.UseVisualStyleBackColor = true;
            // 
            // lblWeekProfile
            // 
            this.lblWeekProfile.AutoSize = true;
            this.lblWeekProfile.Location = new Point(3, 3);
            this.lblWeekProfile.Name = "lblWeekProfile";
            this.lblWeekProfile.Size = new Size(68, 13);
            this.lblWeekProfile.TabIndex = 32;
            this.lblWeekProfile.Text = "Week Profile";
            // 
            // cbWeekProfileList
            // 
            this.cbWeekProfileList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWeekProfileList.FormattingEnabled = true;
            this.cbWeekProfileList.Location = new Point(3, 19);
            this.cbWeekProfileList.Name = "cbWeekProfileList";
            this.cbWeekProfileList.ReadOnly = false;
            this.cbWeekProfileList.Size = new Size(180, 21);
            this.cbWeekProfileList.TabIndex = 31;
            this.cbWeekProfileList.SelectedIndexChanged += new EventHandler(this.cbWeekProfileList_SelectedIndexChanged);
            // 
            // dgvWeekProfile
            // 
            this.dgvWeekProfile.AllowUserToAddRows = false;
            this.dgvWeekProfile.AllowUserToDeleteRows = false;
            this.dgvWeekProfile.AllowUserToResizeRows = false;
            this.dgvWeekProfile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeekProfile.Cursor = Cursors.Default;
            this.dgvWeekProfile.Dock = DockStyle.Bottom;
            this.dgvWeekProfile.EditSingleRowMode = false;
            this.dgvWeekProfile.IsReadOnly = false;
            this.dgvWeekProfile.Location = new Point(3, 229);
            this.dgvWeekProfile.MaximumSwitchingPoints = 0;
            this.dgvWeekProfile.MinimumSwitchingStep = 60;
            this.dgvWeekProfile.Name = "dgvWeekProfile";
            this.dgvWeekProfile.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = SystemColors.ButtonFace;
            this.dgvWeekProfile.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWeekProfile.ScriptEditor = null;
            this.dgvWeekProfile.ScrollBars = ScrollBars.Vertical;
            this.dgvWeekProfile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekProfile.ShowCellErrors = false;
            this.dgvWeekProfile.ShowEditingIcon = false;
            this.dgvWeekProfile.ShowRowErrors = false;
            this.dgvWeekProfile.Size = new Size(730, 181);
            this.dgvWeekProfile.TabIndex = 29;
            // 
            // dgvWeekdays
            // 
            this.dgvWeekdays.AllowUserToAddRows = false;
            this.dgvWeekdays.AllowUserToDeleteRows = false;
            this.dgvWeekdays.AllowUserToResizeColumns = false;
            this.dgvWeekdays.AllowUserToResizeRows = false;
            this.dgvWeekdays.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvWeekdays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeekdays.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcWeekDayName,
            this.dgcWeekDaySelection});
            this.dgvWeekdays.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvWeekdays.Location = new Point(236, 5);
            this.dgvWeekdays.MultiSelect = false;
            this.dgvWeekdays.Name = "dgvWeekdays";
            this.dgvWeekdays.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = SystemColors.ButtonFace;
            this.dgvWeekdays.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWeekdays.ScrollBars = ScrollBars.Vertical;
            this.dgvWeekdays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekdays.Size = new Size(413, 177);
            this.dgvWeekdays.TabIndex = 28;
            this.dgvWeekdays.CellClick += new DataGridViewCellEventHandler(this.dgvWeekdays_CellClick);
            this.dgvWeekdays.CellValidated += new DataGridViewCellEventHandler(this.dgvWeekdays_CellValidated);
            this.dgvWeekdays.CurrentCellChanged += new EventHandler(this.dgvWeekdays_CurrentCellChanged);
            this.dgvWeekdays.CurrentCellDirtyStateChanged += new EventHandler(this.dgvWeekdays_CurrentCellDirtyStateChanged);
            this.dgvWeekdays.DataError += new DataGridViewDataErrorEventHandler(this.dgvWeekdays_DataError);
            // 
            // dgcWeekDayName
            // 
            this.dgcWeekDayName.HeaderText = "Name";
            this.dgcWeekDayName.Name = "dgcWeekDayName";
            this.dgcWeekDayName.ReadOnly = true;
            this.dgcWeekDayName.Resizable = DataGridViewTriState.False;
            this.dgcWeekDayName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekDaySelection
            // 
            this.dgcWeekDaySelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcWeekDaySelection.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgcWeekDaySelection.HeaderText = "Day";
            this.dgcWeekDaySelection.Name = "dgcWeekDaySelection";
            this.dgcWeekDaySelection.Resizable = DataGridViewTriState.False;
            // 
            // btnDeleteWeekProfile
            // 
            this.btnDeleteWeekProfile.Location = new Point(96, 46);
            this.btnDeleteWeekProfile.Name = "btnDeleteWeekProfile";
            this.btnDeleteWeekProfile.Size = new Size(87, 51);
            this.btnDeleteWeekProfile.TabIndex = 26;
            this.btnDeleteWeekProfile.Text = "Delete Week";
            this.btnDeleteWeekProfile.UseVisualStyleBackColor = true;
            this.btnDeleteWeekProfile.Click += new EventHandler(this.btnDeleteWeek_Click);
            // 
            // btnAddWeekProfile
            // 
            this.btnAddWeekProfile.Location = new Point(3, 46);
            this.btnAddWeekProfile.Name = "btnAddWeekProfile";
            this.btnAddWeekProfile.Size = new Size(87, 51);
            this.btnAddWeekProfile.TabIndex = 25;
            this.btnAddWeekProfile.Text = "Add Week";
            this.btnAddWeekProfile.UseVisualStyleBackColor = true;
            this.btnAddWeekProfile.Click += new EventHandler(this.btnAddWeek_Click);
            // 
            // tbSeasonProfiles
            // 
            this.tbSeasonProfiles.Controls.Add(this.pnlSeasons);
            this.tbSeasonProfiles.Controls.Add(this.pnlWeeks);
            this.tbSeasonProfiles.Location = new Point(4, 22);
            this.tbSeasonProfiles.Name = "tbSeasonProfiles";
            this.tbSeasonProfiles.Padding = new Padding(3);
            this.tbSeasonProfiles.Size = new Size(736, 413);
            this.tbSeasonProfiles.TabIndex = 1;
            this.tbSeasonProfiles.Text = "Season Profiles";
            this.tbSeasonProfiles.UseVisualStyleBackColor = true;
            // 
            // pnlSeasons
            // 
            this.pnlSeasons.Controls.Add(this.tbcSeasonCalendar);
            this.pnlSeasons.Controls.Add(this.dgvSeasonProfiles);
            this.pnlSeasons.Dock = DockStyle.Fill;
            this.pnlSeasons.Location = new Point(3, 3);
            this.pnlSeasons.Name = "pnlSeasons";
            this.pnlSeasons.Size = new Size(578, 407);
            this.pnlSeasons.TabIndex = 46;
            // 
            // tbcSeasonCalendar
            // 
            this.tbcSeasonCalendar.Appearance = TabAppearance.FlatButtons;
            this.tbcSeasonCalendar.Controls.Add(this.tbpMonths);
            this.tbcSeasonCalendar.Controls.Add(this.tbpDays);
            this.tbcSeasonCalendar.Dock = DockStyle.Fill;
            this.tbcSeasonCalendar.Location = new Point(0, 0);
            this.tbcSeasonCalendar.Margin = new Padding(0);
            this.tbcSeasonCalendar.Name = "tbcSeasonCalendar";
            this.tbcSeasonCalendar.SelectedIndex = 0;
            this.tbcSeasonCalendar.Size = new Size(578, 287);
            this.tbcSeasonCalendar.TabIndex = 2;
            this.tbcSeasonCalendar.SelectedIndexChanged += new EventHandler(this.tbcSeasonCalendar_SelectedIndexChanged);
            // 
            // tbpMonths
            // 
            this.tbpMonths.Controls.Add(this.dgvMonthViewCOD);
            this.tbpMonths.Location = new Point(4, 25);
            this.tbpMonths.Name = "tbpMonths";
            this.tbpMonths.Padding = new Padding(3);
            this.tbpMonths.Size = new Size(570, 258);
            this.tbpMonths.TabIndex = 1;
            this.tbpMonths.Text = "By Month";
            this.tbpMonths.UseVisualStyleBackColor = true;
            // 
            // dgvMonthViewCOD
            // 
            this.dgvMonthViewCOD.AllowUserToAddRows = false;
            this.dgvMonthViewCOD.AllowUserToDeleteRows = false;
            this.dgvMonthViewCOD.AllowUserToResizeColumns = false;
            this.dgvMonthViewCOD.AllowUserToResizeRows = false;
            this.dgvMonthViewCOD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthViewCOD.ColumnHeadersVisible = false;
            this.dgvMonthViewCOD.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcMonthViewMonth,
            this.dgcMonthViewData});
            this.dgvMonthViewCOD.Dock = DockStyle.Fill;
            this.dgvMonthViewCOD.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvMonthViewCOD.Location = new Point(3, 3);
            this.dgvMonthViewCOD.Name = "dgvMonthViewCOD";
            this.dgvMonthViewCOD.ReadOnly = true;
            this.dgvMonthViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = SystemColors.ButtonFace;
            this.dgvMonthViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMonthViewCOD.ScrollBars = ScrollBars.Vertical;
            this.dgvMonthViewCOD.Size = new Size(564, 252);
            this.dgvMonthViewCOD.TabIndex = 14;
            this.dgvMonthViewCOD.CellClick += new DataGridViewCellEventHandler(this.dgvMonthViewCOD_CellClick);
            this.dgvMonthViewCOD.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseDown);
            this.dgvMonthViewCOD.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseMove);
            this.dgvMonthViewCOD.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseUp);
            this.dgvMonthViewCOD.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvMonthViewCOD_CellPainting);
            this.dgvMonthViewCOD.MouseLeave += new EventHandler(this.dgvMonthViewCOD_MouseLeave);
            // 
            // dgcMonthViewMonth
            // 
            this.dgcMonthViewMonth.HeaderText = "Month";
            this.dgcMonthViewMonth.Name = "dgcMonthViewMonth";
            this.dgcMonthViewMonth.ReadOnly = true;
            this.dgcMonthViewMonth.Resizable = DataGridViewTriState.False;
            this.dgcMonthViewMonth.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMonthViewData
            // 
            this.dgcMonthViewData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMonthViewData.HeaderText = "Data";
            this.dgcMonthViewData.Name = "dgcMonthViewData";
            this.dgcMonthViewData.ReadOnly = true;
            this.dgcMonthViewData.Resizable = DataGridViewTriState.False;
            // 
            // tbpDays
            // 
            this.tbpDays.Controls.Add(this.dgvDayViewCOD);
            this.tbpDays.Location = new Point(4, 25);
            this.tbpDays.Name = "tbpDays";
            this.tbpDays.Padding = new Padding(3);
            this.tbpDays.Size = new Size(570, 258);
            this.tbpDays.TabIndex = 0;
            this.tbpDays.Text = "By Day";
            this.tbpDays.UseVisualStyleBackColor = true;
            // 
            // dgvDayViewCOD
            // 
            this.dgvDayViewCOD.AllowUserToAddRows = false;
            this.dgvDayViewCOD.AllowUserToDeleteRows = false;
            this.dgvDayViewCOD.AllowUserToResizeColumns = false;
            this.dgvDayViewCOD.AllowUserToResizeRows = false;
            this.dgvDayViewCOD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayViewCOD.ColumnHeadersVisible = false;
            this.dgvDayViewCOD.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcDayViewDate,
            this.dgcDayViewData});
            this.dgvDayViewCOD.Dock = DockStyle.Fill;
            this.dgvDayViewCOD.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvDayViewCOD.Location = new Point(3, 3);
            this.dgvDayViewCOD.Name = "dgvDayViewCOD";
            this.dgvDayViewCOD.ReadOnly = true;
            this.dgvDayViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = SystemColors.ButtonFace;
            this.dgvDayViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDayViewCOD.ScrollBars = ScrollBars.Vertical;
            this.dgvDayViewCOD.Size = new Size(564, 252);
            this.dgvDayViewCOD.TabIndex = 15;
            this.dgvDayViewCOD.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseDown);
            this.dgvDayViewCOD.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseMove);
            this.dgvDayViewCOD.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseUp);
            this.dgvDayViewCOD.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvDayViewCOD_CellPainting);
            this.dgvDayViewCOD.MouseLeave += new EventHandler(this.dgvDayViewCOD_MouseLeave);
            // 
            // dgcDayViewDate
            // 
            this.dgcDayViewDate.HeaderText = "Month";
            this.dgcDayViewDate.Name = "dgcDayViewDate";
            this.dgcDayViewDate.ReadOnly = true;
            this.dgcDayViewDate.Resizable = DataGridViewTriState.False;
            this.dgcDayViewDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDayViewData
            // 
            this.dgcDayViewData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDayViewData.HeaderText = "Data";
            this.dgcDayViewData.Name = "dgcDayViewData";
            this.dgcDayViewData.ReadOnly = true;
            this.dgcDayViewData.Resizable = DataGridViewTriState.False;
            // 
            // dgvSeasonProfiles
            // 
            this.dgvSeasonProfiles.AllowUserToAddRows = false;
            this.dgvSeasonProfiles.AllowUserToDeleteRows = false;
            this.dgvSeasonProfiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeasonProfiles.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcSeasonName,
            this.dgcSeasonStart,
            this.dgcWeekName});
            this.dgvSeasonProfiles.Dock = DockStyle.Bottom;
            this.dgvSeasonProfiles.Location = new Point(0, 287);
            this.dgvSeasonProfiles.Margin = new Padding(10);
            this.dgvSeasonProfiles.Name = "dgvSeasonProfiles";
            this.dgvSeasonProfiles.RowHeadersVisible = false;
            this.dgvSeasonProfiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeasonProfiles.Size = new Size(578, 120);
            this.dgvSeasonProfiles.TabIndex = 45;
            this.dgvSeasonProfiles.CellValidated += new DataGridViewCellEventHandler(this.dgvSeasonProfiles_CellValidated);
            this.dgvSeasonProfiles.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvSeasonProfiles_CellValidating);
            // 
            // dgcSeasonName
            // 
            this.dgcSeasonName.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcSeasonName.HeaderText = "Season Name";
            this.dgcSeasonName.Name = "dgcSeasonName";
            this.dgcSeasonName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcSeasonName.Visible = false;
            // 
            // dgcSeasonStart
            // 
            this.dgcSeasonStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSeasonStart.HeaderText = "Season Start";
            this.dgcSeasonStart.Name = "dgcSeasonStart";
            this.dgcSeasonStart.ReadOnly = true;
            this.dgcSeasonStart.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekName
            // 
            this.dgcWeekName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcWeekName.HeaderText = "Week";
            this.dgcWeekName.Name = "dgcWeekName";
            this.dgcWeekName.ReadOnly = true;
            this.dgcWeekName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcWeekName.Width = 42;
            // 
            // pnlWeeks
            // 
            this.pnlWeeks.Controls.Add(this.btnDeleteSeasonProfile);
            this.pnlWeeks.Controls.Add(this.rbExclusion);
            this.pnlWeeks.Controls.Add(this.btnAdvanced);
            this.pnlWeeks.Controls.Add(this.rbWeek4);
            this.pnlWeeks.Controls.Add(this.rbWeek2);
            this.pnlWeeks.Controls.Add(this.rbWeek6);
            this.pnlWeeks.Controls.Add(this.gbBillingReset);
            this.pnlWeeks.Controls.Add(this.rbWeek7);
            this.pnlWeeks.Controls.Add(this.rbWeek8);
            this.pnlWeeks.Controls.Add(this.rbWeek12);
            this.pnlWeeks.Controls.Add(this.rbWeek5);
            this.pnlWeeks.Controls.Add(this.rbWeek10);
            this.pnlWeeks.Controls.Add(this.rbWeek9);
            this.pnlWeeks.Controls.Add(this.rbWeek1);
            this.pnlWeeks.Controls.Add(this.rbWeek3);
            this.pnlWeeks.Controls.Add(this.rbWeek11);
            this.pnlWeeks.Dock = DockStyle.Right;
            this.pnlWeeks.Location = new Point(581, 3);
            this.pnlWeeks.Name = "pnlWeeks";
            this.pnlWeeks.Size = new Size(152, 407);
            this.pnlWeeks.TabIndex = 47;
            // 
            // btnDeleteSeasonProfile
            // 
            this.btnDeleteSeasonProfile.Enabled = false;
            this.btnDeleteSeasonProfile.Location = new Point(7, 295);
            this.btnDeleteSeasonProfile.Name = "btnDeleteSeasonProfile";
            this.btnDeleteSeasonProfile.Size = new Size(133, 26);
            this.btnDeleteSeasonProfile.TabIndex = 27;
            this.btnDeleteSeasonProfile.Text = "Delete Season";
            this.btnDeleteSeasonProfile.UseVisualStyleBackColor = true;
            this.btnDeleteSeasonProfile.Click += new EventHandler(this.btnDeleteSeasonProfile_Click);
            // 
            // rbExclusion
            // 
            this.rbExclusion.Appearance = Appearance.Button;
            this.rbExclusion.BackColor = SystemColors.Control;
            this.rbExclusion.BackgroundImageLayout = ImageLayout.Center;
            this.rbExclusion.FlatAppearance.BorderColor = Color.Black;
            this.rbExclusion.FlatAppearance.BorderSize = 2;
            this.rbExclusion.FlatAppearance.CheckedBackColor = Color.Black;
            this.rbExclusion.FlatAppearance.MouseDownBackColor = Color.Black;
            this.rbExclusion.FlatAppearance.MouseOverBackColor = Color.Black;
            this.rbExclusion.FlatStyle = FlatStyle.Flat;
            this.rbExclusion.ForeColor = SystemColors.GrayText;
            this.rbExclusion.Location = new Point(7, 5);
            this.rbExclusion.Name = "rbExclusion";
            this.rbExclusion.Size = new Size(136, 30);
            this.rbExclusion.TabIndex = 42;
            this.rbExclusion.Text = "Exclusion Dates";
            this.rbExclusion.TextAlign = ContentAlignment.MiddleCenter;
            this.rbExclusion.UseVisualStyleBackColor = false;
            this.rbExclusion.CheckedChanged += new EventHandler(this.rbExclusion_CheckedChanged);
            this.rbExclusion.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdvanced.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvanced.Location = new Point(7, 246);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new Size(136, 34);
            this.btnAdvanced.TabIndex = 44;
            this.btnAdvanced.Text = "&Advanced Season Change";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new EventHandler(this.btnAdvanced_Click);
            // 
            // rbWeek4
            // 
            this.rbWeek4.Appearance = Appearance.Button;
            this.rbWeek4.BackColor = SystemColors.Control;
            this.rbWeek4.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek4.FlatAppearance.BorderColor = Color.LimeGreen;
            this.rbWeek4.FlatAppearance.BorderSize = 2;
            this.rbWeek4.FlatAppearance.CheckedBackColor = Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseDownBackColor = Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseOverBackColor = Color.LimeGreen;
            this.rbWeek4.FlatStyle = FlatStyle.Flat;
            this.rbWeek4.Location = new Point(78, 75);
            this.rbWeek4.Name = "rbWeek4";
            this.rbWeek4.Size = new Size(65, 27);
            this.rbWeek4.TabIndex = 35;
            this.rbWeek4.Text = "Week 4";
            this.rbWeek4.Tag = "3";
            this.rbWeek4.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek4.UseVisualStyleBackColor = false;
            this.rbWeek4.CheckedChanged += new EventHandler(this.rbWeek4_CheckedChanged);
            this.rbWeek4.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek2
            // 
            this.rbWeek2.Appearance = Appearance.Button;
            this.rbWeek2.BackColor = SystemColors.Control;
            this.rbWeek2.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek2.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.BorderSize = 2;
            this.rbWeek2.FlatAppearance.CheckedBackColor = Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.rbWeek2.FlatStyle = FlatStyle.Flat;
            this.rbWeek2.Location = new Point(78, 42);
            this.rbWeek2.Name = "rbWeek2";
            this.rbWeek2.Size = new Size(65, 27);
            this.rbWeek2.TabIndex = 34;
            this.rbWeek2.TabStop = true;
            this.rbWeek2.Text = "Week 2";
            this.rbWeek2.Tag = "1";
            this.rbWeek2.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek2.UseVisualStyleBackColor = false;
            this.rbWeek2.CheckedChanged += new EventHandler(this.rbWeek2_CheckedChanged);
            this.rbWeek2.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek6
            // 
            this.rbWeek6.Appearance = Appearance.Button;
            this.rbWeek6.BackColor = SystemColors.Control;
            this.rbWeek6.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek6.FlatAppearance.BorderColor = Color.DeepPink;
            this.rbWeek6.FlatAppearance.BorderSize = 2;
            this.rbWeek6.FlatAppearance.CheckedBackColor = Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseDownBackColor = Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseOverBackColor = Color.DeepPink;
            this.rbWeek6.FlatStyle = FlatStyle.Flat;
            this.rbWeek6.Location = new Point(78, 108);
            this.rbWeek6.Name = "rbWeek6";
            this.rbWeek6.Size = new Size(65, 27);
            this.rbWeek6.TabIndex = 36;
            this.rbWeek6.Text = "Week 6";
            this.rbWeek6.Tag = "5";
            this.rbWeek6.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek6.UseVisualStyleBackColor = false;
            this.rbWeek6.CheckedChanged += new EventHandler(this.rbWeek6_CheckedChanged);
            this.rbWeek6.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // gbBillingReset
            // 
            this.gbBillingReset.Controls.Add(this.cbBillingReset);
            this.gbBillingReset.Dock = DockStyle.Bottom;
            this.gbBillingReset.Location = new Point(0, 371);
            this.gbBillingReset.Name = "gbBillingReset";
            this.gbBillingReset.Size = new Size(152, 36);
            this.gbBillingReset.TabIndex = 43;
            this.gbBillingReset.TabStop = false;
            this.gbBillingReset.Text = "Billing Reset";
            this.gbBillingReset.Visible = false;
            // 
            // cbBillingReset
            // 
            this.cbBillingReset.Dock = DockStyle.Fill;
            this.cbBillingReset.Location = new Point(3, 16);
            this.cbBillingReset.Name = "cbBillingReset";
            this.cbBillingReset.Size = new Size(146, 17);
            this.cbBillingReset.TabIndex = 0;
            this.cbBillingReset.Text = "Perform a billing reset on change season";
            this.cbBillingReset.UseVisualStyleBackColor = true;
            // 
            // rbWeek7
            // 
            this.rbWeek7.Appearance = Appearance.Button;
            this.rbWeek7.BackColor = SystemColors.Control;
            this.rbWeek7.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek7.FlatAppearance.BorderColor = Color.IndianRed;
            this.rbWeek7.FlatAppearance.BorderSize = 2;
            this.rbWeek7.FlatAppearance.CheckedBackColor = Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseDownBackColor = Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseOverBackColor = Color.IndianRed;
            this.rbWeek7.FlatStyle = FlatStyle.Flat;
            this.rbWeek7.Location = new Point(7, 145);
            this.rbWeek7.Name = "rbWeek7";
            this.rbWeek7.Size = new Size(65, 27);
            this.rbWeek7.TabIndex = 33;
            this.rbWeek7.Text = "Week 7";
            this.rbWeek7.Tag = "6";
            this.rbWeek7.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek7.UseVisualStyleBackColor = false;
            this.rbWeek7.CheckedChanged += new EventHandler(this.rbWeek7_CheckedChanged);
            this.rbWeek7.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek8
            // 
            this.rbWeek8.Appearance = Appearance.Button;
            this.rbWeek8.BackColor = SystemColors.Control;
            this.rbWeek8.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek8.FlatAppearance.BorderColor = Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.BorderSize = 2;
            this.rbWeek8.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.rbWeek8.FlatStyle = FlatStyle.Flat;
            this.rbWeek8.Location = new Point(78, 145);
            this.rbWeek8.Name = "rbWeek8";
            this.rbWeek8.Size = new Size(65, 27);
            this.rbWeek8.TabIndex = 37;
            this.rbWeek8.Text = "Week 8";
            this.rbWeek8.Tag = "7";
            this.rbWeek8.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek8.UseVisualStyleBackColor = false;
            this.rbWeek8.CheckedChanged += new EventHandler(this.rbWeek8_CheckedChanged);
            this.rbWeek8.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek12
            // 
            this.rbWeek12.Appearance = Appearance.Button;
            this.rbWeek12.BackColor = SystemColors.Control;
            this.rbWeek12.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek12.FlatAppearance.BorderColor = Color.Plum;
            this.rbWeek12.FlatAppearance.BorderSize = 2;
            this.rbWeek12.FlatAppearance.CheckedBackColor = Color.Plum;
            this.rbWeek12.FlatAppearance.MouseDownBackColor = Color.Plum;
            this.rbWeek12.FlatAppearance.MouseOverBackColor = Color.Plum;
            this.rbWeek12.FlatStyle = FlatStyle.Flat;
            this.rbWeek12.Location = new Point(78, 211);
            this.rbWeek12.Name = "rbWeek12";
            this.rbWeek12.Size = new Size(65, 27);
            this.rbWeek12.TabIndex = 41;
            this.rbWeek12.Text = "Week 12";
            this.rbWeek12.Tag = "11";
            this.rbWeek12.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek12.UseVisualStyleBackColor = false;
            this.rbWeek12.CheckedChanged += new EventHandler(this.rbWeek12_CheckedChanged);
            this.rbWeek12.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek5
            // 
            this.rbWeek5.Appearance = Appearance.Button;
            this.rbWeek5.BackColor = SystemColors.Control;
            this.rbWeek5.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek5.FlatAppearance.BorderColor = Color.Turquoise;
            this.rbWeek5.FlatAppearance.BorderSize = 2;
            this.rbWeek5.FlatAppearance.CheckedBackColor = Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseDownBackColor = Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseOverBackColor = Color.Turquoise;
            this.rbWeek5.FlatStyle = FlatStyle.Flat;
            this.rbWeek5.Location = new Point(7, 108);
            this.rbWeek5.Name = "rbWeek5";
            this.rbWeek5.Size = new Size(65, 27);
            this.rbWeek5.TabIndex = 32;
            this.rbWeek5.Text = "Week 5";
            this.rbWeek5.Tag = "4";
            this.rbWeek5.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek5.UseVisualStyleBackColor = false;
            this.rbWeek5.CheckedChanged += new EventHandler(this.rbWeek5_CheckedChanged);
            this.rbWeek5.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek10
            // 
            this.rbWeek10.Appearance = Appearance.Button;
            this.rbWeek10.BackColor = SystemColors.Control;
            this.rbWeek10.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek10.FlatAppearance.BorderColor = Color.OliveDrab;
            this.rbWeek10.FlatAppearance.BorderSize = 2;
            this.rbWeek10.FlatAppearance.CheckedBackColor = Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseDownBackColor = Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseOverBackColor = Color.OliveDrab;
            this.rbWeek10.FlatStyle = FlatStyle.Flat;
            this.rbWeek10.Location = new Point(78, 178);
            this.rbWeek10.Name = "rbWeek10";
            this.rbWeek10.Size = new Size(65, 27);
            this.rbWeek10.TabIndex = 40;
            this.rbWeek10.Text = "Week 10";
            this.rbWeek10.Tag = "9";
            this.rbWeek10.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek10.UseVisualStyleBackColor = false;
            this.rbWeek10.CheckedChanged += new EventHandler(this.rbWeek10_CheckedChanged);
            this.rbWeek10.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek9
            // 
            this.rbWeek9.Appearance = Appearance.Button;
            this.rbWeek9.BackColor = SystemColors.Control;
            this.rbWeek9.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek9.FlatAppearance.BorderColor = Color.Orange;
            this.rbWeek9.FlatAppearance.BorderSize = 2;
            this.rbWeek9.FlatAppearance.CheckedBackColor = Color.Orange;
            this.rbWeek9.FlatAppearance.MouseDownBackColor = Color.Orange;
            this.rbWeek9.FlatAppearance.MouseOverBackColor = Color.Orange;
            this.rbWeek9.FlatStyle = FlatStyle.Flat;
            this.rbWeek9.Location = new Point(7, 178);
            this.rbWeek9.Name = "rbWeek9";
            this.rbWeek9.Size = new Size(65, 27);
            this.rbWeek9.TabIndex = 38;
            this.rbWeek9.Text = "Week 9";
            this.rbWeek9.Tag = "8";
            this.rbWeek9.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek9.UseVisualStyleBackColor = false;
            this.rbWeek9.CheckedChanged += new EventHandler(this.rbWeek9_CheckedChanged);
            this.rbWeek9.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek1
            // 
            this.rbWeek1.Appearance = Appearance.Button;
            this.rbWeek1.BackColor = SystemColors.Control;
            this.rbWeek1.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek1.FlatAppearance.BorderColor = Color.Red;
            this.rbWeek1.FlatAppearance.BorderSize = 2;
            this.rbWeek1.FlatAppearance.CheckedBackColor = Color.Red;
            this.rbWeek1.FlatAppearance.MouseDownBackColor = Color.Red;
            this.rbWeek1.FlatAppearance.MouseOverBackColor = Color.Red;
            this.rbWeek1.FlatStyle = FlatStyle.Flat;
            this.rbWeek1.Location = new Point(7, 42);
            this.rbWeek1.Name = "rbWeek1";
            this.rbWeek1.Size = new Size(65, 27);
            this.rbWeek1.TabIndex = 30;
            this.rbWeek1.Text = "Week 1";
            this.rbWeek1.Tag = "0";
            this.rbWeek1.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek1.UseVisualStyleBackColor = false;
            this.rbWeek1.CheckedChanged += new EventHandler(this.rbWeek1_CheckedChanged);
            this.rbWeek1.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek3
            // 
            this.rbWeek3.Appearance = Appearance.Button;
            this.rbWeek3.BackColor = SystemColors.Control;
            this.rbWeek3.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek3.FlatAppearance.BorderColor = Color.Gold;
            this.rbWeek3.FlatAppearance.BorderSize = 2;
            this.rbWeek3.FlatAppearance.CheckedBackColor = Color.Gold;
            this.rbWeek3.FlatAppearance.MouseDownBackColor = Color.Gold;
            this.rbWeek3.FlatAppearance.MouseOverBackColor = Color.Gold;
            this.rbWeek3.FlatStyle = FlatStyle.Flat;
            this.rbWeek3.Location = new Point(7, 75);
            this.rbWeek3.Name = "rbWeek3";
            this.rbWeek3.Size = new Size(65, 27);
            this.rbWeek3.TabIndex = 31;
            this.rbWeek3.Text = "Week 3";
            this.rbWeek3.Tag = "2";
            this.rbWeek3.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek3.UseVisualStyleBackColor = false;
            this.rbWeek3.CheckedChanged += new EventHandler(this.rbWeek3_CheckedChanged);
            this.rbWeek3.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek11
            // 
            this.rbWeek11.Appearance = Appearance.Button;
            this.rbWeek11.BackColor = SystemColors.Control;
            this.rbWeek11.BackgroundImageLayout = ImageLayout.Center;
            this.rbWeek11.FlatAppearance.BorderColor = Color.Tan;
            this.rbWeek11.FlatAppearance.BorderSize = 2;
            this.rbWeek11.FlatAppearance.CheckedBackColor = Color.Tan;
            this.rbWeek11.FlatAppearance.MouseDownBackColor = Color.Tan;
            this.rbWeek11.FlatAppearance.MouseOverBackColor = Color.Tan;
            this.rbWeek11.FlatStyle = FlatStyle.Flat;
            this.rbWeek11.Location = new Point(7, 212);
            this.rbWeek11.Name = "rbWeek11";
            this.rbWeek11.Size = new Size(65, 27);
            this.rbWeek11.TabIndex = 39;
            this.rbWeek11.Text = "Week 11";
            this.rbWeek11.Tag = "10";
            this.rbWeek11.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWeek11.UseVisualStyleBackColor = false;
            this.rbWeek11.CheckedChanged += new EventHandler(this.rbWeek11_CheckedChanged);
            this.rbWeek11.Paint += new PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // pnlCalendarNameEditor
            // 
            this.pnlCalendarNameEditor.AutoSize = true;
            this.pnlCalendarNameEditor.Controls.Add(this.pnlRalmevelCalendarNameEditor);
            this.pnlCalendarNameEditor.Controls.Add(this.pnlSimpleCalendarNameEditor);
            this.pnlCalendarNameEditor.Controls.Add(this.lblCalendarName);
            this.pnlCalendarNameEditor.Location = new Point(4, 17);
            this.pnlCalendarNameEditor.Name = "pnlCalendarNameEditor";
            this.pnlCalendarNameEditor.Size = new Size(473, 119);
            this.pnlCalendarNameEditor.TabIndex = 7;
            // 
            // pnlRalmevelCalendarNameEditor
            // 
            this.pnlRalmevelCalendarNameEditor.Controls.Add(this.ralmevelCalendarNameEditor1);
            this.pnlRalmevelCalendarNameEditor.Dock = DockStyle.Top;
            this.pnlRalmevelCalendarNameEditor.Location = new Point(141, 29);
            this.pnlRalmevelCalendarNameEditor.Name = "pnlRalmevelCalendarNameEditor";
            this.pnlRalmevelCalendarNameEditor.Size = new Size(332, 90);
            this.pnlRalmevelCalendarNameEditor.TabIndex = 6;
            // 
            // ralmevelCalendarNameEditor1
            // 
            this.ralmevelCalendarNameEditor1.CalendarName = "ÿÿÿÿ            \0ÿÿÿÿ";
            this.ralmevelCalendarNameEditor1.Dock = DockStyle.Top;
            this.ralmevelCalendarNameEditor1.RalmevelEditor = null;
            this.ralmevelCalendarNameEditor1.Location = new Point(0, 0);
            this.ralmevelCalendarNameEditor1.Name = "ralmevelCalendarNameEditor1";
            this.ralmevelCalendarNameEditor1.ReadOnly = false;
            this.ralmevelCalendarNameEditor1.Size = new Size(332, 87);
            this.ralmevelCalendarNameEditor1.TabIndex = 0;
            this.ralmevelCalendarNameEditor1.CalendarNameChanged += new EventHandler(this.ralmevelCalendarNameEditor1_NameChanged);
            // 
            // pnlSimpleCalendarNameEditor
            // 
            this.pnlSimpleCalendarNameEditor.Controls.Add(this.tbSimpleCalendarName);
            this.pnlSimpleCalendarNameEditor.Dock = DockStyle.Top;
            this.pnlSimpleCalendarNameEditor.Location = new Point(141, 0);
            this.pnlSimpleCalendarNameEditor.Name = "pnlSimpleCalendarNameEditor";
            this.pnlSimpleCalendarNameEditor.Size = new Size(332, 29);
            this.pnlSimpleCalendarNameEditor.TabIndex = 5;
            // 
            // tbSimpleCalendarName
            // 
            this.tbSimpleCalendarName.CalendarName = "ÿÿÿÿ";
            this.tbSimpleCalendarName.Location = new Point(3, 3);
            this.tbSimpleCalendarName.MaxLength = 6;
            this.tbSimpleCalendarName.Name = "tbSimpleCalendarName";
            this.tbSimpleCalendarName.Size = new Size(134, 20);
            this.tbSimpleCalendarName.TabIndex = 3;
            this.tbSimpleCalendarName.Text = "ÿÿÿÿ";
            this.tbSimpleCalendarName.CalendarNameChanged += new EventHandler(this.tbSimpleCalendarName_NameChanged);
            // 
            // lblCalendarName
            // 
            this.lblCalendarName.Dock = DockStyle.Left;
            this.lblCalendarName.Location = new Point(0, 0);
            this.lblCalendarName.Margin = new Padding(0);
            this.lblCalendarName.Name = "lblCalendarName";
            this.lblCalendarName.Padding = new Padding(5);
            this.lblCalendarName.Size = new Size(141, 119);
            this.lblCalendarName.TabIndex = 4;
            this.lblCalendarName.Text = "Calendar Name";
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = AnchorStyles.Top;
            this.pnlRight.Controls.Add(this.pnlSpecialDays);
            this.pnlRight.Location = new Point(483, 17);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(260, 130);
            this.pnlRight.TabIndex = 7;
            // 
            // pnlSpecialDays
            // 
            this.pnlSpecialDays.Controls.Add(this.cgbSpecialDays);
            this.pnlSpecialDays.Location = new Point(0, 0);
            this.pnlSpecialDays.Name = "pnlSpecialDays";
            this.pnlSpecialDays.Padding = new Padding(3);
            this.pnlSpecialDays.Size = new Size(257, 127);
            this.pnlSpecialDays.TabIndex = 4;
            // 
            // cgbSpecialDays
            // 
            this.cgbSpecialDays.Checked = false;
            this.cgbSpecialDays.CheckEnabled = true;
            this.cgbSpecialDays.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbSpecialDays.CheckVisible = false;
            this.cgbSpecialDays.Controls.Add(this.dgvSpecialDays);
            this.cgbSpecialDays.Controls.Add(this.btnAddSpecialDay);
            this.cgbSpecialDays.Controls.Add(this.btnDeleteSpecialDay);
            this.cgbSpecialDays.Dock = DockStyle.Fill;
            this.cgbSpecialDays.Location = new Point(3, 3);
            this.cgbSpecialDays.Name = "cgbSpecialDays";
            this.cgbSpecialDays.Padding = new Padding(8);
            this.cgbSpecialDays.Size = new Size(251, 121);
            this.cgbSpecialDays.TabIndex = 5;
            this.cgbSpecialDays.TabStop = false;
            this.cgbSpecialDays.Text = "Special Days";
            // 
            // dgvSpecialDays
            // 
            this.dgvSpecialDays.AccessibleRole = AccessibleRole.ScrollBar;
            this.dgvSpecialDays.AllowUserToAddRows = false;
            this.dgvSpecialDays.AllowUserToDeleteRows = false;
            this.dgvSpecialDays.AllowUserToResizeRows = false;
            this.dgvSpecialDays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvSpecialDays.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSpecialDays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecialDays.Columns.AddRange(new DataGridViewColumn[] {
            this.Index,
            this.dgcSpecialDayDate,
            this.dgcSpecialDayDayID,
            this.DayName});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvSpecialDays.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSpecialDays.Location = new Point(8, 24);
            this.dgvSpecialDays.Name = "dgvSpecialDays";
            this.dgvSpecialDays.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvSpecialDays.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSpecialDays.RowHeadersVisible = false;
            this.dgvSpecialDays.RowHeadersWidth = 24;
            this.dgvSpecialDays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecialDays.Size = new Size(235, 63);
            this.dgvSpecialDays.TabIndex = 1;
            this.dgvSpecialDays.DataError += new DataGridViewDataErrorEventHandler(this.dgvSpecialDays_DataError);
            this.dgvSpecialDays.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvSpecialDays_RowsRemoved);
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Visible = false;
            this.Index.Width = 5;
            // 
            // dgcSpecialDayDate
            // 
            this.dgcSpecialDayDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSpecialDayDate.HeaderText = "Date";
            this.dgcSpecialDayDate.Name = "dgcSpecialDayDate";
            this.dgcSpecialDayDate.ReadOnly = true;
            this.dgcSpecialDayDate.Resizable = DataGridViewTriState.False;
            this.dgcSpecialDayDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // dgcSpecialDayDayID
            // 
            this.dgcSpecialDayDayID.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcSpecialDayDayID.HeaderText = "Day ID";
            this.dgcSpecialDayDayID.Name = "dgcSpecialDayDayID";
            this.dgcSpecialDayDayID.ReadOnly = true;
            this.dgcSpecialDayDayID.Resizable = DataGridViewTriState.True;
            this.dgcSpecialDayDayID.Visible = false;
            // 
            // DayName
            // 
            this.DayName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DayName.HeaderText = "Day Profile";
            this.DayName.Name = "DayName";
            this.DayName.ReadOnly = true;
            this.DayName.Width = 83;
            // 
            // btnAddSpecialDay
            // 
            this.btnAddSpecialDay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddSpecialDay.Location = new Point(8, 93);
            this.btnAddSpecialDay.Name = "btnAddSpecialDay";
            this.btnAddSpecialDay.Size = new Size(103, 23);
            this.btnAddSpecialDay.TabIndex = 2;
            this.btnAddSpecialDay.Text = "Add";
            this.btnAddSpecialDay.UseVisualStyleBackColor = true;
            this.btnAddSpecialDay.Click += new EventHandler(this.btnAddSpecialDay_Click);
            // 
            // btnDeleteSpecialDay
            // 
            this.btnDeleteSpecialDay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteSpecialDay.Location = new Point(144, 92);
            this.btnDeleteSpecialDay.Name = "btnDeleteSpecialDay";
            this.btnDeleteSpecialDay.Size = new Size(99, 23);
            this.btnDeleteSpecialDay.TabIndex = 3;
            this.btnDeleteSpecialDay.Text = "Delete";
            this.btnDeleteSpecialDay.UseVisualStyleBackColor = true;
            this.btnDeleteSpecialDay.Click += new EventHandler(this.btnDeleteSpecialDay_Click);
            // 
            // pnlActivationDate
            // 
            this.pnlActivationDate.Controls.Add(this.cgbActivationDate);
            this.pnlActivationDate.Location = new Point(1055, 7);
            this.pnlActivationDate.Name = "pnlActivationDate";
            this.pnlActivationDate.Padding = new Padding(3);
            this.pnlActivationDate.Size = new Size(240, 119);
            this.pnlActivationDate.TabIndex = 3;
            this.pnlActivationDate.Visible = false;
            // 
            // cgbActivationDate
            // 
            this.cgbActivationDate.Checked = false;
            this.cgbActivationDate.CheckEnabled = true;
            this.cgbActivationDate.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbActivationDate.CheckVisible = true;
            this.cgbActivationDate.Controls.Add(this.cbEnableActivationDate);
            this.cgbActivationDate.Controls.Add(this.dtpActivationDate);
            this.cgbActivationDate.Controls.Add(this.dtpActivationTime);
            this.cgbActivationDate.Location = new Point(3, 3);
            this.cgbActivationDate.Name = "cgbActivationDate";
            this.cgbActivationDate.Padding = new Padding(4);
            this.cgbActivationDate.Size = new Size(234, 113);
            this.cgbActivationDate.TabIndex = 4;
            this.cgbActivationDate.TabStop = false;
            this.cgbActivationDate.Text = "Activation Date";
            this.cgbActivationDate.CheckedChanged += new EventHandler(this.cgbActivationDate_CheckedChanged);
            // 
            // cbEnableActivationDate
            // 
            this.cbEnableActivationDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbEnableActivationDate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEnableActivationDate.FormattingEnabled = true;
            this.cbEnableActivationDate.Location = new Point(8, 25);
            this.cbEnableActivationDate.Name = "cbEnableActivationDate";
            this.cbEnableActivationDate.ReadOnly = false;
            this.cbEnableActivationDate.Size = new Size(218, 21);
            this.cbEnableActivationDate.TabIndex = 1;
            this.cbEnableActivationDate.SelectedIndexChanged += new EventHandler(this.cbEnableActivationDate_SelectedIndexChanged);
            // 
            // dtpActivationDate
            // 
            this.dtpActivationDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtpActivationDate.Location = new Point(8, 53);
            this.dtpActivationDate.Name = "dtpActivationDate";
            this.dtpActivationDate.Size = new Size(218, 20);
            this.dtpActivationDate.TabIndex = 2;
            this.dtpActivationDate.ValueChanged += new EventHandler(this.dtpActivationDate_ValueChanged);
            // 
            // dtpActivationTime
            // 
            this.dtpActivationTime.CustomFormat = "HH:mm";
            this.dtpActivationTime.Format = DateTimePickerFormat.Custom;
            this.dtpActivationTime.Location = new Point(8, 79);
            this.dtpActivationTime.Name = "dtpActivationTime";
            this.dtpActivationTime.ShowUpDown = true;
            this.dtpActivationTime.Size = new Size(55, 20);
            this.dtpActivationTime.TabIndex = 3;
            this.dtpActivationTime.ValueChanged += new EventHandler(this.dtpActivationTime_ValueChanged);
            // 
            // pnlPowerValues
            // 
            this.pnlPowerValues.Controls.Add(this.cgbPowerValues);
            this.pnlPowerValues.Location = new Point(1052, 328);
            this.pnlPowerValues.Name = "pnlPowerValues";
            this.pnlPowerValues.Padding = new Padding(3);
            this.pnlPowerValues.Size = new Size(240, 242);
            this.pnlPowerValues.TabIndex = 6;
            // 
            // cgbPowerValues
            // 
            this.cgbPowerValues.Checked = false;
            this.cgbPowerValues.CheckEnabled = true;
            this.cgbPowerValues.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPowerValues.CheckVisible = true;
            this.cgbPowerValues.Controls.Add(this.dgvRateThresholds);
            this.cgbPowerValues.Location = new Point(3, 17);
            this.cgbPowerValues.Name = "cgbPowerValues";
            this.cgbPowerValues.Padding = new Padding(8);
            this.cgbPowerValues.Size = new Size(234, 222);
            this.cgbPowerValues.TabIndex = 6;
            this.cgbPowerValues.TabStop = false;
            this.cgbPowerValues.Text = "Demand Thresholds";
            this.cgbPowerValues.CheckedChanged += new EventHandler(this.cgbPowerValues_CheckedChanged);
            // 
            // dgvRateThresholds
            // 
            this.dgvRateThresholds.AllowUserToAddRows = false;
            this.dgvRateThresholds.AllowUserToDeleteRows = false;
            this.dgvRateThresholds.AllowUserToResizeColumns = false;
            this.dgvRateThresholds.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvRateThresholds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRateThresholds.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRateThresholds.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcRate,
            this.dgcThreshold});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvRateThresholds.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRateThresholds.Dock = DockStyle.Fill;
            this.dgvRateThresholds.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvRateThresholds.Location = new Point(8, 21);
            this.dgvRateThresholds.Name = "dgvRateThresholds";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Control;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgvRateThresholds.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRateThresholds.RowHeadersVisible = false;
            this.dgvRateThresholds.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRateThresholds.Size = new Size(218, 193);
            this.dgvRateThresholds.TabIndex = 1;
            this.dgvRateThresholds.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvRateThresholds_CellPainting);
            this.dgvRateThresholds.CellValidated += new DataGridViewCellEventHandler(this.dgvRateThresholds_CellValidated);
            this.dgvRateThresholds.DataError += new DataGridViewDataErrorEventHandler(this.dgvRateThresholds_DataError);
            // 
            // dgcRate
            // 
            this.dgcRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcRate.HeaderText = "Rate";
            this.dgcRate.Name = "dgcRate";
            this.dgcRate.ReadOnly = true;
            this.dgcRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcRate.Width = 36;
            // 
            // dgcThreshold
            // 
            this.dgcThreshold.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcThreshold.HeaderText = "Threshold";
            this.dgcThreshold.Name = "dgcThreshold";
            // 
            // ECActivityCalendarControlRalmevel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlActivityCalendar);
            this.Controls.Add(this.pnlActivationDate);
            this.Controls.Add(this.pnlPowerValues);
            this.DoubleBuffered = true;
            this.Name = "ECActivityCalendarControlRalmevel";
            this.Size = new Size(761, 598);
            this.Load += new EventHandler(this.ECActivityCalendarControl_Load);
            this.pnlActivityCalendar.ResumeLayout(false);
            this.cgbActivityCalendar.ResumeLayout(false);
            this.cgbActivityCalendar.PerformLayout();
            this.tbActivityCalendar.ResumeLayout(false);
            this.tbDayProfiles.ResumeLayout(false);
            this.pnlDayProfiles.ResumeLayout(false);
            this.pnlDayProfiles.PerformLayout();
            ((ISupportInitialize)(this.dgvDayProfiles)).EndInit();
            this.pnlStep.ResumeLayout(false);
            this.gbMinStep.ResumeLayout(false);
            this.gbMinStep.PerformLayout();
            this.pnlRalmevelEditor.ResumeLayout(false);
            this.pnlSimpleRatesEditor.ResumeLayout(false);
            this.tbWeekProfiles.ResumeLayout(false);
            this.tbWeekProfiles.PerformLayout();
            ((ISupportInitialize)(this.dgvWeekProfile)).EndInit();
            ((ISupportInitialize)(this.dgvWeekdays)).EndInit();
            this.tbSeasonProfiles.ResumeLayout(false);
            this.pnlSeasons.ResumeLayout(false);
            this.tbcSeasonCalendar.ResumeLayout(false);
            this.tbpMonths.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMonthViewCOD)).EndInit();
            this.tbpDays.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDayViewCOD)).EndInit();
            ((ISupportInitialize)(this.dgvSeasonProfiles)).EndInit();
            this.pnlWeeks.ResumeLayout(false);
            this.gbBillingReset.ResumeLayout(false);
            this.pnlCalendarNameEditor.ResumeLayout(false);
            this.pnlRalmevelCalendarNameEditor.ResumeLayout(false);
            this.pnlSimpleCalendarNameEditor.ResumeLayout(false);
            this.pnlSimpleCalendarNameEditor.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlSpecialDays.ResumeLayout(false);
            this.cgbSpecialDays.ResumeLayout(false);
            this.cgbSpecialDays.PerformLayout();
            ((ISupportInitialize)(this.dgvSpecialDays)).EndInit();
            this.pnlActivationDate.ResumeLayout(false);
            this.cgbActivationDate.ResumeLayout(false);
            this.cgbActivationDate.PerformLayout();
            this.pnlPowerValues.ResumeLayout(false);
            this.cgbPowerValues.ResumeLayout(false);
            this.cgbPowerValues.PerformLayout();
            ((ISupportInitialize)(this.dgvRateThresholds)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

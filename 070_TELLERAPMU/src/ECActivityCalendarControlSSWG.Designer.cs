namespace TELLERA.PMU
{
    partial class ECActivityCalendarControlSSWG
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlActivationDate = new TELLERA.PMU.ECResizeablePanel();
            this.uiActivationTimeControl = new TELLERA.PMU.ECActivationTimeControl();
            this.pnlSpecialDays = new TELLERA.PMU.ECResizeablePanel();
            this.cgbSpecialDays = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.dgvSpecialDays = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSpecialDayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSpecialDayDayID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlActivityCalendar = new TELLERA.PMU.ECResizeablePanel();
            this.tbActivityCalendar = new System.Windows.Forms.TabControl();
            this.tbpActivityCalendarConfiguration = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlActivityCalendarConfiguration = new TELLERA.PMU.ECResizeablePanel();
            this.cgbActivityCalendar = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.tbActivityCalendarConfiguration = new System.Windows.Forms.TabControl();
            this.tbDayProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlDayProfiles = new TELLERA.PMU.ECResizeablePanel();
            this.pnlDayProfilesList = new TELLERA.PMU.ECResizeablePanel();
            this.dgvDayActions = new TELLERA.PMU.ECDayProfilesGridView(this.components);
            this.ucGenericRatesEditor = new TELLERA.PMU.ECGenericRatesScriptSelectorEditor();
            this.pnlAddDayProfile = new TELLERA.PMU.ECResizeablePanel();
            this.gbMinStep = new System.Windows.Forms.GroupBox();
            this.rb60Mins = new System.Windows.Forms.RadioButton();
            this.rb30Mins = new System.Windows.Forms.RadioButton();
            this.rb15Mins = new System.Windows.Forms.RadioButton();
            this.rb10Mins = new System.Windows.Forms.RadioButton();
            this.rb5Mins = new System.Windows.Forms.RadioButton();
            this.lblDayProfile = new System.Windows.Forms.Label();
            this.cbDayProfileList = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.btnAddDayProfile = new System.Windows.Forms.Button();
            this.btnEditDayProfile = new System.Windows.Forms.Button();
            this.btnDeleteDayProfile = new System.Windows.Forms.Button();
            this.pnlContactorEditor = new TELLERA.PMU.ECResizeablePanel();
            this.contactorScriptSelectorEditorSSWG1 = new TELLERA.PMU.ECScriptSelectorContactorEditorSSWG();
            this.pnlSimpleRatesEditor = new TELLERA.PMU.ECResizeablePanel();
            this.tbWeekProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.lbxWeekProfileList = new System.Windows.Forms.DataGridView();
            this.dgcWeekListID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekListWeekName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWeekDown = new System.Windows.Forms.Button();
            this.btnWeekUp = new System.Windows.Forms.Button();
            this.lblWeekProfile = new System.Windows.Forms.Label();
            this.dgvWeekdays = new System.Windows.Forms.DataGridView();
            this.dgcWeekDayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekDaySelection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnEditWeek = new System.Windows.Forms.Button();
            this.btnDeleteWeekProfile = new System.Windows.Forms.Button();
            this.btnAddWeekProfile = new System.Windows.Forms.Button();
            this.tbSeasonProfiles = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlWeeks = new TELLERA.PMU.ECResizeablePanel();
            this.gbBillingReset = new System.Windows.Forms.GroupBox();
            this.cbBillingReset = new System.Windows.Forms.CheckBox();
            this.pnlWeekButtons = new TELLERA.PMU.ECResizeablePanel();
            this.rbWeek1 = new System.Windows.Forms.RadioButton();
            this.rbExclusion = new System.Windows.Forms.RadioButton();
            this.rbWeek11 = new System.Windows.Forms.RadioButton();
            this.rbWeek3 = new System.Windows.Forms.RadioButton();
            this.rbWeek4 = new System.Windows.Forms.RadioButton();
            this.rbWeek9 = new System.Windows.Forms.RadioButton();
            this.rbWeek2 = new System.Windows.Forms.RadioButton();
            this.rbWeek10 = new System.Windows.Forms.RadioButton();
            this.rbWeek6 = new System.Windows.Forms.RadioButton();
            this.rbWeek5 = new System.Windows.Forms.RadioButton();
            this.rbWeek12 = new System.Windows.Forms.RadioButton();
            this.rbWeek7 = new System.Windows.Forms.RadioButton();
            this.rbWeek8 = new System.Windows.Forms.RadioButton();
            this.btnClearSeasons = new System.Windows.Forms.Button();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.pnlSeasons = new TELLERA.PMU.ECResizeablePanel();
            this.tbcSeasonCalendar = new System.Windows.Forms.TabControl();
            this.tbpMonths = new TELLERA.PMU.ECCheckedTabPage();
            this.dgvMonthViewCOD = new System.Windows.Forms.DataGridView();
            this.dgcMonthViewMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMonthViewData = new System.Windows.Forms.DataGridViewImageColumn();
            this.tbpDays = new TELLERA.PMU.ECCheckedTabPage();
            this.dgvDayViewCOD = new System.Windows.Forms.DataGridView();
            this.dgcDayViewDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDayViewData = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvSeasonProfiles = new System.Windows.Forms.DataGridView();
            this.dgcSeasonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSeasonStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWeekName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCalendarNameEditor = new TELLERA.PMU.ECResizeablePanel();
            this.pnlSimpleCalendarNameEditor = new TELLERA.PMU.ECResizeablePanel();
            this.tbSimpleCalendarName = new TELLERA.PMU.ECCalendarNameTextBox(this.components);
            this.lblCalendarName = new System.Windows.Forms.Label();
            this.tbpActivityCalendarActivation = new TELLERA.PMU.ECCheckedTabPage();
            this.pnlActivationDate.SuspendLayout();
            this.pnlSpecialDays.SuspendLayout();
            this.cgbSpecialDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDays)).BeginInit();
            this.pnlActivityCalendar.SuspendLayout();
            this.tbActivityCalendar.SuspendLayout();
            this.tbpActivityCalendarConfiguration.SuspendLayout();
            this.pnlActivityCalendarConfiguration.SuspendLayout();
            this.cgbActivityCalendar.SuspendLayout();
            this.tbActivityCalendarConfiguration.SuspendLayout();
            this.tbDayProfiles.SuspendLayout();
            this.pnlDayProfiles.SuspendLayout();
            this.pnlDayProfilesList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayActions)).BeginInit();
            this.pnlAddDayProfile.SuspendLayout();
            this.gbMinStep.SuspendLayout();
            this.pnlContactorEditor.SuspendLayout();
            this.pnlSimpleRatesEditor.SuspendLayout();
            this.tbWeekProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxWeekProfileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekdays)).BeginInit();
            this.tbSeasonProfiles.SuspendLayout();
            this.pnlWeeks.SuspendLayout();
            this.gbBillingReset.SuspendLayout();
            this.pnlWeekButtons.SuspendLayout();
            this.pnlSeasons.SuspendLayout();
            this.tbcSeasonCalendar.SuspendLayout();
            this.tbpMonths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthViewCOD)).BeginInit();
            this.tbpDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayViewCOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeasonProfiles)).BeginInit();
            this.pnlCalendarNameEditor.SuspendLayout();
            this.pnlSimpleCalendarNameEditor.SuspendLayout();
            this.tbpActivityCalendarActivation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlActivationDate
            // 
            this.pnlActivationDate.Controls.Add(this.uiActivationTimeControl);
            this.pnlActivationDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlActivationDate.Location = new System.Drawing.Point(3, 3);
            this.pnlActivationDate.Name = "pnlActivationDate";
            this.pnlActivationDate.Padding = new System.Windows.Forms.Padding(3);
            this.pnlActivationDate.Size = new System.Drawing.Size(314, 546);
            this.pnlActivationDate.TabIndex = 3;
            // 
            // uiActivationTimeControl
            // 
            this.uiActivationTimeControl.CheckText = "Activation Date";
            this.uiActivationTimeControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiActivationTimeControl.Editor = null;
            this.uiActivationTimeControl.Location = new System.Drawing.Point(3, 3);
            this.uiActivationTimeControl.Name = "uiActivationTimeControl";
            this.uiActivationTimeControl.Size = new System.Drawing.Size(308, 89);
            this.uiActivationTimeControl.TabIndex = 5;
            // 
            // pnlSpecialDays
            // 
            this.pnlSpecialDays.Controls.Add(this.cgbSpecialDays);
            this.pnlSpecialDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecialDays.Location = new System.Drawing.Point(502, 3);
            this.pnlSpecialDays.Name = "pnlSpecialDays";
            this.pnlSpecialDays.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSpecialDays.Size = new System.Drawing.Size(330, 464);
            this.pnlSpecialDays.TabIndex = 4;
            // 
            // cgbSpecialDays
            // 
            this.cgbSpecialDays.Checked = false;
            this.cgbSpecialDays.CheckEnabled = true;
            this.cgbSpecialDays.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.FullCascade;
            this.cgbSpecialDays.CheckVisible = true;
            this.cgbSpecialDays.Controls.Add(this.dgvSpecialDays);
            this.cgbSpecialDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbSpecialDays.Location = new System.Drawing.Point(3, 3);
            this.cgbSpecialDays.Name = "cgbSpecialDays";
            this.cgbSpecialDays.Padding = new System.Windows.Forms.Padding(8);
            this.cgbSpecialDays.Size = new System.Drawing.Size(324, 458);
            this.cgbSpecialDays.TabIndex = 5;
            this.cgbSpecialDays.TabStop = false;
            this.cgbSpecialDays.Text = "      Special Days";
            this.cgbSpecialDays.CheckedChanged += new System.EventHandler(this.cgbSpecialDays_CheckedChanged);
            // 
            // dgvSpecialDays
            // 
            this.dgvSpecialDays.AllowUserToAddRows = false;
            this.dgvSpecialDays.AllowUserToDeleteRows = false;
            this.dgvSpecialDays.AllowUserToResizeRows = false;
            this.dgvSpecialDays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpecialDays.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvSpecialDays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecialDays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.dgcSpecialDayDate,
            this.dgcSpecialDayDayID,
            this.DayName});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpecialDays.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvSpecialDays.Location = new System.Drawing.Point(8, 21);
            this.dgvSpecialDays.Name = "dgvSpecialDays";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpecialDays.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvSpecialDays.RowHeadersVisible = false;
            this.dgvSpecialDays.RowHeadersWidth = 24;
            this.dgvSpecialDays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecialDays.Size = new System.Drawing.Size(308, 429);
            this.dgvSpecialDays.TabIndex = 1;
            this.dgvSpecialDays.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSpecialDays_DataError);
            this.dgvSpecialDays.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvSpecialDays_RowsRemoved);
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.Visible = false;
            this.Index.Width = 5;
            // 
            // dgcSpecialDayDate
            // 
            this.dgcSpecialDayDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSpecialDayDate.HeaderText = "Date";
            this.dgcSpecialDayDate.Name = "dgcSpecialDayDate";
            this.dgcSpecialDayDate.ReadOnly = true;
            this.dgcSpecialDayDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSpecialDayDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcSpecialDayDayID
            // 
            this.dgcSpecialDayDayID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcSpecialDayDayID.HeaderText = "Day ID";
            this.dgcSpecialDayDayID.Name = "dgcSpecialDayDayID";
            this.dgcSpecialDayDayID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSpecialDayDayID.Visible = false;
            // 
            // DayName
            // 
            this.DayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DayName.HeaderText = "Day Profile";
            this.DayName.Name = "DayName";
            this.DayName.Width = 83;
            // 
            // pnlActivityCalendar
            // 
            this.pnlActivityCalendar.Controls.Add(this.tbActivityCalendar);
            this.pnlActivityCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActivityCalendar.Location = new System.Drawing.Point(0, 0);
            this.pnlActivityCalendar.Name = "pnlActivityCalendar";
            this.pnlActivityCalendar.Padding = new System.Windows.Forms.Padding(3);
            this.pnlActivityCalendar.Size = new System.Drawing.Size(871, 584);
            this.pnlActivityCalendar.TabIndex = 1;
            // 
            // tbActivityCalendar
            // 
            this.tbActivityCalendar.Controls.Add(this.tbpActivityCalendarConfiguration);
            this.tbActivityCalendar.Controls.Add(this.tbpActivityCalendarActivation);
            this.tbActivityCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbActivityCalendar.Location = new System.Drawing.Point(3, 3);
            this.tbActivityCalendar.Name = "tbActivityCalendar";
            this.tbActivityCalendar.SelectedIndex = 0;
            this.tbActivityCalendar.Size = new System.Drawing.Size(865, 578);
            this.tbActivityCalendar.TabIndex = 3;
            // 
            // tbpActivityCalendarConfiguration
            // 
            this.tbpActivityCalendarConfiguration.Controls.Add(this.pnlActivityCalendarConfiguration);
            this.tbpActivityCalendarConfiguration.Groups = null;
            this.tbpActivityCalendarConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tbpActivityCalendarConfiguration.Name = "tbpActivityCalendarConfiguration";
            this.tbpActivityCalendarConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tbpActivityCalendarConfiguration.Size = new System.Drawing.Size(857, 552);
            this.tbpActivityCalendarConfiguration.TabControls = null;
            this.tbpActivityCalendarConfiguration.TabIndex = 0;
            this.tbpActivityCalendarConfiguration.Text = "Activity Calendar";
            this.tbpActivityCalendarConfiguration.UseVisualStyleBackColor = true;
            // 
            // pnlActivityCalendarConfiguration
            // 
            this.pnlActivityCalendarConfiguration.Controls.Add(this.cgbActivityCalendar);
            this.pnlActivityCalendarConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActivityCalendarConfiguration.Location = new System.Drawing.Point(3, 3);
            this.pnlActivityCalendarConfiguration.Name = "pnlActivityCalendarConfiguration";
            this.pnlActivityCalendarConfiguration.Size = new System.Drawing.Size(851, 546);
            this.pnlActivityCalendarConfiguration.TabIndex = 3;
            // 
            // cgbActivityCalendar
            // 
            this.cgbActivityCalendar.Checked = false;
            this.cgbActivityCalendar.CheckEnabled = true;
            this.cgbActivityCalendar.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.FullCascade;
            this.cgbActivityCalendar.CheckVisible = true;
            this.cgbActivityCalendar.Controls.Add(this.tbActivityCalendarConfiguration);
            this.cgbActivityCalendar.Controls.Add(this.pnlCalendarNameEditor);
            this.cgbActivityCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbActivityCalendar.Location = new System.Drawing.Point(0, 0);
            this.cgbActivityCalendar.Name = "cgbActivityCalendar";
            this.cgbActivityCalendar.Padding = new System.Windows.Forms.Padding(4);
            this.cgbActivityCalendar.Size = new System.Drawing.Size(851, 546);
            this.cgbActivityCalendar.TabIndex = 2;
            this.cgbActivityCalendar.TabStop = false;
            this.cgbActivityCalendar.Text = "Activity Calendar";
            this.cgbActivityCalendar.CheckedChanged += new System.EventHandler(this.cgbActivityCalendar_CheckedChanged);
            // 
            // tbActivityCalendarConfiguration
            // 
            this.tbActivityCalendarConfiguration.Controls.Add(this.tbDayProfiles);
            this.tbActivityCalendarConfiguration.Controls.Add(this.tbWeekProfiles);
            this.tbActivityCalendarConfiguration.Controls.Add(this.tbSeasonProfiles);
            this.tbActivityCalendarConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbActivityCalendarConfiguration.Location = new System.Drawing.Point(4, 46);
            this.tbActivityCalendarConfiguration.Name = "tbActivityCalendarConfiguration";
            this.tbActivityCalendarConfiguration.SelectedIndex = 0;
            this.tbActivityCalendarConfiguration.Size = new System.Drawing.Size(843, 496);
            this.tbActivityCalendarConfiguration.TabIndex = 6;
            // 
            // tbDayProfiles
            // 
            this.tbDayProfiles.Controls.Add(this.pnlDayProfiles);
            this.tbDayProfiles.Groups = null;
            this.tbDayProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbDayProfiles.Name = "tbDayProfiles";
            this.tbDayProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tbDayProfiles.Size = new System.Drawing.Size(835, 470);
            this.tbDayProfiles.TabControls = null;
            this.tbDayProfiles.TabIndex = 2;
            this.tbDayProfiles.Text = "Day Profiles";
            this.tbDayProfiles.UseVisualStyleBackColor = true;
            // 
            // pnlDayProfiles
            // 
            this.pnlDayProfiles.Controls.Add(this.pnlDayProfilesList);
            this.pnlDayProfiles.Controls.Add(this.pnlContactorEditor);
            this.pnlDayProfiles.Controls.Add(this.pnlSimpleRatesEditor);
            this.pnlDayProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDayProfiles.Location = new System.Drawing.Point(3, 3);
            this.pnlDayProfiles.Name = "pnlDayProfiles";
            this.pnlDayProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDayProfiles.Size = new System.Drawing.Size(829, 464);
            this.pnlDayProfiles.TabIndex = 25;
            // 
            // pnlDayProfilesList
            // 
            this.pnlDayProfilesList.Controls.Add(this.dgvDayActions);
            this.pnlDayProfilesList.Controls.Add(this.pnlAddDayProfile);
            this.pnlDayProfilesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDayProfilesList.Location = new System.Drawing.Point(3, 3);
            this.pnlDayProfilesList.Name = "pnlDayProfilesList";
            this.pnlDayProfilesList.Size = new System.Drawing.Size(823, 338);
            this.pnlDayProfilesList.TabIndex = 28;
            // 
            // dgvDayActions
            // 
            this.dgvDayActions.AllowUserToResizeColumns = false;
            this.dgvDayActions.AllowUserToResizeRows = false;
            this.dgvDayActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDayActions.EditSingleRowMode = true;
            this.dgvDayActions.IsReadOnly = false;
            this.dgvDayActions.Location = new System.Drawing.Point(0, 70);
            this.dgvDayActions.MaximumSwitchingPoints = 0;
            this.dgvDayActions.MinimumSwitchingStep = 60;
            this.dgvDayActions.MultiSelect = false;
            this.dgvDayActions.Name = "dgvDayActions";
            this.dgvDayActions.ScriptEditor = this.ucGenericRatesEditor;
            this.dgvDayActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDayActions.ShowCellErrors = false;
            this.dgvDayActions.ShowRowErrors = false;
            this.dgvDayActions.Size = new System.Drawing.Size(823, 268);
            this.dgvDayActions.TabIndex = 27;
            this.dgvDayActions.DayChanged += new System.EventHandler(this.dgvDayActions_DayChanged);
            this.dgvDayActions.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDayActions_Scroll);
            this.dgvDayActions.SelectionChanged += new System.EventHandler(this.dgvDayActions_SelectionChanged);
            this.dgvDayActions.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.dgvDayActions_MouseWheel);
            // 
            // ucGenericRatesEditor
            // 
            this.ucGenericRatesEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGenericRatesEditor.Location = new System.Drawing.Point(0, 0);
            this.ucGenericRatesEditor.Name = "ucGenericRatesEditor";
            this.ucGenericRatesEditor.RatesList = null;
            this.ucGenericRatesEditor.ScriptsNumber = 4;
            this.ucGenericRatesEditor.Size = new System.Drawing.Size(823, 56);
            this.ucGenericRatesEditor.TabIndex = 0;
            // 
            // pnlAddDayProfile
            // 
            this.pnlAddDayProfile.AutoSize = true;
            this.pnlAddDayProfile.Controls.Add(this.gbMinStep);
            this.pnlAddDayProfile.Controls.Add(this.lblDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.cbDayProfileList);
            this.pnlAddDayProfile.Controls.Add(this.btnAddDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.btnEditDayProfile);
            this.pnlAddDayProfile.Controls.Add(this.btnDeleteDayProfile);
            this.pnlAddDayProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddDayProfile.Location = new System.Drawing.Point(0, 0);
            this.pnlAddDayProfile.Name = "pnlAddDayProfile";
            this.pnlAddDayProfile.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAddDayProfile.Size = new System.Drawing.Size(823, 70);
            this.pnlAddDayProfile.TabIndex = 28;
            // 
            // gbMinStep
            // 
            this.gbMinStep.Controls.Add(this.rb60Mins);
            this.gbMinStep.Controls.Add(this.rb30Mins);
            this.gbMinStep.Controls.Add(this.rb15Mins);
            this.gbMinStep.Controls.Add(this.rb10Mins);
            this.gbMinStep.Controls.Add(this.rb5Mins);
            this.gbMinStep.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbMinStep.Location = new System.Drawing.Point(619, 3);
            this.gbMinStep.Name = "gbMinStep";
            this.gbMinStep.Size = new System.Drawing.Size(201, 64);
            this.gbMinStep.TabIndex = 23;
            this.gbMinStep.TabStop = false;
            this.gbMinStep.Text = "Minimum step";
            // 
            // rb60Mins
            // 
            this.rb60Mins.AutoSize = true;
            this.rb60Mins.Checked = true;
            this.rb60Mins.Location = new System.Drawing.Point(114, 19);
            this.rb60Mins.Name = "rb60Mins";
            this.rb60Mins.Size = new System.Drawing.Size(77, 17);
            this.rb60Mins.TabIndex = 0;
            this.rb60Mins.TabStop = true;
            this.rb60Mins.Text = "&60 Minutes";
            this.rb60Mins.UseVisualStyleBackColor = true;
            this.rb60Mins.CheckedChanged += new System.EventHandler(this.rb60Mins_CheckedChanged);
            // 
            // rb30Mins
            // 
            this.rb30Mins.AutoSize = true;
            this.rb30Mins.Location = new System.Drawing.Point(20, 41);
            this.rb30Mins.Name = "rb30Mins";
            this.rb30Mins.Size = new System.Drawing.Size(77, 17);
            this.rb30Mins.TabIndex = 0;
            this.rb30Mins.Text = "&30 Minutes";
            this.rb30Mins.UseVisualStyleBackColor = true;
            this.rb30Mins.CheckedChanged += new System.EventHandler(this.rb30Mins_CheckedChanged);
            // 
            // rb15Mins
            // 
            this.rb15Mins.AutoSize = true;
            this.rb15Mins.Location = new System.Drawing.Point(20, 19);
            this.rb15Mins.Name = "rb15Mins";
            this.rb15Mins.Size = new System.Drawing.Size(77, 17);
            this.rb15Mins.TabIndex = 0;
            this.rb15Mins.Text = "&15 Minutes";
            this.rb15Mins.UseVisualStyleBackColor = true;
            this.rb15Mins.CheckedChanged += new System.EventHandler(this.rb15Mins_CheckedChanged);
            // 
            // rb10Mins
            // 
            this.rb10Mins.AutoSize = true;
            this.rb10Mins.Location = new System.Drawing.Point(116, 41);
            this.rb10Mins.Name = "rb10Mins";
            this.rb10Mins.Size = new System.Drawing.Size(77, 17);
            this.rb10Mins.TabIndex = 0;
            this.rb10Mins.Text = "1&0 Minutes";
            this.rb10Mins.UseVisualStyleBackColor = true;
            this.rb10Mins.Visible = false;
            this.rb10Mins.CheckedChanged += new System.EventHandler(this.rb10Mins_CheckedChanged);
            // 
            // rb5Mins
            // 
            this.rb5Mins.AutoSize = true;
            this.rb5Mins.Location = new System.Drawing.Point(120, 45);
            this.rb5Mins.Name = "rb5Mins";
            this.rb5Mins.Size = new System.Drawing.Size(71, 17);
            this.rb5Mins.TabIndex = 0;
            this.rb5Mins.Text = "&5 Minutes";
            this.rb5Mins.UseVisualStyleBackColor = true;
            this.rb5Mins.Visible = false;
            this.rb5Mins.CheckedChanged += new System.EventHandler(this.rb5Mins_CheckedChanged);
            // 
            // lblDayProfile
            // 
            this.lblDayProfile.AutoSize = true;
            this.lblDayProfile.Location = new System.Drawing.Point(3, 9);
            this.lblDayProfile.Name = "lblDayProfile";
            this.lblDayProfile.Size = new System.Drawing.Size(58, 13);
            this.lblDayProfile.TabIndex = 24;
            this.lblDayProfile.Text = "Day Profile";
            // 
            // cbDayProfileList
            // 
            this.cbDayProfileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDayProfileList.FormattingEnabled = true;
            this.cbDayProfileList.Location = new System.Drawing.Point(85, 3);
            this.cbDayProfileList.Name = "cbDayProfileList";
            this.cbDayProfileList.ReadOnly = false;
            this.cbDayProfileList.Size = new System.Drawing.Size(152, 21);
            this.cbDayProfileList.TabIndex = 23;
            this.cbDayProfileList.SelectedIndexChanged += new System.EventHandler(this.cbDayProfileList_SelectedIndexChanged);
            // 
            // btnAddDayProfile
            // 
            this.btnAddDayProfile.Location = new System.Drawing.Point(85, 27);
            this.btnAddDayProfile.Name = "btnAddDayProfile";
            this.btnAddDayProfile.Size = new System.Drawing.Size(74, 37);
            this.btnAddDayProfile.TabIndex = 21;
            this.btnAddDayProfile.Text = "Add Day Profile";
            this.btnAddDayProfile.UseVisualStyleBackColor = true;
            this.btnAddDayProfile.Click += new System.EventHandler(this.btnAddDayProfile_Click);
            // 
            // btnEditDayProfile
            // 
            this.btnEditDayProfile.Location = new System.Drawing.Point(163, 27);
            this.btnEditDayProfile.Name = "btnEditDayProfile";
            this.btnEditDayProfile.Size = new System.Drawing.Size(74, 37);
            this.btnEditDayProfile.TabIndex = 22;
            this.btnEditDayProfile.Text = "Edit Day Profile";
            this.btnEditDayProfile.UseVisualStyleBackColor = true;
            this.btnEditDayProfile.Click += new System.EventHandler(this.btnEditDayProfile_Click);
            // 
            // btnDeleteDayProfile
            // 
            this.btnDeleteDayProfile.Location = new System.Drawing.Point(243, 27);
            this.btnDeleteDayProfile.Name = "btnDeleteDayProfile";
            this.btnDeleteDayProfile.Size = new System.Drawing.Size(74, 37);
            this.btnDeleteDayProfile.TabIndex = 22;
            this.btnDeleteDayProfile.Text = "Delete Day Profile";
            this.btnDeleteDayProfile.UseVisualStyleBackColor = true;
            this.btnDeleteDayProfile.Click += new System.EventHandler(this.btnDeleteDayProfile_Click);
            // 
            // pnlContactorEditor
            // 
            this.pnlContactorEditor.Controls.Add(this.contactorScriptSelectorEditorSSWG1);
            this.pnlContactorEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContactorEditor.Location = new System.Drawing.Point(3, 341);
            this.pnlContactorEditor.Name = "pnlContactorEditor";
            this.pnlContactorEditor.Size = new System.Drawing.Size(823, 64);
            this.pnlContactorEditor.TabIndex = 0;
            this.pnlContactorEditor.Visible = false;
            // 
            // contactorScriptSelectorEditorSSWG1
            // 
            this.contactorScriptSelectorEditorSSWG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactorScriptSelectorEditorSSWG1.Location = new System.Drawing.Point(0, 0);
            this.contactorScriptSelectorEditorSSWG1.Name = "contactorScriptSelectorEditorSSWG1";
            this.contactorScriptSelectorEditorSSWG1.RateOffEnabled = false;
            this.contactorScriptSelectorEditorSSWG1.RatesList = null;
            this.contactorScriptSelectorEditorSSWG1.ScriptsNumber = 2;
            this.contactorScriptSelectorEditorSSWG1.Size = new System.Drawing.Size(823, 64);
            this.contactorScriptSelectorEditorSSWG1.TabIndex = 0;
            // 
            // pnlSimpleRatesEditor
            // 
            this.pnlSimpleRatesEditor.Controls.Add(this.ucGenericRatesEditor);
            this.pnlSimpleRatesEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSimpleRatesEditor.Location = new System.Drawing.Point(3, 405);
            this.pnlSimpleRatesEditor.Name = "pnlSimpleRatesEditor";
            this.pnlSimpleRatesEditor.Size = new System.Drawing.Size(823, 56);
            this.pnlSimpleRatesEditor.TabIndex = 0;
            this.pnlSimpleRatesEditor.Visible = false;
            // 
            // tbWeekProfiles
            // 
            this.tbWeekProfiles.Controls.Add(this.lbxWeekProfileList);
            this.tbWeekProfiles.Controls.Add(this.btnWeekDown);
            this.tbWeekProfiles.Controls.Add(this.btnWeekUp);
            this.tbWeekProfiles.Controls.Add(this.lblWeekProfile);
            this.tbWeekProfiles.Controls.Add(this.dgvWeekdays);
            this.tbWeekProfiles.Controls.Add(this.btnEditWeek);
            this.tbWeekProfiles.Controls.Add(this.btnDeleteWeekProfile);
            this.tbWeekProfiles.Controls.Add(this.btnAddWeekProfile);
            this.tbWeekProfiles.Groups = null;
            this.tbWeekProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbWeekProfiles.Name = "tbWeekProfiles";
            this.tbWeekProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tbWeekProfiles.Size = new System.Drawing.Size(835, 470);
            this.tbWeekProfiles.TabControls = null;
            this.tbWeekProfiles.TabIndex = 0;
            this.tbWeekProfiles.Text = "Week Profiles";
            this.tbWeekProfiles.UseVisualStyleBackColor = true;
            // 
            // lbxWeekProfileList
            // 
            this.lbxWeekProfileList.AllowUserToAddRows = false;
            this.lbxWeekProfileList.AllowUserToDeleteRows = false;
            this.lbxWeekProfileList.AllowUserToResizeRows = false;
            this.lbxWeekProfileList.ColumnHeadersVisible = false;
            this.lbxWeekProfileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWeekListID,
            this.dgcWeekListWeekName});
            this.lbxWeekProfileList.Location = new System.Drawing.Point(10, 31);
            this.lbxWeekProfileList.MultiSelect = false;
            this.lbxWeekProfileList.Name = "lbxWeekProfileList";
            this.lbxWeekProfileList.ReadOnly = true;
            this.lbxWeekProfileList.RowHeadersVisible = false;
            this.lbxWeekProfileList.RowTemplate.Height = 18;
            this.lbxWeekProfileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lbxWeekProfileList.Size = new System.Drawing.Size(145, 226);
            this.lbxWeekProfileList.TabIndex = 34;
            this.lbxWeekProfileList.SelectionChanged += new System.EventHandler(this.lbxWeekProfileList_SelectionChanged);
            // 
            // dgcWeekListID
            // 
            this.dgcWeekListID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgcWeekListID.DataPropertyName = "WeekPosition";
            this.dgcWeekListID.HeaderText = "ID";
            this.dgcWeekListID.Name = "dgcWeekListID";
            this.dgcWeekListID.ReadOnly = true;
            this.dgcWeekListID.Width = 5;
            // 
            // dgcWeekListWeekName
            // 
            this.dgcWeekListWeekName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcWeekListWeekName.DataPropertyName = "UserWeekName";
            this.dgcWeekListWeekName.HeaderText = "Name";
            this.dgcWeekListWeekName.Name = "dgcWeekListWeekName";
            this.dgcWeekListWeekName.ReadOnly = true;
            // 
            // btnWeekDown
            // 
            this.btnWeekDown.Location = new System.Drawing.Point(161, 168);
            this.btnWeekDown.Name = "btnWeekDown";
            this.btnWeekDown.Size = new System.Drawing.Size(110, 23);
            this.btnWeekDown.TabIndex = 33;
            this.btnWeekDown.Text = "Down";
            this.btnWeekDown.UseVisualStyleBackColor = true;
            this.btnWeekDown.Click += new System.EventHandler(this.btnWeekDown_Click);
            // 
            // btnWeekUp
            // 
            this.btnWeekUp.Location = new System.Drawing.Point(161, 139);
            this.btnWeekUp.Name = "btnWeekUp";
            this.btnWeekUp.Size = new System.Drawing.Size(110, 23);
            this.btnWeekUp.TabIndex = 32;
            this.btnWeekUp.Text = "Up";
            this.btnWeekUp.UseVisualStyleBackColor = true;
            this.btnWeekUp.Click += new System.EventHandler(this.btnWeekUp_Click);
            // 
            // lblWeekProfile
            // 
            this.lblWeekProfile.AutoSize = true;
            this.lblWeekProfile.Location = new System.Drawing.Point(6, 11);
            this.lblWeekProfile.Name = "lblWeekProfile";
            this.lblWeekProfile.Size = new System.Drawing.Size(68, 13);
            this.lblWeekProfile.TabIndex = 30;
            this.lblWeekProfile.Text = "Week Profile";
            // 
            // dgvWeekdays
            // 
            this.dgvWeekdays.AllowUserToAddRows = false;
            this.dgvWeekdays.AllowUserToDeleteRows = false;
            this.dgvWeekdays.AllowUserToResizeColumns = false;
            this.dgvWeekdays.AllowUserToResizeRows = false;
            this.dgvWeekdays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWeekdays.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvWeekdays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeekdays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWeekDayName,
            this.dgcWeekDaySelection});
            this.dgvWeekdays.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvWeekdays.Location = new System.Drawing.Point(277, 31);
            this.dgvWeekdays.MultiSelect = false;
            this.dgvWeekdays.Name = "dgvWeekdays";
            this.dgvWeekdays.RowHeadersVisible = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvWeekdays.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvWeekdays.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvWeekdays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekdays.Size = new System.Drawing.Size(533, 180);
            this.dgvWeekdays.TabIndex = 28;
            this.dgvWeekdays.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeekdays_CellValidated);
            this.dgvWeekdays.CurrentCellChanged += new System.EventHandler(this.dgvWeekdays_CurrentCellChanged);
            this.dgvWeekdays.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvWeekdays_CurrentCellDirtyStateChanged);
            this.dgvWeekdays.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvWeekdays_DataError);
            // 
            // dgcWeekDayName
            // 
            this.dgcWeekDayName.HeaderText = "Name";
            this.dgcWeekDayName.Name = "dgcWeekDayName";
            this.dgcWeekDayName.ReadOnly = true;
            this.dgcWeekDayName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcWeekDayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekDaySelection
            // 
            this.dgcWeekDaySelection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.dgcWeekDaySelection.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcWeekDaySelection.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgcWeekDaySelection.HeaderText = "Day";
            this.dgcWeekDaySelection.Name = "dgcWeekDaySelection";
            this.dgcWeekDaySelection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // btnEditWeek
            // 
            this.btnEditWeek.Location = new System.Drawing.Point(161, 60);
            this.btnEditWeek.Name = "btnEditWeek";
            this.btnEditWeek.Size = new System.Drawing.Size(110, 23);
            this.btnEditWeek.TabIndex = 26;
            this.btnEditWeek.Text = "Edit Week";
            this.btnEditWeek.UseVisualStyleBackColor = true;
            this.btnEditWeek.Click += new System.EventHandler(this.btnEditWeek_Click);
            // 
            // btnDeleteWeekProfile
            // 
            this.btnDeleteWeekProfile.Location = new System.Drawing.Point(161, 89);
            this.btnDeleteWeekProfile.Name = "btnDeleteWeekProfile";
            this.btnDeleteWeekProfile.Size = new System.Drawing.Size(110, 23);
            this.btnDeleteWeekProfile.TabIndex = 26;
            this.btnDeleteWeekProfile.Text = "Delete Week";
            this.btnDeleteWeekProfile.UseVisualStyleBackColor = true;
            this.btnDeleteWeekProfile.Click += new System.EventHandler(this.btnDeleteWeek_Click);
            // 
            // btnAddWeekProfile
            // 
            this.btnAddWeekProfile.Location = new System.Drawing.Point(161, 31);
            this.btnAddWeekProfile.Name = "btnAddWeekProfile";
            this.btnAddWeekProfile.Size = new System.Drawing.Size(110, 23);
            this.btnAddWeekProfile.TabIndex = 25;
            this.btnAddWeekProfile.Text = "Add Week";
            this.btnAddWeekProfile.UseVisualStyleBackColor = true;
            this.btnAddWeekProfile.Click += new System.EventHandler(this.btnAddWeek_Click);
            // 
            // tbSeasonProfiles
            // 
            this.tbSeasonProfiles.Controls.Add(this.pnlSpecialDays);
            this.tbSeasonProfiles.Controls.Add(this.pnlWeeks);
            this.tbSeasonProfiles.Controls.Add(this.pnlSeasons);
            this.tbSeasonProfiles.Groups = null;
            this.tbSeasonProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbSeasonProfiles.Name = "tbSeasonProfiles";
            this.tbSeasonProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tbSeasonProfiles.Size = new System.Drawing.Size(835, 470);
            this.tbSeasonProfiles.TabControls = null;
            this.tbSeasonProfiles.TabIndex = 1;
            this.tbSeasonProfiles.Text = "Season Profiles";
            this.tbSeasonProfiles.UseVisualStyleBackColor = true;
            // 
            // pnlWeeks
            // 
            this.pnlWeeks.Controls.Add(this.gbBillingReset);
            this.pnlWeeks.Controls.Add(this.pnlWeekButtons);
            this.pnlWeeks.Controls.Add(this.btnClearSeasons);
            this.pnlWeeks.Controls.Add(this.btnAdvanced);
            this.pnlWeeks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWeeks.Location = new System.Drawing.Point(343, 3);
            this.pnlWeeks.Name = "pnlWeeks";
            this.pnlWeeks.Padding = new System.Windows.Forms.Padding(3);
            this.pnlWeeks.Size = new System.Drawing.Size(159, 464);
            this.pnlWeeks.TabIndex = 47;
            // 
            // gbBillingReset
            // 
            this.gbBillingReset.Controls.Add(this.cbBillingReset);
            this.gbBillingReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBillingReset.Location = new System.Drawing.Point(3, 387);
            this.gbBillingReset.Name = "gbBillingReset";
            this.gbBillingReset.Size = new System.Drawing.Size(153, 54);
            this.gbBillingReset.TabIndex = 43;
            this.gbBillingReset.TabStop = false;
            this.gbBillingReset.Text = "Billing Reset";
            this.gbBillingReset.Visible = false;
            // 
            // cbBillingReset
            // 
            this.cbBillingReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBillingReset.Location = new System.Drawing.Point(3, 16);
            this.cbBillingReset.Name = "cbBillingReset";
            this.cbBillingReset.Size = new System.Drawing.Size(147, 35);
            this.cbBillingReset.TabIndex = 0;
            this.cbBillingReset.Text = "Perform a billing reset on change season";
            this.cbBillingReset.UseVisualStyleBackColor = true;
            // 
            // pnlWeekButtons
            // 
            this.pnlWeekButtons.Controls.Add(this.rbWeek1);
            this.pnlWeekButtons.Controls.Add(this.rbExclusion);
            this.pnlWeekButtons.Controls.Add(this.rbWeek11);
            this.pnlWeekButtons.Controls.Add(this.rbWeek3);
            this.pnlWeekButtons.Controls.Add(this.rbWeek4);
            this.pnlWeekButtons.Controls.Add(this.rbWeek9);
            this.pnlWeekButtons.Controls.Add(this.rbWeek2);
            this.pnlWeekButtons.Controls.Add(this.rbWeek10);
            this.pnlWeekButtons.Controls.Add(this.rbWeek6);
            this.pnlWeekButtons.Controls.Add(this.rbWeek5);
            this.pnlWeekButtons.Controls.Add(this.rbWeek12);
            this.pnlWeekButtons.Controls.Add(this.rbWeek7);
            this.pnlWeekButtons.Controls.Add(this.rbWeek8);
            this.pnlWeekButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeekButtons.Location = new System.Drawing.Point(3, 63);
            this.pnlWeekButtons.Name = "pnlWeekButtons";
            this.pnlWeekButtons.Size = new System.Drawing.Size(153, 324);
            this.pnlWeekButtons.TabIndex = 45;
            // 
            // rbWeek1
            // 
            this.rbWeek1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek1.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek1.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.BorderSize = 2;
            this.rbWeek1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.rbWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek1.Location = new System.Drawing.Point(0, 39);
            this.rbWeek1.Name = "rbWeek1";
            this.rbWeek1.Size = new System.Drawing.Size(73, 38);
            this.rbWeek1.TabIndex = 30;
            this.rbWeek1.Text = "Week 1";
            this.rbWeek1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek1.UseVisualStyleBackColor = false;
            this.rbWeek1.CheckedChanged += new System.EventHandler(this.rbWeek1_CheckedChanged);
            this.rbWeek1.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbExclusion
            // 
            this.rbExclusion.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbExclusion.BackColor = System.Drawing.SystemColors.Control;
            this.rbExclusion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbExclusion.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.rbExclusion.FlatAppearance.BorderSize = 2;
            this.rbExclusion.FlatAppearance.CheckedBackColor = System.Drawing.Color.Black;
            this.rbExclusion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbExclusion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.rbExclusion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbExclusion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rbExclusion.Location = new System.Drawing.Point(0, 3);
            this.rbExclusion.Name = "rbExclusion";
            this.rbExclusion.Size = new System.Drawing.Size(152, 30);
            this.rbExclusion.TabIndex = 42;
            this.rbExclusion.Text = "Exclusion Dates";
            this.rbExclusion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbExclusion.UseVisualStyleBackColor = false;
            this.rbExclusion.CheckedChanged += new System.EventHandler(this.rbExclusion_CheckedChanged);
            this.rbExclusion.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek11
            // 
            this.rbWeek11.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek11.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek11.FlatAppearance.BorderColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.BorderSize = 2;
            this.rbWeek11.FlatAppearance.CheckedBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.rbWeek11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek11.Location = new System.Drawing.Point(0, 268);
            this.rbWeek11.Name = "rbWeek11";
            this.rbWeek11.Size = new System.Drawing.Size(73, 38);
            this.rbWeek11.TabIndex = 39;
            this.rbWeek11.Text = "Week 11";
            this.rbWeek11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek11.UseVisualStyleBackColor = false;
            this.rbWeek11.CheckedChanged += new System.EventHandler(this.rbWeek11_CheckedChanged);
            this.rbWeek11.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek3
            // 
            this.rbWeek3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek3.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek3.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.BorderSize = 2;
            this.rbWeek3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.rbWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek3.Location = new System.Drawing.Point(0, 84);
            this.rbWeek3.Name = "rbWeek3";
            this.rbWeek3.Size = new System.Drawing.Size(73, 38);
            this.rbWeek3.TabIndex = 31;
            this.rbWeek3.Text = "Week 3";
            this.rbWeek3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek3.UseVisualStyleBackColor = false;
            this.rbWeek3.CheckedChanged += new System.EventHandler(this.rbWeek3_CheckedChanged);
            this.rbWeek3.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek4
            // 
            this.rbWeek4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek4.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek4.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.BorderSize = 2;
            this.rbWeek4.FlatAppearance.CheckedBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LimeGreen;
            this.rbWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek4.Location = new System.Drawing.Point(79, 83);
            this.rbWeek4.Name = "rbWeek4";
            this.rbWeek4.Size = new System.Drawing.Size(73, 38);
            this.rbWeek4.TabIndex = 35;
            this.rbWeek4.Text = "Week 4";
            this.rbWeek4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek4.UseVisualStyleBackColor = false;
            this.rbWeek4.CheckedChanged += new System.EventHandler(this.rbWeek4_CheckedChanged);
            this.rbWeek4.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek9
            // 
            this.rbWeek9.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek9.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek9.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.BorderSize = 2;
            this.rbWeek9.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.rbWeek9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek9.Location = new System.Drawing.Point(0, 222);
            this.rbWeek9.Name = "rbWeek9";
            this.rbWeek9.Size = new System.Drawing.Size(73, 38);
            this.rbWeek9.TabIndex = 38;
            this.rbWeek9.Text = "Week 9";
            this.rbWeek9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek9.UseVisualStyleBackColor = false;
            this.rbWeek9.CheckedChanged += new System.EventHandler(this.rbWeek9_CheckedChanged);
            this.rbWeek9.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek2
            // 
            this.rbWeek2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek2.AutoEllipsis = true;
            this.rbWeek2.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek2.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.BorderSize = 2;
            this.rbWeek2.FlatAppearance.CheckedBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.rbWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek2.Location = new System.Drawing.Point(79, 39);
            this.rbWeek2.Name = "rbWeek2";
            this.rbWeek2.Size = new System.Drawing.Size(73, 38);
            this.rbWeek2.TabIndex = 34;
            this.rbWeek2.TabStop = true;
            this.rbWeek2.Text = "Week 2";
            this.rbWeek2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek2.UseVisualStyleBackColor = false;
            this.rbWeek2.CheckedChanged += new System.EventHandler(this.rbWeek2_CheckedChanged);
            this.rbWeek2.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek10
            // 
            this.rbWeek10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek10.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek10.FlatAppearance.BorderColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.BorderSize = 2;
            this.rbWeek10.FlatAppearance.CheckedBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OliveDrab;
            this.rbWeek10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek10.Location = new System.Drawing.Point(79, 221);
            this.rbWeek10.Name = "rbWeek10";
            this.rbWeek10.Size = new System.Drawing.Size(73, 38);
            this.rbWeek10.TabIndex = 40;
            this.rbWeek10.Text = "Week 10";
            this.rbWeek10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek10.UseVisualStyleBackColor = false;
            this.rbWeek10.CheckedChanged += new System.EventHandler(this.rbWeek10_CheckedChanged);
            this.rbWeek10.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek6
            // 
            this.rbWeek6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek6.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek6.FlatAppearance.BorderColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.BorderSize = 2;
            this.rbWeek6.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepPink;
            this.rbWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek6.Location = new System.Drawing.Point(79, 129);
            this.rbWeek6.Name = "rbWeek6";
            this.rbWeek6.Size = new System.Drawing.Size(73, 38);
            this.rbWeek6.TabIndex = 36;
            this.rbWeek6.Text = "Week 6";
            this.rbWeek6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek6.UseVisualStyleBackColor = false;
            this.rbWeek6.CheckedChanged += new System.EventHandler(this.rbWeek6_CheckedChanged);
            this.rbWeek6.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek5
            // 
            this.rbWeek5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek5.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek5.FlatAppearance.BorderColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.BorderSize = 2;
            this.rbWeek5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.rbWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek5.Location = new System.Drawing.Point(0, 130);
            this.rbWeek5.Name = "rbWeek5";
            this.rbWeek5.Size = new System.Drawing.Size(73, 38);
            this.rbWeek5.TabIndex = 32;
            this.rbWeek5.Text = "Week 5";
            this.rbWeek5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek5.UseVisualStyleBackColor = false;
            this.rbWeek5.CheckedChanged += new System.EventHandler(this.rbWeek5_CheckedChanged);
            this.rbWeek5.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek12
            // 
            this.rbWeek12.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek12.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek12.FlatAppearance.BorderColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.BorderSize = 2;
            this.rbWeek12.FlatAppearance.CheckedBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Plum;
            this.rbWeek12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek12.Location = new System.Drawing.Point(79, 267);
            this.rbWeek12.Name = "rbWeek12";
            this.rbWeek12.Size = new System.Drawing.Size(73, 38);
            this.rbWeek12.TabIndex = 41;
            this.rbWeek12.Text = "Week 12";
            this.rbWeek12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek12.UseVisualStyleBackColor = false;
            this.rbWeek12.CheckedChanged += new System.EventHandler(this.rbWeek12_CheckedChanged);
            this.rbWeek12.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek7
            // 
            this.rbWeek7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek7.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek7.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.BorderSize = 2;
            this.rbWeek7.FlatAppearance.CheckedBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.IndianRed;
            this.rbWeek7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek7.Location = new System.Drawing.Point(0, 176);
            this.rbWeek7.Name = "rbWeek7";
            this.rbWeek7.Size = new System.Drawing.Size(73, 38);
            this.rbWeek7.TabIndex = 33;
            this.rbWeek7.Text = "Week 7";
            this.rbWeek7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek7.UseVisualStyleBackColor = false;
            this.rbWeek7.CheckedChanged += new System.EventHandler(this.rbWeek7_CheckedChanged);
            this.rbWeek7.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // rbWeek8
            // 
            this.rbWeek8.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWeek8.BackColor = System.Drawing.SystemColors.Control;
            this.rbWeek8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rbWeek8.FlatAppearance.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.BorderSize = 2;
            this.rbWeek8.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbWeek8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWeek8.Location = new System.Drawing.Point(79, 175);
            this.rbWeek8.Name = "rbWeek8";
            this.rbWeek8.Size = new System.Drawing.Size(73, 38);
            this.rbWeek8.TabIndex = 37;
            this.rbWeek8.Text = "Week 8";
            this.rbWeek8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWeek8.UseVisualStyleBackColor = false;
            this.rbWeek8.CheckedChanged += new System.EventHandler(this.rbWeek8_CheckedChanged);
            this.rbWeek8.Paint += new System.Windows.Forms.PaintEventHandler(this.rbSeasonButton_Paint);
            // 
            // btnClearSeasons
            // 
            this.btnClearSeasons.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClearSeasons.Location = new System.Drawing.Point(3, 33);
            this.btnClearSeasons.Name = "btnClearSeasons";
            this.btnClearSeasons.Size = new System.Drawing.Size(153, 30);
            this.btnClearSeasons.TabIndex = 46;
            this.btnClearSeasons.Text = "Clear Seasons";
            this.btnClearSeasons.UseVisualStyleBackColor = true;
            this.btnClearSeasons.Click += new System.EventHandler(this.btnClearSeasons_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvanced.Location = new System.Drawing.Point(3, 3);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(153, 30);
            this.btnAdvanced.TabIndex = 44;
            this.btnAdvanced.Text = "&Advanced Season Change";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // pnlSeasons
            // 
            this.pnlSeasons.Controls.Add(this.tbcSeasonCalendar);
            this.pnlSeasons.Controls.Add(this.dgvSeasonProfiles);
            this.pnlSeasons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeasons.Location = new System.Drawing.Point(3, 3);
            this.pnlSeasons.Name = "pnlSeasons";
            this.pnlSeasons.Size = new System.Drawing.Size(340, 464);
            this.pnlSeasons.TabIndex = 46;
            // 
            // tbcSeasonCalendar
            // 
            this.tbcSeasonCalendar.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbcSeasonCalendar.Controls.Add(this.tbpMonths);
            this.tbcSeasonCalendar.Controls.Add(this.tbpDays);
            this.tbcSeasonCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSeasonCalendar.Location = new System.Drawing.Point(0, 0);
            this.tbcSeasonCalendar.Name = "tbcSeasonCalendar";
            this.tbcSeasonCalendar.SelectedIndex = 0;
            this.tbcSeasonCalendar.Size = new System.Drawing.Size(340, 372);
            this.tbcSeasonCalendar.TabIndex = 2;
            this.tbcSeasonCalendar.SelectedIndexChanged += new System.EventHandler(this.tbcSeasonCalendar_SelectedIndexChanged);
            // 
            // tbpMonths
            // 
            this.tbpMonths.Controls.Add(this.dgvMonthViewCOD);
            this.tbpMonths.Groups = null;
            this.tbpMonths.Location = new System.Drawing.Point(4, 25);
            this.tbpMonths.Margin = new System.Windows.Forms.Padding(0);
            this.tbpMonths.Name = "tbpMonths";
            this.tbpMonths.Size = new System.Drawing.Size(332, 343);
            this.tbpMonths.TabControls = null;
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
            this.dgvMonthViewCOD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthViewCOD.ColumnHeadersVisible = false;
            this.dgvMonthViewCOD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMonthViewMonth,
            this.dgcMonthViewData});
            this.dgvMonthViewCOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthViewCOD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMonthViewCOD.Location = new System.Drawing.Point(0, 0);
            this.dgvMonthViewCOD.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMonthViewCOD.Name = "dgvMonthViewCOD";
            this.dgvMonthViewCOD.ReadOnly = true;
            this.dgvMonthViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMonthViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvMonthViewCOD.RowTemplate.Height = 20;
            this.dgvMonthViewCOD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMonthViewCOD.Size = new System.Drawing.Size(332, 343);
            this.dgvMonthViewCOD.TabIndex = 14;
            this.dgvMonthViewCOD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonthViewCOD_CellClick);
            this.dgvMonthViewCOD.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseDown);
            this.dgvMonthViewCOD.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseMove);
            this.dgvMonthViewCOD.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMonthViewCOD_CellMouseUp);
            this.dgvMonthViewCOD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMonthViewCOD_CellPainting);
            this.dgvMonthViewCOD.MouseLeave += new System.EventHandler(this.dgvMonthViewCOD_MouseLeave);
            // 
            // dgcMonthViewMonth
            // 
            this.dgcMonthViewMonth.HeaderText = "Month";
            this.dgcMonthViewMonth.Name = "dgcMonthViewMonth";
            this.dgcMonthViewMonth.ReadOnly = true;
            this.dgcMonthViewMonth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcMonthViewMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMonthViewData
            // 
            this.dgcMonthViewData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMonthViewData.HeaderText = "Data";
            this.dgcMonthViewData.Name = "dgcMonthViewData";
            this.dgcMonthViewData.ReadOnly = true;
            this.dgcMonthViewData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tbpDays
            // 
            this.tbpDays.Controls.Add(this.dgvDayViewCOD);
            this.tbpDays.Groups = null;
            this.tbpDays.Location = new System.Drawing.Point(4, 25);
            this.tbpDays.Margin = new System.Windows.Forms.Padding(0);
            this.tbpDays.Name = "tbpDays";
            this.tbpDays.Size = new System.Drawing.Size(332, 343);
            this.tbpDays.TabControls = null;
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
            this.dgvDayViewCOD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayViewCOD.ColumnHeadersVisible = false;
            this.dgvDayViewCOD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDayViewDate,
            this.dgcDayViewData});
            this.dgvDayViewCOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDayViewCOD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDayViewCOD.Location = new System.Drawing.Point(0, 0);
            this.dgvDayViewCOD.Name = "dgvDayViewCOD";
            this.dgvDayViewCOD.ReadOnly = true;
            this.dgvDayViewCOD.RowHeadersVisible = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvDayViewCOD.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvDayViewCOD.RowTemplate.Height = 20;
            this.dgvDayViewCOD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDayViewCOD.Size = new System.Drawing.Size(332, 343);
            this.dgvDayViewCOD.TabIndex = 15;
            this.dgvDayViewCOD.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseDown);
            this.dgvDayViewCOD.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseMove);
            this.dgvDayViewCOD.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDayViewCOD_CellMouseUp);
            this.dgvDayViewCOD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDayViewCOD_CellPainting);
            this.dgvDayViewCOD.MouseLeave += new System.EventHandler(this.dgvDayViewCOD_MouseLeave);
            // 
            // dgcDayViewDate
            // 
            this.dgcDayViewDate.HeaderText = "Month";
            this.dgcDayViewDate.Name = "dgcDayViewDate";
            this.dgcDayViewDate.ReadOnly = true;
            this.dgcDayViewDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcDayViewDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDayViewData
            // 
            this.dgcDayViewData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDayViewData.HeaderText = "Data";
            this.dgcDayViewData.Name = "dgcDayViewData";
            this.dgcDayViewData.ReadOnly = true;
            this.dgcDayViewData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvSeasonProfiles
            // 
            this.dgvSeasonProfiles.AllowUserToAddRows = false;
            this.dgvSeasonProfiles.AllowUserToDeleteRows = false;
            this.dgvSeasonProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeasonProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSeasonName,
            this.dgcSeasonStart,
            this.dgcWeekName});
            this.dgvSeasonProfiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvSeasonProfiles.Location = new System.Drawing.Point(0, 372);
            this.dgvSeasonProfiles.Name = "dgvSeasonProfiles";
            this.dgvSeasonProfiles.RowHeadersVisible = false;
            this.dgvSeasonProfiles.Size = new System.Drawing.Size(340, 92);
            this.dgvSeasonProfiles.TabIndex = 45;
            this.dgvSeasonProfiles.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeasonProfiles_CellValidated);
            this.dgvSeasonProfiles.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSeasonProfiles_CellValidating);
            // 
            // dgcSeasonName
            // 
            this.dgcSeasonName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgcSeasonName.HeaderText = "Season Name";
            this.dgcSeasonName.Name = "dgcSeasonName";
            this.dgcSeasonName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcSeasonName.Visible = false;
            // 
            // dgcSeasonStart
            // 
            this.dgcSeasonStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSeasonStart.HeaderText = "Season Start";
            this.dgcSeasonStart.Name = "dgcSeasonStart";
            this.dgcSeasonStart.ReadOnly = true;
            this.dgcSeasonStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWeekName
            // 
            this.dgcWeekName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcWeekName.HeaderText = "Week";
            this.dgcWeekName.Name = "dgcWeekName";
            this.dgcWeekName.ReadOnly = true;
            this.dgcWeekName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWeekName.Width = 42;
            // 
            // pnlCalendarNameEditor
            // 
            this.pnlCalendarNameEditor.AutoSize = true;
            this.pnlCalendarNameEditor.Controls.Add(this.pnlSimpleCalendarNameEditor);
            this.pnlCalendarNameEditor.Controls.Add(this.lblCalendarName);
            this.pnlCalendarNameEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarNameEditor.Location = new System.Drawing.Point(4, 17);
            this.pnlCalendarNameEditor.Name = "pnlCalendarNameEditor";
            this.pnlCalendarNameEditor.Size = new System.Drawing.Size(843, 29);
            this.pnlCalendarNameEditor.TabIndex = 7;
            // 
            // pnlSimpleCalendarNameEditor
            // 
            this.pnlSimpleCalendarNameEditor.Controls.Add(this.tbSimpleCalendarName);
            this.pnlSimpleCalendarNameEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSimpleCalendarNameEditor.Location = new System.Drawing.Point(108, 0);
            this.pnlSimpleCalendarNameEditor.Name = "pnlSimpleCalendarNameEditor";
            this.pnlSimpleCalendarNameEditor.Size = new System.Drawing.Size(735, 29);
            this.pnlSimpleCalendarNameEditor.TabIndex = 5;
            // 
            // tbSimpleCalendarName
            // 
            this.tbSimpleCalendarName.CalendarName = "";
            this.tbSimpleCalendarName.Location = new System.Drawing.Point(4, 4);
            this.tbSimpleCalendarName.MaxLength = 6;
            this.tbSimpleCalendarName.Name = "tbSimpleCalendarName";
            this.tbSimpleCalendarName.Size = new System.Drawing.Size(137, 20);
            this.tbSimpleCalendarName.TabIndex = 3;
            this.tbSimpleCalendarName.CalendarNameChanged += new System.EventHandler(this.tbSimpleCalendarName_NameChanged);
            this.tbSimpleCalendarName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbSimpleCalendarName_Enter);
            this.tbSimpleCalendarName.Enter += new System.EventHandler(this.tbSimpleCalendarName_Enter);
            this.tbSimpleCalendarName.Validated += new System.EventHandler(this.tbCalendarName_Validated);
            // 
            // lblCalendarName
            // 
            this.lblCalendarName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCalendarName.Location = new System.Drawing.Point(0, 0);
            this.lblCalendarName.Margin = new System.Windows.Forms.Padding(0);
            this.lblCalendarName.Name = "lblCalendarName";
            this.lblCalendarName.Padding = new System.Windows.Forms.Padding(5);
            this.lblCalendarName.Size = new System.Drawing.Size(108, 29);
            this.lblCalendarName.TabIndex = 4;
            this.lblCalendarName.Text = "Calendar Name";
            // 
            // tbpActivityCalendarActivation
            // 
            this.tbpActivityCalendarActivation.Controls.Add(this.pnlActivationDate);
            this.tbpActivityCalendarActivation.Groups = null;
            this.tbpActivityCalendarActivation.Location = new System.Drawing.Point(4, 22);
            this.tbpActivityCalendarActivation.Name = "tbpActivityCalendarActivation";
            this.tbpActivityCalendarActivation.Padding = new System.Windows.Forms.Padding(3);
            this.tbpActivityCalendarActivation.Size = new System.Drawing.Size(857, 552);
            this.tbpActivityCalendarActivation.TabControls = null;
            this.tbpActivityCalendarActivation.TabIndex = 1;
            this.tbpActivityCalendarActivation.Text = "Activation Times";
            this.tbpActivityCalendarActivation.UseVisualStyleBackColor = true;
            // 
            // ECActivityCalendarControlSSWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlActivityCalendar);
            this.DoubleBuffered = true;
            this.Name = "ECActivityCalendarControlSSWG";
            this.Size = new System.Drawing.Size(871, 584);
            this.Load += new System.EventHandler(this.ECActivityCalendarControl_Load);
            this.pnlActivationDate.ResumeLayout(false);
            this.pnlSpecialDays.ResumeLayout(false);
            this.cgbSpecialDays.ResumeLayout(false);
            this.cgbSpecialDays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDays)).EndInit();
            this.pnlActivityCalendar.ResumeLayout(false);
            this.tbActivityCalendar.ResumeLayout(false);
            this.tbpActivityCalendarConfiguration.ResumeLayout(false);
            this.pnlActivityCalendarConfiguration.ResumeLayout(false);
            this.cgbActivityCalendar.ResumeLayout(false);
            this.cgbActivityCalendar.PerformLayout();
            this.tbActivityCalendarConfiguration.ResumeLayout(false);
            this.tbDayProfiles.ResumeLayout(false);
            this.pnlDayProfiles.ResumeLayout(false);
            this.pnlDayProfilesList.ResumeLayout(false);
            this.pnlDayProfilesList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayActions)).EndInit();
            this.pnlAddDayProfile.ResumeLayout(false);
            this.pnlAddDayProfile.PerformLayout();
            this.gbMinStep.ResumeLayout(false);
            this.gbMinStep.PerformLayout();
            this.pnlContactorEditor.ResumeLayout(false);
            this.pnlSimpleRatesEditor.ResumeLayout(false);
            this.tbWeekProfiles.ResumeLayout(false);
            this.tbWeekProfiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxWeekProfileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekdays)).EndInit();
            this.tbSeasonProfiles.ResumeLayout(false);
            this.pnlWeeks.ResumeLayout(false);
            this.gbBillingReset.ResumeLayout(false);
            this.pnlWeekButtons.ResumeLayout(false);
            this.pnlSeasons.ResumeLayout(false);
            this.tbcSeasonCalendar.ResumeLayout(false);
            this.tbpMonths.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthViewCOD)).EndInit();
            this.tbpDays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayViewCOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeasonProfiles)).EndInit();
            this.pnlCalendarNameEditor.ResumeLayout(false);
            this.pnlSimpleCalendarNameEditor.ResumeLayout(false);
            this.pnlSimpleCalendarNameEditor.PerformLayout();
            this.tbpActivityCalendarActivation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}

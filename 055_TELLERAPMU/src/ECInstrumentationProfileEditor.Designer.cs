namespace TELLERA.PMU
{
    partial class ECInstrumentationProfileEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlInstrumentationProfileData = new System.Windows.Forms.Panel();
            this.spcInstrumentationProfileData = new System.Windows.Forms.SplitContainer();
            this.tbcInstrumentationProfileData = new System.Windows.Forms.TabControl();
            this.tbpGraph = new System.Windows.Forms.TabPage();
            this.tbpReport = new System.Windows.Forms.TabPage();
            this.dgvInstrumentationProfileReport = new System.Windows.Forms.DataGridView();
            this.dgcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcQuadrant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFlags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpEvents = new System.Windows.Forms.TabPage();
            this.dgvEvents = new System.Windows.Forms.DataGridView();
            this.dgcEventDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEventChannel8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spcChannelData = new System.Windows.Forms.SplitContainer();
            this.grpChannelFilter = new System.Windows.Forms.GroupBox();
            this.pnlChannelList = new System.Windows.Forms.Panel();
            this.lbChannelList = new System.Windows.Forms.ListBox();
            this.grpReadingsFlags = new System.Windows.Forms.GroupBox();
            this.pnlReadingsFlags = new System.Windows.Forms.Panel();
            this.lbInfoData = new System.Windows.Forms.ListBox();
            this.pnlDateRange = new System.Windows.Forms.Panel();
            this.grpDateFilter = new System.Windows.Forms.GroupBox();
            this.lblNumberOfDays = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.cbStartDate = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.numDays = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlInstrumentationProfileData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcInstrumentationProfileData)).BeginInit();
            this.spcInstrumentationProfileData.Panel1.SuspendLayout();
            this.spcInstrumentationProfileData.Panel2.SuspendLayout();
            this.spcInstrumentationProfileData.SuspendLayout();
            this.tbcInstrumentationProfileData.SuspendLayout();
            this.tbpReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstrumentationProfileReport)).BeginInit();
            this.tbpEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcChannelData)).BeginInit();
            this.spcChannelData.Panel1.SuspendLayout();
            this.spcChannelData.Panel2.SuspendLayout();
            this.spcChannelData.SuspendLayout();
            this.grpChannelFilter.SuspendLayout();
            this.pnlChannelList.SuspendLayout();
            this.grpReadingsFlags.SuspendLayout();
            this.pnlReadingsFlags.SuspendLayout();
            this.pnlDateRange.SuspendLayout();
            this.grpDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInstrumentationProfileData
            // 
            this.pnlInstrumentationProfileData.Controls.Add(this.spcInstrumentationProfileData);
            this.pnlInstrumentationProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInstrumentationProfileData.Location = new System.Drawing.Point(4, 4);
            this.pnlInstrumentationProfileData.Name = "pnlInstrumentationProfileData";
            this.pnlInstrumentationProfileData.Padding = new System.Windows.Forms.Padding(4);
            this.pnlInstrumentationProfileData.Size = new System.Drawing.Size(1033, 471);
            this.pnlInstrumentationProfileData.TabIndex = 1;
            // 
            // spcInstrumentationProfileData
            // 
            this.spcInstrumentationProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcInstrumentationProfileData.Location = new System.Drawing.Point(4, 4);
            this.spcInstrumentationProfileData.Name = "spcInstrumentationProfileData";
            this.spcInstrumentationProfileData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcInstrumentationProfileData.Panel1
            // 
            this.spcInstrumentationProfileData.Panel1.Controls.Add(this.tbcInstrumentationProfileData);
            // 
            // spcInstrumentationProfileData.Panel2
            // 
            this.spcInstrumentationProfileData.Panel2.Controls.Add(this.spcChannelData);
            this.spcInstrumentationProfileData.Panel2.Controls.Add(this.pnlDateRange);
            this.spcInstrumentationProfileData.Size = new System.Drawing.Size(1025, 463);
            this.spcInstrumentationProfileData.SplitterDistance = 310;
            this.spcInstrumentationProfileData.TabIndex = 0;
            // 
            // tbcInstrumentationProfileData
            // 
            this.tbcInstrumentationProfileData.Controls.Add(this.tbpGraph);
            this.tbcInstrumentationProfileData.Controls.Add(this.tbpReport);
            this.tbcInstrumentationProfileData.Controls.Add(this.tbpEvents);
            this.tbcInstrumentationProfileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcInstrumentationProfileData.Location = new System.Drawing.Point(0, 0);
            this.tbcInstrumentationProfileData.Name = "tbcInstrumentationProfileData";
            this.tbcInstrumentationProfileData.SelectedIndex = 0;
            this.tbcInstrumentationProfileData.Size = new System.Drawing.Size(1025, 310);
            this.tbcInstrumentationProfileData.TabIndex = 0;
            this.tbcInstrumentationProfileData.SelectedIndexChanged += new System.EventHandler(this.tbcInstrumentationProfileData_TabIndexChanged);
            // 
            // tbpGraph
            // 
            this.tbpGraph.Location = new System.Drawing.Point(4, 22);
            this.tbpGraph.Name = "tbpGraph";
            this.tbpGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGraph.Size = new System.Drawing.Size(1017, 284);
            this.tbpGraph.TabIndex = 0;
            this.tbpGraph.Text = "Graph";
            this.tbpGraph.UseVisualStyleBackColor = true;
            this.tbpGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.tbpGraph_Paint);
            this.tbpGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tbpGraph_MouseMove);
            // 
            // tbpReport
            // 
            this.tbpReport.Controls.Add(this.dgvInstrumentationProfileReport);
            this.tbpReport.Location = new System.Drawing.Point(4, 22);
            this.tbpReport.Name = "tbpReport";
            this.tbpReport.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReport.Size = new System.Drawing.Size(1017, 284);
            this.tbpReport.TabIndex = 1;
            this.tbpReport.Text = "Report";
            this.tbpReport.UseVisualStyleBackColor = true;
            // 
            // dgvInstrumentationProfileReport
            // 
            this.dgvInstrumentationProfileReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstrumentationProfileReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDate,
            this.dgcStartTime,
            this.dgcEndTime,
            this.dgcValue,
            this.dgcQuadrant,
            this.dgcUnit,
            this.dgcChannel,
            this.dgcFlags});
            this.dgvInstrumentationProfileReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInstrumentationProfileReport.Location = new System.Drawing.Point(3, 3);
            this.dgvInstrumentationProfileReport.Name = "dgvInstrumentationProfileReport";
            this.dgvInstrumentationProfileReport.ReadOnly = true;
            this.dgvInstrumentationProfileReport.RowHeadersVisible = false;
            this.dgvInstrumentationProfileReport.Size = new System.Drawing.Size(1011, 278);
            this.dgvInstrumentationProfileReport.TabIndex = 0;
            // 
            // dgcDate
            // 
            this.dgcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.dgcDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcDate.HeaderText = "Date";
            this.dgcDate.Name = "dgcDate";
            this.dgcDate.ReadOnly = true;
            this.dgcDate.Width = 55;
            // 
            // dgcStartTime
            // 
            this.dgcStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcStartTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcStartTime.HeaderText = "Start Time";
            this.dgcStartTime.Name = "dgcStartTime";
            this.dgcStartTime.ReadOnly = true;
            this.dgcStartTime.Width = 80;
            // 
            // dgcEndTime
            // 
            this.dgcEndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Format = "t";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcEndTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcEndTime.HeaderText = "End Time";
            this.dgcEndTime.Name = "dgcEndTime";
            this.dgcEndTime.ReadOnly = true;
            this.dgcEndTime.Width = 77;
            // 
            // dgcValue
            // 
            this.dgcValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcValue.HeaderText = "Value";
            this.dgcValue.Name = "dgcValue";
            this.dgcValue.ReadOnly = true;
            this.dgcValue.Width = 59;
            // 
            // dgcQuadrant
            // 
            this.dgcQuadrant.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcQuadrant.HeaderText = "Quadrant";
            this.dgcQuadrant.Name = "dgcQuadrant";
            this.dgcQuadrant.ReadOnly = true;
            this.dgcQuadrant.Width = 76;
            // 
            // dgcUnit
            // 
            this.dgcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcUnit.HeaderText = "Unit";
            this.dgcUnit.Name = "dgcUnit";
            this.dgcUnit.ReadOnly = true;
            this.dgcUnit.Width = 51;
            // 
            // dgcChannel
            // 
            this.dgcChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcChannel.HeaderText = "Channel";
            this.dgcChannel.Name = "dgcChannel";
            this.dgcChannel.ReadOnly = true;
            this.dgcChannel.Width = 71;
            // 
            // dgcFlags
            // 
            this.dgcFlags.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcFlags.HeaderText = "Flags";
            this.dgcFlags.Name = "dgcFlags";
            this.dgcFlags.ReadOnly = true;
            this.dgcFlags.Visible = false;
            // 
            // tbpEvents
            // 
            this.tbpEvents.Controls.Add(this.dgvEvents);
            this.tbpEvents.Location = new System.Drawing.Point(4, 22);
            this.tbpEvents.Name = "tbpEvents";
            this.tbpEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tbpEvents.Size = new System.Drawing.Size(1017, 284);
            this.tbpEvents.TabIndex = 2;
            this.tbpEvents.Text = "Events";
            this.tbpEvents.UseVisualStyleBackColor = true;
            // 
            // dgvEvents
            // 
            this.dgvEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcEventDate,
            this.dgcEventTime,
            this.dgcEventState,
            this.dgcEventChannel1,
            this.dgcEventChannel2,
            this.dgcEventChannel3,
            this.dgcEventChannel4,
            this.dgcEventChannel5,
            this.dgcEventChannel6,
            this.dgcEventChannel7,
            this.dgcEventChannel8});
            this.dgvEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEvents.Location = new System.Drawing.Point(3, 3);
            this.dgvEvents.Name = "dgvEvents";
            this.dgvEvents.ReadOnly = true;
            this.dgvEvents.RowHeadersVisible = false;
            this.dgvEvents.Size = new System.Drawing.Size(1011, 278);
            this.dgvEvents.TabIndex = 1;
            // 
            // dgcEventDate
            // 
            this.dgcEventDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Format = "D";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcEventDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcEventDate.HeaderText = "Date";
            this.dgcEventDate.Name = "dgcEventDate";
            this.dgcEventDate.ReadOnly = true;
            // 
            // dgcEventTime
            // 
            this.dgcEventTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Format = "t";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcEventTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcEventTime.HeaderText = "Time";
            this.dgcEventTime.Name = "dgcEventTime";
            this.dgcEventTime.ReadOnly = true;
            // 
            // dgcEventState
            // 
            this.dgcEventState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Format = "t";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcEventState.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcEventState.HeaderText = "State";
            this.dgcEventState.Name = "dgcEventState";
            this.dgcEventState.ReadOnly = true;
            // 
            // dgcEventChannel1
            // 
            this.dgcEventChannel1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel1.HeaderText = "Channel 1";
            this.dgcEventChannel1.Name = "dgcEventChannel1";
            this.dgcEventChannel1.ReadOnly = true;
            // 
            // dgcEventChannel2
            // 
            this.dgcEventChannel2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel2.HeaderText = "Channel 2";
            this.dgcEventChannel2.Name = "dgcEventChannel2";
            this.dgcEventChannel2.ReadOnly = true;
            // 
            // dgcEventChannel3
            // 
            this.dgcEventChannel3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel3.HeaderText = "Channel 3";
            this.dgcEventChannel3.Name = "dgcEventChannel3";
            this.dgcEventChannel3.ReadOnly = true;
            // 
            // dgcEventChannel4
            // 
            this.dgcEventChannel4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel4.HeaderText = "Channel 4";
            this.dgcEventChannel4.Name = "dgcEventChannel4";
            this.dgcEventChannel4.ReadOnly = true;
            // 
            // dgcEventChannel5
            // 
            this.dgcEventChannel5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel5.HeaderText = "Channel 5";
            this.dgcEventChannel5.Name = "dgcEventChannel5";
            this.dgcEventChannel5.ReadOnly = true;
            // 
            // dgcEventChannel6
            // 
            this.dgcEventChannel6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel6.HeaderText = "Channel 6";
            this.dgcEventChannel6.Name = "dgcEventChannel6";
            this.dgcEventChannel6.ReadOnly = true;
            // 
            // dgcEventChannel7
            // 
            this.dgcEventChannel7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel7.HeaderText = "Channel 7";
            this.dgcEventChannel7.Name = "dgcEventChannel7";
            this.dgcEventChannel7.ReadOnly = true;
            // 
            // dgcEventChannel8
            // 
            this.dgcEventChannel8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEventChannel8.HeaderText = "Channel 8";
            this.dgcEventChannel8.Name = "dgcEventChannel8";
            this.dgcEventChannel8.ReadOnly = true;
            // 
            // spcChannelData
            // 
            this.spcChannelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcChannelData.Location = new System.Drawing.Point(238, 0);
            this.spcChannelData.Name = "spcChannelData";
            // 
            // spcChannelData.Panel1
            // 
            this.spcChannelData.Panel1.Controls.Add(this.grpChannelFilter);
            this.spcChannelData.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcChannelData.Panel2
            // 
            this.spcChannelData.Panel2.Controls.Add(this.grpReadingsFlags);
            this.spcChannelData.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcChannelData.Size = new System.Drawing.Size(787, 149);
            this.spcChannelData.SplitterDistance = 251;
            this.spcChannelData.TabIndex = 0;
            // 
            // grpChannelFilter
            // 
            this.grpChannelFilter.Controls.Add(this.pnlChannelList);
            this.grpChannelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChannelFilter.Location = new System.Drawing.Point(4, 4);
            this.grpChannelFilter.Margin = new System.Windows.Forms.Padding(10);
            this.grpChannelFilter.Name = "grpChannelFilter";
            this.grpChannelFilter.Size = new System.Drawing.Size(243, 141);
            this.grpChannelFilter.TabIndex = 1;
            this.grpChannelFilter.TabStop = false;
            this.grpChannelFilter.Text = "View channel";
            // 
            // pnlChannelList
            // 
            this.pnlChannelList.Controls.Add(this.lbChannelList);
            this.pnlChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChannelList.Location = new System.Drawing.Point(3, 16);
            this.pnlChannelList.Name = "pnlChannelList";
            this.pnlChannelList.Padding = new System.Windows.Forms.Padding(4);
            this.pnlChannelList.Size = new System.Drawing.Size(237, 122);
            this.pnlChannelList.TabIndex = 1;
            // 
            // lbChannelList
            // 
            this.lbChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChannelList.FormattingEnabled = true;
            this.lbChannelList.Location = new System.Drawing.Point(4, 4);
            this.lbChannelList.Name = "lbChannelList";
            this.lbChannelList.Size = new System.Drawing.Size(229, 114);
            this.lbChannelList.TabIndex = 0;
            this.lbChannelList.SelectedIndexChanged += new System.EventHandler(this.lbChannelList_SelectedIndexChanged);
            // 
            // grpReadingsFlags
            // 
            this.grpReadingsFlags.Controls.Add(this.pnlReadingsFlags);
            this.grpReadingsFlags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReadingsFlags.Location = new System.Drawing.Point(4, 4);
            this.grpReadingsFlags.Name = "grpReadingsFlags";
            this.grpReadingsFlags.Size = new System.Drawing.Size(524, 141);
            this.grpReadingsFlags.TabIndex = 2;
            this.grpReadingsFlags.TabStop = false;
            this.grpReadingsFlags.Text = "ReadingsAndFlags";
            // 
            // pnlReadingsFlags
            // 
            this.pnlReadingsFlags.Controls.Add(this.lbInfoData);
            this.pnlReadingsFlags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReadingsFlags.Location = new System.Drawing.Point(3, 16);
            this.pnlReadingsFlags.Name = "pnlReadingsFlags";
            this.pnlReadingsFlags.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReadingsFlags.Size = new System.Drawing.Size(518, 122);
            this.pnlReadingsFlags.TabIndex = 2;
            // 
            // lbInfoData
            // 
            this.lbInfoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInfoData.FormattingEnabled = true;
            this.lbInfoData.Location = new System.Drawing.Point(4, 4);
            this.lbInfoData.Name = "lbInfoData";
            this.lbInfoData.Size = new System.Drawing.Size(510, 114);
            this.lbInfoData.TabIndex = 1;
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.Controls.Add(this.grpDateFilter);
            this.pnlDateRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDateRange.Location = new System.Drawing.Point(0, 0);
            this.pnlDateRange.Name = "pnlDateRange";
            this.pnlDateRange.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDateRange.Size = new System.Drawing.Size(238, 149);
            this.pnlDateRange.TabIndex = 1;
            // 
            // grpDateFilter
            // 
            this.grpDateFilter.Controls.Add(this.lblNumberOfDays);
            this.grpDateFilter.Controls.Add(this.lblStartDate);
            this.grpDateFilter.Controls.Add(this.cbStartDate);
            this.grpDateFilter.Controls.Add(this.numDays);
            this.grpDateFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDateFilter.Location = new System.Drawing.Point(4, 4);
            this.grpDateFilter.Margin = new System.Windows.Forms.Padding(4);
            this.grpDateFilter.Name = "grpDateFilter";
            this.grpDateFilter.Padding = new System.Windows.Forms.Padding(4);
            this.grpDateFilter.Size = new System.Drawing.Size(230, 141);
            this.grpDateFilter.TabIndex = 0;
            this.grpDateFilter.TabStop = false;
            this.grpDateFilter.Text = "Show from date";
            // 
            // lblNumberOfDays
            // 
            this.lblNumberOfDays.AutoSize = true;
            this.lblNumberOfDays.Location = new System.Drawing.Point(7, 49);
            this.lblNumberOfDays.Name = "lblNumberOfDays";
            this.lblNumberOfDays.Size = new System.Drawing.Size(83, 13);
            this.lblNumberOfDays.TabIndex = 5;
            this.lblNumberOfDays.Text = "Number of Days";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(7, 23);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(55, 13);
            this.lblStartDate.TabIndex = 4;
            this.lblStartDate.Text = "Start Date";
            // 
            // cbStartDate
            // 
            this.cbStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartDate.FormattingEnabled = true;
            this.cbStartDate.Location = new System.Drawing.Point(96, 20);
            this.cbStartDate.Name = "cbStartDate";
            this.cbStartDate.ReadOnly = false;
            this.cbStartDate.Size = new System.Drawing.Size(121, 21);
            this.cbStartDate.TabIndex = 3;
            this.cbStartDate.SelectedIndexChanged += new System.EventHandler(this.cbStartDate_SelectedIndexChanged);
            // 
            // numDays
            // 
            this.numDays.Location = new System.Drawing.Point(96, 47);
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(51, 20);
            this.numDays.TabIndex = 2;
            this.numDays.ValueChanged += new System.EventHandler(this.numDays_ValueChanged);
            // 
            // ECInstrumentationProfileEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlInstrumentationProfileData);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECInstrumentationProfileEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(1041, 570);
            this.Load += new System.EventHandler(this.ECInstrumentationProfileEditor_Load);
            this.Controls.SetChildIndex(this.pnlInstrumentationProfileData, 0);
            this.pnlInstrumentationProfileData.ResumeLayout(false);
            this.spcInstrumentationProfileData.Panel1.ResumeLayout(false);
            this.spcInstrumentationProfileData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcInstrumentationProfileData)).EndInit();
            this.spcInstrumentationProfileData.ResumeLayout(false);
            this.tbcInstrumentationProfileData.ResumeLayout(false);
            this.tbpReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstrumentationProfileReport)).EndInit();
            this.tbpEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvents)).EndInit();
            this.spcChannelData.Panel1.ResumeLayout(false);
            this.spcChannelData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcChannelData)).EndInit();
            this.spcChannelData.ResumeLayout(false);
            this.grpChannelFilter.ResumeLayout(false);
            this.pnlChannelList.ResumeLayout(false);
            this.grpReadingsFlags.ResumeLayout(false);
            this.pnlReadingsFlags.ResumeLayout(false);
            this.pnlDateRange.ResumeLayout(false);
            this.grpDateFilter.ResumeLayout(false);
            this.grpDateFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlInstrumentationProfileData;
        private System.Windows.Forms.SplitContainer spcInstrumentationProfileData;
        private System.Windows.Forms.TabControl tbcInstrumentationProfileData;
        private System.Windows.Forms.TabPage tbpGraph;
        private System.Windows.Forms.TabPage tbpReport;
        private System.Windows.Forms.GroupBox grpReadingsFlags;
        private System.Windows.Forms.GroupBox grpChannelFilter;
        private System.Windows.Forms.GroupBox grpDateFilter;
        private System.Windows.Forms.SplitContainer spcChannelData;
        private System.Windows.Forms.DataGridView dgvInstrumentationProfileReport;
        private System.Windows.Forms.ListBox lbChannelList;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown numDays;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbStartDate;
        private System.Windows.Forms.ListBox lbInfoData;
        private System.Windows.Forms.Label lblNumberOfDays;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Panel pnlDateRange;
        private System.Windows.Forms.Panel pnlChannelList;
        private System.Windows.Forms.Panel pnlReadingsFlags;
        private System.Windows.Forms.TabPage tbpEvents;
        private System.Windows.Forms.DataGridView dgvEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventState;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEventChannel8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcQuadrant;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFlags;
    }
}

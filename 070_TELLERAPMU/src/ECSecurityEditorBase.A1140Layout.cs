/*
 * Lays out tabbed, read-only grids listing timestamped event logs.
 */
namespace TELLERA.PMU
{
	partial class ECSecurityEditorBase
	{
        /// <summary>
        /// Layout is suspended first, avoiding a relayout on each property change.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentStatusAMI)).BeginInit();
            this.tbpAMISystemErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemErrorsAMI)).BeginInit();
            this.pnlSecurityA1700.SuspendLayout();
            this.tbcSecurityA1700.SuspendLayout();
            this.tbpProgrammingA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1700)).BeginInit();
            this.spcProgrammingA1700.Panel1.SuspendLayout();
            this.spcProgrammingA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgrammingEVVANIX)).BeginInit();
            this.pnlProgrammingEVVANIXHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgrammingA1700)).BeginInit();
            this.pnlProgrammingA1700Header.SuspendLayout();
            this.tbpPhasePowerA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1700)).BeginInit();
            this.spcPhasePowerA1700.Panel1.SuspendLayout();
            this.spcPhasePowerA1700.Panel2.SuspendLayout();
            this.spcPhasePowerA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseFailureA1700PhaseC)).BeginInit();
            this.pnlPhaseFailureA1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseFailureA1700PhaseB)).BeginInit();
            this.pnlPhaseFailureA1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseFailureA1700PhaseA)).BeginInit();
            this.pnlPhaseFailureA1700PhaseA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseFailureA1700)).BeginInit();
            this.pnlPhaseFailureA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCumulativePhaseFailureA1700)).BeginInit();
            this.pnlCumulativePhaseFailureA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncompletePowerDownA1700)).BeginInit();
            this.pnlIncompletePowerDownA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerFailA1700PPP)).BeginInit();
            this.pnlPowerFailA1700HeaderPPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerFailA1700)).BeginInit();
            this.pnlPowerFailA1700.SuspendLayout();
            this.tbpReverseRunA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1700)).BeginInit();
            this.spcReverseRunA1700.Panel1.SuspendLayout();
            this.spcReverseRunA1700.Panel2.SuspendLayout();
            this.spcReverseRunA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverCurrentA1700)).BeginInit();
            this.pnlOverCurrentA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1700PPP)).BeginInit();
            this.pnlReverseRunA1700PPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1700)).BeginInit();
            this.pnlReverseRunA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1700PhaseC)).BeginInit();
            this.pnlReverseRunA1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1700PhaseB)).BeginInit();
            this.pnlReverseRunA1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1700PhaseA)).BeginInit();
            this.pnlReverseRunA1700PhaseA.SuspendLayout();
            this.tbpTimeDateA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTimeDateA1700)).BeginInit();
            this.spcTimeDateA1700.Panel1.SuspendLayout();
            this.spcTimeDateA1700.Panel2.SuspendLayout();
            this.spcTimeDateA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeDateChangeA1700)).BeginInit();
            this.pnlTimeDateChangeA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPasswordChangedA1700)).BeginInit();
            this.pnlPasswordChangedA1700.SuspendLayout();
            this.tbpInstEventA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcInstEventA1700)).BeginInit();
            this.spcInstEventA1700.Panel1.SuspendLayout();
            this.spcInstEventA1700.Panel2.SuspendLayout();
            this.spcInstEventA1700.SuspendLayout();
            this.tbcInstEventA1700.SuspendLayout();
            this.tbpInstEvent1A1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent1A1700PhaseC)).BeginInit();
            this.pnlInstEvent1A1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent1A1700PhaseB)).BeginInit();
            this.pnlInstEvent1A1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent1A1700PhaseA)).BeginInit();
            this.pnlInstEvent1A1700PhaseA.SuspendLayout();
            this.tbpInstEvent2A1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent2A1700PhaseC)).BeginInit();
            this.pnlInstEvent2A1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent2A1700PhaseB)).BeginInit();
            this.pnlInstEvent2A1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent2A1700PhaseA)).BeginInit();
            this.pnlInstEvent2A1700PhaseA.SuspendLayout();
            this.tbpInstEvent3A1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent3A1700PhaseC)).BeginInit();
            this.pnlInstEvent3A1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent3A1700PhaseB)).BeginInit();
            this.pnlInstEvent3A1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent3A1700PhaseA)).BeginInit();
            this.pnlInstEvent3A1700PhaseA.SuspendLayout();
            this.tbpInstEvent4A1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent4A1700PhaseC)).BeginInit();
            this.pnlInstEvent4A1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent4A1700PhaseB)).BeginInit();
            this.pnlInstEvent4A1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent4A1700PhaseA)).BeginInit();
            this.pnlInstEvent4A1700PhaseA.SuspendLayout();
            this.tbpInstEvent5A1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent5A1700PhaseC)).BeginInit();
            this.pnlInstEvent5A1700PhaseC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent5A1700PhaseB)).BeginInit();
            this.pnlInstEvent5A1700PhaseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstEvent5A1700PhaseA)).BeginInit();
            this.pnlInstEvent5A1700PhaseA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoltImbA1700)).BeginInit();
            this.pnlVoltImbA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoltImbA1700PPP)).BeginInit();
            this.pnlVoltImbA1700PPP.SuspendLayout();
            this.tbpCurrentStatusA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentStatusA1700)).BeginInit();
            this.tbpCurrentInstStatusA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentInstStatusA1700)).BeginInit();
            this.tbpHistoricalStatusA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoricalStatusA1700)).BeginInit();
            this.tbpHistoricalInstStatusA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoricalInstStatusA1700)).BeginInit();
            this.tbpMiscellaneousA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1700)).BeginInit();
            this.spcMiscellaneousA1700.Panel1.SuspendLayout();
            this.spcMiscellaneousA1700.Panel2.SuspendLayout();
            this.spcMiscellaneousA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptionBoardBatteryFailA1700)).BeginInit();
            this.pnlOptionBoardBatteryFailA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransientResetA1700PPP)).BeginInit();
            this.pnlTransientResetA1700PPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransientResetA1700)).BeginInit();
            this.pnlTransientResetA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvASICA1700PPP)).BeginInit();
            this.pnlASICA1700PPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvASICA1700)).BeginInit();
            this.pnlASICA1700.SuspendLayout();
            this.tbpOtherA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherA1700)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlA10XCSecurity
            // 
            this.pnlA10XCSecurity.Controls.Add(this.dgvValues);
            this.pnlA10XCSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlA10XCSecurity.Location = new System.Drawing.Point(4, 4);
            this.pnlA10XCSecurity.Name = "pnlA10XCSecurity";
            this.pnlA10XCSecurity.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCSecurity.Size = new System.Drawing.Size(890, 644);
            this.pnlA10XCSecurity.TabIndex = 0;
            // 
            // dgvValues
            // 
            this.dgvValues.AllowUserToAddRows = false;
            this.dgvValues.AllowUserToDeleteRows = false;
            this.dgvValues.AllowUserToResizeRows = false;
            this.dgvValues.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCol1,
            this.dgcCol2});
            this.dgvValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvValues.Location = new System.Drawing.Point(4, 4);
            this.dgvValues.MultiSelect = false;
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.ReadOnly = true;
            this.dgvValues.RowHeadersVisible = false;
            this.dgvValues.Size = new System.Drawing.Size(882, 636);
            this.dgvValues.TabIndex = 2;
            // 
            // dgcCol1
            // 
            this.dgcCol1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCol1.HeaderText = "Item";
            this.dgcCol1.Name = "dgcCol1";
            this.dgcCol1.ReadOnly = true;
            this.dgcCol1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCol1.Width = 33;
            // 
            // dgcCol2
            // 
            this.dgcCol2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCol2.HeaderText = "Value";
            this.dgcCol2.Name = "dgcCol2";
            this.dgcCol2.ReadOnly = true;
            this.dgcCol2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlSecurityA1140
            // 
            this.pnlSecurityA1140.Controls.Add(this.tbcSecurityA1140);
            this.pnlSecurityA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSecurityA1140.Location = new System.Drawing.Point(4, 4);
            this.pnlSecurityA1140.Name = "pnlSecurityA1140";
            this.pnlSecurityA1140.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSecurityA1140.Size = new System.Drawing.Size(890, 644);
            this.pnlSecurityA1140.TabIndex = 10;
            // 
            // tbcSecurityA1140
            // 
            this.tbcSecurityA1140.Controls.Add(this.tbpProgrammingA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpPhasePowerA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpReverseRunA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpCurrentStatusA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpTamperA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpSystemErrorsA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpMiscellaneousA1140);
            this.tbcSecurityA1140.Controls.Add(this.tbpOtherA1140);
            this.tbcSecurityA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSecurityA1140.Location = new System.Drawing.Point(4, 4);
            this.tbcSecurityA1140.Name = "tbcSecurityA1140";
            this.tbcSecurityA1140.SelectedIndex = 0;
            this.tbcSecurityA1140.Size = new System.Drawing.Size(882, 636);
            this.tbcSecurityA1140.TabIndex = 0;
            // 
            // tbpProgrammingA1140
            // 
            this.tbpProgrammingA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpProgrammingA1140.Controls.Add(this.spcProgrammingA1140);
            this.tbpProgrammingA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpProgrammingA1140.Name = "tbpProgrammingA1140";
            this.tbpProgrammingA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProgrammingA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpProgrammingA1140.TabIndex = 0;
            this.tbpProgrammingA1140.Text = "Programming";
            // 
            // spcProgrammingA1140
            // 
            this.spcProgrammingA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcProgrammingA1140.Location = new System.Drawing.Point(3, 3);
            this.spcProgrammingA1140.Name = "spcProgrammingA1140";
            // 
            // spcProgrammingA1140.Panel1
            // 
            this.spcProgrammingA1140.Panel1.Controls.Add(this.dgvProgrammingA1140);
            this.spcProgrammingA1140.Panel1.Controls.Add(this.pnlProgrammingA1140Header);
            this.spcProgrammingA1140.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcProgrammingA1140.Panel2
            // 
            this.spcProgrammingA1140.Panel2.Controls.Add(this.dgvCTRatioProgrammingA1140);
            this.spcProgrammingA1140.Panel2.Controls.Add(this.pnlCTRatioProgrammingA1140);
            this.spcProgrammingA1140.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcProgrammingA1140.Size = new System.Drawing.Size(868, 604);
            this.spcProgrammingA1140.SplitterDistance = 410;
            this.spcProgrammingA1140.TabIndex = 3;
            // 
            // dgvProgrammingA1140
            // 
            this.dgvProgrammingA1140.AllowUserToAddRows = false;
            this.dgvProgrammingA1140.AllowUserToDeleteRows = false;
            this.dgvProgrammingA1140.AllowUserToResizeRows = false;
            this.dgvProgrammingA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvProgrammingA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgrammingA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcProgrammingA1140Timestamp,
            this.dgcProgrammingA1140User,
            this.dgcProgrammingA1140Source});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProgrammingA1140.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProgrammingA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvProgrammingA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvProgrammingA1140.MultiSelect = false;
            this.dgvProgrammingA1140.Name = "dgvProgrammingA1140";
            this.dgvProgrammingA1140.ReadOnly = true;
            this.dgvProgrammingA1140.RowHeadersVisible = false;
            this.dgvProgrammingA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvProgrammingA1140.TabIndex = 0;
            // 
            // dgcProgrammingA1140Timestamp
            // 
            this.dgcProgrammingA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcProgrammingA1140Timestamp.HeaderText = "Timestamp";
            this.dgcProgrammingA1140Timestamp.Name = "dgcProgrammingA1140Timestamp";
            this.dgcProgrammingA1140Timestamp.ReadOnly = true;
            this.dgcProgrammingA1140Timestamp.Width = 83;
            // 
            // dgcProgrammingA1140User
            // 
            this.dgcProgrammingA1140User.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcProgrammingA1140User.HeaderText = "User";
            this.dgcProgrammingA1140User.Name = "dgcProgrammingA1140User";
            this.dgcProgrammingA1140User.ReadOnly = true;
            // 
            // dgcProgrammingA1140Source
            // 
            this.dgcProgrammingA1140Source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcProgrammingA1140Source.HeaderText = "Source";
            this.dgcProgrammingA1140Source.Name = "dgcProgrammingA1140Source";
            this.dgcProgrammingA1140Source.ReadOnly = true;
            this.dgcProgrammingA1140Source.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlProgrammingA1140Header
            // 
            this.pnlProgrammingA1140Header.Controls.Add(this.lblProgrammingA1140);
            this.pnlProgrammingA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProgrammingA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlProgrammingA1140Header.Name = "pnlProgrammingA1140Header";
            this.pnlProgrammingA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlProgrammingA1140Header.TabIndex = 2;
            // 
            // lblProgrammingA1140
            // 
            this.lblProgrammingA1140.AutoSize = true;
            this.lblProgrammingA1140.Location = new System.Drawing.Point(4, 4);
            this.lblProgrammingA1140.Name = "lblProgrammingA1140";
            this.lblProgrammingA1140.Size = new System.Drawing.Size(153, 13);
            this.lblProgrammingA1140.TabIndex = 0;
            this.lblProgrammingA1140.Text = "Programming Log (xxxx events)";
            // 
            // dgvCTRatioProgrammingA1140
            // 
            this.dgvCTRatioProgrammingA1140.AllowUserToAddRows = false;
            this.dgvCTRatioProgrammingA1140.AllowUserToDeleteRows = false;
            this.dgvCTRatioProgrammingA1140.AllowUserToResizeRows = false;
            this.dgvCTRatioProgrammingA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCTRatioProgrammingA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCTRatioProgrammingA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCTRatioProgrammingA1140Timestamp,
            this.dgcCTRatioProgrammingA1140User,
            this.dgcCTRatioProgrammingA1140Source});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCTRatioProgrammingA1140.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCTRatioProgrammingA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCTRatioProgrammingA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvCTRatioProgrammingA1140.MultiSelect = false;
            this.dgvCTRatioProgrammingA1140.Name = "dgvCTRatioProgrammingA1140";
            this.dgvCTRatioProgrammingA1140.ReadOnly = true;
            this.dgvCTRatioProgrammingA1140.RowHeadersVisible = false;
            this.dgvCTRatioProgrammingA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvCTRatioProgrammingA1140.TabIndex = 2;
            // 
            // dgcCTRatioProgrammingA1140Timestamp
            // 
            this.dgcCTRatioProgrammingA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCTRatioProgrammingA1140Timestamp.HeaderText = "Timestamp";
            this.dgcCTRatioProgrammingA1140Timestamp.Name = "dgcCTRatioProgrammingA1140Timestamp";
            this.dgcCTRatioProgrammingA1140Timestamp.ReadOnly = true;
            this.dgcCTRatioProgrammingA1140Timestamp.Width = 83;
            // 
            // dgcCTRatioProgrammingA1140User
            // 
            this.dgcCTRatioProgrammingA1140User.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCTRatioProgrammingA1140User.HeaderText = "User";
            this.dgcCTRatioProgrammingA1140User.Name = "dgcCTRatioProgrammingA1140User";
            this.dgcCTRatioProgrammingA1140User.ReadOnly = true;
            // 
            // dgcCTRatioProgrammingA1140Source
            // 
            this.dgcCTRatioProgrammingA1140Source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCTRatioProgrammingA1140Source.HeaderText = "Source";
            this.dgcCTRatioProgrammingA1140Source.Name = "dgcCTRatioProgrammingA1140Source";
            this.dgcCTRatioProgrammingA1140Source.ReadOnly = true;
            // 
            // pnlCTRatioProgrammingA1140
            // 
            this.pnlCTRatioProgrammingA1140.Controls.Add(this.lblCTRatioProgrammingA1140);
            this.pnlCTRatioProgrammingA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCTRatioProgrammingA1140.Location = new System.Drawing.Point(4, 4);
            this.pnlCTRatioProgrammingA1140.Name = "pnlCTRatioProgrammingA1140";
            this.pnlCTRatioProgrammingA1140.Size = new System.Drawing.Size(446, 22);
            this.pnlCTRatioProgrammingA1140.TabIndex = 3;
            // 
            // lblCTRatioProgrammingA1140
            // 
            this.lblCTRatioProgrammingA1140.AutoSize = true;
            this.lblCTRatioProgrammingA1140.Location = new System.Drawing.Point(4, 4);
            this.lblCTRatioProgrammingA1140.Name = "lblCTRatioProgrammingA1140";
            this.lblCTRatioProgrammingA1140.Size = new System.Drawing.Size(198, 13);
            this.lblCTRatioProgrammingA1140.TabIndex = 0;
            this.lblCTRatioProgrammingA1140.Text = "CT Ratio Programming Log (xxxx events)";
            // 
            // tbpPhasePowerA1140
            // 
            this.tbpPhasePowerA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpPhasePowerA1140.Controls.Add(this.spcPhasePowerA1140);
            this.tbpPhasePowerA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpPhasePowerA1140.Name = "tbpPhasePowerA1140";
            this.tbpPhasePowerA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPhasePowerA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpPhasePowerA1140.TabIndex = 1;
            this.tbpPhasePowerA1140.Text = "Phase/Power";
            // 
            // spcPhasePowerA1140
            // 
            this.spcPhasePowerA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcPhasePowerA1140.Location = new System.Drawing.Point(3, 3);
            this.spcPhasePowerA1140.Name = "spcPhasePowerA1140";
            // 
            // spcPhasePowerA1140.Panel1
            // 
            this.spcPhasePowerA1140.Panel1.Controls.Add(this.dgvPhaseFailureA1140);
            this.spcPhasePowerA1140.Panel1.Controls.Add(this.pnlPhaseFailureA1140Header);
            this.spcPhasePowerA1140.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcPhasePowerA1140.Panel2
            // 
            this.spcPhasePowerA1140.Panel2.Controls.Add(this.dgvPowerFailureA1140);
            this.spcPhasePowerA1140.Panel2.Controls.Add(this.pnlPowerFailureA1140Header);
            this.spcPhasePowerA1140.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcPhasePowerA1140.Size = new System.Drawing.Size(868, 604);
            this.spcPhasePowerA1140.SplitterDistance = 410;
            this.spcPhasePowerA1140.TabIndex = 4;
            // 
            // dgvPhaseFailureA1140
            // 
            this.dgvPhaseFailureA1140.AllowUserToAddRows = false;
            this.dgvPhaseFailureA1140.AllowUserToDeleteRows = false;
            this.dgvPhaseFailureA1140.AllowUserToResizeRows = false;
            this.dgvPhaseFailureA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPhaseFailureA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhaseFailureA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPhaseFailureA1140Phase,
            this.dgcPhaseFailureA1140Timestamp});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPhaseFailureA1140.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPhaseFailureA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhaseFailureA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvPhaseFailureA1140.MultiSelect = false;
            this.dgvPhaseFailureA1140.Name = "dgvPhaseFailureA1140";
            this.dgvPhaseFailureA1140.ReadOnly = true;
            this.dgvPhaseFailureA1140.RowHeadersVisible = false;
            this.dgvPhaseFailureA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvPhaseFailureA1140.TabIndex = 1;
            // 
            // dgcPhaseFailureA1140Phase
            // 
            this.dgcPhaseFailureA1140Phase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcPhaseFailureA1140Phase.HeaderText = "Phase";
            this.dgcPhaseFailureA1140Phase.Name = "dgcPhaseFailureA1140Phase";
            this.dgcPhaseFailureA1140Phase.ReadOnly = true;
            this.dgcPhaseFailureA1140Phase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcPhaseFailureA1140Phase.Width = 43;
            // 
            // dgcPhaseFailureA1140Timestamp
            // 
            this.dgcPhaseFailureA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPhaseFailureA1140Timestamp.HeaderText = "Timestamp";
            this.dgcPhaseFailureA1140Timestamp.Name = "dgcPhaseFailureA1140Timestamp";
            this.dgcPhaseFailureA1140Timestamp.ReadOnly = true;
            // 
            // pnlPhaseFailureA1140Header
            // 
            this.pnlPhaseFailureA1140Header.Controls.Add(this.lblPhaseFailureA1140);
            this.pnlPhaseFailureA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhaseFailureA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlPhaseFailureA1140Header.Name = "pnlPhaseFailureA1140Header";
            this.pnlPhaseFailureA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlPhaseFailureA1140Header.TabIndex = 2;
            // 
            // lblPhaseFailureA1140
            // 
            this.lblPhaseFailureA1140.AutoSize = true;
            this.lblPhaseFailureA1140.Location = new System.Drawing.Point(4, 4);
            this.lblPhaseFailureA1140.Name = "lblPhaseFailureA1140";
            this.lblPhaseFailureA1140.Size = new System.Drawing.Size(156, 13);
            this.lblPhaseFailureA1140.TabIndex = 0;
            this.lblPhaseFailureA1140.Text = "Phase Failure Log (xxxx events)";
            // 
            // dgvPowerFailureA1140
            // 
            this.dgvPowerFailureA1140.AllowUserToAddRows = false;
            this.dgvPowerFailureA1140.AllowUserToDeleteRows = false;
            this.dgvPowerFailureA1140.AllowUserToResizeRows = false;
            this.dgvPowerFailureA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPowerFailureA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowerFailureA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPowerFailureA1140Timestamp});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPowerFailureA1140.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPowerFailureA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPowerFailureA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvPowerFailureA1140.MultiSelect = false;
            this.dgvPowerFailureA1140.Name = "dgvPowerFailureA1140";
            this.dgvPowerFailureA1140.ReadOnly = true;
            this.dgvPowerFailureA1140.RowHeadersVisible = false;
            this.dgvPowerFailureA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvPowerFailureA1140.TabIndex = 2;
            // 
            // dgcPowerFailureA1140Timestamp
            // 
            this.dgcPowerFailureA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPowerFailureA1140Timestamp.HeaderText = "Timestamp";
            this.dgcPowerFailureA1140Timestamp.Name = "dgcPowerFailureA1140Timestamp";
            this.dgcPowerFailureA1140Timestamp.ReadOnly = true;
            // 
            // pnlPowerFailureA1140Header
            // 
            this.pnlPowerFailureA1140Header.Controls.Add(this.lblPowerFailureA1140);
            this.pnlPowerFailureA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerFailureA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlPowerFailureA1140Header.Name = "pnlPowerFailureA1140Header";
            this.pnlPowerFailureA1140Header.Size = new System.Drawing.Size(446, 22);
            this.pnlPowerFailureA1140Header.TabIndex = 3;
            // 
            // lblPowerFailureA1140
            // 
            this.lblPowerFailureA1140.AutoSize = true;
            this.lblPowerFailureA1140.Location = new System.Drawing.Point(4, 4);
            this.lblPowerFailureA1140.Name = "lblPowerFailureA1140";
            this.lblPowerFailureA1140.Size = new System.Drawing.Size(156, 13);
            this.lblPowerFailureA1140.TabIndex = 0;
            this.lblPowerFailureA1140.Text = "Power Failure Log (xxxx events)";
            // 
            // tbpReverseRunA1140
            // 
            this.tbpReverseRunA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpReverseRunA1140.Controls.Add(this.spcReverseRunA1140);
            this.tbpReverseRunA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpReverseRunA1140.Name = "tbpReverseRunA1140";
            this.tbpReverseRunA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReverseRunA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpReverseRunA1140.TabIndex = 2;
            this.tbpReverseRunA1140.Text = "Reverse Run";
            // 
            // spcReverseRunA1140
            // 
            this.spcReverseRunA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReverseRunA1140.Location = new System.Drawing.Point(3, 3);
            this.spcReverseRunA1140.Name = "spcReverseRunA1140";
            // 
            // spcReverseRunA1140.Panel1
            // 
            this.spcReverseRunA1140.Panel1.Controls.Add(this.dgvReverseRunA1140);
            this.spcReverseRunA1140.Panel1.Controls.Add(this.pnlReverseRunA1140Header);
            this.spcReverseRunA1140.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcReverseRunA1140.Panel2
            // 
            this.spcReverseRunA1140.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcReverseRunA1140.Size = new System.Drawing.Size(868, 604);
            this.spcReverseRunA1140.SplitterDistance = 410;
            this.spcReverseRunA1140.TabIndex = 5;
            // 
            // dgvReverseRunA1140
            // 
            this.dgvReverseRunA1140.AllowUserToAddRows = false;
            this.dgvReverseRunA1140.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1140.AllowUserToResizeRows = false;
            this.dgvReverseRunA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1140Timestamp});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1140.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReverseRunA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvReverseRunA1140.MultiSelect = false;
            this.dgvReverseRunA1140.Name = "dgvReverseRunA1140";
            this.dgvReverseRunA1140.ReadOnly = true;
            this.dgvReverseRunA1140.RowHeadersVisible = false;
            this.dgvReverseRunA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvReverseRunA1140.TabIndex = 1;
            // 
            // dgcReverseRunA1140Timestamp
            // 
            this.dgcReverseRunA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcReverseRunA1140Timestamp.HeaderText = "Timestamp";
            this.dgcReverseRunA1140Timestamp.Name = "dgcReverseRunA1140Timestamp";
            this.dgcReverseRunA1140Timestamp.ReadOnly = true;
            // 
            // pnlReverseRunA1140Header
            // 
            this.pnlReverseRunA1140Header.Controls.Add(this.lblReverseRunA1140);
            this.pnlReverseRunA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlReverseRunA1140Header.Name = "pnlReverseRunA1140Header";
            this.pnlReverseRunA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlReverseRunA1140Header.TabIndex = 2;
            // 
            // lblReverseRunA1140
            // 
            this.lblReverseRunA1140.AutoSize = true;
            this.lblReverseRunA1140.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1140.Name = "lblReverseRunA1140";
            this.lblReverseRunA1140.Size = new System.Drawing.Size(155, 13);
            this.lblReverseRunA1140.TabIndex = 0;
            this.lblReverseRunA1140.Text = "Reverse Run Log (xxxx events)";
            // 
            // tbpCurrentStatusA1140
            // 
            this.tbpCurrentStatusA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpCurrentStatusA1140.Controls.Add(this.dgvCurrentStatusA1140);
            this.tbpCurrentStatusA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpCurrentStatusA1140.Name = "tbpCurrentStatusA1140";
            this.tbpCurrentStatusA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCurrentStatusA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpCurrentStatusA1140.TabIndex = 3;
            this.tbpCurrentStatusA1140.Text = "Current Status";
            // 
            // dgvCurrentStatusA1140
            // 
            this.dgvCurrentStatusA1140.AllowUserToAddRows = false;
            this.dgvCurrentStatusA1140.AllowUserToDeleteRows = false;
            this.dgvCurrentStatusA1140.AllowUserToResizeRows = false;
            this.dgvCurrentStatusA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCurrentStatusA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrentStatusA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCurrentStatusA1140Item,
            this.dgcCurrentStatusA1140Value});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCurrentStatusA1140.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCurrentStatusA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurrentStatusA1140.Location = new System.Drawing.Point(3, 3);
            this.dgvCurrentStatusA1140.MultiSelect = false;
            this.dgvCurrentStatusA1140.Name = "dgvCurrentStatusA1140";
            this.dgvCurrentStatusA1140.ReadOnly = true;
            this.dgvCurrentStatusA1140.RowHeadersVisible = false;
            this.dgvCurrentStatusA1140.Size = new System.Drawing.Size(868, 604);
            this.dgvCurrentStatusA1140.TabIndex = 1;
            // 
            // dgcCurrentStatusA1140Item
            // 
            this.dgcCurrentStatusA1140Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCurrentStatusA1140Item.HeaderText = "Item";
            this.dgcCurrentStatusA1140Item.Name = "dgcCurrentStatusA1140Item";
            this.dgcCurrentStatusA1140Item.ReadOnly = true;
            this.dgcCurrentStatusA1140Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCurrentStatusA1140Item.Width = 33;
            // 
            // dgcCurrentStatusA1140Value
            // 
            this.dgcCurrentStatusA1140Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCurrentStatusA1140Value.HeaderText = "Value";
            this.dgcCurrentStatusA1140Value.Name = "dgcCurrentStatusA1140Value";
            this.dgcCurrentStatusA1140Value.ReadOnly = true;
            this.dgcCurrentStatusA1140Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpTamperA1140
            // 
            this.tbpTamperA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpTamperA1140.Controls.Add(this.spcTamperA1140);
            this.tbpTamperA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpTamperA1140.Name = "tbpTamperA1140";
            this.tbpTamperA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTamperA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpTamperA1140.TabIndex = 4;
            this.tbpTamperA1140.Text = "Tamper";
            // 
            // spcTamperA1140
            // 
            this.spcTamperA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcTamperA1140.Location = new System.Drawing.Point(3, 3);
            this.spcTamperA1140.Name = "spcTamperA1140";
            // 
            // spcTamperA1140.Panel1
            // 
            this.spcTamperA1140.Panel1.Controls.Add(this.dgvTerminalCoverA1140);
            this.spcTamperA1140.Panel1.Controls.Add(this.pnlTerminalCoverA1140Header);
            this.spcTamperA1140.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcTamperA1140.Panel2
            // 
            this.spcTamperA1140.Panel2.Controls.Add(this.dgvMainCoverA1140);
            this.spcTamperA1140.Panel2.Controls.Add(this.pnlMainCoverA1140Header);
            this.spcTamperA1140.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcTamperA1140.Size = new System.Drawing.Size(868, 604);
            this.spcTamperA1140.SplitterDistance = 410;
            this.spcTamperA1140.TabIndex = 5;
            // 
            // dgvTerminalCoverA1140
            // 
            this.dgvTerminalCoverA1140.AllowUserToAddRows = false;
            this.dgvTerminalCoverA1140.AllowUserToDeleteRows = false;
            this.dgvTerminalCoverA1140.AllowUserToResizeRows = false;
            this.dgvTerminalCoverA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTerminalCoverA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTerminalCoverA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTerminalCoverA1140Timestamp});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTerminalCoverA1140.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTerminalCoverA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTerminalCoverA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvTerminalCoverA1140.MultiSelect = false;
            this.dgvTerminalCoverA1140.Name = "dgvTerminalCoverA1140";
            this.dgvTerminalCoverA1140.ReadOnly = true;
            this.dgvTerminalCoverA1140.RowHeadersVisible = false;
            this.dgvTerminalCoverA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvTerminalCoverA1140.TabIndex = 1;
            // 
            // dgcTerminalCoverA1140Timestamp
            // 
            this.dgcTerminalCoverA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTerminalCoverA1140Timestamp.HeaderText = "Timestamp";
            this.dgcTerminalCoverA1140Timestamp.Name = "dgcTerminalCoverA1140Timestamp";
            this.dgcTerminalCoverA1140Timestamp.ReadOnly = true;
            // 
            // pnlTerminalCoverA1140Header
            // 
            this.pnlTerminalCoverA1140Header.Controls.Add(this.lblTerminalCoverA1140);
            this.pnlTerminalCoverA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTerminalCoverA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlTerminalCoverA1140Header.Name = "pnlTerminalCoverA1140Header";
            this.pnlTerminalCoverA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlTerminalCoverA1140Header.TabIndex = 2;
            // 
            // lblTerminalCoverA1140
            // 
            this.lblTerminalCoverA1140.AutoSize = true;
            this.lblTerminalCoverA1140.Location = new System.Drawing.Point(4, 4);
            this.lblTerminalCoverA1140.Name = "lblTerminalCoverA1140";
            this.lblTerminalCoverA1140.Size = new System.Drawing.Size(163, 13);
            this.lblTerminalCoverA1140.TabIndex = 0;
            this.lblTerminalCoverA1140.Text = "Terminal Cover Log (xxxx events)";
            // 
            // dgvMainCoverA1140
            // 
            this.dgvMainCoverA1140.AllowUserToAddRows = false;
            this.dgvMainCoverA1140.AllowUserToDeleteRows = false;
            this.dgvMainCoverA1140.AllowUserToResizeRows = false;
            this.dgvMainCoverA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMainCoverA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainCoverA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMainCoverA1140Timestamp});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMainCoverA1140.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMainCoverA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvMainCoverA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvMainCoverA1140.MultiSelect = false;
            this.dgvMainCoverA1140.Name = "dgvMainCoverA1140";
            this.dgvMainCoverA1140.ReadOnly = true;
            this.dgvMainCoverA1140.RowHeadersVisible = false;
            this.dgvMainCoverA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvMainCoverA1140.TabIndex = 2;
            // 
            // dgcMainCoverA1140Timestamp
            // 
            this.dgcMainCoverA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMainCoverA1140Timestamp.HeaderText = "Timestamp";
            this.dgcMainCoverA1140Timestamp.Name = "dgcMainCoverA1140Timestamp";
            this.dgcMainCoverA1140Timestamp.ReadOnly = true;
            // 
            // pnlMainCoverA1140Header
            // 
            this.pnlMainCoverA1140Header.Controls.Add(this.lblMainCoverA1140);
            this.pnlMainCoverA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMainCoverA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlMainCoverA1140Header.Name = "pnlMainCoverA1140Header";
            this.pnlMainCoverA1140Header.Size = new System.Drawing.Size(446, 22);
            this.pnlMainCoverA1140Header.TabIndex = 3;
            // 
            // lblMainCoverA1140
            // 
            this.lblMainCoverA1140.AutoSize = true;
            this.lblMainCoverA1140.Location = new System.Drawing.Point(4, 4);
            this.lblMainCoverA1140.Name = "lblMainCoverA1140";
            this.lblMainCoverA1140.Size = new System.Drawing.Size(146, 13);
            this.lblMainCoverA1140.TabIndex = 0;
            this.lblMainCoverA1140.Text = "Main Cover Log (xxxx events)";
            // 
            // tbpSystemErrorsA1140
            // 
            this.tbpSystemErrorsA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpSystemErrorsA1140.Controls.Add(this.dgvSystemErrorsA1140);
            this.tbpSystemErrorsA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpSystemErrorsA1140.Name = "tbpSystemErrorsA1140";
            this.tbpSystemErrorsA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSystemErrorsA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpSystemErrorsA1140.TabIndex = 5;
            this.tbpSystemErrorsA1140.Text = "System Errors";
            // 
            // dgvSystemErrorsA1140
            // 
            this.dgvSystemErrorsA1140.AllowUserToAddRows = false;
            this.dgvSystemErrorsA1140.AllowUserToDeleteRows = false;
            this.dgvSystemErrorsA1140.AllowUserToResizeRows = false;
            this.dgvSystemErrorsA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvSystemErrorsA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSystemErrorsA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSystemErrorsA1140Item,
            this.dgcSystemErrorsA1140Value});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSystemErrorsA1140.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSystemErrorsA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemErrorsA1140.Location = new System.Drawing.Point(3, 3);
            this.dgvSystemErrorsA1140.MultiSelect = false;
            this.dgvSystemErrorsA1140.Name = "dgvSystemErrorsA1140";
            this.dgvSystemErrorsA1140.ReadOnly = true;
            this.dgvSystemErrorsA1140.RowHeadersVisible = false;
            this.dgvSystemErrorsA1140.Size = new System.Drawing.Size(868, 604);
            this.dgvSystemErrorsA1140.TabIndex = 2;
            // 
            // dgcSystemErrorsA1140Item
            // 
            this.dgcSystemErrorsA1140Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSystemErrorsA1140Item.HeaderText = "Item";
            this.dgcSystemErrorsA1140Item.Name = "dgcSystemErrorsA1140Item";
            this.dgcSystemErrorsA1140Item.ReadOnly = true;
            this.dgcSystemErrorsA1140Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcSystemErrorsA1140Item.Width = 33;
            // 
            // dgcSystemErrorsA1140Value
            // 
            this.dgcSystemErrorsA1140Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSystemErrorsA1140Value.HeaderText = "Value";
            this.dgcSystemErrorsA1140Value.Name = "dgcSystemErrorsA1140Value";
            this.dgcSystemErrorsA1140Value.ReadOnly = true;
            this.dgcSystemErrorsA1140Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpMiscellaneousA1140
            // 
            this.tbpMiscellaneousA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpMiscellaneousA1140.Controls.Add(this.spcMiscellaneousA1140);
            this.tbpMiscellaneousA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpMiscellaneousA1140.Name = "tbpMiscellaneousA1140";
            this.tbpMiscellaneousA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMiscellaneousA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpMiscellaneousA1140.TabIndex = 6;
            this.tbpMiscellaneousA1140.Text = "Miscellaneous";
            // 
            // spcMiscellaneousA1140
            // 
            this.spcMiscellaneousA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMiscellaneousA1140.Location = new System.Drawing.Point(3, 3);
            this.spcMiscellaneousA1140.Name = "spcMiscellaneousA1140";
            // 
            // spcMiscellaneousA1140.Panel1
            // 
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.dgvInvalidPasswordAttemptA1140);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.pnlInvalidPasswordAttemptA1140Header);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.dgvMeterErrorA1140);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.pnlMeterErrorA1140Header);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.dgvBillingA1140);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.pnlBillingA1140Header);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.dgvTransientResetA1140);
            this.spcMiscellaneousA1140.Panel1.Controls.Add(this.pnlTransientResetA1140Header);
            this.spcMiscellaneousA1140.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcMiscellaneousA1140.Panel2
            // 
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.dgvExternalBatteryFailureA1140);
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.pnlExternalBatteryFailureA1140Header);
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.dgvInternalBatteryFailureA1140);
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.pnlInternalBatteryFailureA1140Header);
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.dgvInternalBatteryLifeWarningA1140);
            this.spcMiscellaneousA1140.Panel2.Controls.Add(this.pnlInternalBatteryLifeWarningA1140Header);
            this.spcMiscellaneousA1140.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcMiscellaneousA1140.Size = new System.Drawing.Size(868, 604);
            this.spcMiscellaneousA1140.SplitterDistance = 410;
            this.spcMiscellaneousA1140.TabIndex = 6;
            // 
            // dgvInvalidPasswordAttemptA1140
            // 
            this.dgvInvalidPasswordAttemptA1140.AllowUserToAddRows = false;
            this.dgvInvalidPasswordAttemptA1140.AllowUserToDeleteRows = false;
            this.dgvInvalidPasswordAttemptA1140.AllowUserToResizeRows = false;
            this.dgvInvalidPasswordAttemptA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvInvalidPasswordAttemptA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvalidPasswordAttemptA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcInvalidPasswordAttemptA1140Timestamp,
            this.dgcInvalidPasswordAttemptA1140Source});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvalidPasswordAttemptA1140.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvInvalidPasswordAttemptA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvInvalidPasswordAttemptA1140.Location = new System.Drawing.Point(4, 365);
            this.dgvInvalidPasswordAttemptA1140.MultiSelect = false;
            this.dgvInvalidPasswordAttemptA1140.Name = "dgvInvalidPasswordAttemptA1140";
            this.dgvInvalidPasswordAttemptA1140.ReadOnly = true;
            this.dgvInvalidPasswordAttemptA1140.RowHeadersVisible = false;
            this.dgvInvalidPasswordAttemptA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvInvalidPasswordAttemptA1140.TabIndex = 8;
            // 
            // dgcInvalidPasswordAttemptA1140Timestamp
            // 
            this.dgcInvalidPasswordAttemptA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcInvalidPasswordAttemptA1140Timestamp.HeaderText = "Timestamp";
            this.dgcInvalidPasswordAttemptA1140Timestamp.Name = "dgcInvalidPasswordAttemptA1140Timestamp";
            this.dgcInvalidPasswordAttemptA1140Timestamp.ReadOnly = true;
            // 
            // dgcInvalidPasswordAttemptA1140Source
            // 
            this.dgcInvalidPasswordAttemptA1140Source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcInvalidPasswordAttemptA1140Source.HeaderText = "Source";
            this.dgcInvalidPasswordAttemptA1140Source.Name = "dgcInvalidPasswordAttemptA1140Source";
            this.dgcInvalidPasswordAttemptA1140Source.ReadOnly = true;
            // 
            // pnlInvalidPasswordAttemptA1140Header
            // 
            this.pnlInvalidPasswordAttemptA1140Header.Controls.Add(this.lblInvalidPasswordAttemptA1140);
            this.pnlInvalidPasswordAttemptA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInvalidPasswordAttemptA1140Header.Location = new System.Drawing.Point(4, 343);
            this.pnlInvalidPasswordAttemptA1140Header.Name = "pnlInvalidPasswordAttemptA1140Header";
            this.pnlInvalidPasswordAttemptA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlInvalidPasswordAttemptA1140Header.TabIndex = 7;
            // 
            // lblInvalidPasswordAttemptA1140
            // 
            this.lblInvalidPasswordAttemptA1140.AutoSize = true;
            this.lblInvalidPasswordAttemptA1140.Location = new System.Drawing.Point(4, 4);
            this.lblInvalidPasswordAttemptA1140.Name = "lblInvalidPasswordAttemptA1140";
            this.lblInvalidPasswordAttemptA1140.Size = new System.Drawing.Size(211, 13);
            this.lblInvalidPasswordAttemptA1140.TabIndex = 0;
            this.lblInvalidPasswordAttemptA1140.Text = "Invalid Password Attempt Log (xxxx events)";
            // 
            // dgvMeterErrorA1140
            // 
            this.dgvMeterErrorA1140.AllowUserToAddRows = false;
            this.dgvMeterErrorA1140.AllowUserToDeleteRows = false;
            this.dgvMeterErrorA1140.AllowUserToResizeRows = false;
            this.dgvMeterErrorA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMeterErrorA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeterErrorA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMeterErrorA1140Timestamp});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMeterErrorA1140.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMeterErrorA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvMeterErrorA1140.Location = new System.Drawing.Point(4, 252);
            this.dgvMeterErrorA1140.MultiSelect = false;
            this.dgvMeterErrorA1140.Name = "dgvMeterErrorA1140";
            this.dgvMeterErrorA1140.ReadOnly = true;
            this.dgvMeterErrorA1140.RowHeadersVisible = false;
            this.dgvMeterErrorA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvMeterErrorA1140.TabIndex = 5;
            // 
            // dgcMeterErrorA1140Timestamp
            // 
            this.dgcMeterErrorA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMeterErrorA1140Timestamp.HeaderText = "Timestamp";
            this.dgcMeterErrorA1140Timestamp.Name = "dgcMeterErrorA1140Timestamp";
            this.dgcMeterErrorA1140Timestamp.ReadOnly = true;
            // 
            // pnlMeterErrorA1140Header
            // 
            this.pnlMeterErrorA1140Header.Controls.Add(this.lblMeterErrorA1140);
            this.pnlMeterErrorA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeterErrorA1140Header.Location = new System.Drawing.Point(4, 230);
            this.pnlMeterErrorA1140Header.Name = "pnlMeterErrorA1140Header";
            this.pnlMeterErrorA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlMeterErrorA1140Header.TabIndex = 6;
            // 
            // lblMeterErrorA1140
            // 
            this.lblMeterErrorA1140.AutoSize = true;
            this.lblMeterErrorA1140.Location = new System.Drawing.Point(4, 4);
            this.lblMeterErrorA1140.Name = "lblMeterErrorA1140";
            this.lblMeterErrorA1140.Size = new System.Drawing.Size(144, 13);
            this.lblMeterErrorA1140.TabIndex = 0;
            this.lblMeterErrorA1140.Text = "Meter Error Log (xxxx events)";
            // 
            // dgvBillingA1140
            // 
            this.dgvBillingA1140.AllowUserToAddRows = false;
            this.dgvBillingA1140.AllowUserToDeleteRows = false;
            this.dgvBillingA1140.AllowUserToResizeRows = false;
            this.dgvBillingA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvBillingA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}

using System.Windows.Forms;

namespace TELLERA.PMU
{
	/// <summary>
	/// The designer-maintainable part of the editor
	/// </summary>
	partial class ECDailyBillingsEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDailyBillings = new System.Windows.Forms.Panel();
            this.pnlTables = new System.Windows.Forms.Panel();
            this.tbcDailyBillings = new System.Windows.Forms.TabControl();
            this.tbsCumulatives = new System.Windows.Forms.TabPage();
            this.spcCumulatives = new System.Windows.Forms.SplitContainer();
            this.dgvCumulativeRegisters = new System.Windows.Forms.DataGridView();
            this.dgcCumRegValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCumRegSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCumRegHeader = new System.Windows.Forms.Panel();
            this.lblCumRegHeader = new System.Windows.Forms.Label();
            this.dgvTOURegisters = new System.Windows.Forms.DataGridView();
            this.dgcTOURef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTOURegValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTOURegSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTOURegHeader = new System.Windows.Forms.Panel();
            this.lblTOURegHeader = new System.Windows.Forms.Label();
            this.tbsMDs = new System.Windows.Forms.TabPage();
            this.spcMaximumDemands = new System.Windows.Forms.SplitContainer();
            this.dgvMD = new System.Windows.Forms.DataGridView();
            this.dgcMDRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMDValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMDSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMDTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMDHeader = new System.Windows.Forms.Panel();
            this.lblMDHeader = new System.Windows.Forms.Label();
            this.dgvCMD = new System.Windows.Forms.DataGridView();
            this.dgcCMDRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCMDValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCMDSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCMDHeader = new System.Windows.Forms.Panel();
            this.lblCMDHeader = new System.Windows.Forms.Label();
            this.tbsBillingEventDetails = new System.Windows.Forms.TabPage();
            this.lblBillingDate = new System.Windows.Forms.Label();
            this.lblBillingDateTitle = new System.Windows.Forms.Label();
            this.pnlDataSet = new System.Windows.Forms.Panel();
            this.nudDailyBillingSet = new System.Windows.Forms.NumericUpDown();
            this.lblOfSets = new System.Windows.Forms.Label();
            this.lblDailyBillingSet = new System.Windows.Forms.Label();
            this.lblBillingReasons = new System.Windows.Forms.Label();
            this.lblBillingReasonTitle = new System.Windows.Forms.Label();
            this.pnlDailyBillings.SuspendLayout();
            this.pnlTables.SuspendLayout();
            this.tbcDailyBillings.SuspendLayout();
            this.tbsCumulatives.SuspendLayout();
            this.spcCumulatives.Panel1.SuspendLayout();
            this.spcCumulatives.Panel2.SuspendLayout();
            this.spcCumulatives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCumulativeRegisters)).BeginInit();
            this.pnlCumRegHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTOURegisters)).BeginInit();
            this.pnlTOURegHeader.SuspendLayout();
            this.tbsMDs.SuspendLayout();
            this.spcMaximumDemands.Panel1.SuspendLayout();
            this.spcMaximumDemands.Panel2.SuspendLayout();
            this.spcMaximumDemands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMD)).BeginInit();
            this.pnlMDHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCMD)).BeginInit();
            this.pnlCMDHeader.SuspendLayout();
            this.tbsBillingEventDetails.SuspendLayout();
            this.pnlDataSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyBillingSet)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDailyBillings
            // 
            this.pnlDailyBillings.AutoSize = true;
            this.pnlDailyBillings.Controls.Add(this.pnlTables);
            this.pnlDailyBillings.Controls.Add(this.pnlDataSet);
            this.pnlDailyBillings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDailyBillings.Location = new System.Drawing.Point(4, 4);
            this.pnlDailyBillings.Name = "pnlDailyBillings";
            this.pnlDailyBillings.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDailyBillings.Size = new System.Drawing.Size(632, 381);
            this.pnlDailyBillings.TabIndex = 3;
            // 
            // pnlTables
            // 
            this.pnlTables.Controls.Add(this.tbcDailyBillings);
            this.pnlTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTables.Location = new System.Drawing.Point(4, 33);
            this.pnlTables.Name = "pnlTables";
            this.pnlTables.Size = new System.Drawing.Size(624, 344);
            this.pnlTables.TabIndex = 6;
            // 
            // tbcDailyBillings
            // 
            this.tbcDailyBillings.Controls.Add(this.tbsCumulatives);
            this.tbcDailyBillings.Controls.Add(this.tbsMDs);
            this.tbcDailyBillings.Controls.Add(this.tbsBillingEventDetails);
            this.tbcDailyBillings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDailyBillings.Location = new System.Drawing.Point(0, 0);
            this.tbcDailyBillings.Name = "tbcDailyBillings";
            this.tbcDailyBillings.SelectedIndex = 0;
            this.tbcDailyBillings.Size = new System.Drawing.Size(624, 344);
            this.tbcDailyBillings.TabIndex = 1;
            // 
            // tbsCumulatives
            // 
            this.tbsCumulatives.Controls.Add(this.spcCumulatives);
            this.tbsCumulatives.Location = new System.Drawing.Point(4, 22);
            this.tbsCumulatives.Name = "tbsCumulatives";
            this.tbsCumulatives.Padding = new System.Windows.Forms.Padding(3);
            this.tbsCumulatives.Size = new System.Drawing.Size(616, 318);
            this.tbsCumulatives.TabIndex = 0;
            this.tbsCumulatives.Text = "Cumulatives";
            this.tbsCumulatives.UseVisualStyleBackColor = true;
            // 
            // spcCumulatives
            // 
            this.spcCumulatives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcCumulatives.Location = new System.Drawing.Point(3, 3);
            this.spcCumulatives.Name = "spcCumulatives";
            // 
            // spcCumulatives.Panel1
            // 
            this.spcCumulatives.Panel1.Controls.Add(this.dgvCumulativeRegisters);
            this.spcCumulatives.Panel1.Controls.Add(this.pnlCumRegHeader);
            this.spcCumulatives.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcCumulatives.Panel2
            // 
            this.spcCumulatives.Panel2.Controls.Add(this.dgvTOURegisters);
            this.spcCumulatives.Panel2.Controls.Add(this.pnlTOURegHeader);
            this.spcCumulatives.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcCumulatives.Size = new System.Drawing.Size(610, 312);
            this.spcCumulatives.SplitterDistance = 299;
            this.spcCumulatives.TabIndex = 3;
            // 
            // dgvCumulativeRegisters
            // 
            this.dgvCumulativeRegisters.AllowUserToAddRows = false;
            this.dgvCumulativeRegisters.AllowUserToDeleteRows = false;
            this.dgvCumulativeRegisters.AllowUserToResizeRows = false;
            this.dgvCumulativeRegisters.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCumulativeRegisters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCumulativeRegisters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCumRegValue,
            this.dgcCumRegSource});
            this.dgvCumulativeRegisters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCumulativeRegisters.Location = new System.Drawing.Point(4, 26);
            this.dgvCumulativeRegisters.MultiSelect = false;
            this.dgvCumulativeRegisters.Name = "dgvCumulativeRegisters";
            this.dgvCumulativeRegisters.ReadOnly = true;
            this.dgvCumulativeRegisters.RowHeadersVisible = false;
            this.dgvCumulativeRegisters.Size = new System.Drawing.Size(291, 282);
            this.dgvCumulativeRegisters.TabIndex = 1;
            // 
            // dgcCumRegValue
            // 
            this.dgcCumRegValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N3";
            dataGridViewCellStyle39.NullValue = null;
            this.dgcCumRegValue.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgcCumRegValue.HeaderText = "Value";
            this.dgcCumRegValue.Name = "dgcCumRegValue";
            this.dgcCumRegValue.ReadOnly = true;
            this.dgcCumRegValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCumRegValue.Width = 40;
            // 
            // dgcCumRegSource
            // 
            this.dgcCumRegSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCumRegSource.HeaderText = "Source";
            this.dgcCumRegSource.Name = "dgcCumRegSource";
            this.dgcCumRegSource.ReadOnly = true;
            this.dgcCumRegSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlCumRegHeader
            // 
            this.pnlCumRegHeader.Controls.Add(this.lblCumRegHeader);
            this.pnlCumRegHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCumRegHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlCumRegHeader.Name = "pnlCumRegHeader";
            this.pnlCumRegHeader.Size = new System.Drawing.Size(291, 22);
            this.pnlCumRegHeader.TabIndex = 2;
            // 
            // lblCumRegHeader
            // 
            this.lblCumRegHeader.AutoSize = true;
            this.lblCumRegHeader.Location = new System.Drawing.Point(4, 4);
            this.lblCumRegHeader.Name = "lblCumRegHeader";
            this.lblCumRegHeader.Size = new System.Drawing.Size(91, 13);
            this.lblCumRegHeader.TabIndex = 0;
            this.lblCumRegHeader.Text = "Cumulative Totals";
            // 
            // dgvTOURegisters
            // 
            this.dgvTOURegisters.AllowUserToAddRows = false;
            this.dgvTOURegisters.AllowUserToDeleteRows = false;
            this.dgvTOURegisters.AllowUserToResizeRows = false;
            this.dgvTOURegisters.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTOURegisters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTOURegisters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTOURef,
            this.dgcTOURegValue,
            this.dgcTOURegSource});
            this.dgvTOURegisters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTOURegisters.Location = new System.Drawing.Point(4, 26);
            this.dgvTOURegisters.MultiSelect = false;
            this.dgvTOURegisters.Name = "dgvTOURegisters";
            this.dgvTOURegisters.ReadOnly = true;
            this.dgvTOURegisters.RowHeadersVisible = false;
            this.dgvTOURegisters.Size = new System.Drawing.Size(299, 282);
            this.dgvTOURegisters.TabIndex = 2;
            // 
            // dgcTOURef
            // 
            this.dgcTOURef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcTOURef.HeaderText = "Ref";
            this.dgcTOURef.Name = "dgcTOURef";
            this.dgcTOURef.ReadOnly = true;
            this.dgcTOURef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcTOURef.Width = 30;
            // 
            // dgcTOURegValue
            // 
            this.dgcTOURegValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N3";
            dataGridViewCellStyle40.NullValue = null;
            this.dgcTOURegValue.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgcTOURegValue.HeaderText = "Value";
            this.dgcTOURegValue.Name = "dgcTOURegValue";
            this.dgcTOURegValue.ReadOnly = true;
            this.dgcTOURegValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcTOURegValue.Width = 40;
            // 
            // dgcTOURegSource
            // 
            this.dgcTOURegSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTOURegSource.HeaderText = "Source";
            this.dgcTOURegSource.Name = "dgcTOURegSource";
            this.dgcTOURegSource.ReadOnly = true;
            this.dgcTOURegSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlTOURegHeader
            // 
            this.pnlTOURegHeader.Controls.Add(this.lblTOURegHeader);
            this.pnlTOURegHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTOURegHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlTOURegHeader.Name = "pnlTOURegHeader";
            this.pnlTOURegHeader.Size = new System.Drawing.Size(299, 22);
            this.pnlTOURegHeader.TabIndex = 3;
            // 
            // lblTOURegHeader
            // 
            this.lblTOURegHeader.AutoSize = true;
            this.lblTOURegHeader.Location = new System.Drawing.Point(4, 4);
            this.lblTOURegHeader.Name = "lblTOURegHeader";
            this.lblTOURegHeader.Size = new System.Drawing.Size(35, 13);
            this.lblTOURegHeader.TabIndex = 0;
            this.lblTOURegHeader.Text = "Rates";
            // 
            // tbsMDs
            // 
            this.tbsMDs.Controls.Add(this.spcMaximumDemands);
            this.tbsMDs.Location = new System.Drawing.Point(4, 22);
            this.tbsMDs.Name = "tbsMDs";
            this.tbsMDs.Padding = new System.Windows.Forms.Padding(3);
            this.tbsMDs.Size = new System.Drawing.Size(616, 318);
            this.tbsMDs.TabIndex = 1;
            this.tbsMDs.Text = "Maximum Demands";
            this.tbsMDs.UseVisualStyleBackColor = true;
            // 
            // spcMaximumDemands
            // 
            this.spcMaximumDemands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMaximumDemands.Location = new System.Drawing.Point(3, 3);
            this.spcMaximumDemands.Name = "spcMaximumDemands";
            // 
            // spcMaximumDemands.Panel1
            // 
            this.spcMaximumDemands.Panel1.Controls.Add(this.dgvMD);
            this.spcMaximumDemands.Panel1.Controls.Add(this.pnlMDHeader);
            this.spcMaximumDemands.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcMaximumDemands.Panel2
            // 
            this.spcMaximumDemands.Panel2.Controls.Add(this.dgvCMD);
            this.spcMaximumDemands.Panel2.Controls.Add(this.pnlCMDHeader);
            this.spcMaximumDemands.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcMaximumDemands.Size = new System.Drawing.Size(610, 312);
            this.spcMaximumDemands.SplitterDistance = 299;
            this.spcMaximumDemands.TabIndex = 4;
            // 
            // dgvMD
            // 
            this.dgvMD.AllowUserToAddRows = false;
            this.dgvMD.AllowUserToDeleteRows = false;
            this.dgvMD.AllowUserToResizeRows = false;
            this.dgvMD.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMDRef,
            this.dgcMDValue,
            this.dgcMDSource,
            this.dgcMDTimestamp});
            this.dgvMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMD.Location = new System.Drawing.Point(4, 26);
            this.dgvMD.MultiSelect = false;
            this.dgvMD.Name = "dgvMD";
            this.dgvMD.ReadOnly = true;
            this.dgvMD.RowHeadersVisible = false;
            this.dgvMD.Size = new System.Drawing.Size(291, 282);
            this.dgvMD.TabIndex = 1;
            // 
            // dgcMDRef
            // 
            this.dgcMDRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcMDRef.HeaderText = "Ref";
            this.dgcMDRef.Name = "dgcMDRef";
            this.dgcMDRef.ReadOnly = true;
            this.dgcMDRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcMDRef.Width = 30;
            // 
            // dgcMDValue
            // 
            this.dgcMDValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N3";
            dataGridViewCellStyle41.NullValue = null;
            this.dgcMDValue.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgcMDValue.HeaderText = "Value";
            this.dgcMDValue.Name = "dgcMDValue";
            this.dgcMDValue.ReadOnly = true;
            this.dgcMDValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcMDValue.Width = 40;
            // 
            // dgcMDSource
            // 
            this.dgcMDSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMDSource.HeaderText = "Source";
            this.dgcMDSource.Name = "dgcMDSource";
            this.dgcMDSource.ReadOnly = true;
            this.dgcMDSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMDTimestamp
            // 
            this.dgcMDTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcMDTimestamp.HeaderText = "Date and Time";
            this.dgcMDTimestamp.Name = "dgcMDTimestamp";
            this.dgcMDTimestamp.ReadOnly = true;
            this.dgcMDTimestamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcMDTimestamp.Width = 83;
            // 
            // pnlMDHeader
            // 
            this.pnlMDHeader.Controls.Add(this.lblMDHeader);
            this.pnlMDHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMDHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlMDHeader.Name = "pnlMDHeader";
            this.pnlMDHeader.Size = new System.Drawing.Size(291, 22);
            this.pnlMDHeader.TabIndex = 2;
            // 
            // lblMDHeader
            // 
            this.lblMDHeader.AutoSize = true;
            this.lblMDHeader.Location = new System.Drawing.Point(4, 4);
            this.lblMDHeader.Name = "lblMDHeader";
            this.lblMDHeader.Size = new System.Drawing.Size(99, 13);
            this.lblMDHeader.TabIndex = 0;
            this.lblMDHeader.Text = "Maximum Demands";
            // 
            // dgvCMD
            // 
            this.dgvCMD.AllowUserToAddRows = false;
            this.dgvCMD.AllowUserToDeleteRows = false;
            this.dgvCMD.AllowUserToResizeRows = false;
            this.dgvCMD.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCMD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCMD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCMDRef,
            this.dgcCMDValue,
            this.dgcCMDSource});
            this.dgvCMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCMD.Location = new System.Drawing.Point(4, 26);
            this.dgvCMD.MultiSelect = false;
            this.dgvCMD.Name = "dgvCMD";
            this.dgvCMD.ReadOnly = true;
            this.dgvCMD.RowHeadersVisible = false;
            this.dgvCMD.Size = new System.Drawing.Size(299, 282);
            this.dgvCMD.TabIndex = 2;
            // 
            // dgcCMDRef
            // 
            this.dgcCMDRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCMDRef.HeaderText = "Ref";
            this.dgcCMDRef.Name = "dgcCMDRef";
            this.dgcCMDRef.ReadOnly = true;
            this.dgcCMDRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCMDRef.Width = 30;
            // 
            // dgcCMDValue
            // 
            this.dgcCMDValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N3";
            dataGridViewCellStyle42.NullValue = null;
            this.dgcCMDValue.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgcCMDValue.HeaderText = "Value";
            this.dgcCMDValue.Name = "dgcCMDValue";
            this.dgcCMDValue.ReadOnly = true;
            this.dgcCMDValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCMDValue.Width = 40;
            // 
            // dgcCMDSource
            // 
            this.dgcCMDSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCMDSource.HeaderText = "Source";
            this.dgcCMDSource.Name = "dgcCMDSource";
            this.dgcCMDSource.ReadOnly = true;
            this.dgcCMDSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlCMDHeader
            // 
            this.pnlCMDHeader.Controls.Add(this.lblCMDHeader);
            this.pnlCMDHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCMDHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlCMDHeader.Name = "pnlCMDHeader";
            this.pnlCMDHeader.Size = new System.Drawing.Size(299, 22);
            this.pnlCMDHeader.TabIndex = 3;
            // 
            // lblCMDHeader
            // 
            this.lblCMDHeader.AutoSize = true;
            this.lblCMDHeader.Location = new System.Drawing.Point(4, 4);
            this.lblCMDHeader.Name = "lblCMDHeader";
            this.lblCMDHeader.Size = new System.Drawing.Size(154, 13);
            this.lblCMDHeader.TabIndex = 0;
            this.lblCMDHeader.Text = "Cumulative Maximum Demands";
            // 
            // tbsBillingEventDetails
            // 
            this.tbsBillingEventDetails.Controls.Add(this.lblBillingReasons);
            this.tbsBillingEventDetails.Controls.Add(this.lblBillingReasonTitle);
            this.tbsBillingEventDetails.Controls.Add(this.lblBillingDate);
            this.tbsBillingEventDetails.Controls.Add(this.lblBillingDateTitle);
            this.tbsBillingEventDetails.Location = new System.Drawing.Point(4, 22);
            this.tbsBillingEventDetails.Name = "tbsBillingEventDetails";
            this.tbsBillingEventDetails.Size = new System.Drawing.Size(616, 318);
            this.tbsBillingEventDetails.TabIndex = 3;
            this.tbsBillingEventDetails.Text = "Billing Event Details";
            this.tbsBillingEventDetails.UseVisualStyleBackColor = true;
            // 
            // lblBillingDate
            // 
            this.lblBillingDate.AutoSize = true;
            this.lblBillingDate.Location = new System.Drawing.Point(163, 21);
            this.lblBillingDate.Name = "lblBillingDate";
            this.lblBillingDate.Size = new System.Drawing.Size(83, 13);
            this.lblBillingDate.TabIndex = 1;
            this.lblBillingDate.Text = "xx/xx/xxxx xx:xx";
            // 
            // lblBillingDateTitle
            // 
            this.lblBillingDateTitle.Location = new System.Drawing.Point(23, 12);
            this.lblBillingDateTitle.Name = "lblBillingDateTitle";
            this.lblBillingDateTitle.Size = new System.Drawing.Size(134, 30);
            this.lblBillingDateTitle.TabIndex = 0;
            this.lblBillingDateTitle.Text = "Réinitialisation de l\'heure de facturation";
            this.lblBillingDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDataSet
            // 
            this.pnlDataSet.Controls.Add(this.nudDailyBillingSet);
            this.pnlDataSet.Controls.Add(this.lblOfSets);
            this.pnlDataSet.Controls.Add(this.lblDailyBillingSet);
            this.pnlDataSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataSet.Location = new System.Drawing.Point(4, 4);
            this.pnlDataSet.Name = "pnlDataSet";
            this.pnlDataSet.Size = new System.Drawing.Size(624, 29);
            this.pnlDataSet.TabIndex = 5;
            // 
            // nudDailyBillingSet
            // 
            this.nudDailyBillingSet.Location = new System.Drawing.Point(108, 3);
            this.nudDailyBillingSet.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudDailyBillingSet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyBillingSet.Name = "nudDailyBillingSet";
            this.nudDailyBillingSet.Size = new System.Drawing.Size(40, 20);
            this.nudDailyBillingSet.TabIndex = 8;
            this.nudDailyBillingSet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDailyBillingSet.ValueChanged += new System.EventHandler(this.nudDailyBillingSet_ValueChanged);
            // 
            // lblOfSets
            // 
            this.lblOfSets.AutoSize = true;
            this.lblOfSets.Location = new System.Drawing.Point(156, 5);
            this.lblOfSets.Name = "lblOfSets";
            this.lblOfSets.Size = new System.Drawing.Size(26, 13);
            this.lblOfSets.TabIndex = 7;
            this.lblOfSets.Text = "of X";
            // 
            // lblDailyBillingSet
            // 
            this.lblDailyBillingSet.AutoSize = true;
            this.lblDailyBillingSet.Location = new System.Drawing.Point(4, 5);
            this.lblDailyBillingSet.Name = "lblDailyBillingSet";
            this.lblDailyBillingSet.Size = new System.Drawing.Size(82, 13);
            this.lblDailyBillingSet.TabIndex = 6;
            this.lblDailyBillingSet.Text = "Daily Billing Set:";
            // 
            // lblBillingReasons
            // 
            this.lblBillingReasons.AutoSize = true;
            this.lblBillingReasons.Location = new System.Drawing.Point(163, 47);
            this.lblBillingReasons.Name = "lblBillingReasons";
            this.lblBillingReasons.Size = new System.Drawing.Size(83, 39);
            this.lblBillingReasons.TabIndex = 5;
            this.lblBillingReasons.Text = "Billing Reason 1\r\nBilling Reason 2\r\nBilling Reason 3";
            // 
            // lblBillingReasonTitle
            // 
            this.lblBillingReasonTitle.AutoSize = true;
            this.lblBillingReasonTitle.Location = new System.Drawing.Point(23, 47);
            this.lblBillingReasonTitle.Name = "lblBillingReasonTitle";
            this.lblBillingReasonTitle.Size = new System.Drawing.Size(74, 13);
            this.lblBillingReasonTitle.TabIndex = 4;
            this.lblBillingReasonTitle.Text = "Billing Reason";
            // 
            // ECDailyBillingsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlDailyBillings);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECDailyBillingsEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECDailyBillingsEditor_Load);
            this.Controls.SetChildIndex(this.pnlDailyBillings, 0);
            this.pnlDailyBillings.ResumeLayout(false);
            this.pnlTables.ResumeLayout(false);
            this.tbcDailyBillings.ResumeLayout(false);
            this.tbsCumulatives.ResumeLayout(false);
            this.spcCumulatives.Panel1.ResumeLayout(false);
            this.spcCumulatives.Panel2.ResumeLayout(false);
            this.spcCumulatives.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCumulativeRegisters)).EndInit();
            this.pnlCumRegHeader.ResumeLayout(false);
            this.pnlCumRegHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTOURegisters)).EndInit();
            this.pnlTOURegHeader.ResumeLayout(false);
            this.pnlTOURegHeader.PerformLayout();
            this.tbsMDs.ResumeLayout(false);
            this.spcMaximumDemands.Panel1.ResumeLayout(false);
            this.spcMaximumDemands.Panel2.ResumeLayout(false);
            this.spcMaximumDemands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMD)).EndInit();
            this.pnlMDHeader.ResumeLayout(false);
            this.pnlMDHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCMD)).EndInit();
            this.pnlCMDHeader.ResumeLayout(false);
            this.pnlCMDHeader.PerformLayout();
            this.tbsBillingEventDetails.ResumeLayout(false);
            this.tbsBillingEventDetails.PerformLayout();
            this.pnlDataSet.ResumeLayout(false);
            this.pnlDataSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDailyBillingSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private Panel pnlDailyBillings;
		private Panel pnlTables;
		private TabControl tbcDailyBillings;
		private TabPage tbsCumulatives;
		private SplitContainer spcCumulatives;
		private DataGridView dgvCumulativeRegisters;
		private DataGridViewTextBoxColumn dgcCumRegValue;
		private DataGridViewTextBoxColumn dgcCumRegSource;
		private Panel pnlCumRegHeader;
		private Label lblCumRegHeader;
		private DataGridView dgvTOURegisters;
		private Panel pnlTOURegHeader;
		private Label lblTOURegHeader;
		private TabPage tbsMDs;
		private SplitContainer spcMaximumDemands;
		private DataGridView dgvMD;
		private DataGridViewTextBoxColumn dgcMDRef;
		private DataGridViewTextBoxColumn dgcMDValue;
		private DataGridViewTextBoxColumn dgcMDSource;
		private DataGridViewTextBoxColumn dgcMDTimestamp;
		private Panel pnlMDHeader;
		private Label lblMDHeader;
		private DataGridView dgvCMD;
		private Panel pnlCMDHeader;
		private Label lblCMDHeader;
		private TabPage tbsBillingEventDetails;
		private Label lblBillingDate;
		private Label lblBillingDateTitle;
		private Panel pnlDataSet;
		private NumericUpDown nudDailyBillingSet;
		private Label lblOfSets;
		private Label lblDailyBillingSet;
		private DataGridViewTextBoxColumn dgcCMDRef;
		private DataGridViewTextBoxColumn dgcCMDValue;
		private DataGridViewTextBoxColumn dgcCMDSource;
		private DataGridViewTextBoxColumn dgcTOURef;
		private DataGridViewTextBoxColumn dgcTOURegValue;
		private DataGridViewTextBoxColumn dgcTOURegSource;
        private Label lblBillingReasons;
        private Label lblBillingReasonTitle;
    }
}

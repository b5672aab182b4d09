/*
 * Builds the read-only event-log grids, their caption panels and several tab pages for the editor.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /*
	 * Common usage operator edit fields for EsyEditor and PMUEditor
	 */
	public partial class ECSecurityEditorBase : ECPMUEditor
	{
		#region Windows Forms Designer Initialization Code

		/// <summary>
		/// Panel and grid controls dock Top, so within each panel the last-added control is placed
		/// highest.
		/// </summary>
		private void InitializeComponentPart6()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();

            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPhaseFailureA1700PhaseB.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPhaseFailureA1700PhaseB.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhaseFailureA1700PhaseB.Location = new System.Drawing.Point(4, 298);
            this.dgvPhaseFailureA1700PhaseB.MultiSelect = false;
            this.dgvPhaseFailureA1700PhaseB.Name = "dgvPhaseFailureA1700PhaseB";
            this.dgvPhaseFailureA1700PhaseB.ReadOnly = true;
            this.dgvPhaseFailureA1700PhaseB.RowHeadersVisible = false;
            this.dgvPhaseFailureA1700PhaseB.Size = new System.Drawing.Size(402, 137);
            this.dgvPhaseFailureA1700PhaseB.TabIndex = 5;

            dgcPhaseFailureA1700PhaseBStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPhaseFailureA1700PhaseBStart.HeaderText = "Start";
            dgcPhaseFailureA1700PhaseBStart.Name = "dgcPhaseFailureA1700PhaseBStart";
            dgcPhaseFailureA1700PhaseBStart.ReadOnly = true;
            dgcPhaseFailureA1700PhaseBStart.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgcPhaseFailureA1700PhaseBEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPhaseFailureA1700PhaseBEnd.HeaderText = "End";
            dgcPhaseFailureA1700PhaseBEnd.Name = "dgcPhaseFailureA1700PhaseBEnd";
            dgcPhaseFailureA1700PhaseBEnd.ReadOnly = true;

			this.pnlPhaseFailureA1700PhaseB.Controls.Add(this.lblPhaseFailureA1700HeaderPhaseB);
            this.pnlPhaseFailureA1700PhaseB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhaseFailureA1700PhaseB.Location = new System.Drawing.Point(4, 276);
            this.pnlPhaseFailureA1700PhaseB.Name = "pnlPhaseFailureA1700PhaseB";
            this.pnlPhaseFailureA1700PhaseB.Size = new System.Drawing.Size(402, 22);
            this.pnlPhaseFailureA1700PhaseB.TabIndex = 6;
            this.lblPhaseFailureA1700HeaderPhaseB.AutoSize = true;
            this.lblPhaseFailureA1700HeaderPhaseB.Location = new System.Drawing.Point(4, 4);
            this.lblPhaseFailureA1700HeaderPhaseB.Name = "lblPhaseFailureA1700HeaderPhaseB";
            this.lblPhaseFailureA1700HeaderPhaseB.Size = new System.Drawing.Size(264, 13);
            this.lblPhaseFailureA1700HeaderPhaseB.TabIndex = 0;
            this.lblPhaseFailureA1700HeaderPhaseB.Text = "Phase Failure Log - Phase B (xxxx events, xxxxx secs.)";

			this.dgvPhaseFailureA1700PhaseA.AllowUserToAddRows = false;
            this.dgvPhaseFailureA1700PhaseA.AllowUserToDeleteRows = false;
            this.dgvPhaseFailureA1700PhaseA.AllowUserToResizeRows = false;
            this.dgvPhaseFailureA1700PhaseA.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPhaseFailureA1700PhaseA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhaseFailureA1700PhaseA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPhaseFailureA1700PhaseAStart,
            this.dgcPhaseFailureA1700PhaseAEnd});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPhaseFailureA1700PhaseA.DefaultCellStyle = dataGridViewCellStyle2;

            this.dgvPhaseFailureA1700PhaseA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhaseFailureA1700PhaseA.Location = new System.Drawing.Point(4, 139);
            this.dgvPhaseFailureA1700PhaseA.MultiSelect = false;
            this.dgvPhaseFailureA1700PhaseA.Name = "dgvPhaseFailureA1700PhaseA";
            this.dgvPhaseFailureA1700PhaseA.ReadOnly = true;
            this.dgvPhaseFailureA1700PhaseA.RowHeadersVisible = false;
            this.dgvPhaseFailureA1700PhaseA.Size = new System.Drawing.Size(402, 137);
            this.dgvPhaseFailureA1700PhaseA.TabIndex = 3;

            dgcPhaseFailureA1700PhaseAStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPhaseFailureA1700PhaseAStart.HeaderText = "Start";
            dgcPhaseFailureA1700PhaseAStart.Name = "dgcPhaseFailureA1700PhaseAStart";
            dgcPhaseFailureA1700PhaseAStart.ReadOnly = true;
            dgcPhaseFailureA1700PhaseAStart.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgcPhaseFailureA1700PhaseAEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPhaseFailureA1700PhaseAEnd.HeaderText = "End";
            dgcPhaseFailureA1700PhaseAEnd.Name = "dgcPhaseFailureA1700PhaseAEnd";
            dgcPhaseFailureA1700PhaseAEnd.ReadOnly = true;

			this.pnlPhaseFailureA1700PhaseA.Controls.Add(this.lblPhaseFailureA1700PhaseA);
            this.pnlPhaseFailureA1700PhaseA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhaseFailureA1700PhaseA.Location = new System.Drawing.Point(4, 117);
            this.pnlPhaseFailureA1700PhaseA.Name = "pnlPhaseFailureA1700PhaseA";
            this.pnlPhaseFailureA1700PhaseA.Size = new System.Drawing.Size(402, 22);
            this.pnlPhaseFailureA1700PhaseA.TabIndex = 4;
            this.lblPhaseFailureA1700PhaseA.AutoSize = true;
            this.lblPhaseFailureA1700PhaseA.Location = new System.Drawing.Point(4, 4);
            this.lblPhaseFailureA1700PhaseA.Name = "lblPhaseFailureA1700PhaseA";
            this.lblPhaseFailureA1700PhaseA.Size = new System.Drawing.Size(264, 13);
            this.lblPhaseFailureA1700PhaseA.TabIndex = 0;
            this.lblPhaseFailureA1700PhaseA.Text = "Phase Failure Log - Phase A (xxxx events, xxxxx secs.)";

			this.dgvPhaseFailureA1700.AllowUserToAddRows = false;
            this.dgvPhaseFailureA1700.AllowUserToDeleteRows = false;
            this.dgvPhaseFailureA1700.AllowUserToResizeRows = false;
            this.dgvPhaseFailureA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPhaseFailureA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhaseFailureA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPhaseFailureA1700Phase,
            this.dgcPhaseFailureA1700Timestamp});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPhaseFailureA1700.DefaultCellStyle = dataGridViewCellStyle3;

            this.dgvPhaseFailureA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhaseFailureA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvPhaseFailureA1700.MultiSelect = false;
            this.dgvPhaseFailureA1700.Name = "dgvPhaseFailureA1700";
            this.dgvPhaseFailureA1700.ReadOnly = true;
            this.dgvPhaseFailureA1700.RowHeadersVisible = false;
            this.dgvPhaseFailureA1700.Size = new System.Drawing.Size(402, 91);
            this.dgvPhaseFailureA1700.TabIndex = 1;

            dgcPhaseFailureA1700Phase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcPhaseFailureA1700Phase.HeaderText = "Phase";
            dgcPhaseFailureA1700Phase.Name = "dgcPhaseFailureA1700Phase";
            dgcPhaseFailureA1700Phase.ReadOnly = true;
            dgcPhaseFailureA1700Phase.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgcPhaseFailureA1700Phase.Width = 43;

            dgcPhaseFailureA1700Timestamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPhaseFailureA1700Timestamp.HeaderText = "Timestamp";
            dgcPhaseFailureA1700Timestamp.Name = "dgcPhaseFailureA1700Timestamp";
            dgcPhaseFailureA1700Timestamp.ReadOnly = true;

			this.pnlPhaseFailureA1700.Controls.Add(this.lblPhaseFailureA1700);
            this.pnlPhaseFailureA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhaseFailureA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlPhaseFailureA1700.Name = "pnlPhaseFailureA1700";
            this.pnlPhaseFailureA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlPhaseFailureA1700.TabIndex = 2;
            this.lblPhaseFailureA1700.AutoSize = true;
            this.lblPhaseFailureA1700.Location = new System.Drawing.Point(4, 4);
            this.lblPhaseFailureA1700.Name = "lblPhaseFailureA1700";
            this.lblPhaseFailureA1700.Size = new System.Drawing.Size(156, 13);
            this.lblPhaseFailureA1700.TabIndex = 0;
            this.lblPhaseFailureA1700.Text = "Phase Failure Log (xxxx events)";

			this.dgvCumulativePhaseFailureA1700.AllowUserToAddRows = false;
            this.dgvCumulativePhaseFailureA1700.AllowUserToDeleteRows = false;
            this.dgvCumulativePhaseFailureA1700.AllowUserToResizeRows = false;
            this.dgvCumulativePhaseFailureA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCumulativePhaseFailureA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCumulativePhaseFailureA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCumulativePhaseFailA1700Phase,
            this.dgcCumulativePhaseFailA1700Count,
            this.dgcCumulativePhaseFailA1700Time});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCumulativePhaseFailureA1700.DefaultCellStyle = dataGridViewCellStyle4;

            this.dgvCumulativePhaseFailureA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCumulativePhaseFailureA1700.Location = new System.Drawing.Point(4, 457);
            this.dgvCumulativePhaseFailureA1700.MultiSelect = false;
            this.dgvCumulativePhaseFailureA1700.Name = "dgvCumulativePhaseFailureA1700";
            this.dgvCumulativePhaseFailureA1700.ReadOnly = true;
            this.dgvCumulativePhaseFailureA1700.RowHeadersVisible = false;
            this.dgvCumulativePhaseFailureA1700.Size = new System.Drawing.Size(446, 91);
            this.dgvCumulativePhaseFailureA1700.TabIndex = 12;

            dgcCumulativePhaseFailA1700Phase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcCumulativePhaseFailA1700Phase.HeaderText = "Phase";
            dgcCumulativePhaseFailA1700Phase.Name = "dgcCumulativePhaseFailA1700Phase";
            dgcCumulativePhaseFailA1700Phase.ReadOnly = true;
            dgcCumulativePhaseFailA1700Phase.Width = 62;

            dgcCumulativePhaseFailA1700Count.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcCumulativePhaseFailA1700Count.HeaderText = "Count";
            dgcCumulativePhaseFailA1700Count.Name = "dgcCumulativePhaseFailA1700Count";
            dgcCumulativePhaseFailA1700Count.ReadOnly = true;
            dgcCumulativePhaseFailA1700Count.Width = 60;

            dgcCumulativePhaseFailA1700Time.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcCumulativePhaseFailA1700Time.HeaderText = "Time (s)";
            dgcCumulativePhaseFailA1700Time.Name = "dgcCumulativePhaseFailA1700Time";
            dgcCumulativePhaseFailA1700Time.ReadOnly = true;

			this.pnlCumulativePhaseFailureA1700.Controls.Add(this.lblCumulativePhaseFailureA1700);
            this.pnlCumulativePhaseFailureA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCumulativePhaseFailureA1700.Location = new System.Drawing.Point(4, 435);
            this.pnlCumulativePhaseFailureA1700.Name = "pnlCumulativePhaseFailureA1700";
            this.pnlCumulativePhaseFailureA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlCumulativePhaseFailureA1700.TabIndex = 13;

            this.lblCumulativePhaseFailureA1700.AutoSize = true;
            this.lblCumulativePhaseFailureA1700.Location = new System.Drawing.Point(4, 4);
            this.lblCumulativePhaseFailureA1700.Name = "lblCumulativePhaseFailureA1700";
            this.lblCumulativePhaseFailureA1700.Size = new System.Drawing.Size(147, 13);
            this.lblCumulativePhaseFailureA1700.TabIndex = 0;
            this.lblCumulativePhaseFailureA1700.Text = "Cumulative Phase Failure Log";

			this.dgvIncompletePowerDownA1700.AllowUserToAddRows = false;
            this.dgvIncompletePowerDownA1700.AllowUserToDeleteRows = false;
            this.dgvIncompletePowerDownA1700.AllowUserToResizeRows = false;
            this.dgvIncompletePowerDownA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvIncompletePowerDownA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIncompletePowerDownA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIncompletePowerDownA1700Start,
            this.dgcIncompletePowerDownA1700End});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIncompletePowerDownA1700.DefaultCellStyle = dataGridViewCellStyle5;

            this.dgvIncompletePowerDownA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvIncompletePowerDownA1700.Location = new System.Drawing.Point(4, 298);
            this.dgvIncompletePowerDownA1700.MultiSelect = false;
            this.dgvIncompletePowerDownA1700.Name = "dgvIncompletePowerDownA1700";
            this.dgvIncompletePowerDownA1700.ReadOnly = true;
            this.dgvIncompletePowerDownA1700.RowHeadersVisible = false;
            this.dgvIncompletePowerDownA1700.Size = new System.Drawing.Size(446, 137);
            this.dgvIncompletePowerDownA1700.TabIndex = 6;

            dgcIncompletePowerDownA1700Start.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcIncompletePowerDownA1700Start.HeaderText = "Start";
            dgcIncompletePowerDownA1700Start.Name = "dgcIncompletePowerDownA1700Start";
            dgcIncompletePowerDownA1700Start.ReadOnly = true;

            dgcIncompletePowerDownA1700End.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcIncompletePowerDownA1700End.HeaderText = "End";
            dgcIncompletePowerDownA1700End.Name = "dgcIncompletePowerDownA1700End";
            dgcIncompletePowerDownA1700End.ReadOnly = true;

            this.pnlIncompletePowerDownA1700.Controls.Add(this.lblIncompletePowerDownA1700);
            this.pnlIncompletePowerDownA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIncompletePowerDownA1700.Location = new System.Drawing.Point(4, 276);
            this.pnlIncompletePowerDownA1700.Name = "pnlIncompletePowerDownA1700";
            this.pnlIncompletePowerDownA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlIncompletePowerDownA1700.TabIndex = 7;

            this.lblIncompletePowerDownA1700.AutoSize = true;
            this.lblIncompletePowerDownA1700.Location = new System.Drawing.Point(4, 4);
            this.lblIncompletePowerDownA1700.Name = "lblIncompletePowerDownA1700";
            this.lblIncompletePowerDownA1700.Size = new System.Drawing.Size(208, 13);
            this.lblIncompletePowerDownA1700.TabIndex = 0;
            this.lblIncompletePowerDownA1700.Text = "Incomplete Power Down Log (xxxx events)";

			this.dgvPowerFailA1700PPP.AllowUserToAddRows = false;
            this.dgvPowerFailA1700PPP.AllowUserToDeleteRows = false;
            this.dgvPowerFailA1700PPP.AllowUserToResizeRows = false;
            this.dgvPowerFailA1700PPP.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPowerFailA1700PPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowerFailA1700PPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPowerFailA1700PPPStart,
            this.dgcPowerFailA1700PPPEnd});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPowerFailA1700PPP.DefaultCellStyle = dataGridViewCellStyle6;

            this.dgvPowerFailA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPowerFailA1700PPP.Location = new System.Drawing.Point(4, 139);
            this.dgvPowerFailA1700PPP.MultiSelect = false;
            this.dgvPowerFailA1700PPP.Name = "dgvPowerFailA1700PPP";
            this.dgvPowerFailA1700PPP.ReadOnly = true;
            this.dgvPowerFailA1700PPP.RowHeadersVisible = false;
            this.dgvPowerFailA1700PPP.Size = new System.Drawing.Size(446, 137);
            this.dgvPowerFailA1700PPP.TabIndex = 4;

            dgcPowerFailA1700PPPStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPowerFailA1700PPPStart.HeaderText = "Start";
            dgcPowerFailA1700PPPStart.Name = "dgcPowerFailA1700PPPStart";
            dgcPowerFailA1700PPPStart.ReadOnly = true;

            dgcPowerFailA1700PPPEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPowerFailA1700PPPEnd.HeaderText = "End";
            dgcPowerFailA1700PPPEnd.Name = "dgcPowerFailA1700PPPEnd";
            dgcPowerFailA1700PPPEnd.ReadOnly = true;

            this.pnlPowerFailA1700HeaderPPP.Controls.Add(this.lblPowerFailA1700PPP);
            this.pnlPowerFailA1700HeaderPPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerFailA1700HeaderPPP.Location = new System.Drawing.Point(4, 117);
            this.pnlPowerFailA1700HeaderPPP.Name = "pnlPowerFailA1700HeaderPPP";
            this.pnlPowerFailA1700HeaderPPP.Size = new System.Drawing.Size(446, 22);
            this.pnlPowerFailA1700HeaderPPP.TabIndex = 5;

            this.lblPowerFailA1700PPP.AutoSize = true;
            this.lblPowerFailA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.lblPowerFailA1700PPP.Name = "lblPowerFailA1700PPP";
            this.lblPowerFailA1700PPP.Size = new System.Drawing.Size(215, 13);
            this.lblPowerFailA1700PPP.TabIndex = 0;
            this.lblPowerFailA1700PPP.Text = "Power Failure Log (xxxx events, xxxxx secs.)";

			this.dgvPowerFailA1700.AllowUserToAddRows = false;
            this.dgvPowerFailA1700.AllowUserToDeleteRows = false;
            this.dgvPowerFailA1700.AllowUserToResizeRows = false;
            this.dgvPowerFailA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPowerFailA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowerFailA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPowerFailA1700Timestamp});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPowerFailA1700.DefaultCellStyle = dataGridViewCellStyle7;

            this.dgvPowerFailA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPowerFailA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvPowerFailA1700.MultiSelect = false;
            this.dgvPowerFailA1700.Name = "dgvPowerFailA1700";
            this.dgvPowerFailA1700.ReadOnly = true;
            this.dgvPowerFailA1700.RowHeadersVisible = false;
            this.dgvPowerFailA1700.Size = new System.Drawing.Size(446, 91);
            this.dgvPowerFailA1700.TabIndex = 2;

            dgcPowerFailA1700Timestamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPowerFailA1700Timestamp.HeaderText = "Timestamp";
            dgcPowerFailA1700Timestamp.Name = "dgcPowerFailA1700Timestamp";
            dgcPowerFailA1700Timestamp.ReadOnly = true;

			this.pnlPowerFailA1700.Controls.Add(this.lblPowerFailA1700);
            this.pnlPowerFailA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerFailA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlPowerFailA1700.Name = "pnlPowerFailA1700";
            this.pnlPowerFailA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlPowerFailA1700.TabIndex = 3;

            this.lblPowerFailA1700.AutoSize = true;
            this.lblPowerFailA1700.Location = new System.Drawing.Point(4, 4);
            this.lblPowerFailA1700.Name = "lblPowerFailA1700";
            this.lblPowerFailA1700.Size = new System.Drawing.Size(156, 13);
            this.lblPowerFailA1700.TabIndex = 0;
            this.lblPowerFailA1700.Text = "Power Failure Log (xxxx events)";

			this.tbpReverseRunA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpReverseRunA1700.Controls.Add(this.spcReverseRunA1700);
            this.tbpReverseRunA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpReverseRunA1700.Name = "tbpReverseRunA1700";
            this.tbpReverseRunA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReverseRunA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpReverseRunA1700.TabIndex = 2;
            this.tbpReverseRunA1700.Text = "Rev Run, O/Curr";
            this.tbpReverseRunA1700.UseVisualStyleBackColor = true;

            this.spcReverseRunA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReverseRunA1700.Location = new System.Drawing.Point(3, 3);
            this.spcReverseRunA1700.Name = "spcReverseRunA1700";
            this.spcReverseRunA1700.Panel1.Controls.Add(this.dgvOverCurrentA1700);
            this.spcReverseRunA1700.Panel1.Controls.Add(this.pnlOverCurrentA1700);
            this.spcReverseRunA1700.Panel1.Controls.Add(this.dgvReverseRunA1700PPP);
            this.spcReverseRunA1700.Panel1.Controls.Add(this.pnlReverseRunA1700PPP);
            this.spcReverseRunA1700.Panel1.Controls.Add(this.dgvReverseRunA1700);
            this.spcReverseRunA1700.Panel1.Controls.Add(this.pnlReverseRunA1700);
            this.spcReverseRunA1700.Panel1.Padding = new System.Windows.Forms.Padding(4);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.dgvReverseRunA1700PhaseC);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.pnlReverseRunA1700PhaseC);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.dgvReverseRunA1700PhaseB);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.pnlReverseRunA1700PhaseB);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.dgvReverseRunA1700PhaseA);
            this.spcReverseRunA1700.Panel2.Controls.Add(this.pnlReverseRunA1700PhaseA);
            this.spcReverseRunA1700.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcReverseRunA1700.Size = new System.Drawing.Size(868, 604);
            this.spcReverseRunA1700.SplitterDistance = 410;
            this.spcReverseRunA1700.TabIndex = 5;

            this.dgvOverCurrentA1700.AllowUserToAddRows = false;
            this.dgvOverCurrentA1700.AllowUserToDeleteRows = false;
            this.dgvOverCurrentA1700.AllowUserToResizeRows = false;
            this.dgvOverCurrentA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvOverCurrentA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOverCurrentA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOverCurrentA1700Phase,
            this.dgcOverCurrentA1700Timestamp});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOverCurrentA1700.DefaultCellStyle = dataGridViewCellStyle8;

            this.dgvOverCurrentA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvOverCurrentA1700.Location = new System.Drawing.Point(4, 298);
            this.dgvOverCurrentA1700.MultiSelect = false;
            this.dgvOverCurrentA1700.Name = "dgvOverCurrentA1700";
            this.dgvOverCurrentA1700.ReadOnly = true;
            this.dgvOverCurrentA1700.RowHeadersVisible = false;
            this.dgvOverCurrentA1700.Size = new System.Drawing.Size(402, 91);
            this.dgvOverCurrentA1700.TabIndex = 5;

            dgcOverCurrentA1700Phase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcOverCurrentA1700Phase.HeaderText = "Phase";
            dgcOverCurrentA1700Phase.Name = "dgcOverCurrentA1700Phase";
            dgcOverCurrentA1700Phase.ReadOnly = true;
            dgcOverCurrentA1700Phase.Width = 62;

            dgcOverCurrentA1700Timestamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcOverCurrentA1700Timestamp.HeaderText = "Timestamp";
            dgcOverCurrentA1700Timestamp.Name = "dgcOverCurrentA1700Timestamp";
            dgcOverCurrentA1700Timestamp.ReadOnly = true;

			this.pnlOverCurrentA1700.Controls.Add(this.lblOverCurrentA1700);
            this.pnlOverCurrentA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOverCurrentA1700.Location = new System.Drawing.Point(4, 276);
            this.pnlOverCurrentA1700.Name = "pnlOverCurrentA1700";
            this.pnlOverCurrentA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlOverCurrentA1700.TabIndex = 6;
            this.lblOverCurrentA1700.AutoSize = true;
            this.lblOverCurrentA1700.Location = new System.Drawing.Point(4, 4);
            this.lblOverCurrentA1700.Name = "lblOverCurrentA1700";
            this.lblOverCurrentA1700.Size = new System.Drawing.Size(152, 13);
            this.lblOverCurrentA1700.TabIndex = 0;
            this.lblOverCurrentA1700.Text = "Over Current Log (xxxx events)";

            this.dgvReverseRunA1700PPP.AllowUserToAddRows = false;
            this.dgvReverseRunA1700PPP.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1700PPP.AllowUserToResizeRows = false;
            this.dgvReverseRunA1700PPP.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1700PPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1700PPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1700PPPStart,
            this.dgcReverseRunA1700PPPEnd});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1700PPP.DefaultCellStyle = dataGridViewCellStyle9;

            this.dgvReverseRunA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1700PPP.Location = new System.Drawing.Point(4, 139);
            this.dgvReverseRunA1700PPP.MultiSelect = false;
            this.dgvReverseRunA1700PPP.Name = "dgvReverseRunA1700PPP";
            this.dgvReverseRunA1700PPP.ReadOnly = true;
            this.dgvReverseRunA1700PPP.RowHeadersVisible = false;
            this.dgvReverseRunA1700PPP.Size = new System.Drawing.Size(402, 137);
            this.dgvReverseRunA1700PPP.TabIndex = 3;

            dgcReverseRunA1700PPPStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PPPStart.HeaderText = "Start";
            dgcReverseRunA1700PPPStart.Name = "dgcReverseRunA1700PPPStart";
            dgcReverseRunA1700PPPStart.ReadOnly = true;

            dgcReverseRunA1700PPPEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PPPEnd.HeaderText = "End";
            dgcReverseRunA1700PPPEnd.Name = "dgcReverseRunA1700PPPEnd";
            dgcReverseRunA1700PPPEnd.ReadOnly = true;

			this.pnlReverseRunA1700PPP.Controls.Add(this.lblReverseRunA1700PPP);
            this.pnlReverseRunA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1700PPP.Location = new System.Drawing.Point(4, 117);
            this.pnlReverseRunA1700PPP.Name = "pnlReverseRunA1700PPP";
            this.pnlReverseRunA1700PPP.Size = new System.Drawing.Size(402, 22);
            this.pnlReverseRunA1700PPP.TabIndex = 4;
            this.lblReverseRunA1700PPP.AutoSize = true;
            this.lblReverseRunA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1700PPP.Name = "lblReverseRunA1700PPP";
            this.lblReverseRunA1700PPP.Size = new System.Drawing.Size(257, 13);
            this.lblReverseRunA1700PPP.TabIndex = 0;
            this.lblReverseRunA1700PPP.Text = "Reverse Run Log - System (xxxx events, xxxxx secs.)";

            this.dgvReverseRunA1700.AllowUserToAddRows = false;
            this.dgvReverseRunA1700.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1700.AllowUserToResizeRows = false;
            this.dgvReverseRunA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1700Timestamp});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1700.DefaultCellStyle = dataGridViewCellStyle10;

            this.dgvReverseRunA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvReverseRunA1700.MultiSelect = false;
            this.dgvReverseRunA1700.Name = "dgvReverseRunA1700";
            this.dgvReverseRunA1700.ReadOnly = true;
            this.dgvReverseRunA1700.RowHeadersVisible = false;
            this.dgvReverseRunA1700.Size = new System.Drawing.Size(402, 91);
            this.dgvReverseRunA1700.TabIndex = 1;

            dgcReverseRunA1700Timestamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700Timestamp.HeaderText = "Timestamp";
            dgcReverseRunA1700Timestamp.Name = "dgcReverseRunA1700Timestamp";
            dgcReverseRunA1700Timestamp.ReadOnly = true;

			this.pnlReverseRunA1700.Controls.Add(this.lblReverseRunA1700);
            this.pnlReverseRunA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlReverseRunA1700.Name = "pnlReverseRunA1700";
            this.pnlReverseRunA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlReverseRunA1700.TabIndex = 2;
            this.lblReverseRunA1700.AutoSize = true;
            this.lblReverseRunA1700.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1700.Name = "lblReverseRunA1700";
            this.lblReverseRunA1700.Size = new System.Drawing.Size(155, 13);
            this.lblReverseRunA1700.TabIndex = 0;
            this.lblReverseRunA1700.Text = "Reverse Run Log (xxxx events)";

            this.dgvReverseRunA1700PhaseC.AllowUserToAddRows = false;
            this.dgvReverseRunA1700PhaseC.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1700PhaseC.AllowUserToResizeRows = false;
            this.dgvReverseRunA1700PhaseC.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1700PhaseC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1700PhaseC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1700PhaseCStart,
            this.dgcReverseRunA1700PhaseCEnd});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1700PhaseC.DefaultCellStyle = dataGridViewCellStyle11;

            this.dgvReverseRunA1700PhaseC.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1700PhaseC.Location = new System.Drawing.Point(4, 344);
            this.dgvReverseRunA1700PhaseC.MultiSelect = false;
            this.dgvReverseRunA1700PhaseC.Name = "dgvReverseRunA1700PhaseC";
            this.dgvReverseRunA1700PhaseC.ReadOnly = true;
            this.dgvReverseRunA1700PhaseC.RowHeadersVisible = false;
            this.dgvReverseRunA1700PhaseC.Size = new System.Drawing.Size(446, 137);
            this.dgvReverseRunA1700PhaseC.TabIndex = 15;

            dgcReverseRunA1700PhaseCStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseCStart.HeaderText = "Start";
            dgcReverseRunA1700PhaseCStart.Name = "dgcReverseRunA1700PhaseCStart";
            dgcReverseRunA1700PhaseCStart.ReadOnly = true;

            dgcReverseRunA1700PhaseCEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseCEnd.HeaderText = "End";
            dgcReverseRunA1700PhaseCEnd.Name = "dgcReverseRunA1700PhaseCEnd";
            dgcReverseRunA1700PhaseCEnd.ReadOnly = true;

			this.pnlReverseRunA1700PhaseC.Controls.Add(this.lblReverseRunA1700PhaseC);
            this.pnlReverseRunA1700PhaseC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1700PhaseC.Location = new System.Drawing.Point(4, 322);
            this.pnlReverseRunA1700PhaseC.Name = "pnlReverseRunA1700PhaseC";
            this.pnlReverseRunA1700PhaseC.Size = new System.Drawing.Size(446, 22);
            this.pnlReverseRunA1700PhaseC.TabIndex = 16;
            this.lblReverseRunA1700PhaseC.AutoSize = true;
            this.lblReverseRunA1700PhaseC.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1700PhaseC.Name = "lblReverseRunA1700PhaseC";
            this.lblReverseRunA1700PhaseC.Size = new System.Drawing.Size(263, 13);
            this.lblReverseRunA1700PhaseC.TabIndex = 0;
            this.lblReverseRunA1700PhaseC.Text = "Reverse Run Log - Phase C (xxxx events, xxxxx secs.)";

			this.dgvReverseRunA1700PhaseB.AllowUserToAddRows = false;
            this.dgvReverseRunA1700PhaseB.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1700PhaseB.AllowUserToResizeRows = false;
            this.dgvReverseRunA1700PhaseB.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1700PhaseB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1700PhaseB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1700PhaseBStart,
            this.dgcReverseRunA1700PhaseBEnd});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1700PhaseB.DefaultCellStyle = dataGridViewCellStyle12;

            this.dgvReverseRunA1700PhaseB.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1700PhaseB.Location = new System.Drawing.Point(4, 185);
            this.dgvReverseRunA1700PhaseB.MultiSelect = false;
            this.dgvReverseRunA1700PhaseB.Name = "dgvReverseRunA1700PhaseB";
            this.dgvReverseRunA1700PhaseB.ReadOnly = true;
            this.dgvReverseRunA1700PhaseB.RowHeadersVisible = false;
            this.dgvReverseRunA1700PhaseB.Size = new System.Drawing.Size(446, 137);
            this.dgvReverseRunA1700PhaseB.TabIndex = 13;

            dgcReverseRunA1700PhaseBStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseBStart.HeaderText = "Start";
            dgcReverseRunA1700PhaseBStart.Name = "dgcReverseRunA1700PhaseBStart";
            dgcReverseRunA1700PhaseBStart.ReadOnly = true;

            dgcReverseRunA1700PhaseBEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseBEnd.HeaderText = "End";
            dgcReverseRunA1700PhaseBEnd.Name = "dgcReverseRunA1700PhaseBEnd";
            dgcReverseRunA1700PhaseBEnd.ReadOnly = true;

			this.pnlReverseRunA1700PhaseB.Controls.Add(this.lblReverseRunA1700PhaseB);
            this.pnlReverseRunA1700PhaseB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1700PhaseB.Location = new System.Drawing.Point(4, 163);
            this.pnlReverseRunA1700PhaseB.Name = "pnlReverseRunA1700PhaseB";
            this.pnlReverseRunA1700PhaseB.Size = new System.Drawing.Size(446, 22);
            this.pnlReverseRunA1700PhaseB.TabIndex = 14;
            this.lblReverseRunA1700PhaseB.AutoSize = true;
            this.lblReverseRunA1700PhaseB.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1700PhaseB.Name = "lblReverseRunA1700PhaseB";
            this.lblReverseRunA1700PhaseB.Size = new System.Drawing.Size(263, 13);
            this.lblReverseRunA1700PhaseB.TabIndex = 0;
            this.lblReverseRunA1700PhaseB.Text = "Reverse Run Log - Phase B (xxxx events, xxxxx secs.)";

			this.dgvReverseRunA1700PhaseA.AllowUserToAddRows = false;
            this.dgvReverseRunA1700PhaseA.AllowUserToDeleteRows = false;
            this.dgvReverseRunA1700PhaseA.AllowUserToResizeRows = false;
            this.dgvReverseRunA1700PhaseA.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunA1700PhaseA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunA1700PhaseA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunA1700PhaseAStart,
            this.dgcReverseRunA1700PhaseAEnd});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunA1700PhaseA.DefaultCellStyle = dataGridViewCellStyle13;

            this.dgvReverseRunA1700PhaseA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvReverseRunA1700PhaseA.Location = new System.Drawing.Point(4, 26);
            this.dgvReverseRunA1700PhaseA.MultiSelect = false;
            this.dgvReverseRunA1700PhaseA.Name = "dgvReverseRunA1700PhaseA";
            this.dgvReverseRunA1700PhaseA.ReadOnly = true;
            this.dgvReverseRunA1700PhaseA.RowHeadersVisible = false;
            this.dgvReverseRunA1700PhaseA.Size = new System.Drawing.Size(446, 137);
            this.dgvReverseRunA1700PhaseA.TabIndex = 11;

            dgcReverseRunA1700PhaseAStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseAStart.HeaderText = "Start";
            dgcReverseRunA1700PhaseAStart.Name = "dgcReverseRunA1700PhaseAStart";
            dgcReverseRunA1700PhaseAStart.ReadOnly = true;

            dgcReverseRunA1700PhaseAEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcReverseRunA1700PhaseAEnd.HeaderText = "End";
            dgcReverseRunA1700PhaseAEnd.Name = "dgcReverseRunA1700PhaseAEnd";
            dgcReverseRunA1700PhaseAEnd.ReadOnly = true;

			this.pnlReverseRunA1700PhaseA.Controls.Add(this.lblReverseRunA1700PhaseA);
            this.pnlReverseRunA1700PhaseA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunA1700PhaseA.Location = new System.Drawing.Point(4, 4);
            this.pnlReverseRunA1700PhaseA.Name = "pnlReverseRunA1700PhaseA";
            this.pnlReverseRunA1700PhaseA.Size = new System.Drawing.Size(446, 22);
            this.pnlReverseRunA1700PhaseA.TabIndex = 12;
            this.lblReverseRunA1700PhaseA.AutoSize = true;
            this.lblReverseRunA1700PhaseA.Location = new System.Drawing.Point(4, 4);
            this.lblReverseRunA1700PhaseA.Name = "lblReverseRunA1700PhaseA";
            this.lblReverseRunA1700PhaseA.Size = new System.Drawing.Size(263, 13);
            this.lblReverseRunA1700PhaseA.TabIndex = 0;
            this.lblReverseRunA1700PhaseA.Text = "Reverse Run Log - Phase A (xxxx events, xxxxx secs.)";

			this.tbpTimeDateA1700.Controls.Add(this.spcTimeDateA1700);
            this.tbpTimeDateA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpTimeDateA1700.Name = "tbpTimeDateA1700";
            this.tbpTimeDateA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTimeDateA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpTimeDateA1700.TabIndex = 8;
            this.tbpTimeDateA1700.Text = "Time/Date";
            this.tbpTimeDateA1700.UseVisualStyleBackColor = true;

            this.spcTimeDateA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcTimeDateA1700.Location = new System.Drawing.Point(3, 3);
            this.spcTimeDateA1700.Name = "spcTimeDateA1700";
            this.spcTimeDateA1700.Panel1.Controls.Add(this.dgvTimeDateChangeA1700);
            this.spcTimeDateA1700.Panel1.Controls.Add(this.pnlTimeDateChangeA1700);
            this.spcTimeDateA1700.Panel1.Padding = new System.Windows.Forms.Padding(4);
            this.spcTimeDateA1700.Panel2.Controls.Add(this.dgvPasswordChangedA1700);
            this.spcTimeDateA1700.Panel2.Controls.Add(this.pnlPasswordChangedA1700);
            this.spcTimeDateA1700.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcTimeDateA1700.Size = new System.Drawing.Size(868, 604);
            this.spcTimeDateA1700.SplitterDistance = 410;
            this.spcTimeDateA1700.TabIndex = 6;

            this.dgvTimeDateChangeA1700.AllowUserToAddRows = false;
            this.dgvTimeDateChangeA1700.AllowUserToDeleteRows = false;
            this.dgvTimeDateChangeA1700.AllowUserToResizeRows = false;
            this.dgvTimeDateChangeA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTimeDateChangeA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeDateChangeA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTimeDateChangeA1700Start,
            this.dgcTimeDateChangeA1700End});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTimeDateChangeA1700.DefaultCellStyle = dataGridViewCellStyle14;

            this.dgvTimeDateChangeA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTimeDateChangeA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvTimeDateChangeA1700.MultiSelect = false;
            this.dgvTimeDateChangeA1700.Name = "dgvTimeDateChangeA1700";
            this.dgvTimeDateChangeA1700.ReadOnly = true;
            this.dgvTimeDateChangeA1700.RowHeadersVisible = false;
            this.dgvTimeDateChangeA1700.Size = new System.Drawing.Size(402, 137);
            this.dgvTimeDateChangeA1700.TabIndex = 1;

            dgcTimeDateChangeA1700Start.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcTimeDateChangeA1700Start.HeaderText = "Start";
            dgcTimeDateChangeA1700Start.Name = "dgcTimeDateChangeA1700Start";
            dgcTimeDateChangeA1700Start.ReadOnly = true;

            dgcTimeDateChangeA1700End.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcTimeDateChangeA1700End.HeaderText = "End";
            dgcTimeDateChangeA1700End.Name = "dgcTimeDateChangeA1700End";
            dgcTimeDateChangeA1700End.ReadOnly = true;

			this.pnlTimeDateChangeA1700.Controls.Add(this.lblTimeDateChangeA1700);
            this.pnlTimeDateChangeA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimeDateChangeA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlTimeDateChangeA1700.Name = "pnlTimeDateChangeA1700";
            this.pnlTimeDateChangeA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlTimeDateChangeA1700.TabIndex = 2;
            this.lblTimeDateChangeA1700.AutoSize = true;
            this.lblTimeDateChangeA1700.Location = new System.Drawing.Point(4, 4);
            this.lblTimeDateChangeA1700.Name = "lblTimeDateChangeA1700";
            this.lblTimeDateChangeA1700.Size = new System.Drawing.Size(242, 13);
            this.lblTimeDateChangeA1700.TabIndex = 0;
            this.lblTimeDateChangeA1700.Text = "Time/Date Change Log (xxxx events, xxxxx secs.)";

            this.dgvPasswordChangedA1700.AllowUserToAddRows = false;
            this.dgvPasswordChangedA1700.AllowUserToDeleteRows = false;
            this.dgvPasswordChangedA1700.AllowUserToResizeRows = false;
            this.dgvPasswordChangedA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPasswordChangedA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPasswordChangedA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPasswordChangedA1700Timestamp});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPasswordChangedA1700.DefaultCellStyle = dataGridViewCellStyle15;

            this.dgvPasswordChangedA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPasswordChangedA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvPasswordChangedA1700.MultiSelect = false;
            this.dgvPasswordChangedA1700.Name = "dgvPasswordChangedA1700";
            this.dgvPasswordChangedA1700.ReadOnly = true;
            this.dgvPasswordChangedA1700.RowHeadersVisible = false;
            this.dgvPasswordChangedA1700.Size = new System.Drawing.Size(446, 137);
            this.dgvPasswordChangedA1700.TabIndex = 2;

            dgcPasswordChangedA1700Timestamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPasswordChangedA1700Timestamp.HeaderText = "Timestamp";
            dgcPasswordChangedA1700Timestamp.Name = "dgcPasswordChangedA1700Timestamp";
            dgcPasswordChangedA1700Timestamp.ReadOnly = true;

			this.pnlPasswordChangedA1700.Controls.Add(this.lblPasswordChangedA1700);
            this.pnlPasswordChangedA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPasswordChangedA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlPasswordChangedA1700.Name = "pnlPasswordChangedA1700";
            this.pnlPasswordChangedA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlPasswordChangedA1700.TabIndex = 3;
            this.lblPasswordChangedA1700.AutoSize = true;
            this.lblPasswordChangedA1700.Location = new System.Drawing.Point(4, 4);
            this.lblPasswordChangedA1700.Name = "lblPasswordChangedA1700";
            this.lblPasswordChangedA1700.Size = new System.Drawing.Size(178, 13);
            this.lblPasswordChangedA1700.TabIndex = 0;
            this.lblPasswordChangedA1700.Text = "Password Change Log (xxxx events)";

			this.tbpInstEventA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpInstEventA1700.Controls.Add(this.spcInstEventA1700);
            this.tbpInstEventA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpInstEventA1700.Name = "tbpInstEventA1700";
            this.tbpInstEventA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInstEventA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpInstEventA1700.TabIndex = 4;
            this.tbpInstEventA1700.Text = "Inst Evt";
            this.tbpInstEventA1700.UseVisualStyleBackColor = true;

            this.spcInstEventA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcInstEventA1700.Location = new System.Drawing.Point(3, 3);
            this.spcInstEventA1700.Name = "spcInstEventA1700";
            this.spcInstEventA1700.Panel1.Controls.Add(this.tbcInstEventA1700);
            this.spcInstEventA1700.Panel1.Padding = new System.Windows.Forms.Padding(4);
            this.spcInstEventA1700.Panel2.Controls.Add(this.dgvVoltImbA1700);
            this.spcInstEventA1700.Panel2.Controls.Add(this.pnlVoltImbA1700);
            this.spcInstEventA1700.Panel2.Controls.Add(this.dgvVoltImbA1700PPP);
            this.spcInstEventA1700.Panel2.Controls.Add(this.pnlVoltImbA1700PPP);
            this.spcInstEventA1700.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcInstEventA1700.Size = new System.Drawing.Size(868, 604);
            this.spcInstEventA1700.SplitterDistance = 410;
            this.spcInstEventA1700.TabIndex = 5;

            this.tbcInstEventA1700.Controls.Add(this.tbpInstEvent1A1700);
            this.tbcInstEventA1700.Controls.Add(this.tbpInstEvent2A1700);
            this.tbcInstEventA1700.Controls.Add(this.tbpInstEvent3A1700);
            this.tbcInstEventA1700.Controls.Add(this.tbpInstEvent4A1700);
            this.tbcInstEventA1700.Controls.Add(this.tbpInstEvent5A1700);
            this.tbcInstEventA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcInstEventA1700.Location = new System.Drawing.Point(4, 4);
            this.tbcInstEventA1700.Name = "tbcInstEventA1700";
            this.tbcInstEventA1700.SelectedIndex = 0;
            this.tbcInstEventA1700.Size = new System.Drawing.Size(402, 596);
            this.tbcInstEventA1700.TabIndex = 3;

            this.tbpInstEvent1A1700.Controls.Add(this.dgvInstEvent1A1700PhaseC);
            this.tbpInstEvent1A1700.Controls.Add(this.pnlInstEvent1A1700PhaseC);
            this.tbpInstEvent1A1700.Controls.Add(this.dgvInstEvent1A1700PhaseB);
            this.tbpInstEvent1A1700.Controls.Add(this.pnlInstEvent1A1700PhaseB);
            this.tbpInstEvent1A1700.Controls.Add(this.dgvInstEvent1A1700PhaseA);
            this.tbpInstEvent1A1700.Controls.Add(this.pnlInstEvent1A1700PhaseA);
            this.tbpInstEvent1A1700.Location = new System.Drawing.Point(4, 22);
            this.tbpInstEvent1A1700.Name = "tbpInstEvent1A1700";
            this.tbpInstEvent1A1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInstEvent1A1700.Size = new System.Drawing.Size(394, 570);
            this.tbpInstEvent1A1700.TabIndex = 0;
            this.tbpInstEvent1A1700.Text = "Inst Event 1";
            this.tbpInstEvent1A1700.UseVisualStyleBackColor = true;
		}

		#endregion
	}
}

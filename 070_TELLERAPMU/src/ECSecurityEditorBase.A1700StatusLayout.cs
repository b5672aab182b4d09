/*
 * Configures read-only status and event-log grids, then finishes batched control initialization
 * and layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TELLERA.PMU
{
    public partial class ECSecurityEditorBase : TELLERA.PMU.ECPMUEditor
    {
        private void InitializeComponentPart8()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgcVoltImbA1700Timestamp.HeaderText = "Timestamp";
            this.dgcVoltImbA1700Timestamp.Name = "dgcVoltImbA1700Timestamp";
            this.dgcVoltImbA1700Timestamp.ReadOnly = true;
            // 
            // pnlVoltImbA1700
            // 
            this.pnlVoltImbA1700.Controls.Add(this.lblVoltImbA1700);
            this.pnlVoltImbA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltImbA1700.Location = new System.Drawing.Point(4, 163);
            this.pnlVoltImbA1700.Name = "pnlVoltImbA1700";
            this.pnlVoltImbA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlVoltImbA1700.TabIndex = 5;
            // 
            // lblVoltImbA1700
            // 
            this.lblVoltImbA1700.AutoSize = true;
            this.lblVoltImbA1700.Location = new System.Drawing.Point(4, 4);
            this.lblVoltImbA1700.Name = "lblVoltImbA1700";
            this.lblVoltImbA1700.Size = new System.Drawing.Size(180, 13);
            this.lblVoltImbA1700.TabIndex = 0;
            this.lblVoltImbA1700.Text = "Voltage Imbalance Log (xxxx events)";
            // 
            // dgvVoltImbA1700PPP
            // 
            this.dgvVoltImbA1700PPP.AllowUserToAddRows = false;
            this.dgvVoltImbA1700PPP.AllowUserToDeleteRows = false;
            this.dgvVoltImbA1700PPP.AllowUserToResizeRows = false;
            this.dgvVoltImbA1700PPP.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvVoltImbA1700PPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVoltImbA1700PPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcVoltImbA1700PPPStart,
            this.dgcVoltImbA1700PPPEnd});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVoltImbA1700PPP.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVoltImbA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvVoltImbA1700PPP.Location = new System.Drawing.Point(4, 26);
            this.dgvVoltImbA1700PPP.MultiSelect = false;
            this.dgvVoltImbA1700PPP.Name = "dgvVoltImbA1700PPP";
            this.dgvVoltImbA1700PPP.ReadOnly = true;
            this.dgvVoltImbA1700PPP.RowHeadersVisible = false;
            this.dgvVoltImbA1700PPP.Size = new System.Drawing.Size(446, 137);
            this.dgvVoltImbA1700PPP.TabIndex = 2;
            // 
            // dgcVoltImbA1700PPPStart
            // 
            this.dgcVoltImbA1700PPPStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcVoltImbA1700PPPStart.HeaderText = "Start";
            this.dgcVoltImbA1700PPPStart.Name = "dgcVoltImbA1700PPPStart";
            this.dgcVoltImbA1700PPPStart.ReadOnly = true;
            // 
            // dgcVoltImbA1700PPPEnd
            // 
            this.dgcVoltImbA1700PPPEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcVoltImbA1700PPPEnd.HeaderText = "End";
            this.dgcVoltImbA1700PPPEnd.Name = "dgcVoltImbA1700PPPEnd";
            this.dgcVoltImbA1700PPPEnd.ReadOnly = true;
            // 
            // pnlVoltImbA1700PPP
            // 
            this.pnlVoltImbA1700PPP.Controls.Add(this.lblVoltImbA1700PPP);
            this.pnlVoltImbA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltImbA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.pnlVoltImbA1700PPP.Name = "pnlVoltImbA1700PPP";
            this.pnlVoltImbA1700PPP.Size = new System.Drawing.Size(446, 22);
            this.pnlVoltImbA1700PPP.TabIndex = 3;
            // 
            // lblVoltImbA1700PPP
            // 
            this.lblVoltImbA1700PPP.AutoSize = true;
            this.lblVoltImbA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.lblVoltImbA1700PPP.Name = "lblVoltImbA1700PPP";
            this.lblVoltImbA1700PPP.Size = new System.Drawing.Size(239, 13);
            this.lblVoltImbA1700PPP.TabIndex = 0;
            this.lblVoltImbA1700PPP.Text = "Voltage Imbalance Log (xxxx events, xxxxx secs.)";
            // 
            // tbpCurrentStatusA1700
            // 
            this.tbpCurrentStatusA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpCurrentStatusA1700.Controls.Add(this.dgvCurrentStatusA1700);
            this.tbpCurrentStatusA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpCurrentStatusA1700.Name = "tbpCurrentStatusA1700";
            this.tbpCurrentStatusA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCurrentStatusA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpCurrentStatusA1700.TabIndex = 3;
            this.tbpCurrentStatusA1700.Text = "Current Status";
            this.tbpCurrentStatusA1700.UseVisualStyleBackColor = true;
            // 
            // dgvCurrentStatusA1700
            // 
            this.dgvCurrentStatusA1700.AllowUserToAddRows = false;
            this.dgvCurrentStatusA1700.AllowUserToDeleteRows = false;
            this.dgvCurrentStatusA1700.AllowUserToResizeRows = false;
            this.dgvCurrentStatusA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCurrentStatusA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrentStatusA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCurrentStatusA1700Item,
            this.dgcCurrentStatusA1700Value});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCurrentStatusA1700.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCurrentStatusA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurrentStatusA1700.Location = new System.Drawing.Point(3, 3);
            this.dgvCurrentStatusA1700.MultiSelect = false;
            this.dgvCurrentStatusA1700.Name = "dgvCurrentStatusA1700";
            this.dgvCurrentStatusA1700.ReadOnly = true;
            this.dgvCurrentStatusA1700.RowHeadersVisible = false;
            this.dgvCurrentStatusA1700.Size = new System.Drawing.Size(868, 604);
            this.dgvCurrentStatusA1700.TabIndex = 1;
            // 
            // dgcCurrentStatusA1700Item
            // 
            this.dgcCurrentStatusA1700Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCurrentStatusA1700Item.HeaderText = "Item";
            this.dgcCurrentStatusA1700Item.Name = "dgcCurrentStatusA1700Item";
            this.dgcCurrentStatusA1700Item.ReadOnly = true;
            this.dgcCurrentStatusA1700Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCurrentStatusA1700Item.Width = 33;
            // 
            // dgcCurrentStatusA1700Value
            // 
            this.dgcCurrentStatusA1700Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCurrentStatusA1700Value.HeaderText = "Value";
            this.dgcCurrentStatusA1700Value.Name = "dgcCurrentStatusA1700Value";
            this.dgcCurrentStatusA1700Value.ReadOnly = true;
            this.dgcCurrentStatusA1700Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpCurrentInstStatusA1700
            // 
            this.tbpCurrentInstStatusA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpCurrentInstStatusA1700.Controls.Add(this.dgvCurrentInstStatusA1700);
            this.tbpCurrentInstStatusA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpCurrentInstStatusA1700.Name = "tbpCurrentInstStatusA1700";
            this.tbpCurrentInstStatusA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCurrentInstStatusA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpCurrentInstStatusA1700.TabIndex = 5;
            this.tbpCurrentInstStatusA1700.Text = "Current Inst Status";
            this.tbpCurrentInstStatusA1700.UseVisualStyleBackColor = true;
            // 
            // dgvCurrentInstStatusA1700
            // 
            this.dgvCurrentInstStatusA1700.AllowUserToAddRows = false;
            this.dgvCurrentInstStatusA1700.AllowUserToDeleteRows = false;
            this.dgvCurrentInstStatusA1700.AllowUserToResizeRows = false;
            this.dgvCurrentInstStatusA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCurrentInstStatusA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrentInstStatusA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCurrentInstStatusA1700Item,
            this.dgcCurrentInstStatusA1700Value});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCurrentInstStatusA1700.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCurrentInstStatusA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurrentInstStatusA1700.Location = new System.Drawing.Point(3, 3);
            this.dgvCurrentInstStatusA1700.MultiSelect = false;
            this.dgvCurrentInstStatusA1700.Name = "dgvCurrentInstStatusA1700";
            this.dgvCurrentInstStatusA1700.ReadOnly = true;
            this.dgvCurrentInstStatusA1700.RowHeadersVisible = false;
            this.dgvCurrentInstStatusA1700.Size = new System.Drawing.Size(868, 604);
            this.dgvCurrentInstStatusA1700.TabIndex = 2;
            // 
            // dgcCurrentInstStatusA1700Item
            // 
            this.dgcCurrentInstStatusA1700Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCurrentInstStatusA1700Item.HeaderText = "Item";
            this.dgcCurrentInstStatusA1700Item.Name = "dgcCurrentInstStatusA1700Item";
            this.dgcCurrentInstStatusA1700Item.ReadOnly = true;
            this.dgcCurrentInstStatusA1700Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCurrentInstStatusA1700Item.Width = 33;
            // 
            // dgcCurrentInstStatusA1700Value
            // 
            this.dgcCurrentInstStatusA1700Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCurrentInstStatusA1700Value.HeaderText = "Value";
            this.dgcCurrentInstStatusA1700Value.Name = "dgcCurrentInstStatusA1700Value";
            this.dgcCurrentInstStatusA1700Value.ReadOnly = true;
            this.dgcCurrentInstStatusA1700Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpHistoricalStatusA1700
            // 
            this.tbpHistoricalStatusA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpHistoricalStatusA1700.Controls.Add(this.dgvHistoricalStatusA1700);
            this.tbpHistoricalStatusA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpHistoricalStatusA1700.Name = "tbpHistoricalStatusA1700";
            this.tbpHistoricalStatusA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpHistoricalStatusA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpHistoricalStatusA1700.TabIndex = 7;
            this.tbpHistoricalStatusA1700.Text = "Historical";
            this.tbpHistoricalStatusA1700.UseVisualStyleBackColor = true;
            // 
            // dgvHistoricalStatusA1700
            // 
            this.dgvHistoricalStatusA1700.AllowUserToAddRows = false;
            this.dgvHistoricalStatusA1700.AllowUserToDeleteRows = false;
            this.dgvHistoricalStatusA1700.AllowUserToResizeRows = false;
            this.dgvHistoricalStatusA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvHistoricalStatusA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistoricalStatusA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcHistoricalStatusA1700Item,
            this.dgcHistoricalStatusA1700Value});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistoricalStatusA1700.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHistoricalStatusA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistoricalStatusA1700.Location = new System.Drawing.Point(3, 3);
            this.dgvHistoricalStatusA1700.MultiSelect = false;
            this.dgvHistoricalStatusA1700.Name = "dgvHistoricalStatusA1700";
            this.dgvHistoricalStatusA1700.ReadOnly = true;
            this.dgvHistoricalStatusA1700.RowHeadersVisible = false;
            this.dgvHistoricalStatusA1700.Size = new System.Drawing.Size(868, 604);
            this.dgvHistoricalStatusA1700.TabIndex = 2;
            // 
            // dgcHistoricalStatusA1700Item
            // 
            this.dgcHistoricalStatusA1700Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcHistoricalStatusA1700Item.HeaderText = "Item";
            this.dgcHistoricalStatusA1700Item.Name = "dgcHistoricalStatusA1700Item";
            this.dgcHistoricalStatusA1700Item.ReadOnly = true;
            this.dgcHistoricalStatusA1700Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcHistoricalStatusA1700Item.Width = 33;
            // 
            // dgcHistoricalStatusA1700Value
            // 
            this.dgcHistoricalStatusA1700Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcHistoricalStatusA1700Value.HeaderText = "Value";
            this.dgcHistoricalStatusA1700Value.Name = "dgcHistoricalStatusA1700Value";
            this.dgcHistoricalStatusA1700Value.ReadOnly = true;
            this.dgcHistoricalStatusA1700Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpHistoricalInstStatusA1700
            // 
            this.tbpHistoricalInstStatusA1700.Controls.Add(this.dgvHistoricalInstStatusA1700);
            this.tbpHistoricalInstStatusA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpHistoricalInstStatusA1700.Name = "tbpHistoricalInstStatusA1700";
            this.tbpHistoricalInstStatusA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpHistoricalInstStatusA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpHistoricalInstStatusA1700.TabIndex = 9;
            this.tbpHistoricalInstStatusA1700.Text = "Historical Inst";
            this.tbpHistoricalInstStatusA1700.UseVisualStyleBackColor = true;
            // 
            // dgvHistoricalInstStatusA1700
            // 
            this.dgvHistoricalInstStatusA1700.AllowUserToAddRows = false;
            this.dgvHistoricalInstStatusA1700.AllowUserToDeleteRows = false;
            this.dgvHistoricalInstStatusA1700.AllowUserToResizeRows = false;
            this.dgvHistoricalInstStatusA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvHistoricalInstStatusA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistoricalInstStatusA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcHistoricalInstStatusA1700Item,
            this.dgcHistoricalInstStatusA1700Value});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistoricalInstStatusA1700.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHistoricalInstStatusA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistoricalInstStatusA1700.Location = new System.Drawing.Point(3, 3);
            this.dgvHistoricalInstStatusA1700.MultiSelect = false;
            this.dgvHistoricalInstStatusA1700.Name = "dgvHistoricalInstStatusA1700";
            this.dgvHistoricalInstStatusA1700.ReadOnly = true;
            this.dgvHistoricalInstStatusA1700.RowHeadersVisible = false;
            this.dgvHistoricalInstStatusA1700.Size = new System.Drawing.Size(868, 604);
            this.dgvHistoricalInstStatusA1700.TabIndex = 3;
            // 
            // dgcHistoricalInstStatusA1700Item
            // 
            this.dgcHistoricalInstStatusA1700Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcHistoricalInstStatusA1700Item.HeaderText = "Item";
            this.dgcHistoricalInstStatusA1700Item.Name = "dgcHistoricalInstStatusA1700Item";
            this.dgcHistoricalInstStatusA1700Item.ReadOnly = true;
            this.dgcHistoricalInstStatusA1700Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcHistoricalInstStatusA1700Item.Width = 33;
            // 
            // dgcHistoricalInstStatusA1700Value
            // 
            this.dgcHistoricalInstStatusA1700Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcHistoricalInstStatusA1700Value.HeaderText = "Value";
            this.dgcHistoricalInstStatusA1700Value.Name = "dgcHistoricalInstStatusA1700Value";
            this.dgcHistoricalInstStatusA1700Value.ReadOnly = true;
            this.dgcHistoricalInstStatusA1700Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbpMiscellaneousA1700
            // 
            this.tbpMiscellaneousA1700.BackColor = System.Drawing.Color.Transparent;
            this.tbpMiscellaneousA1700.Controls.Add(this.spcMiscellaneousA1700);
            this.tbpMiscellaneousA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpMiscellaneousA1700.Name = "tbpMiscellaneousA1700";
            this.tbpMiscellaneousA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMiscellaneousA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpMiscellaneousA1700.TabIndex = 6;
            this.tbpMiscellaneousA1700.Text = "Miscellaneous";
            this.tbpMiscellaneousA1700.UseVisualStyleBackColor = true;
            // 
            // spcMiscellaneousA1700
            // 
            this.spcMiscellaneousA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMiscellaneousA1700.Location = new System.Drawing.Point(3, 3);
            this.spcMiscellaneousA1700.Name = "spcMiscellaneousA1700";
            // 
            // spcMiscellaneousA1700.Panel1
            // 
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.dgvOptionBoardBatteryFailA1700);
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.pnlOptionBoardBatteryFailA1700);
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.dgvTransientResetA1700PPP);
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.pnlTransientResetA1700PPP);
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.dgvTransientResetA1700);
            this.spcMiscellaneousA1700.Panel1.Controls.Add(this.pnlTransientResetA1700);
            this.spcMiscellaneousA1700.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // spcMiscellaneousA1700.Panel2
            // 
            this.spcMiscellaneousA1700.Panel2.Controls.Add(this.dgvASICA1700PPP);
            this.spcMiscellaneousA1700.Panel2.Controls.Add(this.pnlASICA1700PPP);
            this.spcMiscellaneousA1700.Panel2.Controls.Add(this.dgvASICA1700);
            this.spcMiscellaneousA1700.Panel2.Controls.Add(this.pnlASICA1700);
            this.spcMiscellaneousA1700.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.spcMiscellaneousA1700.Size = new System.Drawing.Size(868, 604);
            this.spcMiscellaneousA1700.SplitterDistance = 410;
            this.spcMiscellaneousA1700.TabIndex = 6;
            // 
            // dgvOptionBoardBatteryFailA1700
            // 
            this.dgvOptionBoardBatteryFailA1700.AllowUserToAddRows = false;
            this.dgvOptionBoardBatteryFailA1700.AllowUserToDeleteRows = false;
            this.dgvOptionBoardBatteryFailA1700.AllowUserToResizeRows = false;
            this.dgvOptionBoardBatteryFailA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvOptionBoardBatteryFailA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOptionBoardBatteryFailA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOptionBoardBatteryFailA1700Timestamp});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOptionBoardBatteryFailA1700.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOptionBoardBatteryFailA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvOptionBoardBatteryFailA1700.Location = new System.Drawing.Point(4, 298);
            this.dgvOptionBoardBatteryFailA1700.MultiSelect = false;
            this.dgvOptionBoardBatteryFailA1700.Name = "dgvOptionBoardBatteryFailA1700";
            this.dgvOptionBoardBatteryFailA1700.ReadOnly = true;
            this.dgvOptionBoardBatteryFailA1700.RowHeadersVisible = false;
            this.dgvOptionBoardBatteryFailA1700.Size = new System.Drawing.Size(402, 91);
            this.dgvOptionBoardBatteryFailA1700.TabIndex = 5;
            // 
            // dgcOptionBoardBatteryFailA1700Timestamp
            // 
            this.dgcOptionBoardBatteryFailA1700Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOptionBoardBatteryFailA1700Timestamp.HeaderText = "Timestamp";
            this.dgcOptionBoardBatteryFailA1700Timestamp.Name = "dgcOptionBoardBatteryFailA1700Timestamp";
            this.dgcOptionBoardBatteryFailA1700Timestamp.ReadOnly = true;
            // 
            // pnlOptionBoardBatteryFailA1700
            // 
            this.pnlOptionBoardBatteryFailA1700.Controls.Add(this.lblOptionBoardBatteryFailA1700);
            this.pnlOptionBoardBatteryFailA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptionBoardBatteryFailA1700.Location = new System.Drawing.Point(4, 276);
            this.pnlOptionBoardBatteryFailA1700.Name = "pnlOptionBoardBatteryFailA1700";
            this.pnlOptionBoardBatteryFailA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlOptionBoardBatteryFailA1700.TabIndex = 6;
            // 
            // lblOptionBoardBatteryFailA1700
            // 
            this.lblOptionBoardBatteryFailA1700.AutoSize = true;
            this.lblOptionBoardBatteryFailA1700.Location = new System.Drawing.Point(4, 4);
            this.lblOptionBoardBatteryFailA1700.Name = "lblOptionBoardBatteryFailA1700";
            this.lblOptionBoardBatteryFailA1700.Size = new System.Drawing.Size(209, 13);
            this.lblOptionBoardBatteryFailA1700.TabIndex = 0;
            this.lblOptionBoardBatteryFailA1700.Text = "Option Board Battery Fail Log (xxxx events)";
            // 
            // dgvTransientResetA1700PPP
            // 
            this.dgvTransientResetA1700PPP.AllowUserToAddRows = false;
            this.dgvTransientResetA1700PPP.AllowUserToDeleteRows = false;
            this.dgvTransientResetA1700PPP.AllowUserToResizeRows = false;
            this.dgvTransientResetA1700PPP.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTransientResetA1700PPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransientResetA1700PPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTransientResetA1700PPPTimestamp});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransientResetA1700PPP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTransientResetA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTransientResetA1700PPP.Location = new System.Drawing.Point(4, 139);
            this.dgvTransientResetA1700PPP.MultiSelect = false;
            this.dgvTransientResetA1700PPP.Name = "dgvTransientResetA1700PPP";
            this.dgvTransientResetA1700PPP.ReadOnly = true;
            this.dgvTransientResetA1700PPP.RowHeadersVisible = false;
            this.dgvTransientResetA1700PPP.Size = new System.Drawing.Size(402, 137);
            this.dgvTransientResetA1700PPP.TabIndex = 3;
            // 
            // dgcTransientResetA1700PPPTimestamp
            // 
            this.dgcTransientResetA1700PPPTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTransientResetA1700PPPTimestamp.HeaderText = "Timestamp";
            this.dgcTransientResetA1700PPPTimestamp.Name = "dgcTransientResetA1700PPPTimestamp";
            this.dgcTransientResetA1700PPPTimestamp.ReadOnly = true;
            // 
            // pnlTransientResetA1700PPP
            // 
            this.pnlTransientResetA1700PPP.Controls.Add(this.lblTransientResetA1700PPP);
            this.pnlTransientResetA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransientResetA1700PPP.Location = new System.Drawing.Point(4, 117);
            this.pnlTransientResetA1700PPP.Name = "pnlTransientResetA1700PPP";
            this.pnlTransientResetA1700PPP.Size = new System.Drawing.Size(402, 22);
            this.pnlTransientResetA1700PPP.TabIndex = 4;
            // 
            // lblTransientResetA1700PPP
            // 
            this.lblTransientResetA1700PPP.AutoSize = true;
            this.lblTransientResetA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.lblTransientResetA1700PPP.Name = "lblTransientResetA1700PPP";
            this.lblTransientResetA1700PPP.Size = new System.Drawing.Size(167, 13);
            this.lblTransientResetA1700PPP.TabIndex = 0;
            this.lblTransientResetA1700PPP.Text = "Transient Reset Log (xxxx events)";
            // 
            // dgvTransientResetA1700
            // 
            this.dgvTransientResetA1700.AllowUserToAddRows = false;
            this.dgvTransientResetA1700.AllowUserToDeleteRows = false;
            this.dgvTransientResetA1700.AllowUserToResizeRows = false;
            this.dgvTransientResetA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTransientResetA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransientResetA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTransientResetA1700Timestamp});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransientResetA1700.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTransientResetA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTransientResetA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvTransientResetA1700.MultiSelect = false;
            this.dgvTransientResetA1700.Name = "dgvTransientResetA1700";
            this.dgvTransientResetA1700.ReadOnly = true;
            this.dgvTransientResetA1700.RowHeadersVisible = false;
            this.dgvTransientResetA1700.Size = new System.Drawing.Size(402, 91);
            this.dgvTransientResetA1700.TabIndex = 1;
            // 
            // dgcTransientResetA1700Timestamp
            // 
            this.dgcTransientResetA1700Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTransientResetA1700Timestamp.HeaderText = "Timestamp";
            this.dgcTransientResetA1700Timestamp.Name = "dgcTransientResetA1700Timestamp";
            this.dgcTransientResetA1700Timestamp.ReadOnly = true;
            // 
            // pnlTransientResetA1700
            // 
            this.pnlTransientResetA1700.Controls.Add(this.lblTransientResetA1700);
            this.pnlTransientResetA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransientResetA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlTransientResetA1700.Name = "pnlTransientResetA1700";
            this.pnlTransientResetA1700.Size = new System.Drawing.Size(402, 22);
            this.pnlTransientResetA1700.TabIndex = 2;
            // 
            // lblTransientResetA1700
            // 
            this.lblTransientResetA1700.AutoSize = true;
            this.lblTransientResetA1700.Location = new System.Drawing.Point(4, 4);
            this.lblTransientResetA1700.Name = "lblTransientResetA1700";
            this.lblTransientResetA1700.Size = new System.Drawing.Size(167, 13);
            this.lblTransientResetA1700.TabIndex = 0;
            this.lblTransientResetA1700.Text = "Transient Reset Log (xxxx events)";
            // 
            // dgvASICA1700PPP
            // 
            this.dgvASICA1700PPP.AllowUserToAddRows = false;
            this.dgvASICA1700PPP.AllowUserToDeleteRows = false;
            this.dgvASICA1700PPP.AllowUserToResizeRows = false;
            this.dgvASICA1700PPP.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvASICA1700PPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvASICA1700PPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcASICA1700PPPTimestamp});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvASICA1700PPP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvASICA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvASICA1700PPP.Location = new System.Drawing.Point(4, 139);
            this.dgvASICA1700PPP.MultiSelect = false;
            this.dgvASICA1700PPP.Name = "dgvASICA1700PPP";
            this.dgvASICA1700PPP.ReadOnly = true;
            this.dgvASICA1700PPP.RowHeadersVisible = false;
            this.dgvASICA1700PPP.Size = new System.Drawing.Size(446, 137);
            this.dgvASICA1700PPP.TabIndex = 2;
            // 
            // dgcASICA1700PPPTimestamp
            // 
            this.dgcASICA1700PPPTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcASICA1700PPPTimestamp.HeaderText = "Timestamp";
            this.dgcASICA1700PPPTimestamp.Name = "dgcASICA1700PPPTimestamp";
            this.dgcASICA1700PPPTimestamp.ReadOnly = true;
            // 
            // pnlASICA1700PPP
            // 
            this.pnlASICA1700PPP.Controls.Add(this.lblASICA1700PPP);
            this.pnlASICA1700PPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlASICA1700PPP.Location = new System.Drawing.Point(4, 117);
            this.pnlASICA1700PPP.Name = "pnlASICA1700PPP";
            this.pnlASICA1700PPP.Size = new System.Drawing.Size(446, 22);
            this.pnlASICA1700PPP.TabIndex = 3;
            // 
            // lblASICA1700PPP
            // 
            this.lblASICA1700PPP.AutoSize = true;
            this.lblASICA1700PPP.Location = new System.Drawing.Point(4, 4);
            this.lblASICA1700PPP.Name = "lblASICA1700PPP";
            this.lblASICA1700PPP.Size = new System.Drawing.Size(116, 13);
            this.lblASICA1700PPP.TabIndex = 0;
            this.lblASICA1700PPP.Text = "ASIC Log (xxxx events)";
            // 
            // dgvASICA1700
            // 
            this.dgvASICA1700.AllowUserToAddRows = false;
            this.dgvASICA1700.AllowUserToDeleteRows = false;
            this.dgvASICA1700.AllowUserToResizeRows = false;
            this.dgvASICA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvASICA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvASICA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcASICA1700Timestamp});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvASICA1700.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvASICA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvASICA1700.Location = new System.Drawing.Point(4, 26);
            this.dgvASICA1700.MultiSelect = false;
            this.dgvASICA1700.Name = "dgvASICA1700";
            this.dgvASICA1700.ReadOnly = true;
            this.dgvASICA1700.RowHeadersVisible = false;
            this.dgvASICA1700.Size = new System.Drawing.Size(446, 91);
            this.dgvASICA1700.TabIndex = 7;
            // 
            // dgcASICA1700Timestamp
            // 
            this.dgcASICA1700Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcASICA1700Timestamp.HeaderText = "Timestamp";
            this.dgcASICA1700Timestamp.Name = "dgcASICA1700Timestamp";
            this.dgcASICA1700Timestamp.ReadOnly = true;
            // 
            // pnlASICA1700
            // 
            this.pnlASICA1700.Controls.Add(this.lblASICA1700);
            this.pnlASICA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlASICA1700.Location = new System.Drawing.Point(4, 4);
            this.pnlASICA1700.Name = "pnlASICA1700";
            this.pnlASICA1700.Size = new System.Drawing.Size(446, 22);
            this.pnlASICA1700.TabIndex = 6;
            // 
            // lblASICA1700
            // 
            this.lblASICA1700.AutoSize = true;
            this.lblASICA1700.Location = new System.Drawing.Point(4, 4);
            this.lblASICA1700.Name = "lblASICA1700";
            this.lblASICA1700.Size = new System.Drawing.Size(116, 13);
            this.lblASICA1700.TabIndex = 0;
            this.lblASICA1700.Text = "ASIC Log (xxxx events)";
            // 
            // tbpOtherA1700
            // 
            this.tbpOtherA1700.Controls.Add(this.dgvOtherA1700);
            this.tbpOtherA1700.Location = new System.Drawing.Point(4, 22);
            this.tbpOtherA1700.Name = "tbpOtherA1700";
            this.tbpOtherA1700.Padding = new System.Windows.Forms.Padding(3);
            this.tbpOtherA1700.Size = new System.Drawing.Size(874, 610);
            this.tbpOtherA1700.TabIndex = 10;
            this.tbpOtherA1700.Text = "Other";
            this.tbpOtherA1700.UseVisualStyleBackColor = true;
            // 
            // dgvOtherA1700
            // 
            this.dgvOtherA1700.AllowUserToAddRows = false;
            this.dgvOtherA1700.AllowUserToDeleteRows = false;
            this.dgvOtherA1700.AllowUserToResizeRows = false;
            this.dgvOtherA1700.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvOtherA1700.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherA1700.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtherA1700.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvOtherA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOtherA1700.Location = new System.Drawing.Point(3, 3);
            this.dgvOtherA1700.MultiSelect = false;
            this.dgvOtherA1700.Name = "dgvOtherA1700";
            this.dgvOtherA1700.ReadOnly = true;
            this.dgvOtherA1700.RowHeadersVisible = false;
            this.dgvOtherA1700.Size = new System.Drawing.Size(868, 604);
            this.dgvOtherA1700.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "Item";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 33;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ECSecurityEditorBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlSecurityA1700);
            this.Controls.Add(this.pnlSecurityA1140);
            this.Controls.Add(this.pnlA10XCSecurity);
            this.Controls.Add(this.pnlSecurityAMI);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECSecurityEditorBase";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(898, 743);
            this.Load += new System.EventHandler(this.ECSecurityEditor_Load);
            this.Controls.SetChildIndex(this.pnlSecurityAMI, 0);
            this.Controls.SetChildIndex(this.pnlA10XCSecurity, 0);
            this.Controls.SetChildIndex(this.pnlSecurityA1140, 0);
            this.Controls.SetChildIndex(this.pnlSecurityA1700, 0);
            this.pnlA10XCSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            this.pnlSecurityA1140.ResumeLayout(false);
            this.tbcSecurityA1140.ResumeLayout(false);
            this.tbpProgrammingA1140.ResumeLayout(false);
            this.spcProgrammingA1140.Panel1.ResumeLayout(false);
            this.spcProgrammingA1140.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1140)).EndInit();
            this.spcProgrammingA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgrammingA1140)).EndInit();
            this.pnlProgrammingA1140Header.ResumeLayout(false);
            this.pnlProgrammingA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCTRatioProgrammingA1140)).EndInit();
            this.pnlCTRatioProgrammingA1140.ResumeLayout(false);
            this.pnlCTRatioProgrammingA1140.PerformLayout();
            this.tbpPhasePowerA1140.ResumeLayout(false);
            this.spcPhasePowerA1140.Panel1.ResumeLayout(false);
            this.spcPhasePowerA1140.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1140)).EndInit();
            this.spcPhasePowerA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhaseFailureA1140)).EndInit();
            this.pnlPhaseFailureA1140Header.ResumeLayout(false);
            this.pnlPhaseFailureA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerFailureA1140)).EndInit();
            this.pnlPowerFailureA1140Header.ResumeLayout(false);
            this.pnlPowerFailureA1140Header.PerformLayout();
            this.tbpReverseRunA1140.ResumeLayout(false);
            this.spcReverseRunA1140.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1140)).EndInit();
            this.spcReverseRunA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunA1140)).EndInit();
            this.pnlReverseRunA1140Header.ResumeLayout(false);
            this.pnlReverseRunA1140Header.PerformLayout();
            this.tbpCurrentStatusA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentStatusA1140)).EndInit();
            this.tbpTamperA1140.ResumeLayout(false);
            this.spcTamperA1140.Panel1.ResumeLayout(false);
            this.spcTamperA1140.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperA1140)).EndInit();
            this.spcTamperA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTerminalCoverA1140)).EndInit();
            this.pnlTerminalCoverA1140Header.ResumeLayout(false);
            this.pnlTerminalCoverA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainCoverA1140)).EndInit();
            this.pnlMainCoverA1140Header.ResumeLayout(false);
            this.pnlMainCoverA1140Header.PerformLayout();
            this.tbpSystemErrorsA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemErrorsA1140)).EndInit();
            this.tbpMiscellaneousA1140.ResumeLayout(false);
            this.spcMiscellaneousA1140.Panel1.ResumeLayout(false);
            this.spcMiscellaneousA1140.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1140)).EndInit();
            this.spcMiscellaneousA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvalidPasswordAttemptA1140)).EndInit();
            this.pnlInvalidPasswordAttemptA1140Header.ResumeLayout(false);
            this.pnlInvalidPasswordAttemptA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterErrorA1140)).EndInit();
            this.pnlMeterErrorA1140Header.ResumeLayout(false);
            this.pnlMeterErrorA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingA1140)).EndInit();
            this.pnlBillingA1140Header.ResumeLayout(false);
            this.pnlBillingA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransientResetA1140)).EndInit();
            this.pnlTransientResetA1140Header.ResumeLayout(false);
            this.pnlTransientResetA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExternalBatteryFailureA1140)).EndInit();
            this.pnlExternalBatteryFailureA1140Header.ResumeLayout(false);
            this.pnlExternalBatteryFailureA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternalBatteryFailureA1140)).EndInit();
            this.pnlInternalBatteryFailureA1140Header.ResumeLayout(false);
            this.pnlInternalBatteryFailureA1140Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternalBatteryLifeWarningA1140)).EndInit();
            this.pnlInternalBatteryLifeWarningA1140Header.ResumeLayout(false);
            this.pnlInternalBatteryLifeWarningA1140Header.PerformLayout();
            this.tbpOtherA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherA1140)).EndInit();
            this.pnlSecurityAMI.ResumeLayout(false);
            this.tbcSecurityAMI.ResumeLayout(false);
            this.tbpAMIProgramming.ResumeLayout(false);
            this.spcProgrammingAMI.Panel1.ResumeLayout(false);
            this.spcProgrammingAMI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMI)).EndInit();
            this.spcProgrammingAMI.ResumeLayout(false);
            this.spcProgrammingPL.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingPL)).EndInit();
            this.spcProgrammingPL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgrammingAMI)).EndInit();
            this.pnlProgrammingAMIHeader.ResumeLayout(false);
            this.pnlProgrammingAMIHeader.PerformLayout();
            this.spcProgrammingAMIFDL.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMIFDL)).EndInit();
            this.spcProgrammingAMIFDL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillingAMI)).EndInit();
            this.pnlBillingAMIHeader.ResumeLayout(false);
            this.pnlBillingAMIHeader.PerformLayout();
            this.tbpAMIPower.ResumeLayout(false);
            this.spcPower.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPower)).EndInit();
            this.spcPower.ResumeLayout(false);
            this.spcPowerPFL.Panel1.ResumeLayout(false);
            this.spcPowerPFL.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPowerPFL)).EndInit();
            this.spcPowerPFL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerFailureAMI)).EndInit();
            this.pnlPowerFailureAMIHeader.ResumeLayout(false);
            this.pnlPowerFailureAMIHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMILongPowerFail)).EndInit();
            this.pnlAMILongPowerFail.ResumeLayout(false);
            this.pnlAMILongPowerFail.PerformLayout();
            this.tbpAMIConnectivity.ResumeLayout(false);
            this.tbcAMIContactor.ResumeLayout(false);
            this.tbpAMIContactorLoadMonitor.ResumeLayout(false);
            this.spcAMIContactorLoadMonitor.Panel1.ResumeLayout(false);
            this.spcAMIContactorLoadMonitor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorLoadMonitor)).EndInit();
            this.spcAMIContactorLoadMonitor.ResumeLayout(false);
            this.spcAMIContactorLoadMonitor2.Panel1.ResumeLayout(false);
            this.spcAMIContactorLoadMonitor2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorLoadMonitor2)).EndInit();
            this.spcAMIContactorLoadMonitor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContOpenLMHigh)).EndInit();
            this.pnlAMIContOpenLMHigh.ResumeLayout(false);
            this.pnlAMIContOpenLMHigh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContOpenLMLow)).EndInit();
            this.pnlAMIContOpenLMLow.ResumeLayout(false);
            this.pnlAMIContOpenLMLow.PerformLayout();
            this.spcAMIContactorLoadMonitor3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorLoadMonitor3)).EndInit();
            this.spcAMIContactorLoadMonitor3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContArmLM)).EndInit();
            this.pnlAMIContArmLM.ResumeLayout(false);
            this.pnlAMIContArmLM.PerformLayout();
            this.tbpAMIContactorOptical.ResumeLayout(false);
            this.spcAMIContactorOptical.Panel1.ResumeLayout(false);
            this.spcAMIContactorOptical.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorOptical)).EndInit();
            this.spcAMIContactorOptical.ResumeLayout(false);
            this.spcAMIContactorOptical2.Panel1.ResumeLayout(false);
            this.spcAMIContactorOptical2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorOptical2)).EndInit();
            this.spcAMIContactorOptical2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContOpenOpt)).EndInit();
            this.pnlAMIContOpenOpt.ResumeLayout(false);
            this.pnlAMIContOpenOpt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContArmOpt)).EndInit();
            this.pnlAMIContArmOpt.ResumeLayout(false);
            this.pnlAMIContArmOpt.PerformLayout();
            this.spcAMIContactorOptical3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorOptical3)).EndInit();
            this.spcAMIContactorOptical3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContCloseOpt)).EndInit();
            this.pnlAMIContCloseOpt.ResumeLayout(false);
            this.pnlAMIContCloseOpt.PerformLayout();
            this.tbpAMIContactorModule.ResumeLayout(false);
            this.spcAMIContactorModule.Panel1.ResumeLayout(false);
            this.spcAMIContactorModule.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorModule)).EndInit();
            this.spcAMIContactorModule.ResumeLayout(false);
            this.spcAMIContactorModule2.Panel1.ResumeLayout(false);
            this.spcAMIContactorModule2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorModule2)).EndInit();
            this.spcAMIContactorModule2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContOpenMod)).EndInit();
            this.pnlAMIContOpenMod.ResumeLayout(false);
            this.pnlAMIContOpenMod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContArmMod)).EndInit();
            this.pnlAMIContArmMod.ResumeLayout(false);
            this.pnlAMIContArmMod.PerformLayout();
            this.spcAMIContactorModule3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorModule3)).EndInit();
            this.spcAMIContactorModule3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContCloseMod)).EndInit();
            this.pnlAMIContCloseMod.ResumeLayout(false);
            this.pnlAMIContCloseMod.PerformLayout();
            this.tbpAMIContactorMisc.ResumeLayout(false);
            this.spcAMIContactorMisc.Panel1.ResumeLayout(false);
            this.spcAMIContactorMisc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorMisc)).EndInit();
            this.spcAMIContactorMisc.ResumeLayout(false);
            this.spcAMIContactorMisc2.Panel1.ResumeLayout(false);
            this.spcAMIContactorMisc2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorMisc2)).EndInit();
            this.spcAMIContactorMisc2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContOpenAutoDisconnect)).EndInit();
            this.pnlAMIContOpenAutoDisconnect.ResumeLayout(false);
            this.pnlAMIContOpenAutoDisconnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContArmDisconnect)).EndInit();
            this.pnlAMIContArmDisconnect.ResumeLayout(false);
            this.pnlAMIContArmDisconnect.PerformLayout();
            this.spcAMIContactorMisc3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcAMIContactorMisc3)).EndInit();
            this.spcAMIContactorMisc3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMIContCloseBtn)).EndInit();
            this.pnlAMIContCloseBtn.ResumeLayout(false);
            this.pnlAMIContCloseBtn.PerformLayout();
            this.tbpAMILoadMonitor.ResumeLayout(false);
            this.spcLoadMonitor.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadMonitor)).EndInit();
            this.spcLoadMonitor.ResumeLayout(false);
            this.spcLoadMonitor2.Panel1.ResumeLayout(false);
            this.spcLoadMonitor2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcLoadMonitor2)).EndInit();
            this.spcLoadMonitor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMILoadMonitorLowTrip)).EndInit();
            this.pnlAMILoadMonitorLowTrip.ResumeLayout(false);
            this.pnlAMILoadMonitorLowTrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAMILoadMonitorHighTrip)).EndInit();
            this.pnlAMILoadMonitorHighTrip.ResumeLayout(false);
            this.pnlAMILoadMonitorHighTrip.PerformLayout();
            this.tbpAMIReverseRun.ResumeLayout(false);
            this.spcReverseRun.Panel1.ResumeLayout(false);
            this.spcReverseRun.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRun)).EndInit();
            this.spcReverseRun.ResumeLayout(false);
            this.spcReverseRunRRL.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunRRL)).EndInit();
            this.spcReverseRunRRL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReverseRunAMI)).EndInit();
            this.pnlReverseRunAMIHeader.ResumeLayout(false);
            this.pnlReverseRunAMIHeader.PerformLayout();
            this.spcReverseRun2.Panel1.ResumeLayout(false);
            this.spcReverseRun2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRun2)).EndInit();
            this.spcReverseRun2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnderVoltageAMI)).EndInit();
            this.pnlUnderVoltageAMIHeader.ResumeLayout(false);
            this.pnlUnderVoltageAMIHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverVoltageAMI)).EndInit();
            this.pnlOverVoltageAMIHeader.ResumeLayout(false);
            this.pnlOverVoltageAMIHeader.PerformLayout();
            this.tbpAMITamper.ResumeLayout(false);
            this.spcTamperAMI.Panel1.ResumeLayout(false);
            this.spcTamperAMI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI)).EndInit();
            this.spcTamperAMI.ResumeLayout(false);
            this.spcTamperAMI2.Panel1.ResumeLayout(false);
            this.spcTamperAMI2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI2)).EndInit();
            this.spcTamperAMI2.ResumeLayout(false);

        }

    }
}

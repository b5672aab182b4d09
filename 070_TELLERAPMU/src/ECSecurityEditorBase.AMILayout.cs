/*
 * Sets up read-only event log grids, their column styles and header labels inside tab pages and
 * split containers.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TELLERA.PMU
{
    public partial class ECSecurityEditorBase : ECPMUEditor
    {
        #region A1140

        #region A1140 layout

        /// <summary>
        /// Every control used here must already exist before this runs, because the method only
        /// sets properties and parent links.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dgvBillingA1140
            // 
            this.dgvBillingA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcBillingA1140Timestamp,
            this.dgcBillingA1140Source});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillingA1140.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvBillingA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBillingA1140.Location = new System.Drawing.Point(4, 139);
            this.dgvBillingA1140.MultiSelect = false;
            this.dgvBillingA1140.Name = "dgvBillingA1140";
            this.dgvBillingA1140.ReadOnly = true;
            this.dgvBillingA1140.RowHeadersVisible = false;
            this.dgvBillingA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvBillingA1140.TabIndex = 3;
            // 
            // dgcBillingA1140Timestamp
            // 
            this.dgcBillingA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcBillingA1140Timestamp.HeaderText = "Timestamp";
            this.dgcBillingA1140Timestamp.Name = "dgcBillingA1140Timestamp";
            this.dgcBillingA1140Timestamp.ReadOnly = true;
            // 
            // dgcBillingA1140Source
            // 
            this.dgcBillingA1140Source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcBillingA1140Source.HeaderText = "Source";
            this.dgcBillingA1140Source.Name = "dgcBillingA1140Source";
            this.dgcBillingA1140Source.ReadOnly = true;
            // 
            // pnlBillingA1140Header
            // 
            this.pnlBillingA1140Header.Controls.Add(this.lblBillingA1140);
            this.pnlBillingA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBillingA1140Header.Location = new System.Drawing.Point(4, 117);
            this.pnlBillingA1140Header.Name = "pnlBillingA1140Header";
            this.pnlBillingA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlBillingA1140Header.TabIndex = 4;
            // 
            // lblBillingA1140
            // 
            this.lblBillingA1140.AutoSize = true;
            this.lblBillingA1140.Location = new System.Drawing.Point(4, 4);
            this.lblBillingA1140.Name = "lblBillingA1140";
            this.lblBillingA1140.Size = new System.Drawing.Size(150, 13);
            this.lblBillingA1140.TabIndex = 0;
            this.lblBillingA1140.Text = "Billing Reset Log (xxxx events)";
            // 
            // dgvTransientResetA1140
            // 
            this.dgvTransientResetA1140.AllowUserToAddRows = false;
            this.dgvTransientResetA1140.AllowUserToDeleteRows = false;
            this.dgvTransientResetA1140.AllowUserToResizeRows = false;
            this.dgvTransientResetA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTransientResetA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransientResetA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTransientResetA1140Timestamp});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransientResetA1140.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransientResetA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTransientResetA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvTransientResetA1140.MultiSelect = false;
            this.dgvTransientResetA1140.Name = "dgvTransientResetA1140";
            this.dgvTransientResetA1140.ReadOnly = true;
            this.dgvTransientResetA1140.RowHeadersVisible = false;
            this.dgvTransientResetA1140.Size = new System.Drawing.Size(402, 91);
            this.dgvTransientResetA1140.TabIndex = 1;
            // 
            // dgcTransientResetA1140Timestamp
            // 
            this.dgcTransientResetA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTransientResetA1140Timestamp.HeaderText = "Timestamp";
            this.dgcTransientResetA1140Timestamp.Name = "dgcTransientResetA1140Timestamp";
            this.dgcTransientResetA1140Timestamp.ReadOnly = true;
            // 
            // pnlTransientResetA1140Header
            // 
            this.pnlTransientResetA1140Header.Controls.Add(this.lblTransientResetA1140);
            this.pnlTransientResetA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransientResetA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlTransientResetA1140Header.Name = "pnlTransientResetA1140Header";
            this.pnlTransientResetA1140Header.Size = new System.Drawing.Size(402, 22);
            this.pnlTransientResetA1140Header.TabIndex = 2;
            // 
            // lblTransientResetA1140
            // 
            this.lblTransientResetA1140.AutoSize = true;
            this.lblTransientResetA1140.Location = new System.Drawing.Point(4, 4);
            this.lblTransientResetA1140.Name = "lblTransientResetA1140";
            this.lblTransientResetA1140.Size = new System.Drawing.Size(167, 13);
            this.lblTransientResetA1140.TabIndex = 0;
            this.lblTransientResetA1140.Text = "Transient Reset Log (xxxx events)";
            // 
            // dgvExternalBatteryFailureA1140
            // 
            this.dgvExternalBatteryFailureA1140.AllowUserToAddRows = false;
            this.dgvExternalBatteryFailureA1140.AllowUserToDeleteRows = false;
            this.dgvExternalBatteryFailureA1140.AllowUserToResizeRows = false;
            this.dgvExternalBatteryFailureA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvExternalBatteryFailureA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExternalBatteryFailureA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcExternalBatteryFailureA1140Timestamp});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExternalBatteryFailureA1140.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvExternalBatteryFailureA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvExternalBatteryFailureA1140.Location = new System.Drawing.Point(4, 252);
            this.dgvExternalBatteryFailureA1140.MultiSelect = false;
            this.dgvExternalBatteryFailureA1140.Name = "dgvExternalBatteryFailureA1140";
            this.dgvExternalBatteryFailureA1140.ReadOnly = true;
            this.dgvExternalBatteryFailureA1140.RowHeadersVisible = false;
            this.dgvExternalBatteryFailureA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvExternalBatteryFailureA1140.TabIndex = 4;
            // 
            // dgcExternalBatteryFailureA1140Timestamp
            // 
            this.dgcExternalBatteryFailureA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcExternalBatteryFailureA1140Timestamp.HeaderText = "Timestamp";
            this.dgcExternalBatteryFailureA1140Timestamp.Name = "dgcExternalBatteryFailureA1140Timestamp";
            this.dgcExternalBatteryFailureA1140Timestamp.ReadOnly = true;
            // 
            // pnlExternalBatteryFailureA1140Header
            // 
            this.pnlExternalBatteryFailureA1140Header.Controls.Add(this.lblExternalBatteryFailureA1140);
            this.pnlExternalBatteryFailureA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExternalBatteryFailureA1140Header.Location = new System.Drawing.Point(4, 230);
            this.pnlExternalBatteryFailureA1140Header.Name = "pnlExternalBatteryFailureA1140Header";
            this.pnlExternalBatteryFailureA1140Header.Size = new System.Drawing.Size(446, 22);
            this.pnlExternalBatteryFailureA1140Header.TabIndex = 5;
            // 
            // lblExternalBatteryFailureA1140
            // 
            this.lblExternalBatteryFailureA1140.AutoSize = true;
            this.lblExternalBatteryFailureA1140.Location = new System.Drawing.Point(4, 4);
            this.lblExternalBatteryFailureA1140.Name = "lblExternalBatteryFailureA1140";
            this.lblExternalBatteryFailureA1140.Size = new System.Drawing.Size(200, 13);
            this.lblExternalBatteryFailureA1140.TabIndex = 0;
            this.lblExternalBatteryFailureA1140.Text = "External Battery Failure Log (xxxx events)";
            // 
            // dgvInternalBatteryFailureA1140
            // 
            this.dgvInternalBatteryFailureA1140.AllowUserToAddRows = false;
            this.dgvInternalBatteryFailureA1140.AllowUserToDeleteRows = false;
            this.dgvInternalBatteryFailureA1140.AllowUserToResizeRows = false;
            this.dgvInternalBatteryFailureA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvInternalBatteryFailureA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInternalBatteryFailureA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcInternalBatteryFailureA1140Timestamp});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInternalBatteryFailureA1140.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvInternalBatteryFailureA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvInternalBatteryFailureA1140.Location = new System.Drawing.Point(4, 139);
            this.dgvInternalBatteryFailureA1140.MultiSelect = false;
            this.dgvInternalBatteryFailureA1140.Name = "dgvInternalBatteryFailureA1140";
            this.dgvInternalBatteryFailureA1140.ReadOnly = true;
            this.dgvInternalBatteryFailureA1140.RowHeadersVisible = false;
            this.dgvInternalBatteryFailureA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvInternalBatteryFailureA1140.TabIndex = 2;
            // 
            // dgcInternalBatteryFailureA1140Timestamp
            // 
            this.dgcInternalBatteryFailureA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcInternalBatteryFailureA1140Timestamp.HeaderText = "Timestamp";
            this.dgcInternalBatteryFailureA1140Timestamp.Name = "dgcInternalBatteryFailureA1140Timestamp";
            this.dgcInternalBatteryFailureA1140Timestamp.ReadOnly = true;
            // 
            // pnlInternalBatteryFailureA1140Header
            // 
            this.pnlInternalBatteryFailureA1140Header.Controls.Add(this.lblInternalBatteryFailureA1140);
            this.pnlInternalBatteryFailureA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalBatteryFailureA1140Header.Location = new System.Drawing.Point(4, 117);
            this.pnlInternalBatteryFailureA1140Header.Name = "pnlInternalBatteryFailureA1140Header";
            this.pnlInternalBatteryFailureA1140Header.Size = new System.Drawing.Size(446, 22);
            this.pnlInternalBatteryFailureA1140Header.TabIndex = 3;
            // 
            // lblInternalBatteryFailureA1140
            // 
            this.lblInternalBatteryFailureA1140.AutoSize = true;
            this.lblInternalBatteryFailureA1140.Location = new System.Drawing.Point(4, 4);
            this.lblInternalBatteryFailureA1140.Name = "lblInternalBatteryFailureA1140";
            this.lblInternalBatteryFailureA1140.Size = new System.Drawing.Size(197, 13);
            this.lblInternalBatteryFailureA1140.TabIndex = 0;
            this.lblInternalBatteryFailureA1140.Text = "Internal Battery Failure Log (xxxx events)";
            // 
            // dgvInternalBatteryLifeWarningA1140
            // 
            this.dgvInternalBatteryLifeWarningA1140.AllowUserToAddRows = false;
            this.dgvInternalBatteryLifeWarningA1140.AllowUserToDeleteRows = false;
            this.dgvInternalBatteryLifeWarningA1140.AllowUserToResizeRows = false;
            this.dgvInternalBatteryLifeWarningA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvInternalBatteryLifeWarningA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInternalBatteryLifeWarningA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcInternalBatteryLifeWarningA1140Timestamp});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInternalBatteryLifeWarningA1140.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvInternalBatteryLifeWarningA1140.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvInternalBatteryLifeWarningA1140.Location = new System.Drawing.Point(4, 26);
            this.dgvInternalBatteryLifeWarningA1140.MultiSelect = false;
            this.dgvInternalBatteryLifeWarningA1140.Name = "dgvInternalBatteryLifeWarningA1140";
            this.dgvInternalBatteryLifeWarningA1140.ReadOnly = true;
            this.dgvInternalBatteryLifeWarningA1140.RowHeadersVisible = false;
            this.dgvInternalBatteryLifeWarningA1140.Size = new System.Drawing.Size(446, 91);
            this.dgvInternalBatteryLifeWarningA1140.TabIndex = 7;
            // 
            // dgcInternalBatteryLifeWarningA1140Timestamp
            // 
            this.dgcInternalBatteryLifeWarningA1140Timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcInternalBatteryLifeWarningA1140Timestamp.HeaderText = "Timestamp";
            this.dgcInternalBatteryLifeWarningA1140Timestamp.Name = "dgcInternalBatteryLifeWarningA1140Timestamp";
            this.dgcInternalBatteryLifeWarningA1140Timestamp.ReadOnly = true;
            // 
            // pnlInternalBatteryLifeWarningA1140Header
            // 
            this.pnlInternalBatteryLifeWarningA1140Header.Controls.Add(this.lblInternalBatteryLifeWarningA1140);
            this.pnlInternalBatteryLifeWarningA1140Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInternalBatteryLifeWarningA1140Header.Location = new System.Drawing.Point(4, 4);
            this.pnlInternalBatteryLifeWarningA1140Header.Name = "pnlInternalBatteryLifeWarningA1140Header";
            this.pnlInternalBatteryLifeWarningA1140Header.Size = new System.Drawing.Size(446, 22);
            this.pnlInternalBatteryLifeWarningA1140Header.TabIndex = 6;
            // 
            // lblInternalBatteryLifeWarningA1140
            // 
            this.lblInternalBatteryLifeWarningA1140.AutoSize = true;
            this.lblInternalBatteryLifeWarningA1140.Location = new System.Drawing.Point(4, 4);
            this.lblInternalBatteryLifeWarningA1140.Name = "lblInternalBatteryLifeWarningA1140";
            this.lblInternalBatteryLifeWarningA1140.Size = new System.Drawing.Size(226, 13);
            this.lblInternalBatteryLifeWarningA1140.TabIndex = 0;
            this.lblInternalBatteryLifeWarningA1140.Text = "Internal Battery Life Warning Log (xxxx events)";
            // 
            // tbpOtherA1140
            // 
            this.tbpOtherA1140.BackColor = System.Drawing.SystemColors.Control;
            this.tbpOtherA1140.Controls.Add(this.dgvOtherA1140);
            this.tbpOtherA1140.Location = new System.Drawing.Point(4, 22);
            this.tbpOtherA1140.Name = "tbpOtherA1140";
            this.tbpOtherA1140.Padding = new System.Windows.Forms.Padding(3);
            this.tbpOtherA1140.Size = new System.Drawing.Size(874, 610);
            this.tbpOtherA1140.TabIndex = 7;
            this.tbpOtherA1140.Text = "Other";
            // 
            // dgvOtherA1140
            // 
            this.dgvOtherA1140.AllowUserToAddRows = false;
            this.dgvOtherA1140.AllowUserToDeleteRows = false;
            this.dgvOtherA1140.AllowUserToResizeRows = false;
            this.dgvOtherA1140.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvOtherA1140.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherA1140.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOtherA1140Item,
            this.dgcOtherA1140Value});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtherA1140.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvOtherA1140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOtherA1140.Location = new System.Drawing.Point(3, 3);
            this.dgvOtherA1140.MultiSelect = false;
            this.dgvOtherA1140.Name = "dgvOtherA1140";
            this.dgvOtherA1140.ReadOnly = true;
            this.dgvOtherA1140.RowHeadersVisible = false;
            this.dgvOtherA1140.Size = new System.Drawing.Size(868, 604);
            this.dgvOtherA1140.TabIndex = 2;
            // 
            // dgcOtherA1140Item
            // 
            this.dgcOtherA1140Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcOtherA1140Item.HeaderText = "Item";
            this.dgcOtherA1140Item.Name = "dgcOtherA1140Item";
            this.dgcOtherA1140Item.ReadOnly = true;
            this.dgcOtherA1140Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcOtherA1140Item.Width = 33;
            // 
            // dgcOtherA1140Value
            // 
            this.dgcOtherA1140Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOtherA1140Value.HeaderText = "Value";
            this.dgcOtherA1140Value.Name = "dgcOtherA1140Value";
            this.dgcOtherA1140Value.ReadOnly = true;
            this.dgcOtherA1140Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // pnlSecurityAMI
            // 
            this.pnlSecurityAMI.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecurityAMI.Controls.Add(this.tbcSecurityAMI);
            this.pnlSecurityAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSecurityAMI.Location = new System.Drawing.Point(4, 4);
            this.pnlSecurityAMI.Name = "pnlSecurityAMI";
            this.pnlSecurityAMI.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSecurityAMI.Size = new System.Drawing.Size(890, 644);
            this.pnlSecurityAMI.TabIndex = 0;
            // 
            // tbcSecurityAMI
            // 
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIProgramming);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIPower);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIConnectivity);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMILoadMonitor);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIReverseRun);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMITamper);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIComms);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMIMiscellaneous);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMICurrentStatus);
            this.tbcSecurityAMI.Controls.Add(this.tbpAMISystemErrors);
            this.tbcSecurityAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSecurityAMI.Location = new System.Drawing.Point(4, 4);
            this.tbcSecurityAMI.Name = "tbcSecurityAMI";
            this.tbcSecurityAMI.SelectedIndex = 0;
            this.tbcSecurityAMI.Size = new System.Drawing.Size(882, 636);
            this.tbcSecurityAMI.TabIndex = 0;
            // 
            // tbpAMIProgramming
            // 
            this.tbpAMIProgramming.Controls.Add(this.spcProgrammingAMI);
            this.tbpAMIProgramming.Location = new System.Drawing.Point(4, 22);
            this.tbpAMIProgramming.Name = "tbpAMIProgramming";
            this.tbpAMIProgramming.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAMIProgramming.Size = new System.Drawing.Size(874, 610);
            this.tbpAMIProgramming.TabIndex = 8;
            this.tbpAMIProgramming.Text = "Programming/Firmware";
            this.tbpAMIProgramming.UseVisualStyleBackColor = true;
            // 
            // spcProgrammingAMI
            // 
            this.spcProgrammingAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcProgrammingAMI.Location = new System.Drawing.Point(3, 3);
            this.spcProgrammingAMI.MaximumSize = new System.Drawing.Size(786, 548);
            this.spcProgrammingAMI.Name = "spcProgrammingAMI";
            // 
            // spcProgrammingAMI.Panel1
            // 
            this.spcProgrammingAMI.Panel1.Controls.Add(this.spcProgrammingPL);
            // 
            // spcProgrammingAMI.Panel2
            // 
            this.spcProgrammingAMI.Panel2.Controls.Add(this.spcProgrammingAMIFDL);
            this.spcProgrammingAMI.Size = new System.Drawing.Size(786, 548);
            this.spcProgrammingAMI.SplitterDistance = 390;
            this.spcProgrammingAMI.TabIndex = 1;
            // 
            // spcProgrammingPL
            // 
            this.spcProgrammingPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcProgrammingPL.Location = new System.Drawing.Point(0, 0);
            this.spcProgrammingPL.Name = "spcProgrammingPL";
            this.spcProgrammingPL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcProgrammingPL.Panel1
            // 
            this.spcProgrammingPL.Panel1.Controls.Add(this.dgvProgrammingAMI);
            this.spcProgrammingPL.Panel1.Controls.Add(this.pnlProgrammingAMIHeader);
            this.spcProgrammingPL.Size = new System.Drawing.Size(390, 548);
            this.spcProgrammingPL.SplitterDistance = 272;
            this.spcProgrammingPL.TabIndex = 5;
            // 
            // dgvProgrammingAMI
            // 
            this.dgvProgrammingAMI.AllowUserToAddRows = false;
            this.dgvProgrammingAMI.AllowUserToDeleteRows = false;
            this.dgvProgrammingAMI.AllowUserToResizeRows = false;
            this.dgvProgrammingAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvProgrammingAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgrammingAMI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcProgrammingAMITimestamp,
            this.dgcProgrammingAMIProgrammer,
            this.dgcProgrammingAMIInfo});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProgrammingAMI.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvProgrammingAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProgrammingAMI.Location = new System.Drawing.Point(0, 22);
            this.dgvProgrammingAMI.MultiSelect = false;
            this.dgvProgrammingAMI.Name = "dgvProgrammingAMI";
            this.dgvProgrammingAMI.ReadOnly = true;
            this.dgvProgrammingAMI.RowHeadersVisible = false;
            this.dgvProgrammingAMI.Size = new System.Drawing.Size(390, 250);
            this.dgvProgrammingAMI.TabIndex = 1;
            // 
            // dgcProgrammingAMITimestamp
            // 
            this.dgcProgrammingAMITimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcProgrammingAMITimestamp.HeaderText = "Timestamp";
            this.dgcProgrammingAMITimestamp.Name = "dgcProgrammingAMITimestamp";
            this.dgcProgrammingAMITimestamp.ReadOnly = true;
            this.dgcProgrammingAMITimestamp.Width = 83;
            // 
            // dgcProgrammingAMIProgrammer
            // 
            this.dgcProgrammingAMIProgrammer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcProgrammingAMIProgrammer.HeaderText = "Programmer";
            this.dgcProgrammingAMIProgrammer.Name = "dgcProgrammingAMIProgrammer";
            this.dgcProgrammingAMIProgrammer.ReadOnly = true;
            // 
            // dgcProgrammingAMIInfo
            // 
            this.dgcProgrammingAMIInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcProgrammingAMIInfo.HeaderText = "Info";
            this.dgcProgrammingAMIInfo.Name = "dgcProgrammingAMIInfo";
            this.dgcProgrammingAMIInfo.ReadOnly = true;
            this.dgcProgrammingAMIInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlProgrammingAMIHeader
            // 
            this.pnlProgrammingAMIHeader.Controls.Add(this.lblProgrammingAMI);
            this.pnlProgrammingAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProgrammingAMIHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlProgrammingAMIHeader.Name = "pnlProgrammingAMIHeader";
            this.pnlProgrammingAMIHeader.Size = new System.Drawing.Size(390, 22);
            this.pnlProgrammingAMIHeader.TabIndex = 0;
            // 
            // lblProgrammingAMI
            // 
            this.lblProgrammingAMI.AutoSize = true;
            this.lblProgrammingAMI.Location = new System.Drawing.Point(4, 4);
            this.lblProgrammingAMI.Name = "lblProgrammingAMI";
            this.lblProgrammingAMI.Size = new System.Drawing.Size(153, 13);
            this.lblProgrammingAMI.TabIndex = 0;
            this.lblProgrammingAMI.Text = "Programming Log (xxxx events)";
            // 
            // spcProgrammingAMIFDL
            // 
            this.spcProgrammingAMIFDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcProgrammingAMIFDL.Location = new System.Drawing.Point(0, 0);
            this.spcProgrammingAMIFDL.Name = "spcProgrammingAMIFDL";
            this.spcProgrammingAMIFDL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcProgrammingAMIFDL.Panel1
            // 
            this.spcProgrammingAMIFDL.Panel1.Controls.Add(this.dgvBillingAMI);
            this.spcProgrammingAMIFDL.Panel1.Controls.Add(this.pnlBillingAMIHeader);
            this.spcProgrammingAMIFDL.Size = new System.Drawing.Size(392, 548);
            this.spcProgrammingAMIFDL.SplitterDistance = 272;
            this.spcProgrammingAMIFDL.TabIndex = 7;
            // 
            // dgvBillingAMI
            // 
            this.dgvBillingAMI.AllowUserToAddRows = false;
            this.dgvBillingAMI.AllowUserToDeleteRows = false;
            this.dgvBillingAMI.AllowUserToResizeRows = false;
            this.dgvBillingAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvBillingAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillingAMI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcBillingAMITimestamp,
            this.dgcBillingAMISource});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillingAMI.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBillingAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillingAMI.Location = new System.Drawing.Point(0, 22);
            this.dgvBillingAMI.MultiSelect = false;
            this.dgvBillingAMI.Name = "dgvBillingAMI";
            this.dgvBillingAMI.ReadOnly = true;
            this.dgvBillingAMI.RowHeadersVisible = false;
            this.dgvBillingAMI.Size = new System.Drawing.Size(392, 250);
            this.dgvBillingAMI.TabIndex = 1;
            // 
            // dgcBillingAMITimestamp
            // 
            this.dgcBillingAMITimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcBillingAMITimestamp.HeaderText = "Timestamp";
            this.dgcBillingAMITimestamp.Name = "dgcBillingAMITimestamp";
            this.dgcBillingAMITimestamp.ReadOnly = true;
            // 
            // dgcBillingAMISource
            // 
            this.dgcBillingAMISource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcBillingAMISource.HeaderText = "Source";
            this.dgcBillingAMISource.Name = "dgcBillingAMISource";
            this.dgcBillingAMISource.ReadOnly = true;
            // 
            // pnlBillingAMIHeader
            // 
            this.pnlBillingAMIHeader.Controls.Add(this.lblBillingAMI);
            this.pnlBillingAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBillingAMIHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlBillingAMIHeader.Name = "pnlBillingAMIHeader";
            this.pnlBillingAMIHeader.Size = new System.Drawing.Size(392, 22);
            this.pnlBillingAMIHeader.TabIndex = 0;
            // 
            // lblBillingAMI
            // 
            this.lblBillingAMI.AutoSize = true;
            this.lblBillingAMI.Location = new System.Drawing.Point(4, 4);
            this.lblBillingAMI.Name = "lblBillingAMI";
            this.lblBillingAMI.Size = new System.Drawing.Size(150, 13);
            this.lblBillingAMI.TabIndex = 0;
            this.lblBillingAMI.Text = "Billing Reset Log (xxxx events)";
            // 
            // tbpAMIPower
            // 
            this.tbpAMIPower.Controls.Add(this.spcPower);
            this.tbpAMIPower.Location = new System.Drawing.Point(4, 22);
            this.tbpAMIPower.Name = "tbpAMIPower";
            this.tbpAMIPower.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAMIPower.Size = new System.Drawing.Size(874, 610);
            this.tbpAMIPower.TabIndex = 1;
            this.tbpAMIPower.Text = "Power";
            this.tbpAMIPower.UseVisualStyleBackColor = true;
            // 
            // spcPower
            // 
            this.spcPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcPower.Location = new System.Drawing.Point(3, 3);
            this.spcPower.MaximumSize = new System.Drawing.Size(786, 548);
            this.spcPower.Name = "spcPower";
            // 
            // spcPower.Panel1
            // 
            this.spcPower.Panel1.Controls.Add(this.spcPowerPFL);
            this.spcPower.Size = new System.Drawing.Size(786, 548);
            this.spcPower.SplitterDistance = 390;
            this.spcPower.TabIndex = 8;
            // 
            // spcPowerPFL
            // 
            this.spcPowerPFL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcPowerPFL.Location = new System.Drawing.Point(0, 0);
            this.spcPowerPFL.Name = "spcPowerPFL";
            this.spcPowerPFL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcPowerPFL.Panel1
            // 
            this.spcPowerPFL.Panel1.Controls.Add(this.dgvPowerFailureAMI);
            this.spcPowerPFL.Panel1.Controls.Add(this.pnlPowerFailureAMIHeader);
            // 
            // spcPowerPFL.Panel2
            // 
            this.spcPowerPFL.Panel2.Controls.Add(this.dgvAMILongPowerFail);
            this.spcPowerPFL.Panel2.Controls.Add(this.pnlAMILongPowerFail);
            this.spcPowerPFL.Size = new System.Drawing.Size(390, 548);
            this.spcPowerPFL.SplitterDistance = 272;
            this.spcPowerPFL.TabIndex = 8;
            // 
            // dgvPowerFailureAMI
            // 
            this.dgvPowerFailureAMI.AllowUserToAddRows = false;
            this.dgvPowerFailureAMI.AllowUserToDeleteRows = false;
            this.dgvPowerFailureAMI.AllowUserToResizeRows = false;
            this.dgvPowerFailureAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPowerFailureAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowerFailureAMI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPowerFailureAMITimestampStart,
            this.dgcPowerFailureAMITimestampEnd});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPowerFailureAMI.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPowerFailureAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPowerFailureAMI.Location = new System.Drawing.Point(0, 22);
            this.dgvPowerFailureAMI.MultiSelect = false;
            this.dgvPowerFailureAMI.Name = "dgvPowerFailureAMI";
            this.dgvPowerFailureAMI.ReadOnly = true;
            this.dgvPowerFailureAMI.RowHeadersVisible = false;
            this.dgvPowerFailureAMI.Size = new System.Drawing.Size(390, 250);
            this.dgvPowerFailureAMI.TabIndex = 7;
            // 
            // dgcPowerFailureAMITimestampStart
            // 
            this.dgcPowerFailureAMITimestampStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPowerFailureAMITimestampStart.FillWeight = 50F;
            this.dgcPowerFailureAMITimestampStart.HeaderText = "Start";
            this.dgcPowerFailureAMITimestampStart.Name = "dgcPowerFailureAMITimestampStart";
            this.dgcPowerFailureAMITimestampStart.ReadOnly = true;
            // 
            // dgcPowerFailureAMITimestampEnd
            // 
            this.dgcPowerFailureAMITimestampEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPowerFailureAMITimestampEnd.FillWeight = 50F;
            this.dgcPowerFailureAMITimestampEnd.HeaderText = "End";
            this.dgcPowerFailureAMITimestampEnd.Name = "dgcPowerFailureAMITimestampEnd";
            this.dgcPowerFailureAMITimestampEnd.ReadOnly = true;
            // 
            // pnlPowerFailureAMIHeader
            // 
            this.pnlPowerFailureAMIHeader.Controls.Add(this.lblPowerFailureAMI);
            this.pnlPowerFailureAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerFailureAMIHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlPowerFailureAMIHeader.Name = "pnlPowerFailureAMIHeader";
            this.pnlPowerFailureAMIHeader.Size = new System.Drawing.Size(390, 22);
            this.pnlPowerFailureAMIHeader.TabIndex = 5;
            // 
            // lblPowerFailureAMI
            // 
            this.lblPowerFailureAMI.AutoSize = true;
            this.lblPowerFailureAMI.Location = new System.Drawing.Point(4, 4);
            this.lblPowerFailureAMI.Name = "lblPowerFailureAMI";
            this.lblPowerFailureAMI.Size = new System.Drawing.Size(156, 13);
            this.lblPowerFailureAMI.TabIndex = 0;
            this.lblPowerFailureAMI.Text = "Power Failure Log (xxxx events)";
            // 
            // dgvAMILongPowerFail
            // 
            this.dgvAMILongPowerFail.AllowUserToAddRows = false;
            this.dgvAMILongPowerFail.AllowUserToDeleteRows = false;
            this.dgvAMILongPowerFail.AllowUserToResizeRows = false;
            this.dgvAMILongPowerFail.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMILongPowerFail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMILongPowerFail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMILongPowerFailStart,
            this.dgcAMILongPowerFailEnd});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMILongPowerFail.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAMILongPowerFail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMILongPowerFail.Location = new System.Drawing.Point(0, 22);
            this.dgvAMILongPowerFail.MultiSelect = false;
            this.dgvAMILongPowerFail.Name = "dgvAMILongPowerFail";
            this.dgvAMILongPowerFail.ReadOnly = true;
            this.dgvAMILongPowerFail.RowHeadersVisible = false;
            this.dgvAMILongPowerFail.Size = new System.Drawing.Size(390, 250);
            this.dgvAMILongPowerFail.TabIndex = 9;
            // 
            // dgcAMILongPowerFailStart
            // 
            this.dgcAMILongPowerFailStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMILongPowerFailStart.FillWeight = 50F;
            this.dgcAMILongPowerFailStart.HeaderText = "Start";
            this.dgcAMILongPowerFailStart.Name = "dgcAMILongPowerFailStart";
            this.dgcAMILongPowerFailStart.ReadOnly = true;
            // 
            // dgcAMILongPowerFailEnd
            // 
            this.dgcAMILongPowerFailEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMILongPowerFailEnd.FillWeight = 50F;
            this.dgcAMILongPowerFailEnd.HeaderText = "End";
            this.dgcAMILongPowerFailEnd.Name = "dgcAMILongPowerFailEnd";
            this.dgcAMILongPowerFailEnd.ReadOnly = true;
            // 
            // pnlAMILongPowerFail
            // 
            this.pnlAMILongPowerFail.Controls.Add(this.lblAMILongPowerFail);
            this.pnlAMILongPowerFail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMILongPowerFail.Location = new System.Drawing.Point(0, 0);
            this.pnlAMILongPowerFail.Name = "pnlAMILongPowerFail";
            this.pnlAMILongPowerFail.Size = new System.Drawing.Size(390, 22);
            this.pnlAMILongPowerFail.TabIndex = 8;
            // 
            // lblAMILongPowerFail
            // 
            this.lblAMILongPowerFail.AutoSize = true;
            this.lblAMILongPowerFail.Location = new System.Drawing.Point(4, 4);
            this.lblAMILongPowerFail.Name = "lblAMILongPowerFail";
            this.lblAMILongPowerFail.Size = new System.Drawing.Size(168, 13);
            this.lblAMILongPowerFail.TabIndex = 0;
            this.lblAMILongPowerFail.Text = "Long Power Fail Log (xxxx events)";
            // 
            // tbpAMIConnectivity
            // 
            this.tbpAMIConnectivity.Controls.Add(this.tbcAMIContactor);
            this.tbpAMIConnectivity.Location = new System.Drawing.Point(4, 22);
            this.tbpAMIConnectivity.Name = "tbpAMIConnectivity";
            this.tbpAMIConnectivity.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAMIConnectivity.Size = new System.Drawing.Size(874, 610);
            this.tbpAMIConnectivity.TabIndex = 2;
            this.tbpAMIConnectivity.Text = "Contactor";
            this.tbpAMIConnectivity.UseVisualStyleBackColor = true;
            // 
            // tbcAMIContactor
            // 
            this.tbcAMIContactor.Controls.Add(this.tbpAMIContactorLoadMonitor);
            this.tbcAMIContactor.Controls.Add(this.tbpAMIContactorOptical);
            this.tbcAMIContactor.Controls.Add(this.tbpAMIContactorModule);
            this.tbcAMIContactor.Controls.Add(this.tbpAMIContactorMisc);
            this.tbcAMIContactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcAMIContactor.Location = new System.Drawing.Point(3, 3);
            this.tbcAMIContactor.Name = "tbcAMIContactor";
            this.tbcAMIContactor.SelectedIndex = 0;
            this.tbcAMIContactor.Size = new System.Drawing.Size(868, 604);
            this.tbcAMIContactor.TabIndex = 1;
            // 
            // tbpAMIContactorLoadMonitor
            // 
            this.tbpAMIContactorLoadMonitor.Controls.Add(this.spcAMIContactorLoadMonitor);
            this.tbpAMIContactorLoadMonitor.Location = new System.Drawing.Point(4, 22);
            this.tbpAMIContactorLoadMonitor.Name = "tbpAMIContactorLoadMonitor";
            this.tbpAMIContactorLoadMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAMIContactorLoadMonitor.Size = new System.Drawing.Size(860, 578);
            this.tbpAMIContactorLoadMonitor.TabIndex = 0;
            this.tbpAMIContactorLoadMonitor.Text = "Load Monitor";
            this.tbpAMIContactorLoadMonitor.UseVisualStyleBackColor = true;
            // 
            // spcAMIContactorLoadMonitor
            // 
            this.spcAMIContactorLoadMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorLoadMonitor.Location = new System.Drawing.Point(3, 3);
            this.spcAMIContactorLoadMonitor.Name = "spcAMIContactorLoadMonitor";
            // 
            // spcAMIContactorLoadMonitor.Panel1
            // 
            this.spcAMIContactorLoadMonitor.Panel1.Controls.Add(this.spcAMIContactorLoadMonitor2);
            // 
            // spcAMIContactorLoadMonitor.Panel2
            // 
            this.spcAMIContactorLoadMonitor.Panel2.Controls.Add(this.spcAMIContactorLoadMonitor3);
            this.spcAMIContactorLoadMonitor.Size = new System.Drawing.Size(854, 572);
            this.spcAMIContactorLoadMonitor.SplitterDistance = 425;
            this.spcAMIContactorLoadMonitor.TabIndex = 0;
            // 
            // spcAMIContactorLoadMonitor2
            // 
            this.spcAMIContactorLoadMonitor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorLoadMonitor2.Location = new System.Drawing.Point(0, 0);
            this.spcAMIContactorLoadMonitor2.Name = "spcAMIContactorLoadMonitor2";
            this.spcAMIContactorLoadMonitor2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorLoadMonitor2.Panel1
            // 
            this.spcAMIContactorLoadMonitor2.Panel1.Controls.Add(this.dgvAMIContOpenLMHigh);
            this.spcAMIContactorLoadMonitor2.Panel1.Controls.Add(this.pnlAMIContOpenLMHigh);
            // 
            // spcAMIContactorLoadMonitor2.Panel2
            // 
            this.spcAMIContactorLoadMonitor2.Panel2.Controls.Add(this.dgvAMIContOpenLMLow);
            this.spcAMIContactorLoadMonitor2.Panel2.Controls.Add(this.pnlAMIContOpenLMLow);
            this.spcAMIContactorLoadMonitor2.Size = new System.Drawing.Size(425, 572);
            this.spcAMIContactorLoadMonitor2.SplitterDistance = 280;
            this.spcAMIContactorLoadMonitor2.TabIndex = 0;
            // 
            // dgvAMIContOpenLMHigh
            // 
            this.dgvAMIContOpenLMHigh.AllowUserToAddRows = false;
            this.dgvAMIContOpenLMHigh.AllowUserToDeleteRows = false;
            this.dgvAMIContOpenLMHigh.AllowUserToResizeRows = false;
            this.dgvAMIContOpenLMHigh.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContOpenLMHigh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContOpenLMHigh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContOpenLMHighTimestamp,
            this.dgcAMIContOpenLMHighInfo});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContOpenLMHigh.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAMIContOpenLMHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContOpenLMHigh.Location = new System.Drawing.Point(0, 22);
            this.dgvAMIContOpenLMHigh.MultiSelect = false;
            this.dgvAMIContOpenLMHigh.Name = "dgvAMIContOpenLMHigh";
            this.dgvAMIContOpenLMHigh.ReadOnly = true;
            this.dgvAMIContOpenLMHigh.RowHeadersVisible = false;
            this.dgvAMIContOpenLMHigh.Size = new System.Drawing.Size(425, 258);
            this.dgvAMIContOpenLMHigh.TabIndex = 1;
            // 
            // dgcAMIContOpenLMHighTimestamp
            // 
            this.dgcAMIContOpenLMHighTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContOpenLMHighTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContOpenLMHighTimestamp.Name = "dgcAMIContOpenLMHighTimestamp";
            this.dgcAMIContOpenLMHighTimestamp.ReadOnly = true;
            this.dgcAMIContOpenLMHighTimestamp.Width = 83;
            // 
            // dgcAMIContOpenLMHighInfo
            // 
            this.dgcAMIContOpenLMHighInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContOpenLMHighInfo.HeaderText = "Info";
            this.dgcAMIContOpenLMHighInfo.Name = "dgcAMIContOpenLMHighInfo";
            this.dgcAMIContOpenLMHighInfo.ReadOnly = true;
            this.dgcAMIContOpenLMHighInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContOpenLMHigh
            // 
            this.pnlAMIContOpenLMHigh.Controls.Add(this.lblAMIContOpenLMHigh);
            this.pnlAMIContOpenLMHigh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContOpenLMHigh.Location = new System.Drawing.Point(0, 0);
            this.pnlAMIContOpenLMHigh.Name = "pnlAMIContOpenLMHigh";
            this.pnlAMIContOpenLMHigh.Size = new System.Drawing.Size(425, 22);
            this.pnlAMIContOpenLMHigh.TabIndex = 0;
            // 
            // lblAMIContOpenLMHigh
            // 
            this.lblAMIContOpenLMHigh.AutoSize = true;
            this.lblAMIContOpenLMHigh.Location = new System.Drawing.Point(4, 4);
            this.lblAMIContOpenLMHigh.Name = "lblAMIContOpenLMHigh";
            this.lblAMIContOpenLMHigh.Size = new System.Drawing.Size(257, 13);
            this.lblAMIContOpenLMHigh.TabIndex = 0;
            this.lblAMIContOpenLMHigh.Text = "Contactor Open Load Monitor High Log (xxxx events)";
            // 
            // dgvAMIContOpenLMLow
            // 
            this.dgvAMIContOpenLMLow.AllowUserToAddRows = false;
            this.dgvAMIContOpenLMLow.AllowUserToDeleteRows = false;
            this.dgvAMIContOpenLMLow.AllowUserToResizeRows = false;
            this.dgvAMIContOpenLMLow.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContOpenLMLow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContOpenLMLow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContOpenLMLowTimestamp,
            this.dgcAMIContOpenLMLowInfo});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContOpenLMLow.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvAMIContOpenLMLow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContOpenLMLow.Location = new System.Drawing.Point(0, 22);
            this.dgvAMIContOpenLMLow.MultiSelect = false;
            this.dgvAMIContOpenLMLow.Name = "dgvAMIContOpenLMLow";
            this.dgvAMIContOpenLMLow.ReadOnly = true;
            this.dgvAMIContOpenLMLow.RowHeadersVisible = false;
            this.dgvAMIContOpenLMLow.Size = new System.Drawing.Size(425, 266);
            this.dgvAMIContOpenLMLow.TabIndex = 1;
            // 
            // dgcAMIContOpenLMLowTimestamp
            // 
            this.dgcAMIContOpenLMLowTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContOpenLMLowTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContOpenLMLowTimestamp.Name = "dgcAMIContOpenLMLowTimestamp";
            this.dgcAMIContOpenLMLowTimestamp.ReadOnly = true;
            this.dgcAMIContOpenLMLowTimestamp.Width = 83;
            // 
            // dgcAMIContOpenLMLowInfo
            // 
            this.dgcAMIContOpenLMLowInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContOpenLMLowInfo.HeaderText = "Info";
            this.dgcAMIContOpenLMLowInfo.Name = "dgcAMIContOpenLMLowInfo";
            this.dgcAMIContOpenLMLowInfo.ReadOnly = true;
            this.dgcAMIContOpenLMLowInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContOpenLMLow
            // 
            this.pnlAMIContOpenLMLow.Controls.Add(this.lblAMIContOpenLMLow);
            this.pnlAMIContOpenLMLow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContOpenLMLow.Location = new System.Drawing.Point(0, 0);
            this.pnlAMIContOpenLMLow.Name = "pnlAMIContOpenLMLow";
            this.pnlAMIContOpenLMLow.Size = new System.Drawing.Size(425, 22);
            this.pnlAMIContOpenLMLow.TabIndex = 0;
            // 
            // lblAMIContOpenLMLow
            // 
            this.lblAMIContOpenLMLow.AutoSize = true;
            this.lblAMIContOpenLMLow.Location = new System.Drawing.Point(4, 4);
            this.lblAMIContOpenLMLow.Name = "lblAMIContOpenLMLow";
            this.lblAMIContOpenLMLow.Size = new System.Drawing.Size(255, 13);
            this.lblAMIContOpenLMLow.TabIndex = 0;
            this.lblAMIContOpenLMLow.Text = "Contactor Open Load Monitor Low Log (xxxx events)";
            // 
            // spcAMIContactorLoadMonitor3
            // 
            this.spcAMIContactorLoadMonitor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorLoadMonitor3.Location = new System.Drawing.Point(0, 0);
            this.spcAMIContactorLoadMonitor3.Name = "spcAMIContactorLoadMonitor3";
            this.spcAMIContactorLoadMonitor3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorLoadMonitor3.Panel1
            // 
            this.spcAMIContactorLoadMonitor3.Panel1.Controls.Add(this.dgvAMIContArmLM);
            this.spcAMIContactorLoadMonitor3.Panel1.Controls.Add(this.pnlAMIContArmLM);
            this.spcAMIContactorLoadMonitor3.Size = new System.Drawing.Size(425, 572);
            this.spcAMIContactorLoadMonitor3.SplitterDistance = 280;
            this.spcAMIContactorLoadMonitor3.TabIndex = 0;
            // 
            // dgvAMIContArmLM
            // 
            this.dgvAMIContArmLM.AllowUserToAddRows = false;
            this.dgvAMIContArmLM.AllowUserToDeleteRows = false;
            this.dgvAMIContArmLM.AllowUserToResizeRows = false;
            this.dgvAMIContArmLM.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContArmLM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContArmLM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContArmLMTimestamp,
            this.dgcAMIContArmLMInfo});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContArmLM.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvAMIContArmLM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContArmLM.Location = new System.Drawing.Point(0, 22);
            this.dgvAMIContArmLM.MultiSelect = false;
            this.dgvAMIContArmLM.Name = "dgvAMIContArmLM";
            this.dgvAMIContArmLM.ReadOnly = true;
            this.dgvAMIContArmLM.RowHeadersVisible = false;
            this.dgvAMIContArmLM.Size = new System.Drawing.Size(425, 258);
            this.dgvAMIContArmLM.TabIndex = 1;
            // 
            // dgcAMIContArmLMTimestamp
            // 
            this.dgcAMIContArmLMTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContArmLMTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContArmLMTimestamp.Name = "dgcAMIContArmLMTimestamp";
            this.dgcAMIContArmLMTimestamp.ReadOnly = true;
            this.dgcAMIContArmLMTimestamp.Width = 83;
            // 
            // dgcAMIContArmLMInfo
            // 
            this.dgcAMIContArmLMInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContArmLMInfo.HeaderText = "Info";
            this.dgcAMIContArmLMInfo.Name = "dgcAMIContArmLMInfo";
            this.dgcAMIContArmLMInfo.ReadOnly = true;
            this.dgcAMIContArmLMInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContArmLM
            // 
            this.pnlAMIContArmLM.Controls.Add(this.lblAMIContArmLM);
            this.pnlAMIContArmLM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContArmLM.Location = new System.Drawing.Point(0, 0);
            this.pnlAMIContArmLM.Name = "pnlAMIContArmLM";
            this.pnlAMIContArmLM.Size = new System.Drawing.Size(425, 22);
            this.pnlAMIContArmLM.TabIndex = 0;
            // 
            // lblAMIContArmLM
            // 
            this.lblAMIContArmLM.AutoSize = true;
            this.lblAMIContArmLM.Location = new System.Drawing.Point(4, 4);
            this.lblAMIContArmLM.Name = "lblAMIContArmLM";
            this.lblAMIContArmLM.Size = new System.Drawing.Size(224, 13);
            this.lblAMIContArmLM.TabIndex = 0;
            this.lblAMIContArmLM.Text = "Contactor Arm Load Monitor Log (xxxx events)";
            // 
            // tbpAMIContactorOptical
            // 
            this.tbpAMIContactorOptical.Controls.Add(this.spcAMIContactorOptical);
            this.tbpAMIContactorOptical.Location = new System.Drawing.Point(4, 22);
            this.tbpAMIContactorOptical.Name = "tbpAMIContactorOptical";
            this.tbpAMIContactorOptical.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAMIContactorOptical.Size = new System.Drawing.Size(860, 578);
            this.tbpAMIContactorOptical.TabIndex = 1;
            this.tbpAMIContactorOptical.Text = "Optical";
            this.tbpAMIContactorOptical.UseVisualStyleBackColor = true;
            // 
            // spcAMIContactorOptical
            // 
            this.spcAMIContactorOptical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorOptical.Location = new System.Drawing.Point(3, 3);
            this.spcAMIContactorOptical.Name = "spcAMIContactorOptical";
            // 
            // spcAMIContactorOptical.Panel1
            // 
            this.spcAMIContactorOptical.Panel1.Controls.Add(this.spcAMIContactorOptical2);
            // 
            // spcAMIContactorOptical.Panel2
            // 
            this.spcAMIContactorOptical.Panel2.Controls.Add(this.spcAMIContactorOptical3);
            this.spcAMIContactorOptical.Size = new System.Drawing.Size(854, 572);
            this.spcAMIContactorOptical.SplitterDistance = 425;
            this.spcAMIContactorOptical.TabIndex = 1;
            // 
            // spcAMIContactorOptical2
            // 
            this.spcAMIContactorOptical2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorOptical2.Location = new System.Drawing.Point(0, 0);
            this.spcAMIContactorOptical2.Name = "spcAMIContactorOptical2";
            this.spcAMIContactorOptical2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorOptical2.Panel1
            // 
            this.spcAMIContactorOptical2.Panel1.Controls.Add(this.dgvAMIContOpenOpt);
            this.spcAMIContactorOptical2.Panel1.Controls.Add(this.pnlAMIContOpenOpt);
            // 
            // spcAMIContactorOptical2.Panel2
            // 
            this.spcAMIContactorOptical2.Panel2.Controls.Add(this.dgvAMIContArmOpt);
            this.spcAMIContactorOptical2.Panel2.Controls.Add(this.pnlAMIContArmOpt);
            this.spcAMIContactorOptical2.Size = new System.Drawing.Size(425, 572);
            this.spcAMIContactorOptical2.SplitterDistance = 280;
            this.spcAMIContactorOptical2.TabIndex = 0;
            // 
            // dgvAMIContOpenOpt
            // 
            this.dgvAMIContOpenOpt.AllowUserToAddRows = false;
            this.dgvAMIContOpenOpt.AllowUserToDeleteRows = false;
            this.dgvAMIContOpenOpt.AllowUserToResizeRows = false;
            this.dgvAMIContOpenOpt.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContOpenOpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContOpenOpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContOpenOptTimestamp,
            this.dgcAMIContOpenOptInfo});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContOpenOpt.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAMIContOpenOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContOpenOpt.Location = new System.Drawing.Point(0, 22);
            this.dgvAMIContOpenOpt.MultiSelect = false;
            this.dgvAMIContOpenOpt.Name = "dgvAMIContOpenOpt";
            this.dgvAMIContOpenOpt.ReadOnly = true;
            this.dgvAMIContOpenOpt.RowHeadersVisible = false;
            this.dgvAMIContOpenOpt.Size = new System.Drawing.Size(425, 258);
            this.dgvAMIContOpenOpt.TabIndex = 1;
            // 
            // dgcAMIContOpenOptTimestamp
            // 
            this.dgcAMIContOpenOptTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContOpenOptTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContOpenOptTimestamp.Name = "dgcAMIContOpenOptTimestamp";
            this.dgcAMIContOpenOptTimestamp.ReadOnly = true;
            this.dgcAMIContOpenOptTimestamp.Width = 83;
            // 
            // dgcAMIContOpenOptInfo
            // 
            this.dgcAMIContOpenOptInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContOpenOptInfo.HeaderText = "Info";
            this.dgcAMIContOpenOptInfo.Name = "dgcAMIContOpenOptInfo";
            this.dgcAMIContOpenOptInfo.ReadOnly = true;
            this.dgcAMIContOpenOptInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }

        #endregion

        #endregion
    }
}

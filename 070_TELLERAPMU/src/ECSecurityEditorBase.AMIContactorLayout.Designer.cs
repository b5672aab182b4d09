#pragma warning disable 1591

namespace TELLERA.PMU
{
	partial class ECSecurityEditorBase
	{
		private void InitializeComponentPart4()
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
            this.pnlAMIContOpenOpt.Controls.Add( this.lblAMIContOpenOpt );
            this.pnlAMIContOpenOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContOpenOpt.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContOpenOpt.Name = "pnlAMIContOpenOpt";
            this.pnlAMIContOpenOpt.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContOpenOpt.TabIndex = 0;
            // 
            // lblAMIContOpenOpt
            // 
            this.lblAMIContOpenOpt.AutoSize = true;
            this.lblAMIContOpenOpt.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContOpenOpt.Name = "lblAMIContOpenOpt";
            this.lblAMIContOpenOpt.Size = new System.Drawing.Size( 203, 13 );
            this.lblAMIContOpenOpt.TabIndex = 0;
            this.lblAMIContOpenOpt.Text = "Contactor Open Optical Log (xxxx events)";
            // 
            // dgvAMIContArmOpt
            // 
            this.dgvAMIContArmOpt.AllowUserToAddRows = false;
            this.dgvAMIContArmOpt.AllowUserToDeleteRows = false;
            this.dgvAMIContArmOpt.AllowUserToResizeRows = false;
            this.dgvAMIContArmOpt.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContArmOpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContArmOpt.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContArmOptTimestamp,
            this.dgcAMIContArmOptInfo} );
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContArmOpt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAMIContArmOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContArmOpt.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContArmOpt.MultiSelect = false;
            this.dgvAMIContArmOpt.Name = "dgvAMIContArmOpt";
            this.dgvAMIContArmOpt.ReadOnly = true;
            this.dgvAMIContArmOpt.RowHeadersVisible = false;
            this.dgvAMIContArmOpt.Size = new System.Drawing.Size( 425, 266 );
            this.dgvAMIContArmOpt.TabIndex = 1;
            // 
            // dgcAMIContArmOptTimestamp
            // 
            this.dgcAMIContArmOptTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContArmOptTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContArmOptTimestamp.Name = "dgcAMIContArmOptTimestamp";
            this.dgcAMIContArmOptTimestamp.ReadOnly = true;
            this.dgcAMIContArmOptTimestamp.Width = 83;
            // 
            // dgcAMIContArmOptInfo
            // 
            this.dgcAMIContArmOptInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContArmOptInfo.HeaderText = "Info";
            this.dgcAMIContArmOptInfo.Name = "dgcAMIContArmOptInfo";
            this.dgcAMIContArmOptInfo.ReadOnly = true;
            this.dgcAMIContArmOptInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContArmOpt
            // 
            this.pnlAMIContArmOpt.Controls.Add( this.lblAMIContArmOpt );
            this.pnlAMIContArmOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContArmOpt.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContArmOpt.Name = "pnlAMIContArmOpt";
            this.pnlAMIContArmOpt.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContArmOpt.TabIndex = 0;
            // 
            // lblAMIContArmOpt
            // 
            this.lblAMIContArmOpt.AutoSize = true;
            this.lblAMIContArmOpt.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContArmOpt.Name = "lblAMIContArmOpt";
            this.lblAMIContArmOpt.Size = new System.Drawing.Size( 195, 13 );
            this.lblAMIContArmOpt.TabIndex = 0;
            this.lblAMIContArmOpt.Text = "Contactor Arm Optical Log (xxxx events)";
            // 
            // spcAMIContactorOptical3
            // 
            this.spcAMIContactorOptical3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorOptical3.Location = new System.Drawing.Point( 0, 0 );
            this.spcAMIContactorOptical3.Name = "spcAMIContactorOptical3";
            this.spcAMIContactorOptical3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorOptical3.Panel1
            // 
            this.spcAMIContactorOptical3.Panel1.Controls.Add( this.dgvAMIContCloseOpt );
            this.spcAMIContactorOptical3.Panel1.Controls.Add( this.pnlAMIContCloseOpt );
            this.spcAMIContactorOptical3.Size = new System.Drawing.Size( 425, 572 );
            this.spcAMIContactorOptical3.SplitterDistance = 280;
            this.spcAMIContactorOptical3.TabIndex = 0;
            // 
            // dgvAMIContCloseOpt
            // 
            this.dgvAMIContCloseOpt.AllowUserToAddRows = false;
            this.dgvAMIContCloseOpt.AllowUserToDeleteRows = false;
            this.dgvAMIContCloseOpt.AllowUserToResizeRows = false;
            this.dgvAMIContCloseOpt.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContCloseOpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContCloseOpt.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContCloseOptTimestamp,
            this.dgcAMIContCloseOptInfo} );
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContCloseOpt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAMIContCloseOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContCloseOpt.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContCloseOpt.MultiSelect = false;
            this.dgvAMIContCloseOpt.Name = "dgvAMIContCloseOpt";
            this.dgvAMIContCloseOpt.ReadOnly = true;
            this.dgvAMIContCloseOpt.RowHeadersVisible = false;
            this.dgvAMIContCloseOpt.Size = new System.Drawing.Size( 425, 258 );
            this.dgvAMIContCloseOpt.TabIndex = 1;
            // 
            // dgcAMIContCloseOptTimestamp
            // 
            this.dgcAMIContCloseOptTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContCloseOptTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContCloseOptTimestamp.Name = "dgcAMIContCloseOptTimestamp";
            this.dgcAMIContCloseOptTimestamp.ReadOnly = true;
            this.dgcAMIContCloseOptTimestamp.Width = 83;
            // 
            // dgcAMIContCloseOptInfo
            // 
            this.dgcAMIContCloseOptInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContCloseOptInfo.HeaderText = "Info";
            this.dgcAMIContCloseOptInfo.Name = "dgcAMIContCloseOptInfo";
            this.dgcAMIContCloseOptInfo.ReadOnly = true;
            this.dgcAMIContCloseOptInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContCloseOpt
            // 
            this.pnlAMIContCloseOpt.Controls.Add( this.lblAMIContCloseOpt );
            this.pnlAMIContCloseOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContCloseOpt.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContCloseOpt.Name = "pnlAMIContCloseOpt";
            this.pnlAMIContCloseOpt.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContCloseOpt.TabIndex = 0;
            // 
            // lblAMIContCloseOpt
            // 
            this.lblAMIContCloseOpt.AutoSize = true;
            this.lblAMIContCloseOpt.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContCloseOpt.Name = "lblAMIContCloseOpt";
            this.lblAMIContCloseOpt.Size = new System.Drawing.Size( 203, 13 );
            this.lblAMIContCloseOpt.TabIndex = 0;
            this.lblAMIContCloseOpt.Text = "Contactor Close Optical Log (xxxx events)";
            // 
            // tbpAMIContactorModule
            // 
            this.tbpAMIContactorModule.Controls.Add( this.spcAMIContactorModule );
            this.tbpAMIContactorModule.Location = new System.Drawing.Point( 4, 22 );
            this.tbpAMIContactorModule.Name = "tbpAMIContactorModule";
            this.tbpAMIContactorModule.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbpAMIContactorModule.Size = new System.Drawing.Size( 860, 578 );
            this.tbpAMIContactorModule.TabIndex = 2;
            this.tbpAMIContactorModule.Text = "Module";
            this.tbpAMIContactorModule.UseVisualStyleBackColor = true;
            // 
            // spcAMIContactorModule
            // 
            this.spcAMIContactorModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorModule.Location = new System.Drawing.Point( 3, 3 );
            this.spcAMIContactorModule.Name = "spcAMIContactorModule";
            // 
            // spcAMIContactorModule.Panel1
            // 
            this.spcAMIContactorModule.Panel1.Controls.Add( this.spcAMIContactorModule2 );
            // 
            // spcAMIContactorModule.Panel2
            // 
            this.spcAMIContactorModule.Panel2.Controls.Add( this.spcAMIContactorModule3 );
            this.spcAMIContactorModule.Size = new System.Drawing.Size( 854, 572 );
            this.spcAMIContactorModule.SplitterDistance = 425;
            this.spcAMIContactorModule.TabIndex = 2;
            // 
            // spcAMIContactorModule2
            // 
            this.spcAMIContactorModule2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorModule2.Location = new System.Drawing.Point( 0, 0 );
            this.spcAMIContactorModule2.Name = "spcAMIContactorModule2";
            this.spcAMIContactorModule2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorModule2.Panel1
            // 
            this.spcAMIContactorModule2.Panel1.Controls.Add( this.dgvAMIContOpenMod );
            this.spcAMIContactorModule2.Panel1.Controls.Add( this.pnlAMIContOpenMod );
            // 
            // spcAMIContactorModule2.Panel2
            // 
            this.spcAMIContactorModule2.Panel2.Controls.Add( this.dgvAMIContArmMod );
            this.spcAMIContactorModule2.Panel2.Controls.Add( this.pnlAMIContArmMod );
            this.spcAMIContactorModule2.Size = new System.Drawing.Size( 425, 572 );
            this.spcAMIContactorModule2.SplitterDistance = 280;
            this.spcAMIContactorModule2.TabIndex = 0;
            // 
            // dgvAMIContOpenMod
            // 
            this.dgvAMIContOpenMod.AllowUserToAddRows = false;
            this.dgvAMIContOpenMod.AllowUserToDeleteRows = false;
            this.dgvAMIContOpenMod.AllowUserToResizeRows = false;
            this.dgvAMIContOpenMod.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContOpenMod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContOpenMod.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContOpenModTimestamp,
            this.dgcAMIContOpenModInfo} );
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContOpenMod.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAMIContOpenMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContOpenMod.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContOpenMod.MultiSelect = false;
            this.dgvAMIContOpenMod.Name = "dgvAMIContOpenMod";
            this.dgvAMIContOpenMod.ReadOnly = true;
            this.dgvAMIContOpenMod.RowHeadersVisible = false;
            this.dgvAMIContOpenMod.Size = new System.Drawing.Size( 425, 258 );
            this.dgvAMIContOpenMod.TabIndex = 1;
            // 
            // dgcAMIContOpenModTimestamp
            // 
            this.dgcAMIContOpenModTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContOpenModTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContOpenModTimestamp.Name = "dgcAMIContOpenModTimestamp";
            this.dgcAMIContOpenModTimestamp.ReadOnly = true;
            this.dgcAMIContOpenModTimestamp.Width = 83;
            // 
            // dgcAMIContOpenModInfo
            // 
            this.dgcAMIContOpenModInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContOpenModInfo.HeaderText = "Info";
            this.dgcAMIContOpenModInfo.Name = "dgcAMIContOpenModInfo";
            this.dgcAMIContOpenModInfo.ReadOnly = true;
            this.dgcAMIContOpenModInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContOpenMod
            // 
            this.pnlAMIContOpenMod.Controls.Add( this.lblAMIContOpenMod );
            this.pnlAMIContOpenMod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContOpenMod.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContOpenMod.Name = "pnlAMIContOpenMod";
            this.pnlAMIContOpenMod.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContOpenMod.TabIndex = 0;
            // 
            // lblAMIContOpenMod
            // 
            this.lblAMIContOpenMod.AutoSize = true;
            this.lblAMIContOpenMod.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContOpenMod.Name = "lblAMIContOpenMod";
            this.lblAMIContOpenMod.Size = new System.Drawing.Size( 205, 13 );
            this.lblAMIContOpenMod.TabIndex = 0;
            this.lblAMIContOpenMod.Text = "Contactor Open Module Log (xxxx events)";
            // 
            // dgvAMIContArmMod
            // 
            this.dgvAMIContArmMod.AllowUserToAddRows = false;
            this.dgvAMIContArmMod.AllowUserToDeleteRows = false;
            this.dgvAMIContArmMod.AllowUserToResizeRows = false;
            this.dgvAMIContArmMod.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContArmMod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContArmMod.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContArmModTimestamp,
            this.dgcAMIContArmModInfo} );
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContArmMod.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAMIContArmMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContArmMod.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContArmMod.MultiSelect = false;
            this.dgvAMIContArmMod.Name = "dgvAMIContArmMod";
            this.dgvAMIContArmMod.ReadOnly = true;
            this.dgvAMIContArmMod.RowHeadersVisible = false;
            this.dgvAMIContArmMod.Size = new System.Drawing.Size( 425, 266 );
            this.dgvAMIContArmMod.TabIndex = 1;
            // 
            // dgcAMIContArmModTimestamp
            // 
            this.dgcAMIContArmModTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContArmModTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContArmModTimestamp.Name = "dgcAMIContArmModTimestamp";
            this.dgcAMIContArmModTimestamp.ReadOnly = true;
            this.dgcAMIContArmModTimestamp.Width = 83;
            // 
            // dgcAMIContArmModInfo
            // 
            this.dgcAMIContArmModInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContArmModInfo.HeaderText = "Info";
            this.dgcAMIContArmModInfo.Name = "dgcAMIContArmModInfo";
            this.dgcAMIContArmModInfo.ReadOnly = true;
            this.dgcAMIContArmModInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContArmMod
            // 
            this.pnlAMIContArmMod.Controls.Add( this.lblAMIContArmMod );
            this.pnlAMIContArmMod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContArmMod.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContArmMod.Name = "pnlAMIContArmMod";
            this.pnlAMIContArmMod.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContArmMod.TabIndex = 0;
            // 
            // lblAMIContArmMod
            // 
            this.lblAMIContArmMod.AutoSize = true;
            this.lblAMIContArmMod.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContArmMod.Name = "lblAMIContArmMod";
            this.lblAMIContArmMod.Size = new System.Drawing.Size( 197, 13 );
            this.lblAMIContArmMod.TabIndex = 0;
            this.lblAMIContArmMod.Text = "Contactor Arm Module Log (xxxx events)";
            // 
            // spcAMIContactorModule3
            // 
            this.spcAMIContactorModule3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorModule3.Location = new System.Drawing.Point( 0, 0 );
            this.spcAMIContactorModule3.Name = "spcAMIContactorModule3";
            this.spcAMIContactorModule3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorModule3.Panel1
            // 
            this.spcAMIContactorModule3.Panel1.Controls.Add( this.dgvAMIContCloseMod );
            this.spcAMIContactorModule3.Panel1.Controls.Add( this.pnlAMIContCloseMod );
            this.spcAMIContactorModule3.Size = new System.Drawing.Size( 425, 572 );
            this.spcAMIContactorModule3.SplitterDistance = 280;
            this.spcAMIContactorModule3.TabIndex = 0;
            // 
            // dgvAMIContCloseMod
            // 
            this.dgvAMIContCloseMod.AllowUserToAddRows = false;
            this.dgvAMIContCloseMod.AllowUserToDeleteRows = false;
            this.dgvAMIContCloseMod.AllowUserToResizeRows = false;
            this.dgvAMIContCloseMod.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContCloseMod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContCloseMod.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContCloseModTimestamp,
            this.dgcAMIContCloseModInfo} );
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContCloseMod.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAMIContCloseMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContCloseMod.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContCloseMod.MultiSelect = false;
            this.dgvAMIContCloseMod.Name = "dgvAMIContCloseMod";
            this.dgvAMIContCloseMod.ReadOnly = true;
            this.dgvAMIContCloseMod.RowHeadersVisible = false;
            this.dgvAMIContCloseMod.Size = new System.Drawing.Size( 425, 258 );
            this.dgvAMIContCloseMod.TabIndex = 1;
            // 
            // dgcAMIContCloseModTimestamp
            // 
            this.dgcAMIContCloseModTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContCloseModTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContCloseModTimestamp.Name = "dgcAMIContCloseModTimestamp";
            this.dgcAMIContCloseModTimestamp.ReadOnly = true;
            this.dgcAMIContCloseModTimestamp.Width = 83;
            // 
            // dgcAMIContCloseModInfo
            // 
            this.dgcAMIContCloseModInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContCloseModInfo.HeaderText = "Info";
            this.dgcAMIContCloseModInfo.Name = "dgcAMIContCloseModInfo";
            this.dgcAMIContCloseModInfo.ReadOnly = true;
            this.dgcAMIContCloseModInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContCloseMod
            // 
            this.pnlAMIContCloseMod.Controls.Add( this.lblAMIContCloseMod );
            this.pnlAMIContCloseMod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContCloseMod.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContCloseMod.Name = "pnlAMIContCloseMod";
            this.pnlAMIContCloseMod.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContCloseMod.TabIndex = 0;
            // 
            // lblAMIContCloseMod
            // 
            this.lblAMIContCloseMod.AutoSize = true;
            this.lblAMIContCloseMod.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContCloseMod.Name = "lblAMIContCloseMod";
            this.lblAMIContCloseMod.Size = new System.Drawing.Size( 202, 13 );
            this.lblAMIContCloseMod.TabIndex = 0;
            this.lblAMIContCloseMod.Text = "Contactor Close ModuleLog (xxxx events)";
            // 
            // tbpAMIContactorMisc
            // 
            this.tbpAMIContactorMisc.Controls.Add( this.spcAMIContactorMisc );
            this.tbpAMIContactorMisc.Location = new System.Drawing.Point( 4, 22 );
            this.tbpAMIContactorMisc.Name = "tbpAMIContactorMisc";
            this.tbpAMIContactorMisc.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbpAMIContactorMisc.Size = new System.Drawing.Size( 860, 578 );
            this.tbpAMIContactorMisc.TabIndex = 3;
            this.tbpAMIContactorMisc.Text = "Miscellaneous";
            this.tbpAMIContactorMisc.UseVisualStyleBackColor = true;
            // 
            // spcAMIContactorMisc
            // 
            this.spcAMIContactorMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorMisc.Location = new System.Drawing.Point( 3, 3 );
            this.spcAMIContactorMisc.Name = "spcAMIContactorMisc";
            // 
            // spcAMIContactorMisc.Panel1
            // 
            this.spcAMIContactorMisc.Panel1.Controls.Add( this.spcAMIContactorMisc2 );
            // 
            // spcAMIContactorMisc.Panel2
            // 
            this.spcAMIContactorMisc.Panel2.Controls.Add( this.spcAMIContactorMisc3 );
            this.spcAMIContactorMisc.Size = new System.Drawing.Size( 854, 572 );
            this.spcAMIContactorMisc.SplitterDistance = 425;
            this.spcAMIContactorMisc.TabIndex = 3;
            // 
            // spcAMIContactorMisc2
            // 
            this.spcAMIContactorMisc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorMisc2.Location = new System.Drawing.Point( 0, 0 );
            this.spcAMIContactorMisc2.Name = "spcAMIContactorMisc2";
            this.spcAMIContactorMisc2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorMisc2.Panel1
            // 
            this.spcAMIContactorMisc2.Panel1.Controls.Add( this.dgvAMIContOpenAutoDisconnect );
            this.spcAMIContactorMisc2.Panel1.Controls.Add( this.pnlAMIContOpenAutoDisconnect );
            // 
            // spcAMIContactorMisc2.Panel2
            // 
            this.spcAMIContactorMisc2.Panel2.Controls.Add( this.dgvAMIContArmDisconnect );
            this.spcAMIContactorMisc2.Panel2.Controls.Add( this.pnlAMIContArmDisconnect );
            this.spcAMIContactorMisc2.Size = new System.Drawing.Size( 425, 572 );
            this.spcAMIContactorMisc2.SplitterDistance = 280;
            this.spcAMIContactorMisc2.TabIndex = 0;
            // 
            // dgvAMIContOpenAutoDisconnect
            // 
            this.dgvAMIContOpenAutoDisconnect.AllowUserToAddRows = false;
            this.dgvAMIContOpenAutoDisconnect.AllowUserToDeleteRows = false;
            this.dgvAMIContOpenAutoDisconnect.AllowUserToResizeRows = false;
            this.dgvAMIContOpenAutoDisconnect.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContOpenAutoDisconnect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContOpenAutoDisconnect.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContOpenAutoDisconnectTimestamp,
            this.dgcAMIContOpenAutoDisconnectInfo} );
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContOpenAutoDisconnect.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAMIContOpenAutoDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContOpenAutoDisconnect.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContOpenAutoDisconnect.MultiSelect = false;
            this.dgvAMIContOpenAutoDisconnect.Name = "dgvAMIContOpenAutoDisconnect";
            this.dgvAMIContOpenAutoDisconnect.ReadOnly = true;
            this.dgvAMIContOpenAutoDisconnect.RowHeadersVisible = false;
            this.dgvAMIContOpenAutoDisconnect.Size = new System.Drawing.Size( 425, 258 );
            this.dgvAMIContOpenAutoDisconnect.TabIndex = 1;
            // 
            // dgcAMIContOpenAutoDisconnectTimestamp
            // 
            this.dgcAMIContOpenAutoDisconnectTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContOpenAutoDisconnectTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContOpenAutoDisconnectTimestamp.Name = "dgcAMIContOpenAutoDisconnectTimestamp";
            this.dgcAMIContOpenAutoDisconnectTimestamp.ReadOnly = true;
            this.dgcAMIContOpenAutoDisconnectTimestamp.Width = 83;
            // 
            // dgcAMIContOpenAutoDisconnectInfo
            // 
            this.dgcAMIContOpenAutoDisconnectInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContOpenAutoDisconnectInfo.HeaderText = "Info";
            this.dgcAMIContOpenAutoDisconnectInfo.Name = "dgcAMIContOpenAutoDisconnectInfo";
            this.dgcAMIContOpenAutoDisconnectInfo.ReadOnly = true;
            this.dgcAMIContOpenAutoDisconnectInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContOpenAutoDisconnect
            // 
            this.pnlAMIContOpenAutoDisconnect.Controls.Add( this.lblAMIContOpenAutoDisconnect );
            this.pnlAMIContOpenAutoDisconnect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContOpenAutoDisconnect.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContOpenAutoDisconnect.Name = "pnlAMIContOpenAutoDisconnect";
            this.pnlAMIContOpenAutoDisconnect.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContOpenAutoDisconnect.TabIndex = 0;
            // 
            // lblAMIContOpenAutoDisconnect
            // 
            this.lblAMIContOpenAutoDisconnect.AutoSize = true;
            this.lblAMIContOpenAutoDisconnect.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContOpenAutoDisconnect.Name = "lblAMIContOpenAutoDisconnect";
            this.lblAMIContOpenAutoDisconnect.Size = new System.Drawing.Size( 205, 13 );
            this.lblAMIContOpenAutoDisconnect.TabIndex = 0;
            this.lblAMIContOpenAutoDisconnect.Text = "Contactor Open Module Log (xxxx events)";
            // 
            // dgvAMIContArmDisconnect
            // 
            this.dgvAMIContArmDisconnect.AllowUserToAddRows = false;
            this.dgvAMIContArmDisconnect.AllowUserToDeleteRows = false;
            this.dgvAMIContArmDisconnect.AllowUserToResizeRows = false;
            this.dgvAMIContArmDisconnect.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContArmDisconnect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContArmDisconnect.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContArmDisconnectTimestamp,
            this.dgcAMIContArmDisconnectInfo} );
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContArmDisconnect.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAMIContArmDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContArmDisconnect.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContArmDisconnect.MultiSelect = false;
            this.dgvAMIContArmDisconnect.Name = "dgvAMIContArmDisconnect";
            this.dgvAMIContArmDisconnect.ReadOnly = true;
            this.dgvAMIContArmDisconnect.RowHeadersVisible = false;
            this.dgvAMIContArmDisconnect.Size = new System.Drawing.Size( 425, 266 );
            this.dgvAMIContArmDisconnect.TabIndex = 1;
            // 
            // dgcAMIContArmDisconnectTimestamp
            // 
            this.dgcAMIContArmDisconnectTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContArmDisconnectTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContArmDisconnectTimestamp.Name = "dgcAMIContArmDisconnectTimestamp";
            this.dgcAMIContArmDisconnectTimestamp.ReadOnly = true;
            this.dgcAMIContArmDisconnectTimestamp.Width = 83;
            // 
            // dgcAMIContArmDisconnectInfo
            // 
            this.dgcAMIContArmDisconnectInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContArmDisconnectInfo.HeaderText = "Info";
            this.dgcAMIContArmDisconnectInfo.Name = "dgcAMIContArmDisconnectInfo";
            this.dgcAMIContArmDisconnectInfo.ReadOnly = true;
            this.dgcAMIContArmDisconnectInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContArmDisconnect
            // 
            this.pnlAMIContArmDisconnect.Controls.Add( this.lblAMIContArmDisconnect );
            this.pnlAMIContArmDisconnect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContArmDisconnect.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContArmDisconnect.Name = "pnlAMIContArmDisconnect";
            this.pnlAMIContArmDisconnect.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContArmDisconnect.TabIndex = 0;
            // 
            // lblAMIContArmDisconnect
            // 
            this.lblAMIContArmDisconnect.AutoSize = true;
            this.lblAMIContArmDisconnect.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContArmDisconnect.Name = "lblAMIContArmDisconnect";
            this.lblAMIContArmDisconnect.Size = new System.Drawing.Size( 216, 13 );
            this.lblAMIContArmDisconnect.TabIndex = 0;
            this.lblAMIContArmDisconnect.Text = "Contactor Arm Disconnect Log (xxxx events)";
            // 
            // spcAMIContactorMisc3
            // 
            this.spcAMIContactorMisc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcAMIContactorMisc3.Location = new System.Drawing.Point( 0, 0 );
            this.spcAMIContactorMisc3.Name = "spcAMIContactorMisc3";
            this.spcAMIContactorMisc3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcAMIContactorMisc3.Panel1
            // 
            this.spcAMIContactorMisc3.Panel1.Controls.Add( this.dgvAMIContCloseBtn );
            this.spcAMIContactorMisc3.Panel1.Controls.Add( this.pnlAMIContCloseBtn );
            this.spcAMIContactorMisc3.Size = new System.Drawing.Size( 425, 572 );
            this.spcAMIContactorMisc3.SplitterDistance = 280;
            this.spcAMIContactorMisc3.TabIndex = 0;
            // 
            // dgvAMIContCloseBtn
            // 
            this.dgvAMIContCloseBtn.AllowUserToAddRows = false;
            this.dgvAMIContCloseBtn.AllowUserToDeleteRows = false;
            this.dgvAMIContCloseBtn.AllowUserToResizeRows = false;
            this.dgvAMIContCloseBtn.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMIContCloseBtn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMIContCloseBtn.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMIContCloseBtnTimestamp,
            this.dgcAMIContCloseBtnInfo} );
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMIContCloseBtn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAMIContCloseBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMIContCloseBtn.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMIContCloseBtn.MultiSelect = false;
            this.dgvAMIContCloseBtn.Name = "dgvAMIContCloseBtn";
            this.dgvAMIContCloseBtn.ReadOnly = true;
            this.dgvAMIContCloseBtn.RowHeadersVisible = false;
            this.dgvAMIContCloseBtn.Size = new System.Drawing.Size( 425, 258 );
            this.dgvAMIContCloseBtn.TabIndex = 1;
            // 
            // dgcAMIContCloseBtnTimestamp
            // 
            this.dgcAMIContCloseBtnTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAMIContCloseBtnTimestamp.HeaderText = "Timestamp";
            this.dgcAMIContCloseBtnTimestamp.Name = "dgcAMIContCloseBtnTimestamp";
            this.dgcAMIContCloseBtnTimestamp.ReadOnly = true;
            this.dgcAMIContCloseBtnTimestamp.Width = 83;
            // 
            // dgcAMIContCloseBtnInfo
            // 
            this.dgcAMIContCloseBtnInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMIContCloseBtnInfo.HeaderText = "Info";
            this.dgcAMIContCloseBtnInfo.Name = "dgcAMIContCloseBtnInfo";
            this.dgcAMIContCloseBtnInfo.ReadOnly = true;
            this.dgcAMIContCloseBtnInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlAMIContCloseBtn
            // 
            this.pnlAMIContCloseBtn.Controls.Add( this.lblAMIContCloseBtn );
            this.pnlAMIContCloseBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMIContCloseBtn.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMIContCloseBtn.Name = "pnlAMIContCloseBtn";
            this.pnlAMIContCloseBtn.Size = new System.Drawing.Size( 425, 22 );
            this.pnlAMIContCloseBtn.TabIndex = 0;
            // 
            // lblAMIContCloseBtn
            // 
            this.lblAMIContCloseBtn.AutoSize = true;
            this.lblAMIContCloseBtn.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMIContCloseBtn.Name = "lblAMIContCloseBtn";
            this.lblAMIContCloseBtn.Size = new System.Drawing.Size( 202, 13 );
            this.lblAMIContCloseBtn.TabIndex = 0;
            this.lblAMIContCloseBtn.Text = "Contactor Close ModuleLog (xxxx events)";
            // 
            // tbpAMILoadMonitor
            // 
            this.tbpAMILoadMonitor.Controls.Add( this.spcLoadMonitor );
            this.tbpAMILoadMonitor.Location = new System.Drawing.Point( 4, 22 );
            this.tbpAMILoadMonitor.Name = "tbpAMILoadMonitor";
            this.tbpAMILoadMonitor.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbpAMILoadMonitor.Size = new System.Drawing.Size( 874, 610 );
            this.tbpAMILoadMonitor.TabIndex = 10;
            this.tbpAMILoadMonitor.Text = "Load Monitor";
            this.tbpAMILoadMonitor.UseVisualStyleBackColor = true;
            // 
            // spcLoadMonitor
            // 
            this.spcLoadMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcLoadMonitor.Location = new System.Drawing.Point( 3, 3 );
            this.spcLoadMonitor.Name = "spcLoadMonitor";
            // 
            // spcLoadMonitor.Panel1
            // 
            this.spcLoadMonitor.Panel1.Controls.Add( this.spcLoadMonitor2 );
            this.spcLoadMonitor.Size = new System.Drawing.Size( 868, 604 );
            this.spcLoadMonitor.SplitterDistance = 432;
            this.spcLoadMonitor.TabIndex = 0;
            // 
            // spcLoadMonitor2
            // 
            this.spcLoadMonitor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcLoadMonitor2.Location = new System.Drawing.Point( 0, 0 );
            this.spcLoadMonitor2.Name = "spcLoadMonitor2";
            this.spcLoadMonitor2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcLoadMonitor2.Panel1
            // 
            this.spcLoadMonitor2.Panel1.Controls.Add( this.dgvAMILoadMonitorLowTrip );
            this.spcLoadMonitor2.Panel1.Controls.Add( this.pnlAMILoadMonitorLowTrip );
            // 
            // spcLoadMonitor2.Panel2
            // 
            this.spcLoadMonitor2.Panel2.Controls.Add( this.dgvAMILoadMonitorHighTrip );
            this.spcLoadMonitor2.Panel2.Controls.Add( this.pnlAMILoadMonitorHighTrip );
            this.spcLoadMonitor2.Size = new System.Drawing.Size( 432, 604 );
            this.spcLoadMonitor2.SplitterDistance = 298;
            this.spcLoadMonitor2.TabIndex = 7;
            // 
            // dgvAMILoadMonitorLowTrip
            // 
            this.dgvAMILoadMonitorLowTrip.AllowUserToAddRows = false;
            this.dgvAMILoadMonitorLowTrip.AllowUserToDeleteRows = false;
            this.dgvAMILoadMonitorLowTrip.AllowUserToResizeRows = false;
            this.dgvAMILoadMonitorLowTrip.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMILoadMonitorLowTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMILoadMonitorLowTrip.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMILoadMonitorLowTripTimestamp} );
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMILoadMonitorLowTrip.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAMILoadMonitorLowTrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMILoadMonitorLowTrip.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMILoadMonitorLowTrip.MultiSelect = false;
            this.dgvAMILoadMonitorLowTrip.Name = "dgvAMILoadMonitorLowTrip";
            this.dgvAMILoadMonitorLowTrip.ReadOnly = true;
            this.dgvAMILoadMonitorLowTrip.RowHeadersVisible = false;
            this.dgvAMILoadMonitorLowTrip.Size = new System.Drawing.Size( 432, 276 );
            this.dgvAMILoadMonitorLowTrip.TabIndex = 1;
            // 
            // dgcAMILoadMonitorLowTripTimestamp
            // 
            this.dgcAMILoadMonitorLowTripTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMILoadMonitorLowTripTimestamp.HeaderText = "Timestamp";
            this.dgcAMILoadMonitorLowTripTimestamp.Name = "dgcAMILoadMonitorLowTripTimestamp";
            this.dgcAMILoadMonitorLowTripTimestamp.ReadOnly = true;
            // 
            // pnlAMILoadMonitorLowTrip
            // 
            this.pnlAMILoadMonitorLowTrip.Controls.Add( this.lblAMILoadMonitorLowTrip );
            this.pnlAMILoadMonitorLowTrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMILoadMonitorLowTrip.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMILoadMonitorLowTrip.Name = "pnlAMILoadMonitorLowTrip";
            this.pnlAMILoadMonitorLowTrip.Size = new System.Drawing.Size( 432, 22 );
            this.pnlAMILoadMonitorLowTrip.TabIndex = 0;
            // 
            // lblAMILoadMonitorLowTrip
            // 
            this.lblAMILoadMonitorLowTrip.AutoSize = true;
            this.lblAMILoadMonitorLowTrip.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMILoadMonitorLowTrip.Name = "lblAMILoadMonitorLowTrip";
            this.lblAMILoadMonitorLowTrip.Size = new System.Drawing.Size( 198, 13 );
            this.lblAMILoadMonitorLowTrip.TabIndex = 0;
            this.lblAMILoadMonitorLowTrip.Text = "Load Monitor Low Trip Log (xxxx events)";
            // 
            // dgvAMILoadMonitorHighTrip
            // 
            this.dgvAMILoadMonitorHighTrip.AllowUserToAddRows = false;
            this.dgvAMILoadMonitorHighTrip.AllowUserToDeleteRows = false;
            this.dgvAMILoadMonitorHighTrip.AllowUserToResizeRows = false;
            this.dgvAMILoadMonitorHighTrip.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAMILoadMonitorHighTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAMILoadMonitorHighTrip.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAMILoadMonitorHighTripTimestamp} );
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAMILoadMonitorHighTrip.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAMILoadMonitorHighTrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAMILoadMonitorHighTrip.Location = new System.Drawing.Point( 0, 22 );
            this.dgvAMILoadMonitorHighTrip.MultiSelect = false;
            this.dgvAMILoadMonitorHighTrip.Name = "dgvAMILoadMonitorHighTrip";
            this.dgvAMILoadMonitorHighTrip.ReadOnly = true;
            this.dgvAMILoadMonitorHighTrip.RowHeadersVisible = false;
            this.dgvAMILoadMonitorHighTrip.Size = new System.Drawing.Size( 432, 280 );
            this.dgvAMILoadMonitorHighTrip.TabIndex = 1;
            // 
            // dgcAMILoadMonitorHighTripTimestamp
            // 
            this.dgcAMILoadMonitorHighTripTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAMILoadMonitorHighTripTimestamp.HeaderText = "Timestamp";
            this.dgcAMILoadMonitorHighTripTimestamp.Name = "dgcAMILoadMonitorHighTripTimestamp";
            this.dgcAMILoadMonitorHighTripTimestamp.ReadOnly = true;
            // 
            // pnlAMILoadMonitorHighTrip
            // 
            this.pnlAMILoadMonitorHighTrip.Controls.Add( this.lblAMILoadMonitorHighTrip );
            this.pnlAMILoadMonitorHighTrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAMILoadMonitorHighTrip.Location = new System.Drawing.Point( 0, 0 );
            this.pnlAMILoadMonitorHighTrip.Name = "pnlAMILoadMonitorHighTrip";
            this.pnlAMILoadMonitorHighTrip.Size = new System.Drawing.Size( 432, 22 );
            this.pnlAMILoadMonitorHighTrip.TabIndex = 0;
            // 
            // lblAMILoadMonitorHighTrip
            // 
            this.lblAMILoadMonitorHighTrip.AutoSize = true;
            this.lblAMILoadMonitorHighTrip.Location = new System.Drawing.Point( 4, 4 );
            this.lblAMILoadMonitorHighTrip.Name = "lblAMILoadMonitorHighTrip";
            this.lblAMILoadMonitorHighTrip.Size = new System.Drawing.Size( 200, 13 );
            this.lblAMILoadMonitorHighTrip.TabIndex = 0;
            this.lblAMILoadMonitorHighTrip.Text = "Load Monitor High Trip Log (xxxx events)";
            // 
            // tbpAMIReverseRun
            // 
            this.tbpAMIReverseRun.Controls.Add( this.spcReverseRun );
            this.tbpAMIReverseRun.Location = new System.Drawing.Point( 4, 22 );
            this.tbpAMIReverseRun.Name = "tbpAMIReverseRun";
            this.tbpAMIReverseRun.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbpAMIReverseRun.Size = new System.Drawing.Size( 874, 610 );
            this.tbpAMIReverseRun.TabIndex = 3;
            this.tbpAMIReverseRun.Text = "Rev Run, Volt Mon";
            this.tbpAMIReverseRun.UseVisualStyleBackColor = true;
            // 
            // spcReverseRun
            // 
            this.spcReverseRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.spcReverseRun.Location = new System.Drawing.Point( 3, 3 );
            this.spcReverseRun.MaximumSize = new System.Drawing.Size( 786, 548 );
            this.spcReverseRun.Name = "spcReverseRun";
            // 
            // spcReverseRun.Panel1
            // 
            this.spcReverseRun.Panel1.Controls.Add( this.spcReverseRunRRL );
            // 
            // spcReverseRun.Panel2
            // 
            this.spcReverseRun.Panel2.Controls.Add( this.spcReverseRun2 );
            this.spcReverseRun.Size = new System.Drawing.Size( 786, 548 );
            this.spcReverseRun.SplitterDistance = 390;
            this.spcReverseRun.TabIndex = 5;
            // 
            // spcReverseRunRRL
            // 
            this.spcReverseRunRRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReverseRunRRL.Location = new System.Drawing.Point( 0, 0 );
            this.spcReverseRunRRL.Name = "spcReverseRunRRL";
            this.spcReverseRunRRL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcReverseRunRRL.Panel1
            // 
            this.spcReverseRunRRL.Panel1.Controls.Add( this.dgvReverseRunAMI );
            this.spcReverseRunRRL.Panel1.Controls.Add( this.pnlReverseRunAMIHeader );
            this.spcReverseRunRRL.Size = new System.Drawing.Size( 390, 548 );
            this.spcReverseRunRRL.SplitterDistance = 272;
            this.spcReverseRunRRL.TabIndex = 5;
            // 
            // dgvReverseRunAMI
            // 
            this.dgvReverseRunAMI.AllowUserToAddRows = false;
            this.dgvReverseRunAMI.AllowUserToDeleteRows = false;
            this.dgvReverseRunAMI.AllowUserToResizeRows = false;
            this.dgvReverseRunAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReverseRunAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReverseRunAMI.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcReverseRunAMITimestamp} );
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReverseRunAMI.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvReverseRunAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReverseRunAMI.Location = new System.Drawing.Point( 0, 22 );
            this.dgvReverseRunAMI.MultiSelect = false;
            this.dgvReverseRunAMI.Name = "dgvReverseRunAMI";
            this.dgvReverseRunAMI.ReadOnly = true;
            this.dgvReverseRunAMI.RowHeadersVisible = false;
            this.dgvReverseRunAMI.Size = new System.Drawing.Size( 390, 250 );
            this.dgvReverseRunAMI.TabIndex = 1;
            // 
            // dgcReverseRunAMITimestamp
            // 
            this.dgcReverseRunAMITimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcReverseRunAMITimestamp.HeaderText = "Timestamp";
            this.dgcReverseRunAMITimestamp.Name = "dgcReverseRunAMITimestamp";
            this.dgcReverseRunAMITimestamp.ReadOnly = true;
            // 
            // pnlReverseRunAMIHeader
            // 
            this.pnlReverseRunAMIHeader.Controls.Add( this.lblReverseRunAMI );
            this.pnlReverseRunAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunAMIHeader.Location = new System.Drawing.Point( 0, 0 );
            this.pnlReverseRunAMIHeader.Name = "pnlReverseRunAMIHeader";
            this.pnlReverseRunAMIHeader.Size = new System.Drawing.Size( 390, 22 );
            this.pnlReverseRunAMIHeader.TabIndex = 0;
            // 
            // lblReverseRunAMI
            // 
            this.lblReverseRunAMI.AutoSize = true;
            this.lblReverseRunAMI.Location = new System.Drawing.Point( 4, 4 );
            this.lblReverseRunAMI.Name = "lblReverseRunAMI";
            this.lblReverseRunAMI.Size = new System.Drawing.Size( 155, 13 );
            this.lblReverseRunAMI.TabIndex = 0;
            this.lblReverseRunAMI.Text = "Reverse Run Log (xxxx events)";
            // 
            // spcReverseRun2
            // 
            this.spcReverseRun2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReverseRun2.Location = new System.Drawing.Point( 0, 0 );
            this.spcReverseRun2.Name = "spcReverseRun2";
            this.spcReverseRun2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcReverseRun2.Panel1
            // 
            this.spcReverseRun2.Panel1.Controls.Add( this.dgvUnderVoltageAMI );
            this.spcReverseRun2.Panel1.Controls.Add( this.pnlUnderVoltageAMIHeader );
            // 
            // spcReverseRun2.Panel2
            // 
            this.spcReverseRun2.Panel2.Controls.Add( this.dgvOverVoltageAMI );
            this.spcReverseRun2.Panel2.Controls.Add( this.pnlOverVoltageAMIHeader );
            this.spcReverseRun2.Size = new System.Drawing.Size( 392, 548 );
            this.spcReverseRun2.SplitterDistance = 272;
            this.spcReverseRun2.TabIndex = 0;
            // 
            // dgvUnderVoltageAMI
            // 
            this.dgvUnderVoltageAMI.AllowUserToAddRows = false;
            this.dgvUnderVoltageAMI.AllowUserToDeleteRows = false;
            this.dgvUnderVoltageAMI.AllowUserToResizeRows = false;
            this.dgvUnderVoltageAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvUnderVoltageAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnderVoltageAMI.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcUnderVoltageAMITimestampStart,
            this.dgcUnderVoltageAMITimestampEnd} );
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnderVoltageAMI.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvUnderVoltageAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnderVoltageAMI.Location = new System.Drawing.Point( 0, 22 );
            this.dgvUnderVoltageAMI.MultiSelect = false;
            this.dgvUnderVoltageAMI.Name = "dgvUnderVoltageAMI";
            this.dgvUnderVoltageAMI.ReadOnly = true;
            this.dgvUnderVoltageAMI.RowHeadersVisible = false;
            this.dgvUnderVoltageAMI.Size = new System.Drawing.Size( 392, 250 );
            this.dgvUnderVoltageAMI.TabIndex = 1;
            // 
            // dgcUnderVoltageAMITimestampStart
            // 
            this.dgcUnderVoltageAMITimestampStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUnderVoltageAMITimestampStart.FillWeight = 50F;
            this.dgcUnderVoltageAMITimestampStart.HeaderText = "Start";
            this.dgcUnderVoltageAMITimestampStart.Name = "dgcUnderVoltageAMITimestampStart";
            this.dgcUnderVoltageAMITimestampStart.ReadOnly = true;
            // 
            // dgcUnderVoltageAMITimestampEnd
            // 
            this.dgcUnderVoltageAMITimestampEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUnderVoltageAMITimestampEnd.FillWeight = 50F;
            this.dgcUnderVoltageAMITimestampEnd.HeaderText = "End";
            this.dgcUnderVoltageAMITimestampEnd.Name = "dgcUnderVoltageAMITimestampEnd";
            this.dgcUnderVoltageAMITimestampEnd.ReadOnly = true;
            // 
            // pnlUnderVoltageAMIHeader
            // 
            this.pnlUnderVoltageAMIHeader.Controls.Add( this.lblUnderVoltageAMI );
            this.pnlUnderVoltageAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnderVoltageAMIHeader.Location = new System.Drawing.Point( 0, 0 );
            this.pnlUnderVoltageAMIHeader.Name = "pnlUnderVoltageAMIHeader";
            this.pnlUnderVoltageAMIHeader.Size = new System.Drawing.Size( 392, 22 );
            this.pnlUnderVoltageAMIHeader.TabIndex = 0;
            // 
            // lblUnderVoltageAMI
            // 
            this.lblUnderVoltageAMI.AutoSize = true;
            this.lblUnderVoltageAMI.Location = new System.Drawing.Point( 4, 4 );
            this.lblUnderVoltageAMI.Name = "lblUnderVoltageAMI";
            this.lblUnderVoltageAMI.Size = new System.Drawing.Size( 160, 13 );
            this.lblUnderVoltageAMI.TabIndex = 0;
            this.lblUnderVoltageAMI.Text = "Under Voltage Log (xxxx events)";
            // 
            // dgvOverVoltageAMI
            // 
            this.dgvOverVoltageAMI.AllowUserToAddRows = false;
            this.dgvOverVoltageAMI.AllowUserToDeleteRows = false;
            this.dgvOverVoltageAMI.AllowUserToResizeRows = false;
            this.dgvOverVoltageAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvOverVoltageAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOverVoltageAMI.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOverVoltageAMITimestampStart,
            this.dgcOverVoltageAMITimestampEnd} );
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOverVoltageAMI.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOverVoltageAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOverVoltageAMI.Location = new System.Drawing.Point( 0, 22 );
            this.dgvOverVoltageAMI.MultiSelect = false;
            this.dgvOverVoltageAMI.Name = "dgvOverVoltageAMI";
            this.dgvOverVoltageAMI.ReadOnly = true;
            this.dgvOverVoltageAMI.RowHeadersVisible = false;
            this.dgvOverVoltageAMI.Size = new System.Drawing.Size( 392, 250 );
            this.dgvOverVoltageAMI.TabIndex = 1;
            // 
            // dgcOverVoltageAMITimestampStart
            // 
            this.dgcOverVoltageAMITimestampStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOverVoltageAMITimestampStart.FillWeight = 50F;
            this.dgcOverVoltageAMITimestampStart.HeaderText = "Start";
            this.dgcOverVoltageAMITimestampStart.Name = "dgcOverVoltageAMITimestampStart";
            this.dgcOverVoltageAMITimestampStart.ReadOnly = true;
            // 
            // dgcOverVoltageAMITimestampEnd
            // 
            this.dgcOverVoltageAMITimestampEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOverVoltageAMITimestampEnd.FillWeight = 50F;
            this.dgcOverVoltageAMITimestampEnd.HeaderText = "End";
            this.dgcOverVoltageAMITimestampEnd.Name = "dgcOverVoltageAMITimestampEnd";
            this.dgcOverVoltageAMITimestampEnd.ReadOnly = true;
            // 
            // pnlOverVoltageAMIHeader
            // 
            this.pnlOverVoltageAMIHeader.Controls.Add( this.lblOverVoltageAMI );
            this.pnlOverVoltageAMIHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOverVoltageAMIHeader.Location = new System.Drawing.Point( 0, 0 );
            this.pnlOverVoltageAMIHeader.Name = "pnlOverVoltageAMIHeader";
            this.pnlOverVoltageAMIHeader.Size = new System.Drawing.Size( 392, 22 );
            this.pnlOverVoltageAMIHeader.TabIndex = 0;
            // 
            // lblOverVoltageAMI
            // 
            this.lblOverVoltageAMI.AutoSize = true;
            this.lblOverVoltageAMI.Location = new System.Drawing.Point( 4, 4 );
            this.lblOverVoltageAMI.Name = "lblOverVoltageAMI";
            this.lblOverVoltageAMI.Size = new System.Drawing.Size( 154, 13 );
            this.lblOverVoltageAMI.TabIndex = 0;
            this.lblOverVoltageAMI.Text = "Over Voltage Log (xxxx events)";
            // 
            // tbpAMITamper
            // 
            this.tbpAMITamper.Controls.Add( this.spcTamperAMI );
            this.tbpAMITamper.Location = new System.Drawing.Point( 4, 22 );
            this.tbpAMITamper.Name = "tbpAMITamper";
            this.tbpAMITamper.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbpAMITamper.Size = new System.Drawing.Size( 874, 610 );
            this.tbpAMITamper.TabIndex = 4;
            this.tbpAMITamper.Text = "Tamper";
            this.tbpAMITamper.UseVisualStyleBackColor = true;
            // 
            // spcTamperAMI
            // 
            this.spcTamperAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcTamperAMI.Location = new System.Drawing.Point( 3, 3 );
            this.spcTamperAMI.MaximumSize = new System.Drawing.Size( 786, 548 );
            this.spcTamperAMI.Name = "spcTamperAMI";
            // 
            // spcTamperAMI.Panel1
            // 
            this.spcTamperAMI.Panel1.Controls.Add( this.spcTamperAMI2 );
            // 
            // spcTamperAMI.Panel2
            // 
            this.spcTamperAMI.Panel2.Controls.Add( this.spcTamperMCL );
            this.spcTamperAMI.Size = new System.Drawing.Size( 786, 548 );
            this.spcTamperAMI.SplitterDistance = 390;
            this.spcTamperAMI.TabIndex = 0;
            // 
            // spcTamperAMI2
            // 
            this.spcTamperAMI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcTamperAMI2.Location = new System.Drawing.Point( 0, 0 );
            this.spcTamperAMI2.Name = "spcTamperAMI2";
            this.spcTamperAMI2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcTamperAMI2.Panel1
            // 
            this.spcTamperAMI2.Panel1.Controls.Add( this.dgvTerminalCoverAMI );
            this.spcTamperAMI2.Panel1.Controls.Add( this.pnlTermicalCoverAMIHeader );
            // 
            // spcTamperAMI2.Panel2
            // 
            this.spcTamperAMI2.Panel2.Controls.Add( this.dgvMagneticAMI );
            this.spcTamperAMI2.Panel2.Controls.Add( this.pnlMagneticAMIHeader );
            this.spcTamperAMI2.Size = new System.Drawing.Size( 390, 548 );
            this.spcTamperAMI2.SplitterDistance = 272;
            this.spcTamperAMI2.TabIndex = 0;
            // 
            // dgvTerminalCoverAMI
            // 
            this.dgvTerminalCoverAMI.AllowUserToAddRows = false;
            this.dgvTerminalCoverAMI.AllowUserToDeleteRows = false;
            this.dgvTerminalCoverAMI.AllowUserToResizeRows = false;
            this.dgvTerminalCoverAMI.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTerminalCoverAMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTerminalCoverAMI.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTerminalCoverAMITimestampStart,
            this.dgcTerminalCoverAMITimestampEnd} );
        }
	}
}

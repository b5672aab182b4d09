namespace TELLERA.AppFwk
{
    internal partial class UIMaintSecurityRoles
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewRole;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopyRole;
        private System.Windows.Forms.SplitContainer spcRoles;
        private System.Windows.Forms.DataGridView dgvRoles;
        private System.Windows.Forms.SplitContainer spcFunctions;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.DataGridView dgvAccess;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRoleName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcRoleIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGroupsDisplay;
        private ECFormFooter ftrMaintRoles;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcItemName;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgcAccessLevelDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewRole = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyRole = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.spcRoles = new System.Windows.Forms.SplitContainer();
            this.dgvRoles = new System.Windows.Forms.DataGridView();
            this.dgcRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRoleIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.spcFunctions = new System.Windows.Forms.SplitContainer();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.dgcGroupsDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAccess = new System.Windows.Forms.DataGridView();
            this.dgcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAccessLevelDescription = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            this.ftrMaintRoles = new ECFormFooter(this.components);
            this.mnsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcRoles)).BeginInit();
            this.spcRoles.Panel1.SuspendLayout();
            this.spcRoles.Panel2.SuspendLayout();
            this.spcRoles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcFunctions)).BeginInit();
            this.spcFunctions.Panel1.SuspendLayout();
            this.spcFunctions.Panel2.SuspendLayout();
            this.spcFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccess)).BeginInit();
            this.ftrMaintRoles.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(1016, 24);
            this.mnsMain.TabIndex = 0;
            this.mnsMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewRole,
            this.tsmiCopyRole});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(35, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiNewRole
            // 
            this.tsmiNewRole.Name = "tsmiNewRole";
            this.tsmiNewRole.Size = new System.Drawing.Size(164, 22);
            this.tsmiNewRole.Text = "Add New &Role...";
            this.tsmiNewRole.Click += new System.EventHandler(this.tsmiNewRole_Click);
            // 
            // tsmiCopyRole
            // 
            this.tsmiCopyRole.Name = "tsmiCopyRole";
            this.tsmiCopyRole.Size = new System.Drawing.Size(164, 22);
            this.tsmiCopyRole.Text = "Copy Ro&le...";
            this.tsmiCopyRole.Click += new System.EventHandler(this.tsmiCopyRole_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(40, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // spcRoles
            // 
            this.spcRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcRoles.Location = new System.Drawing.Point(0, 24);
            this.spcRoles.Name = "spcRoles";
            this.spcRoles.Panel1.Controls.Add(this.dgvRoles);
            this.spcRoles.Panel1.Padding = new System.Windows.Forms.Padding(8);
            this.spcRoles.Panel2.Controls.Add(this.spcFunctions);
            this.spcRoles.Panel2.Padding = new System.Windows.Forms.Padding(8);
            this.spcRoles.Size = new System.Drawing.Size(1016, 644);
            this.spcRoles.SplitterDistance = 303;
            this.spcRoles.TabIndex = 1;
            // 
            // dgvRoles
            // 
            this.dgvRoles.AllowUserToAddRows = false;
            this.dgvRoles.AllowUserToDeleteRows = false;
            this.dgvRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcRoleName,
            this.dgcRoleIsActive});
            this.dgvRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRoles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoles.Location = new System.Drawing.Point(8, 8);
            this.dgvRoles.MultiSelect = false;
            this.dgvRoles.Name = "dgvRoles";
            this.dgvRoles.RowHeadersWidth = 25;
            this.dgvRoles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoles.Size = new System.Drawing.Size(287, 628);
            this.dgvRoles.TabIndex = 0;
            this.dgvRoles.SelectionChanged += new System.EventHandler(this.dgvRoles_SelectionChanged);
            // 
            // dgcRoleName
            // 
            this.dgcRoleName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcRoleName.DataPropertyName = "Name";
            this.dgcRoleName.HeaderText = "Name";
            this.dgcRoleName.Name = "dgcRoleName";
            // 
            // dgcRoleIsActive
            // 
            this.dgcRoleIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcRoleIsActive.DataPropertyName = "IsActive";
            this.dgcRoleIsActive.HeaderText = "Active?";
            this.dgcRoleIsActive.Name = "dgcRoleIsActive";
            this.dgcRoleIsActive.Width = 49;
            // 
            // spcFunctions
            // 
            this.spcFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcFunctions.Location = new System.Drawing.Point(8, 8);
            this.spcFunctions.Name = "spcFunctions";
            this.spcFunctions.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcFunctions.Panel1.Controls.Add(this.dgvGroups);
            this.spcFunctions.Panel2.Controls.Add(this.dgvAccess);
            this.spcFunctions.Size = new System.Drawing.Size(693, 628);
            this.spcFunctions.SplitterDistance = 213;
            this.spcFunctions.SplitterWidth = 8;
            this.spcFunctions.TabIndex = 0;
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcGroupsDisplay});
            this.dgvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroups.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGroups.Location = new System.Drawing.Point(0, 0);
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.RowHeadersWidth = 25;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.Size = new System.Drawing.Size(693, 213);
            this.dgvGroups.TabIndex = 0;
            this.dgvGroups.SelectionChanged += new System.EventHandler(this.dgvGroups_SelectionChanged);
            // 
            // dgcGroupsDisplay
            // 
            this.dgcGroupsDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcGroupsDisplay.DataPropertyName = "Display";
            this.dgcGroupsDisplay.HeaderText = "Groups";
            this.dgcGroupsDisplay.Name = "dgcGroupsDisplay";
            this.dgcGroupsDisplay.ReadOnly = true;
            // 
            // dgvAccess
            // 
            this.dgvAccess.AllowUserToAddRows = false;
            this.dgvAccess.AllowUserToDeleteRows = false;
            this.dgvAccess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcItemName,
            this.dgcAccessLevelDescription});
            this.dgvAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAccess.Location = new System.Drawing.Point(0, 0);
            this.dgvAccess.MultiSelect = false;
            this.dgvAccess.Name = "dgvAccess";
            this.dgvAccess.RowHeadersWidth = 25;
            this.dgvAccess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccess.Size = new System.Drawing.Size(693, 407);
            this.dgvAccess.TabIndex = 0;
            this.dgvAccess.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAccess_CellBeginEdit);
            this.dgvAccess.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccess_CellEndEdit);
            this.dgvAccess.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAccess_DataError);
            // 
            // dgcItemName
            // 
            this.dgcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcItemName.DataPropertyName = "ItemName";
            this.dgcItemName.HeaderText = "Item Name";
            this.dgcItemName.Name = "dgcItemName";
            this.dgcItemName.ReadOnly = true;
            // 
            // dgcAccessLevelDescription
            // 
            this.dgcAccessLevelDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcAccessLevelDescription.DataPropertyName = "AccessLevel";
            this.dgcAccessLevelDescription.HeaderText = "Access Level";
            this.dgcAccessLevelDescription.Name = "dgcAccessLevelDescription";
            this.dgcAccessLevelDescription.Width = 77;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(8, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ftrMaintRoles
            // 
            this.ftrMaintRoles.CancelText = "&Cancel";
            this.ftrMaintRoles.CloseText = "&Close";
            this.ftrMaintRoles.Controls.Add(this.btnDelete);
            this.ftrMaintRoles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrMaintRoles.HasOK = true;
            this.ftrMaintRoles.Location = new System.Drawing.Point(0, 668);
            this.ftrMaintRoles.Name = "ftrMaintRoles";
            this.ftrMaintRoles.OKEnabled = true;
            this.ftrMaintRoles.OKText = "&OK";
            this.ftrMaintRoles.Size = new System.Drawing.Size(1016, 36);
            this.ftrMaintRoles.Status = "";
            this.ftrMaintRoles.TabIndex = 2;
            this.ftrMaintRoles.OnOKClick += new EHOKClick(this.ftrMaintRoles_OnOKClick);
            this.ftrMaintRoles.OnCancelClick += new EHCancelClick(this.ftrMaintRoles_OnCancelClick);
            // 
            // UIMaintSecurityRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 704);
            this.Controls.Add(this.spcRoles);
            this.Controls.Add(this.mnsMain);
            this.Controls.Add(this.ftrMaintRoles);
            this.Name = "UIMaintSecurityRoles";
            this.Text = "Maintain Roles";
            this.Load += new System.EventHandler(this.UIMaintSecurityRoles_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.spcRoles.Panel1.ResumeLayout(false);
            this.spcRoles.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcRoles)).EndInit();
            this.spcRoles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoles)).EndInit();
            this.spcFunctions.Panel1.ResumeLayout(false);
            this.spcFunctions.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcFunctions)).EndInit();
            this.spcFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccess)).EndInit();
            this.ftrMaintRoles.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

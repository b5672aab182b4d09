namespace TELLERA.Base
{
    partial class UIMaintSecurityUsers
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.smiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.smiChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.smiNewUser = new System.Windows.Forms.ToolStripMenuItem();
            this.smiCopyUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlUsers = new System.Windows.Forms.Panel();
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlRoles = new System.Windows.Forms.Panel();
            this.pnlSelRoles = new System.Windows.Forms.Panel();
            this.lbSelRoles = new System.Windows.Forms.ListBox();
            this.pnlSelHeader = new System.Windows.Forms.Panel();
            this.lblSelRoles = new System.Windows.Forms.Label();
            this.pnlAvailRoles = new System.Windows.Forms.Panel();
            this.lbAvailRoles = new System.Windows.Forms.ListBox();
            this.pnlAddRemove = new System.Windows.Forms.Panel();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlAvailHeader = new System.Windows.Forms.Panel();
            this.lblAvailRoles = new System.Windows.Forms.Label();
            this.ftrMaintUsers = new ECFormFooter(this.components);
            this.fmgMain = new ECFormManager(this.components);
            this.mnsMain.SuspendLayout();
            this.pnlUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlRoles.SuspendLayout();
            this.pnlSelRoles.SuspendLayout();
            this.pnlSelHeader.SuspendLayout();
            this.pnlAvailRoles.SuspendLayout();
            this.pnlAddRemove.SuspendLayout();
            this.pnlAvailHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiFile});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(792, 24);
            this.mnsMain.TabIndex = 4;
            this.mnsMain.Text = "menuStrip1";
            // 
            // smiFile
            // 
            this.smiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiChangePassword,
            this.smiNewUser,
            this.smiCopyUser});
            this.smiFile.Name = "smiFile";
            this.smiFile.Size = new System.Drawing.Size(35, 20);
            this.smiFile.Text = "&File";
            // 
            // smiChangePassword
            // 
            this.smiChangePassword.Name = "smiChangePassword";
            this.smiChangePassword.Size = new System.Drawing.Size(209, 22);
            this.smiChangePassword.Text = "Change &Password for x...";
            this.smiChangePassword.Click += new System.EventHandler(this.smiChangePassword_Click);
            // 
            // smiNewUser
            // 
            this.smiNewUser.Name = "smiNewUser";
            this.smiNewUser.Size = new System.Drawing.Size(209, 22);
            this.smiNewUser.Text = "Add New &User...";
            this.smiNewUser.Click += new System.EventHandler(this.smiNewUser_Click);
            // 
            // smiCopyUser
            // 
            this.smiCopyUser.Name = "smiCopyUser";
            this.smiCopyUser.Size = new System.Drawing.Size(209, 22);
            this.smiCopyUser.Text = "Copy U&ser...";
            this.smiCopyUser.Click += new System.EventHandler(this.smiCopyUser_Click);
            // 
            // pnlUsers
            // 
            this.pnlUsers.Controls.Add(this.dgvUsers);
            this.pnlUsers.Controls.Add(this.panel1);
            this.pnlUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUsers.Location = new System.Drawing.Point(0, 24);
            this.pnlUsers.Name = "pnlUsers";
            this.pnlUsers.Padding = new System.Windows.Forms.Padding(4);
            this.pnlUsers.Size = new System.Drawing.Size(792, 224);
            this.pnlUsers.TabIndex = 7;
            // 
            // dgvUsers
            // 
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AllowUserToDeleteRows = false;
            this.dgvUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUsers.Location = new System.Drawing.Point(4, 4);
            this.dgvUsers.MultiSelect = false;
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.RowHeadersWidth = 25;
            this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsers.Size = new System.Drawing.Size(784, 188);
            this.dgvUsers.TabIndex = 2;
            this.dgvUsers.SelectionChanged += new System.EventHandler(this.dgvUsers_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 28);
            this.panel1.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(700, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlRoles
            // 
            this.pnlRoles.Controls.Add(this.pnlSelRoles);
            this.pnlRoles.Controls.Add(this.pnlAvailRoles);
            this.pnlRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoles.Location = new System.Drawing.Point(0, 248);
            this.pnlRoles.Name = "pnlRoles";
            this.pnlRoles.Size = new System.Drawing.Size(792, 238);
            this.pnlRoles.TabIndex = 8;
            // 
            // pnlSelRoles
            // 
            this.pnlSelRoles.Controls.Add(this.lbSelRoles);
            this.pnlSelRoles.Controls.Add(this.pnlSelHeader);
            this.pnlSelRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelRoles.Location = new System.Drawing.Point(404, 0);
            this.pnlSelRoles.Name = "pnlSelRoles";
            this.pnlSelRoles.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSelRoles.Size = new System.Drawing.Size(388, 238);
            this.pnlSelRoles.TabIndex = 1;
            // 
            // lbSelRoles
            // 
            this.lbSelRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSelRoles.Location = new System.Drawing.Point(4, 26);
            this.lbSelRoles.Name = "lbSelRoles";
            this.lbSelRoles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbSelRoles.Size = new System.Drawing.Size(380, 199);
            this.lbSelRoles.TabIndex = 1;
            this.lbSelRoles.DoubleClick += new System.EventHandler(this.lbSelRoles_DoubleClick);
            // 
            // pnlSelHeader
            // 
            this.pnlSelHeader.Controls.Add(this.lblSelRoles);
            this.pnlSelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlSelHeader.Name = "pnlSelHeader";
            this.pnlSelHeader.Size = new System.Drawing.Size(380, 22);
            this.pnlSelHeader.TabIndex = 0;
            // 
            // lblSelRoles
            // 
            this.lblSelRoles.Location = new System.Drawing.Point(3, -1);
            this.lblSelRoles.Name = "lblSelRoles";
            this.lblSelRoles.Size = new System.Drawing.Size(100, 23);
            this.lblSelRoles.TabIndex = 0;
            this.lblSelRoles.Text = "Selected Roles:";
            this.lblSelRoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAvailRoles
            // 
            this.pnlAvailRoles.Controls.Add(this.lbAvailRoles);
            this.pnlAvailRoles.Controls.Add(this.pnlAddRemove);
            this.pnlAvailRoles.Controls.Add(this.pnlAvailHeader);
            this.pnlAvailRoles.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAvailRoles.Location = new System.Drawing.Point(0, 0);
            this.pnlAvailRoles.Name = "pnlAvailRoles";
            this.pnlAvailRoles.Padding = new System.Windows.Forms.Padding(4);
            this.pnlAvailRoles.Size = new System.Drawing.Size(404, 238);
            this.pnlAvailRoles.TabIndex = 0;
            // 
            // lbAvailRoles
            // 
            this.lbAvailRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAvailRoles.Location = new System.Drawing.Point(4, 26);
            this.lbAvailRoles.Name = "lbAvailRoles";
            this.lbAvailRoles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbAvailRoles.Size = new System.Drawing.Size(360, 199);
            this.lbAvailRoles.TabIndex = 1;
            this.lbAvailRoles.DoubleClick += new System.EventHandler(this.lbAvailRoles_DoubleClick);
            // 
            // pnlAddRemove
            // 
            this.pnlAddRemove.Controls.Add(this.btnRemoveAll);
            this.pnlAddRemove.Controls.Add(this.btnAddAll);
            this.pnlAddRemove.Controls.Add(this.btnRemove);
            this.pnlAddRemove.Controls.Add(this.btnAdd);
            this.pnlAddRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAddRemove.Location = new System.Drawing.Point(364, 26);
            this.pnlAddRemove.Name = "pnlAddRemove";
            this.pnlAddRemove.Size = new System.Drawing.Size(36, 208);
            this.pnlAddRemove.TabIndex = 2;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Location = new System.Drawing.Point(8, 148);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(25, 25);
            this.btnRemoveAll.TabIndex = 3;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Location = new System.Drawing.Point(8, 64);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(25, 25);
            this.btnAddAll.TabIndex = 1;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(8, 112);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(25, 25);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlAvailHeader
            // 
            this.pnlAvailHeader.Controls.Add(this.lblAvailRoles);
            this.pnlAvailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAvailHeader.Location = new System.Drawing.Point(4, 4);
            this.pnlAvailHeader.Name = "pnlAvailHeader";
            this.pnlAvailHeader.Size = new System.Drawing.Size(396, 22);
            this.pnlAvailHeader.TabIndex = 0;
            // 
            // lblAvailRoles
            // 
            this.lblAvailRoles.Location = new System.Drawing.Point(4, -1);
            this.lblAvailRoles.Name = "lblAvailRoles";
            this.lblAvailRoles.Size = new System.Drawing.Size(100, 23);
            this.lblAvailRoles.TabIndex = 0;
            this.lblAvailRoles.Text = "Available Roles:";
            this.lblAvailRoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftrMaintUsers
            // 
            this.ftrMaintUsers.CancelText = "&Cancel";
            this.ftrMaintUsers.CloseText = "&Close";
            this.ftrMaintUsers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrMaintUsers.HasOK = true;
            this.ftrMaintUsers.Location = new System.Drawing.Point(0, 486);
            this.ftrMaintUsers.Name = "ftrMaintUsers";
            this.ftrMaintUsers.OKEnabled = true;
            this.ftrMaintUsers.OKText = "&OK";
            this.ftrMaintUsers.Size = new System.Drawing.Size(792, 36);
            this.ftrMaintUsers.Status = "";
            this.ftrMaintUsers.TabIndex = 6;
            this.ftrMaintUsers.OnCancelClick += new EHCancelClick(this.ftrMaintUsers_OnCancelClick);
            this.ftrMaintUsers.OnOKClick += new EHOKClick(this.ftrMaintUsers_OnOKClick);
            // 
            // fmgMain
            // 
            this.fmgMain.FileMenu = this.smiFile;
            this.fmgMain.HasSecurityFunctions = false;
            this.fmgMain.HelpMenu = null;
            this.fmgMain.MainMenu = this.mnsMain;
            this.fmgMain.ParentForm = this;
            this.fmgMain.SystemMenu = null;
            this.fmgMain.Title = "Maintain Users";
            // 
            // UIMaintSecurityUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 522);
            this.Controls.Add(this.pnlRoles);
            this.Controls.Add(this.pnlUsers);
            this.Controls.Add(this.ftrMaintUsers);
            this.Controls.Add(this.mnsMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIMaintSecurityUsers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft® Visual Studio® 2005 - Maintain Users";
            this.Load += new System.EventHandler(this.UIMaintSecurityUsers_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.pnlUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlRoles.ResumeLayout(false);
            this.pnlSelRoles.ResumeLayout(false);
            this.pnlSelHeader.ResumeLayout(false);
            this.pnlAvailRoles.ResumeLayout(false);
            this.pnlAddRemove.ResumeLayout(false);
            this.pnlAvailHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem smiFile;
        private System.Windows.Forms.ToolStripMenuItem smiChangePassword;
        private System.Windows.Forms.ToolStripMenuItem smiNewUser;
        private System.Windows.Forms.ToolStripMenuItem smiCopyUser;
        private ECFormFooter ftrMaintUsers;
        private System.Windows.Forms.Panel pnlUsers;
        private System.Windows.Forms.DataGridView dgvUsers;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel pnlRoles;
        private System.Windows.Forms.Panel pnlSelRoles;
        private System.Windows.Forms.ListBox lbSelRoles;
        private System.Windows.Forms.Panel pnlSelHeader;
        private System.Windows.Forms.Label lblSelRoles;
        private System.Windows.Forms.Panel pnlAvailRoles;
        private System.Windows.Forms.ListBox lbAvailRoles;
        private System.Windows.Forms.Panel pnlAddRemove;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlAvailHeader;
        private System.Windows.Forms.Label lblAvailRoles;
        private ECFormManager fmgMain;
    }
}

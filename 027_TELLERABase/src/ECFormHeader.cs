/*
 * Supplies a header strip docked to the top of a form: a title label, a logo that opens the About
 * dialog, and File, System and Help menu entries injected into a menu strip the form assigns.
 * Assigning MainMenu adopts existing top-level File, System or Help items by their text or creates
 * missing ones, then adds Exit, Change Password, User Admin, Role Admin and About beneath them.
 * Reassigning MainMenu first strips what the previous assignment added. ApplySecurity shows or
 * hides the System entries and raises OnSecurityUpdated; it runs on load, when
 * HasSecurityFunctions changes, after menu injection and after an admin dialog returns true.
 * Security menu handlers hide the parent form while their dialog runs, and Exit closes the parent
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using TELLERA.EGGlobal;
using TELLERA.EGData;
using TELLERA.EGSecurity;

namespace TELLERA.Base
{
    /// <summary>
    /// Fields for injected menu items stay null until MainMenu is assigned at runtime, so the code
    /// that touches them checks for null first.
    /// </summary>
    public class ECFormHeader : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing delegates for the two public events; each is null while nobody subscribes, which
        /// is why every raise checks for null.
        /// </summary>
        private EventHandler FOnExitClick;
        private EventHandler FOnSecurityUpdated;

        private System.Windows.Forms.Panel pnlTitleLine;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblFormTitle;
        private System.Windows.Forms.Panel pnlLogo;
        /// <summary>
        /// Defaults to false, so the System entries stay hidden until a form turns this on.
        /// </summary>
        private bool FHasSecurityFunctions;
        private System.Windows.Forms.MenuStrip FMainMenu;
        private System.Windows.Forms.ToolStripMenuItem FFile;
        /// <summary>
        /// True when the header created the File item itself rather than adopting one from the
        /// form's menu; the MainMenu setter uses it to decide whether to remove the whole item or
        /// only the entries it appended.
        /// </summary>
        private bool FFileAdded;
        private System.Windows.Forms.ToolStripMenuItem FSystem;
        /// <summary>
        /// Same role as FFileAdded, for the System item.
        /// </summary>
        private bool FSystemAdded;
        /// <summary>
        /// Created only when an existing System item was adopted, to divide its own entries from
        /// the injected ones; null when the header created the item.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator FSystemSep;
        private System.Windows.Forms.ToolStripMenuItem FChangePassword;
        private System.Windows.Forms.ToolStripMenuItem FUserAdmin;
        private System.Windows.Forms.ToolStripMenuItem FRoleAdmin;
        private System.Windows.Forms.ToolStripMenuItem FHelp;
        /// <summary>
        /// Same role as FFileAdded, for the Help item.
        /// </summary>
        private bool FHelpAdded;
        private System.Windows.Forms.ToolStripSeparator FFileSep;
        private System.Windows.Forms.ToolStripMenuItem FExit;
        private System.Windows.Forms.ToolStripSeparator FHelpSep;
        private System.Windows.Forms.ToolStripMenuItem FAbout;
        private System.Windows.Forms.PictureBox pbxLogo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Event Publishing

        /// <summary>
        /// This event raised when someone clicks the Exit menu item.
        /// </summary>
        public event EventHandler OnExitClick
        {
            add { FOnExitClick += value; }
            remove { FOnExitClick -= value; }
        }

        /// <summary>
        /// This event is raised whenever security changes modify the available controls.
        /// </summary>
        public event EventHandler OnSecurityUpdated
        {
            add { FOnSecurityUpdated += value; }
            remove { FOnSecurityUpdated -= value; }
        }

        #endregion
       
        public ECFormHeader()
        {
			InitializeComponent();
            this.Dock = DockStyle.Top;
        }

        #region Global Event handlers

        private void tsmiAbout_Click(object sender, System.EventArgs e)
        {
            EGGlobal.Factory.NewUIAbout().ShowDialog();
        }

        private void tsmiChangePassword_Click(object sender, System.EventArgs e)
        {
            // The parent form is hidden while the password dialog runs; the finally block brings
            // it back even if ChangePassword throws.
            ParentForm.Hide();
            try
            {
                EGSecurity.Manager.ChangePassword();
            }
            finally
            {
                ParentForm.Show();
            }
        }

        private void tsmiExit_Click(object sender, System.EventArgs e)
        {
            // Focus moves to the menu strip before OnExitClick subscribers run.
            this.MainMenu.Focus();
            if (FOnExitClick != null)
                FOnExitClick(sender, e);
            // The form is closed with Cancel only after subscribers have run, so a caller that
            // showed it modally gets DialogResult.Cancel.
            ParentForm.DialogResult = DialogResult.Cancel;
            ParentForm.Close();
        }

        private void tsmiRoleAdmin_Click(object sender, System.EventArgs e)
        {
            ParentForm.Hide();
            try
            {
                // Security is reapplied only when RoleAdmin returns true; a false result leaves
                // menu visibility as it was.
                if (EGSecurity.Manager.RoleAdmin())
                    ApplySecurity();
            }
            finally
            {
                ParentForm.Show();
            }
        }

        private void tsmiUserAdmin_Click(object sender, System.EventArgs e)
        {
            ParentForm.Hide();
            try
            {
                // Same pattern as role admin: visibility is refreshed only on a true result, and
                // the form reappears in every case.
                if (EGSecurity.Manager.UserAdmin())
                    ApplySecurity();
            }
            finally
            {
                ParentForm.Show();
            }
        }

        private void UserControl_Load(object sender, System.EventArgs e)
        {
            // The shared icon and product name are stamped onto the parent form only at runtime;
            // ApplySecurity runs in both modes.
            if (!DesignMode)
            {
                ParentForm.Icon = EGGlobal.Icon;
                ParentForm.Text = Application.ProductName;
            }
            ApplySecurity();
        }
        
        #endregion

        #region Protected and Public Methods and Properties

        /// <summary>
        /// Derives two flags and sets item visibility from them. In design mode each flag equals
        /// HasSecurityFunctions; at runtime it also needs the matching right. For example, with
        /// HasSecurityFunctions true, a user who may change passwords but not maintain security
        /// sees System and Change Password, while User Admin and Role Admin are hidden. If
        /// HasSecurityFunctions is false, all four stay hidden.
        /// </summary>
        protected void ApplySecurity()
        {
            bool changePassword = HasSecurityFunctions && (DesignMode || EGSecurity.Manager.CanExecute(EGSecurity.FullManager.ChangePasswordID));
            bool security = HasSecurityFunctions && (DesignMode || EGSecurity.Manager.CanExecute(EGSecurity.FullManager.MaintSecurityID));

            // These items are null before MainMenu has been assigned at runtime, hence the checks.
            if (FSystem != null)
                FSystem.Visible = changePassword || security;
            if (FChangePassword != null)
                FChangePassword.Visible = changePassword;
            if (FRoleAdmin != null)
                FRoleAdmin.Visible = security;
            if (FUserAdmin != null)
                FUserAdmin.Visible = security;

            // Raised on every call, whether or not any visibility actually changed.
            if (FOnSecurityUpdated != null)
                FOnSecurityUpdated(this, new System.EventArgs());
        }

        [Category("Appearance"), Browsable(true)]
        public bool HasSecurityFunctions
        {
            get { return FHasSecurityFunctions; }
            set
            {
                FHasSecurityFunctions = value;
                // Setting the flag reapplies visibility at once instead of waiting for the next
                // load.
                ApplySecurity();
            }
        }

        [Category("Appearance"), Browsable(true)]
        public MenuStrip MainMenu
        {
            get { return FMainMenu; }
            // Works in two phases: undo the previous menu's injection, then inject into the new
            // one. Top-level File, System and Help items are removed only when their Added flag
            // shows the header created them. Adopted items keep their own entries and lose only
            // the appended separator and injected items.
            set
            {
                //Remove old items
                if (FMainMenu != null)
                {
                    if ((FExit != null) && (FFile != null))
                    {
                        FFile.DropDownItems.Remove(FExit);
                        FExit = null;
                    }
                    if ((FFileSep != null) && (FFile != null))
                    {
                        FFile.DropDownItems.Remove(FFileSep);
                        FFileSep = null;
                    }
                    if (FFileAdded)
                    {
                        FMainMenu.Items.Remove(FFile);
                        FFile = null;
                    }
                    if ((FRoleAdmin != null) && (FSystem != null))
                    {
                        FSystem.DropDownItems.Remove(FRoleAdmin);
                        FRoleAdmin = null;
                    }
                    if ((FUserAdmin != null) && (FSystem != null))
                    {
                        FSystem.DropDownItems.Remove(FUserAdmin);
                        FUserAdmin = null;
                    }
                    if ((FChangePassword != null) && (FSystem != null))
                    {
                        FSystem.DropDownItems.Remove(FChangePassword);
                        FChangePassword = null;
                    }
                    if ((FSystemSep != null) && (FSystem != null))
                    {
                        FSystem.DropDownItems.Remove(FSystemSep);
                        FSystemSep = null;
                    }
                    if (FSystemAdded)
                    {
                        FMainMenu.Items.Remove(FSystem);
                        FSystem = null;
                    }
                    if ((FAbout != null) && (FHelp != null))
                    {
                        FHelp.DropDownItems.Remove(FAbout);
                        FAbout = null;
                    }
                    if ((FHelpSep != null) && (FHelp != null))
                    {
                        FHelp.DropDownItems.Remove(FHelpSep);
                        FHelpSep = null;
                    }
                    if (FHelpAdded)
                    {
                        FMainMenu.Items.Remove(FHelp);
                        FHelp = null;
                    }
                }

                //Insert new items
                FMainMenu = value;
                // Injection is skipped in design mode and for a null menu; then the fields cleared
                // above stay null and ApplySecurity is not called from here.
                if ((!DesignMode) && (FMainMenu != null))
                {
                    // Every reference is reset and each Added flag starts true, meaning the item
                    // must be created; the scan below flips a flag to false when it finds a
                    // matching existing item.
                    FFile = null;
                    FFileAdded = true;
                    FFileSep = null;
                    FExit = null;
                    FSystem = null;
                    FSystemAdded = true;
                    FSystemSep = null;
                    FChangePassword = null;
                    FUserAdmin = null;
                    FRoleAdmin = null;
                    FHelp = null;
                    FHelpAdded = true;
                    FAbout = null;
                    foreach (ToolStripItem item in FMainMenu.Items)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            // A match is the English word compared case-insensitively, with or
                            // without the & accelerator, or the localized text compared exactly. A
                            // match is adopted and relabeled to the localized text; for example an
                            // item "&File" becomes FFile with FFileAdded false. If several items
                            // match, the last one wins.
                            if ((item.Text.ToLower() == "file") || (item.Text.ToLower() == "&file") || (item.Text == ELGlobal.FileMenuItem))
                            {
                                FFile = item as ToolStripMenuItem;
                                FFileAdded = false;
                                item.Text = ELGlobal.FileMenuItem;
                            }
                            if ((item.Text.ToLower() == "system") || (item.Text.ToLower() == "&system") || (item.Text == ELGlobal.SystemMenuItem))
                            {
                                FSystem = item as ToolStripMenuItem;
                                FSystemAdded = false;
                                item.Text = ELGlobal.SystemMenuItem;
                            }
                            if ((item.Text.ToLower() == "help") || (item.Text.ToLower() == "&help") || (item.Text == ELGlobal.HelpMenuItem))
                            {
                                FHelp = item as ToolStripMenuItem;
                                FHelpAdded = false;
                                item.Text = ELGlobal.HelpMenuItem;
                            }
                        }
                    }

                    // A created File item goes first, at index 0; an adopted one gets a separator
                    // so Exit sits below its existing entries.
                    if (FFileAdded)
                    {
                        FFile = new ToolStripMenuItem();
                        FFile.Name = "smiFile";
                        FFile.Text = ELGlobal.FileMenuItem;
                        FMainMenu.Items.Insert(0, FFile);
                    }
                    else
                    {
                        FFileSep = new ToolStripSeparator();
                        FFileSep.Name = "tssFileSep";
                        FFile.DropDownItems.Add(FFileSep);
                    }

                    FExit = new ToolStripMenuItem();
                    FExit.Name = "smiExit";
                    FExit.Text = ELGlobal.ExitMenuItem;
                    FExit.Click += new System.EventHandler(this.tsmiExit_Click);
                    // Exit is always appended last under File.
                    FFile.DropDownItems.Add(FExit);

                    if (FSystemAdded)
                    {
                        FSystem = new ToolStripMenuItem();
                        FSystem.Name = "smiSystem";
                        FSystem.Text = ELGlobal.SystemMenuItem;
                        // ToolStripManager reads MergeIndex when menus are merged; System gets 128
                        // and Help gets 255.
                        FSystem.MergeIndex = 128;
                        FMainMenu.Items.Add(FSystem);
                    }
                    else
                    {
                        FSystemSep = new ToolStripSeparator();
                        FSystemSep.Name = "tssSystemSep";
                        FSystem.DropDownItems.Add(FSystemSep);
                    }

                    // All three security entries are always added; ApplySecurity decides later
                    // whether each one is visible.
                    FChangePassword = new ToolStripMenuItem();
                    FChangePassword.Name = "smiChangePassword";
                    FChangePassword.Text = ELSecurity.ChangePasswordMenuItem;
                    FChangePassword.Click += new System.EventHandler(this.tsmiChangePassword_Click);
                    FSystem.DropDownItems.Add(FChangePassword);

                    FUserAdmin = new ToolStripMenuItem();
                    FUserAdmin.Name = "smiUserAdmin";
                    FUserAdmin.Text = ELSecurity.UserAdminMenuItem;
                    FUserAdmin.Click += new System.EventHandler(this.tsmiUserAdmin_Click);
                    FSystem.DropDownItems.Add(FUserAdmin);

                    FRoleAdmin = new ToolStripMenuItem();
                    FRoleAdmin.Name = "smiRoleAdmin";
                    FRoleAdmin.Text = ELSecurity.RoleAdminMenuItem;
                    FRoleAdmin.Click += new System.EventHandler(this.tsmiRoleAdmin_Click);
                    FSystem.DropDownItems.Add(FRoleAdmin);

                    if (FHelpAdded)
                    {
                        FHelp = new ToolStripMenuItem();
                        FHelp.Name = "smiHelp";
                        FHelp.Text = ELGlobal.HelpMenuItem;
                        FHelp.MergeIndex = 255;
                        FMainMenu.Items.Add(FHelp);
                    }
                    else
                    {
                        FHelpSep = new ToolStripSeparator();
                        FHelpSep.Name = "tssHelpSep";
                        FHelp.DropDownItems.Add(FHelpSep);
                    }

                    FAbout = new ToolStripMenuItem();
                    FAbout.Name = "smiAbout";
                    FAbout.Text = ELGlobal.AboutMenuItem;
                    FAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
                    FHelp.DropDownItems.Add(FAbout);

                    // New items start out visible, so security has to be applied now to hide the
                    // entries the user may not use.
                    ApplySecurity();
                }
            }
        }

        [Category("Appearance"), Localizable(true), Browsable(true)]
        public string Title
        {
            // The title lives only in the label; nothing else stores it.
            get { return lblFormTitle.Text; }
            set { lblFormTitle.Text = value; }
        }
        #endregion

        private void pbxLogo_Click(object sender, System.EventArgs e)
        {
            // Opens the same About dialog as the Help menu's About item.
            EGGlobal.Factory.NewUIAbout().ShowDialog();
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Layout: pnlTitleLine fills the control with 4px padding; inside it the logo panel docks
		/// right and the title panel fills the rest, so only the title area widens when the header
		/// is resized.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECFormHeader));
			this.pnlTitleLine = new System.Windows.Forms.Panel();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.lblFormTitle = new System.Windows.Forms.Label();
			this.pnlLogo = new System.Windows.Forms.Panel();
			this.pbxLogo = new System.Windows.Forms.PictureBox();
			this.pnlTitleLine.SuspendLayout();
			this.pnlTitle.SuspendLayout();
			this.pnlLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTitleLine
			// 
			this.pnlTitleLine.Controls.Add(this.pnlTitle);
			this.pnlTitleLine.Controls.Add(this.pnlLogo);
			this.pnlTitleLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTitleLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTitleLine.Name = "pnlTitleLine";
			this.pnlTitleLine.Padding = new System.Windows.Forms.Padding(4);
			this.pnlTitleLine.Size = new System.Drawing.Size(800, 45);
			this.pnlTitleLine.TabIndex = 4;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BackColor = System.Drawing.SystemColors.Info;
			this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTitle.Controls.Add(this.lblFormTitle);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTitle.Location = new System.Drawing.Point(4, 4);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(733, 37);
			this.pnlTitle.TabIndex = 5;
			// 
			// lblFormTitle
			// 
			this.lblFormTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormTitle.ForeColor = System.Drawing.SystemColors.InfoText;
			this.lblFormTitle.Location = new System.Drawing.Point(4, 7);
			this.lblFormTitle.Name = "lblFormTitle";
			this.lblFormTitle.Size = new System.Drawing.Size(612, 20);
			this.lblFormTitle.TabIndex = 0;
			this.lblFormTitle.Text = "Form Title (Automatically Maintained)";
			// 
			// pnlLogo
			// 
			this.pnlLogo.BackColor = System.Drawing.Color.White;
			this.pnlLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLogo.Controls.Add(this.pbxLogo);
			this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlLogo.Location = new System.Drawing.Point(737, 4);
			this.pnlLogo.Name = "pnlLogo";
			this.pnlLogo.Padding = new System.Windows.Forms.Padding(2);
			this.pnlLogo.Size = new System.Drawing.Size(59, 37);
			this.pnlLogo.TabIndex = 4;
			// 
			// pbxLogo
			// 
			this.pbxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
			this.pbxLogo.Location = new System.Drawing.Point(2, 2);
			this.pbxLogo.Name = "pbxLogo";
			this.pbxLogo.Size = new System.Drawing.Size(53, 31);
			this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxLogo.TabIndex = 0;
			this.pbxLogo.TabStop = false;
			this.pbxLogo.Click += new System.EventHandler(this.pbxLogo_Click);
			// 
			// ECFormHeader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlTitleLine);
			this.Name = "ECFormHeader";
			this.Size = new System.Drawing.Size(800, 45);
			this.Load += new System.EventHandler(this.UserControl_Load);
			this.pnlTitleLine.ResumeLayout(false);
			this.pnlTitle.ResumeLayout(false);
			this.pnlLogo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Adds standard entries to a form's MenuStrip: File > Exit, a System menu with change password,
 * user admin and role admin, and Help > About. It also gives the parent form an icon and a title.
 * Each group is appended to a drop-down the caller supplies, or, when none is supplied, created as
 * a new top-level item on MainMenu. Every menu setter first removes what this component added
 * earlier and then re-adds items outside design mode. Security items are shown or hidden by
 * ApplySecurity, which stays inert until the ParentForm's Load event has set FParentFormLoaded.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Component that owns only the menu items it creates. Items supplied through FileMenu,
    /// SystemMenu or HelpMenu stay in place when cleared; only the entries added to them are
    /// removed.
    /// </summary>
    public class ECFormManager
    : Component
    {
        /// <summary>
        /// Gates all security entries: while false, ApplySecurity hides Change Password, User
        /// Admin, Role Admin and a created System menu.
        /// </summary>
        private bool FHasSecurityFunctions;
        private MenuStrip FMainMenu;
        /// <summary>
        /// Caller-supplied File drop-down; when set, items are appended to it and FNewFile stays
        /// null.
        /// </summary>
        private ToolStripMenuItem FExistingFile;
        /// <summary>
        /// File item created on FMainMenu only when no FExistingFile is supplied; ClearFileMenu
        /// removes it from the strip.
        /// </summary>
        private ToolStripMenuItem FNewFile;
        private ToolStripMenuItem FExistingSystem;
        private ToolStripMenuItem FNewSystem;
        /// <summary>
        /// Separator added only to a supplied System drop-down, never to the created FNewSystem.
        /// </summary>
        private ToolStripSeparator FSystemSep;
        private ToolStripMenuItem FChangePassword;
        private ToolStripMenuItem FUserAdmin;
        private ToolStripMenuItem FRoleAdmin;
        private ToolStripMenuItem FExistingHelp;
        private ToolStripMenuItem FNewHelp;
        private ToolStripSeparator FFileSep;
        private ToolStripMenuItem FExit;
        private ToolStripSeparator FHelpSep;
        private ToolStripMenuItem FAbout;
        /// <summary>
        /// Form whose Load event is hooked by the ParentForm setter, and which is hidden, shown and
        /// closed by the click handlers.
        /// </summary>
        private System.Windows.Forms.Form FParentForm;
        /// <summary>
        /// Kept so the same delegate instance can be unsubscribed when ParentForm changes.
        /// </summary>
        private EventHandler FParentFormLoadEventHandler;
        /// <summary>
        /// Set true only in ParentForm_Load outside design mode; ApplySecurity does nothing while
        /// it is false.
        /// </summary>
        private bool FParentFormLoaded;
        private string FTitle = "";

        public ECFormManager()
        {
            InitializeComponent();
        }

        public ECFormManager(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Removes only what CreateFileMenu added. A supplied File item loses Exit and the
        /// separator but stays on the menu, while a created File item is taken off FMainMenu
        /// entirely. Must run before FExistingFile or FMainMenu is replaced, because it uses the
        /// old references to find where the items live.
        /// </summary>
        private void ClearFileMenu()
        {
            if (FExistingFile != null)
            {
                if (FExit != null)
                {
                    FExistingFile.DropDownItems.Remove(FExit);
                    FExit = null;
                }
                if (FFileSep != null)
                {
                    FExistingFile.DropDownItems.Remove(FFileSep);
                    FFileSep = null;
                }
            }
            else
            {
                // A created File item never gets a separator, so only Exit is detached here.
                if (FNewFile != null)
                {
                    if (FExit != null)
                    {
                        FNewFile.DropDownItems.Remove(FExit);
                        FExit = null;
                    }
                    if (FMainMenu != null)
                    {
                        FMainMenu.Items.Remove(FNewFile);
                    }
                    FNewFile = null;
                }
            }
        }

        /// <summary>
        /// Same pattern as ClearFileMenu for About and the Help separator: entries are pulled from
        /// a supplied Help item, or the created Help item is removed from FMainMenu.
        /// </summary>
        private void ClearHelpMenu()
        {
            if (FExistingHelp != null)
            {
                if (FAbout != null)
                {
                    FExistingHelp.DropDownItems.Remove(FAbout);
                    FAbout = null;
                }
                if (FHelpSep != null)
                {
                    FExistingHelp.DropDownItems.Remove(FHelpSep);
                    FHelpSep = null;
                }
            }
            else
            {
                if (FNewHelp != null)
                {
                    if (FAbout != null)
                    {
                        FNewHelp.DropDownItems.Remove(FAbout);
                        FAbout = null;
                    }
                    if (FMainMenu != null)
                    {
                        FMainMenu.Items.Remove(FNewHelp);
                    }
                    FNewHelp = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for the System group. Role admin, user admin and change password are
        /// removed in reverse order of creation, and the separator is removed only from a supplied
        /// System item.
        /// </summary>
        private void ClearSystemMenu()
        {
            if (FExistingSystem != null)
            {
                if (FRoleAdmin != null)
                {
                    FExistingSystem.DropDownItems.Remove(FRoleAdmin);
                    FRoleAdmin = null;
                }
                if (FUserAdmin != null)
                {
                    FExistingSystem.DropDownItems.Remove(FUserAdmin);
                    FUserAdmin = null;
                }
                if (FChangePassword != null)
                {
                    FExistingSystem.DropDownItems.Remove(FChangePassword);
                    FChangePassword = null;
                }
                if (FSystemSep != null)
                {
                    FExistingSystem.DropDownItems.Remove(FSystemSep);
                    FSystemSep = null;
                }
            }
            else
            {
                if (FNewSystem != null)
                {
                    if (FRoleAdmin != null)
                    {
                        FNewSystem.DropDownItems.Remove(FRoleAdmin);
                        FRoleAdmin = null;
                    }
                    if (FUserAdmin != null)
                    {
                        FNewSystem.DropDownItems.Remove(FUserAdmin);
                        FUserAdmin = null;
                    }
                    if (FChangePassword != null)
                    {
                        FNewSystem.DropDownItems.Remove(FChangePassword);
                        FChangePassword = null;
                    }
                    if (FMainMenu != null)
                    {
                        FMainMenu.Items.Remove(FNewSystem);
                    }
                    FNewSystem = null;
                }
            }
        }

        /// <summary>
        /// Idempotent: each item is created only if its field is null, so calling it again after a
        /// partial clear adds just the missing pieces. With no supplied File item and a null
        /// FMainMenu, nothing is created.
        /// </summary>
        private void CreateFileMenu()
        {
            if (FExistingFile != null)
            {
                if (FFileSep == null)
                {
                    FFileSep = new ToolStripSeparator();
                    FFileSep.Name = "tssFileSep";
                    // With a supplied drop-down, the separator and Exit go after any items the
                    // caller already placed there.
                    FExistingFile.DropDownItems.Add(FFileSep);
                }
                if (FExit == null)
                {
                    FExit = new ToolStripMenuItem();
                    FExit.Name = "smiExit";
                    FExit.Text = ELGlobal.ExitMenuItem;
                    FExit.MergeIndex = 255;
                    FExit.Click += new EventHandler(this.tsmiExit_Click);
                    FExistingFile.DropDownItems.Add(FExit);
                }
            }
            else
            {
                if (FMainMenu != null)
                {
                    if (FNewFile == null)
                    {
                        FNewFile = new ToolStripMenuItem();
                        FNewFile.Name = "smiFile";
                        FNewFile.Text = ELGlobal.FileMenuItem;
                        FNewFile.MergeIndex = 10;
                        // Inserted at index 0 so a created File menu sits leftmost on the strip,
                        // ahead of any items already there.
                        FMainMenu.Items.Insert(0, FNewFile);
                    }
                    if ((FNewFile != null) && (FExit == null))
                    {
                        FExit = new ToolStripMenuItem();
                        FExit.Name = "smiExit";
                        FExit.Text = ELGlobal.ExitMenuItem;
                        FExit.MergeIndex = 255;
                        FExit.Click += new EventHandler(this.tsmiExit_Click);
                        FNewFile.DropDownItems.Add(FExit);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors CreateFileMenu for About, except that a created Help item is appended at the end
        /// of the strip instead of inserted first.
        /// </summary>
        private void CreateHelpMenu()
        {
            if (FExistingHelp != null)
            {
                if (FHelpSep == null)
                {
                    FHelpSep = new ToolStripSeparator();
                    FHelpSep.Name = "tssHelpSep";
                    FHelpSep.MergeIndex = 254;
                    FExistingHelp.DropDownItems.Add(FHelpSep);
                }
                if (FAbout == null)
                {
                    FAbout = new ToolStripMenuItem();
                    FAbout.Name = "smiAbout";
                    FAbout.Text = ELGlobal.AboutMenuItem;
                    FAbout.MergeIndex = 255;
                    FAbout.Click += new EventHandler(this.tsmiAbout_Click);
                    FExistingHelp.DropDownItems.Add(FAbout);
                }
            }
            else
            {
                if (FMainMenu != null)
                {
                    if (FNewHelp == null)
                    {
                        FNewHelp = new ToolStripMenuItem();
                        FNewHelp.Name = "smiHelp";
                        FNewHelp.Text = ELGlobal.HelpMenuItem;
                        FNewHelp.MergeIndex = 255;
                        FMainMenu.Items.Add(FNewHelp);
                    }
                    if ((FNewHelp != null) && (FAbout == null))
                    {
                        FAbout = new ToolStripMenuItem();
                        FAbout.Name = "smiAbout";
                        FAbout.Text = ELGlobal.AboutMenuItem;
                        FAbout.MergeIndex = 255;
                        FAbout.Click += new EventHandler(this.tsmiAbout_Click);
                        FNewHelp.DropDownItems.Add(FAbout);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the separator and the three security entries in that order, each only if
        /// missing. Visibility is not set here; ApplySecurity decides it afterwards.
        /// </summary>
        private void CreateSystemMenu()
        {
            if (FExistingSystem != null)
            {
                if (FSystemSep == null)
                {
                    FSystemSep = new ToolStripSeparator();
                    FSystemSep.Name = "tssSystemSep";
                    FSystemSep.MergeIndex = 254;
                    FExistingSystem.DropDownItems.Add(FSystemSep);
                }
                if (FChangePassword == null)
                {
                    FChangePassword = new ToolStripMenuItem();
                    FChangePassword.Name = "smiChangePassword";
                    FChangePassword.Text = ELSecurity.ChangePasswordMenuItem;
                    FChangePassword.MergeIndex = 255;
                    FChangePassword.Click += new EventHandler(this.tsmiChangePassword_Click);
                    FExistingSystem.DropDownItems.Add(FChangePassword);
                }
                if (FUserAdmin == null)
                {
                    FUserAdmin = new ToolStripMenuItem();
                    FUserAdmin.Name = "smiUserAdmin";
                    FUserAdmin.Text = ELSecurity.UserAdminMenuItem;
                    FUserAdmin.Click += new EventHandler(this.tsmiUserAdmin_Click);
                    FExistingSystem.DropDownItems.Add(FUserAdmin);
                }
                if (FRoleAdmin == null)
                {
                    FRoleAdmin = new ToolStripMenuItem();
                    FRoleAdmin.Name = "smiRoleAdmin";
                    FRoleAdmin.Text = ELSecurity.RoleAdminMenuItem;
                    FRoleAdmin.Click += new EventHandler(this.tsmiRoleAdmin_Click);
                    FExistingSystem.DropDownItems.Add(FRoleAdmin);
                }
            }
            else
            {
                if (FMainMenu != null)
                {
                    if (FNewSystem == null)
                    {
                        FNewSystem = new ToolStripMenuItem();
                        FNewSystem.Name = "smiSystem";
                        FNewSystem.Text = ELGlobal.SystemMenuItem;
                        FNewSystem.MergeIndex = 128;
                        // Appended, so its position depends on call order. The MainMenu setter
                        // creates System before Help, which leaves Help last.
                        FMainMenu.Items.Add(FNewSystem);
                    }
                    if ((FNewSystem != null) && (FChangePassword == null))
                    {
                        FChangePassword = new ToolStripMenuItem();
                        FChangePassword.Name = "smiChangePassword";
                        FChangePassword.Text = ELSecurity.ChangePasswordMenuItem;
                        FChangePassword.MergeIndex = 255;
                        FChangePassword.Click += new EventHandler(this.tsmiChangePassword_Click);
                        FNewSystem.DropDownItems.Add(FChangePassword);
                    }
                    if ((FNewSystem != null) && (FUserAdmin == null))
                    {
                        FUserAdmin = new ToolStripMenuItem();
                        FUserAdmin.Name = "smiUserAdmin";
                        FUserAdmin.Text = ELSecurity.UserAdminMenuItem;
                        FUserAdmin.Click += new EventHandler(this.tsmiUserAdmin_Click);
                        FNewSystem.DropDownItems.Add(FUserAdmin);
                    }
                    if ((FNewSystem != null) && (FRoleAdmin == null))
                    {
                        FRoleAdmin = new ToolStripMenuItem();
                        FRoleAdmin.Name = "smiRoleAdmin";
                        FRoleAdmin.Text = ELSecurity.RoleAdminMenuItem;
                        FRoleAdmin.Click += new EventHandler(this.tsmiRoleAdmin_Click);
                        FNewSystem.DropDownItems.Add(FRoleAdmin);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the caption from the product name on every call, so setting Title repeatedly
        /// replaces the suffix rather than stacking it.
        /// </summary>
        private void SetParentFormTitle()
        {
            if (ParentForm != null)
            {
                ParentForm.Text = Application.ProductName;
                // An empty Title leaves just the product name. Example: product "TELLERA" and title
                // "Orders" give "TELLERA - Orders".
                if (Title != "")
                {
                    ParentForm.Text = ParentForm.Text + " - " + Title;
                }
            }
        }

        /// <summary>
        /// Two flags are computed, each requiring HasSecurityFunctions and a non-null
        /// EGSecurity.Manager. In design mode the permission check is skipped. Example: a user
        /// allowed ChangePasswordID but not MaintSecurityID gets a visible created System menu and
        /// Change Password, while User Admin and Role Admin are hidden. With HasSecurityFunctions
        /// false, all four are hidden. Only a created System item is hidden; a supplied one keeps
        /// its visibility. OnSecurityUpdated fires after each pass that runs.
        /// </summary>
        protected void ApplySecurity()
        {
            if (FParentFormLoaded)
            {
                bool _UserManager = (HasSecurityFunctions && (EGSecurity.Manager != null)) && (DesignMode || EGSecurity.Manager.CanExecute(EGSecurity.FullManager.ChangePasswordID));
                bool _SecurityMaintManager = (HasSecurityFunctions && (EGSecurity.Manager != null)) && (DesignMode || EGSecurity.Manager.CanExecute(EGSecurity.FullManager.MaintSecurityID));
                if (FNewSystem != null)
                {
                    // Visible when either flag is true.
                    FNewSystem.Visible = _UserManager ? true : _SecurityMaintManager;
                }
                if (FChangePassword != null)
                {
                    FChangePassword.Visible = _UserManager;
                }
                if (FRoleAdmin != null)
                {
                    FRoleAdmin.Visible = _SecurityMaintManager;
                }
                if (FUserAdmin != null)
                {
                    FUserAdmin.Visible = _SecurityMaintManager;
                }
                if (OnSecurityUpdated != null)
                {
                    OnSecurityUpdated(this, new EventArgs());
                }
            }
        }

        #region Properties

        /// <summary>
        /// Assigning the same item is a no-op. Otherwise the old entries are cleared, and outside
        /// design mode the item's text is replaced with the localized File caption before Exit is
        /// added.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public ToolStripMenuItem FileMenu
        {
            get
            {
                return FExistingFile;
            }
            set
            {
                if (FExistingFile != value)
                {
                    // Clearing before assignment removes entries from the previous item, or the
                    // created File item, not from the new one.
                    ClearFileMenu();
                    FExistingFile = value;
                    if (!DesignMode)
                    {
                        if (FExistingFile != null)
                        {
                            FExistingFile.Text = ELGlobal.FileMenuItem;
                        }
                        CreateFileMenu();
                        ApplySecurity();
                    }
                }
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public bool HasSecurityFunctions
        {
            get
            {
                return FHasSecurityFunctions;
            }
            // No equality check: every assignment re-runs ApplySecurity, which still does nothing
            // until the parent form has loaded.
            set
            {
                FHasSecurityFunctions = value;
                ApplySecurity();
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public ToolStripMenuItem HelpMenu
        {
            get
            {
                return FExistingHelp;
            }
            set
            {
                if (FExistingHelp != value)
                {
                    ClearHelpMenu();
                    FExistingHelp = value;
                    if (!DesignMode)
                    {
                        if (FExistingHelp != null)
                        {
                            FExistingHelp.Text = ELGlobal.HelpMenuItem;
                        }
                        CreateHelpMenu();
                        ApplySecurity();
                    }
                }
            }
        }

        /// <summary>
        /// Swapping the strip clears all three groups while FMainMenu still points to the old
        /// strip, so created items leave it. Outside design mode they are then rebuilt on the new
        /// strip in the order File, System, Help. Setting null removes created items and creates no
        /// new top-level ones, while supplied drop-downs still get their entries.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public MenuStrip MainMenu
        {
            get
            {
                return FMainMenu;
            }
            set
            {
                if (FMainMenu != value)
                {
                    ClearFileMenu();
                    ClearSystemMenu();
                    ClearHelpMenu();
                    FMainMenu = value;
                    if (!DesignMode)
                    {
                        CreateFileMenu();
                        CreateSystemMenu();
                        CreateHelpMenu();
                        ApplySecurity();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FileMenu for the System group, including the localized caption on a
        /// supplied item.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public ToolStripMenuItem SystemMenu
        {
            get
            {
                return FExistingSystem;
            }
            set
            {
                if (FExistingSystem != value)
                {
                    ClearSystemMenu();
                    FExistingSystem = value;
                    if (!DesignMode)
                    {
                        if (FExistingSystem != null)
                        {
                            FExistingSystem.Text = ELGlobal.SystemMenuItem;
                        }
                        CreateSystemMenu();
                        ApplySecurity();
                    }
                }
            }
        }

        [Category("Appearance")]
        [Localizable(true)]
        [Browsable(true)]
        public string Title
        {
            get
            {
                return FTitle;
            }
            // Applies the caption at once if ParentForm is set, even before the form has loaded;
            // ParentForm_Load applies it again.
            set
            {
                FTitle = value;
                SetParentFormTitle();
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public System.Windows.Forms.Form ParentForm
        {
            get
            {
                return FParentForm;
            }
            // Unhooks Load from the previous form and resets the loaded flag, so ApplySecurity
            // goes inert until the new form raises Load. Reassigning the same form also resets the
            // flag, and it becomes true again only if that form raises Load later.
            set
            {
                if ((FParentForm != null) && (FParentFormLoadEventHandler != null))
                {
                    FParentForm.Load -= FParentFormLoadEventHandler;
                    FParentFormLoaded = false;
                }
                FParentForm = value;
                if (FParentForm != null)
                {
                    FParentFormLoadEventHandler = new EventHandler(this.ParentForm_Load);
                    FParentForm.Load += FParentFormLoadEventHandler;
                }
            }
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Sets the flag before calling ApplySecurity so that this call actually updates
        /// visibility. In design mode the flag stays false and the call does nothing.
        /// </summary>
        private void ParentForm_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                FParentForm.Icon = EGGlobal.Icon;
                SetParentFormTitle();
                FParentFormLoaded = true;
            }
            ApplySecurity();
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            // Shows the About window from the factory as a modal dialog.
            EGGlobal.Factory.NewUIAbout().ShowDialog();
        }

        private void tsmiChangePassword_Click(object sender, EventArgs e)
        {
            // The parent form is hidden while the security manager's dialog runs, and the finally
            // block shows it again even if ChangePassword throws. Security visibility is not
            // re-applied after a password change.
            this.ParentForm.Hide();
            try
            {
                EGSecurity.Manager.ChangePassword();
            }
            finally
            {
                this.ParentForm.Show();
            }
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Focus moves to the menu strip before OnExitClick subscribers run; they receive the
            // menu item as sender.
            this.MainMenu.Focus();
            if (OnExitClick != null)
            {
                OnExitClick(sender, e);
            }
            // Marks the form's result as Cancel before closing, so a caller that showed it modally
            // sees Cancel.
            this.ParentForm.DialogResult = DialogResult.Cancel;
            this.ParentForm.Close();
        }

        /// <summary>
        /// Security is re-applied only when RoleAdmin returns true, so changed permissions take
        /// effect on the menu at once. The form is always shown again afterwards.
        /// </summary>
        private void tsmiRoleAdmin_Click(object sender, EventArgs e)
        {
            this.ParentForm.Hide();
            try
            {
                if (EGSecurity.Manager.RoleAdmin())
                {
                    ApplySecurity();
                }
            }
            finally
            {
                this.ParentForm.Show();
            }
        }

        /// <summary>
        /// Same flow as role admin: hide, run UserAdmin, re-apply security on a true result, and
        /// show the form in finally.
        /// </summary>
        private void tsmiUserAdmin_Click(object sender, EventArgs e)
        {
            this.ParentForm.Hide();
            try
            {
                if (EGSecurity.Manager.UserAdmin())
                {
                    ApplySecurity();
                }
            }
            finally
            {
                this.ParentForm.Show();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised from the Exit handler before the parent form's DialogResult is set and the form
        /// is closed.
        /// </summary>
        public event EventHandler OnExitClick;

        /// <summary>
        /// Raised at the end of every ApplySecurity pass that runs, after the menu visibility has
        /// been updated.
        /// </summary>
        public event EventHandler OnSecurityUpdated;

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container built by InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}

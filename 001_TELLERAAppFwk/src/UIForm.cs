/*
 * A base form that localizes and extends its main menu strip and shows only the security commands
 * the current user may run. Assigning MainMenuStrip scans its top-level items by their English
 * text. File gets an Exit item, Help gets an About item, and System gets change-password,
 * user-admin and role-admin items plus a separator. RefreshMenu then asks the security manager
 * which of these to show. Admin dialogs that report a change refresh the menu and raise
 * OnSecurityUpdated. Inside the designer process, the icon, security and menu work is skipped.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
	[System.ComponentModel.DesignerCategory("Code")]
	public class UIForm : Form, IUForm
	{
		public event EventHandler OnSecurityUpdated;
		/// <summary>
		/// Uses the process name, because Control.DesignMode is not reliable inside a constructor,
		/// where this flag is first needed.
		/// </summary>
		readonly bool FInDesignMode = System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
		System.ComponentModel.IContainer components = null;
		string FTitle = "";
		/// <summary>
		/// These stay null until the MainMenuStrip setter finds a "System" item, and they are reset
		/// whenever the strip changes.
		/// </summary>
		ToolStripMenuItem FChangePassword = null, FUserAdmin = null, FRoleAdmin = null;
		ToolStripSeparator FSystemSep = null;
		ToolStripMenuItem FSystem = null;

		protected UIForm()
		{
			if (FInDesignMode)
				InitializeComponent();
			else
			{
				InitializeComponent();
				Icon = EGFwk.Icon;
				RefreshMenu();
			}
		}

		private void RefreshMenu()
		{
			if (FInDesignMode) return;
			// With no security manager, both flags are false and every security item is hidden.
			bool CanChangePassword = EGFwk.SecurityManager != null && EGFwk.SecurityManager.CanExecute(EGFwk.SecurityManagerAdmin.ChangePasswordID);
			bool CanAdmin = EGFwk.SecurityManager != null && EGFwk.SecurityManager.CanExecute(EGFwk.SecurityManagerAdmin.MaintSecurityID);
			if (FChangePassword != null)
				FChangePassword.Visible = CanChangePassword;
			if (FUserAdmin != null)
				FUserAdmin.Visible = CanAdmin;
			if (FRoleAdmin != null)
				FRoleAdmin.Visible = CanAdmin;
			if (FSystemSep != null)
				FSystemSep.Visible = CanChangePassword || CanAdmin;
			// System stays visible whenever the separator exists, because the separator exists
			// only when System has items of its own below it, even if the user has no security
			// rights.
			if (FSystem != null)
				FSystem.Visible = (FChangePassword != null 
					&& CanChangePassword) || (
					(FUserAdmin != null || FRoleAdmin != null) && CanAdmin) || 
					FSystemSep != null;
		}

		protected bool InDesignMode
		{
			get
			{
				return FInDesignMode;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Appearance")]
		public new MenuStrip MainMenuStrip
		{
			get
			{
				return base.MainMenuStrip;
			}
			set
			{
				// Assigning the same strip again does nothing, so items are never added twice.
				if (base.MainMenuStrip != value)
				{
					if (base.MainMenuStrip != null && !FInDesignMode)
					{
						// Unhooks the old strip so it no longer triggers validation on this form.
						base.MainMenuStrip.MenuActivate -= MainMenuStrip_MenuActivate;
					}
					base.MainMenuStrip = value;
					// Clears the old references so RefreshMenu never toggles items that belong to
					// a replaced strip.
					FChangePassword = null;
					FUserAdmin = null;
					FRoleAdmin = null;
					FSystemSep = null;
					FSystem = null;
					if (value != null && !FInDesignMode)
					{
						base.MainMenuStrip.MenuActivate += MainMenuStrip_MenuActivate;
						foreach (ToolStripItem Item in value.Items)
						{
							if (Item is ToolStripMenuItem)
							{
								ToolStripMenuItem MenuItem = Item as ToolStripMenuItem;
								// Matching uses the literal captions "File", "System" and "Help".
								// Items already renamed by localization will not match a second
								// time.
								switch (MenuItem.Text)
								{
									case "File":
										MenuItem.Text = ELFwk.FileMenuItem;
										// The separator goes in only when File already has items,
										// so an empty File menu holds just Exit.
										if (MenuItem.DropDownItems.Count > 0)
											MenuItem.DropDownItems.Add(new ToolStripSeparator(){ MergeIndex = 254, Name = "tssFileSep" });
										ToolStripMenuItem FileExitItem = new ToolStripMenuItem() { MergeIndex = 255, Name = "tsmiFileExit", Text = ELFwk.ExitMenuItem };
										FileExitItem.Click += tsmiFileExit_Click;
										MenuItem.DropDownItems.Add(FileExitItem);
										break;
									case "System":
										FSystem = MenuItem;
										MenuItem.Text = ELFwk.SystemMenuItem;
										FChangePassword = new ToolStripMenuItem() { MergeIndex = -255, Name = "tsmiChangePassword", Text = ELFwk.ChangePasswordMenuItem};
										FChangePassword.Click += tsmiChangePassword_Click;
										// The three security items go in at positions 0 to 2,
										// ahead of the System menu's own items.
										MenuItem.DropDownItems.Insert(0, FChangePassword);
										FUserAdmin = new ToolStripMenuItem() { MergeIndex = -254, Name = "tsmiUserAdmin", Text = ELFwk.UserAdminMenuItem };
										FUserAdmin.Click += tsmiUserAdmin_Click;
										MenuItem.DropDownItems.Insert(1, FUserAdmin);
										FRoleAdmin = new ToolStripMenuItem() { MergeIndex = -253, Name = "tsmiRoleAdmin", Text = ELFwk.RoleAdminMenuItem };
										FRoleAdmin.Click += tsmiRoleAdmin_Click;
										MenuItem.DropDownItems.Insert(2, FRoleAdmin);
										// The count exceeds 3 only if System had items of its own.
										// For example, two own items give a count of 5, so a
										// separator at index 3 splits them from the security
										// items.
										if (MenuItem.DropDownItems.Count > 3)
										{
											FSystemSep = new ToolStripSeparator() { MergeIndex = -252, Name = "tssSystemSep" };
											MenuItem.DropDownItems.Insert(3, FSystemSep);
										}
										break;
									case "Help":
										MenuItem.Text = ELFwk.HelpMenuItem;
										if (MenuItem.DropDownItems.Count > 0)
											MenuItem.DropDownItems.Add(new ToolStripSeparator(){ MergeIndex = 254, Name = "tssHelpSep" });
										ToolStripMenuItem HelpAboutItem = new ToolStripMenuItem() { MergeIndex = 255, Name = "tsmiHelpAbout", Text = ELFwk.AboutMenuItem };
										HelpAboutItem.Click += tsmiHelpAbout_Click;
										MenuItem.DropDownItems.Add(HelpAboutItem);
										break;
								}
							}
						}
						RefreshMenu();
					}
				}
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Localizable(true)]
		public new string Text
		{
			get
			{
				return FTitle;
			}
			set
			{
				FTitle = value;
				// Setting "" shows just the product name. Setting "Orders" shows "Product -
				// Orders", while the getter still returns "Orders".
				base.Text = value == "" ? Application.ProductName : string.Format("{0} - {1}",Application.ProductName,value);
			}
		}

		private void MainMenuStrip_MenuActivate(object sender, EventArgs e)
		{
			// Validates the focused control before a menu command runs, so pending edits are
			// checked first.
			ValidateChildren();
		}

		private void tsmiFileExit_Click(object sender, EventArgs e)
		{
			// Exit reports Cancel to any caller that shows this form as a dialog.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void tsmiChangePassword_Click(object sender, EventArgs e)
		{
			EGFwk.SecurityManagerAdmin.ChangePassword();
		}

		private void tsmiRoleAdmin_Click(object sender, EventArgs e)
		{
			// The menu refreshes and listeners hear of it only when the admin dialog returns true,
			// since rights may then have changed.
			if (EGFwk.SecurityManagerAdmin.RoleAdmin())
			{
				RefreshMenu();
				if (OnSecurityUpdated != null)
					OnSecurityUpdated(this, new EventArgs());
			}
		}

		private void tsmiUserAdmin_Click(object sender, EventArgs e)
		{
			if (EGFwk.SecurityManagerAdmin.UserAdmin())
			{
				RefreshMenu();
				if (OnSecurityUpdated != null)
					OnSecurityUpdated(this, new EventArgs());
			}
		}

		private void tsmiHelpAbout_Click(object sender, EventArgs e)
		{
			EGFwk.InternalFactory.NewAboutBox().ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UIForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "UIForm";
			this.Text = "UIForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region IUForm Members

		/// <summary>
		/// These explicit IUForm members simply forward to the matching Form members.
		/// </summary>
		void IUForm.Close()
		{
			Close();
		}

		event EventHandler IUForm.Closed
		{
			add
			{
				Closed += value;
			}
			remove
			{
				Closed -= value;
			}
		}

		DialogResult IUForm.ShowDialog()
		{
			return ShowDialog();
		}

		DialogResult IUForm.ShowDialog(IWin32Window pOwner)
		{
			return ShowDialog(pOwner);
		}

		void IUForm.Show()
		{
			Show();
		}

		Form IUForm.MdiParent
		{
			get
			{
				return MdiParent;
			}
			set
			{
				MdiParent = value;
			}
		}

		int IUForm.Left
		{
			get
			{
				return this.Left;
			}
			set
			{
				this.Left = value;
			}
		}

		int IUForm.Top
		{
			get
			{
				return this.Top;
			}
			set
			{
				this.Top = value;
			}
		}

		int IUForm.Height
		{
			get
			{
				return this.Height;
			}
			set
			{
				this.Height = value;
			}
		}

		int IUForm.Width
		{
			get
			{
				return this.Width;
			}
			set
			{
				this.Width = value;
			}
		}

		FormWindowState IUForm.WindowState
		{
			get
			{
				return WindowState;
			}
			set
			{
				WindowState = value;
			}
		}

		#endregion
	}
}

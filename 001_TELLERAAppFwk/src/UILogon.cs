/*
 * The constructor picks the starting user name, fills the user list when names are picked from it,
 * and shows either the text box or the combo box. btnOK_Click checks the name and password against
 * SecurityManagerAdmin and logs the user on only when the user is also active. On a failure it
 * counts the attempt and either asks again or closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
	/// <summary>
	/// Asks for a user name and password and logs the user on through the security manager. A wrong
	/// password is refused and counted; after pMaxAttempts failures (0 = no limit) the dialog closes
	/// with LogonOK false. pUseUserName fills in the logged-on (or else the system) user name,
	/// pSelectUserName picks the name from the list of users, pStoreUserName remembers the last one.
	/// </summary>
	[System.ComponentModel.DesignerCategory("Code")]
	internal class UILogon : Form, IULogon
	{
		const string REGISTRY_KEY = "Logon";
		const string REGISTRY_ENTRY = "UserName";
		readonly bool FSelectUserName;
		readonly bool FStoreUserName;
		/// <summary>
		/// A value of 0 disables the limit, because the check in btnOK_Click requires a value above
		/// 0.
		/// </summary>
		readonly uint FMaxAttempts;
		/// <summary>
		/// Counts failed OK clicks for this dialog instance only, and nothing resets it.
		/// </summary>
		uint FAttempts = 0;
		bool FLogonOK = false;
		System.ComponentModel.IContainer components = null;

		public UILogon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName, bool pObscurePassword, uint pMaxAttempts)
		{
			InitializeComponent();
			FSelectUserName = pSelectUserName;
			FStoreUserName = pStoreUserName;
			FMaxAttempts = pMaxAttempts;
			txtPassword.PasswordChar = pObscurePassword ? '*' : '\0';
			// The stored name is read first, so pUseUserName overrides it.
			string lUserName = pStoreUserName ? EGFwk.GetRegistryUserValue(REGISTRY_KEY, REGISTRY_ENTRY, "") : "";
			if (pUseUserName)
			{
				lUserName = EGFwk.SecurityManager.IsUserLoggedOn ? EGFwk.SecurityManager.LoggedOnUserName : EGFwk.UserName;
			}
			txtUserName.Visible = !pSelectUserName;
			cbUserName.Visible = pSelectUserName;
			if (pSelectUserName)
			{
				foreach (IESelection<IESecurityUser> lSelection in EGFwk.SecurityManagerAdmin.UserNameSelections)
				{
					cbUserName.Items.Add(lSelection.Display);
				}
			}
			// Both controls get the name, so whichever one is visible shows it. The combo box is a
			// DropDownList, so the name can only be taken from the listed users.
			txtUserName.Text = lUserName;
			cbUserName.Text = lUserName;
		}

		public UILogon(bool pObscurePassword, uint pMaxAttempts)
			: this(true, false, false, pObscurePassword, pMaxAttempts)
		{
		}

		public bool LogonOK
		{
			get { return FLogonOK; }
		}

		private string EnteredUserName
		{
			// Reads whichever control is visible for the chosen mode.
			get { return FSelectUserName ? cbUserName.Text : txtUserName.Text; }
		}

		private void UILogon_Load(object sender, EventArgs e)
		{
			try
			{
				Icon = EGFwk.Icon;
				Text = Application.ProductName;
				lblPrompt.Text = ELFwk.LogonPromptLabel;
				lblUserName.Text = ELFwk.ChangePasswordUserNameLabel;
				lblPassword.Text = ELFwk.NewUserPasswordLabel;
				btnOK.Text = ELFwk.OKButton;
				btnCancel.Text = ELFwk.CancelButton;
				// When a name is already filled in, focus starts in the password box.
				if (EnteredUserName != "")
				{
					ActiveControl = txtPassword;
				}
			}
			catch (Exception pError)
			{
				EGFwk.HandleException(pError);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				bool lIsActive;
				// A correct password for an inactive user still counts as a failed attempt.
				if (EGFwk.SecurityManagerAdmin.IsUserNameAndPasswordValid(EnteredUserName, txtPassword.Text, out lIsActive) && lIsActive)
				{
					EGFwk.SecurityManagerAdmin.LogonUser(EnteredUserName);
					// The name is stored only after the logon has succeeded.
					if (FStoreUserName)
					{
						EGFwk.SetRegistryUserValue(REGISTRY_KEY, REGISTRY_ENTRY, EnteredUserName);
					}
					FLogonOK = true;
					DialogResult = DialogResult.OK;
				}
				else
				{
					FAttempts++;
					txtPassword.Clear();
					// With FMaxAttempts 3, the first two failures show LogonInvalidError and keep
					// the dialog open. The third shows LogonAttemptsExceededError and closes the
					// dialog with Cancel.
					if ((FMaxAttempts > 0) && (FAttempts >= FMaxAttempts))
					{
						EGFwk.ShowError(ELFwk.LogonAttemptsExceededError);
						DialogResult = DialogResult.Cancel;
					}
					else
					{
						EGFwk.ShowError(ELFwk.LogonInvalidError);
						txtPassword.Focus();
					}
				}
			}
			catch (Exception pError)
			{
				EGFwk.HandleException(pError);
			}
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
			this.lblPrompt = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.cbUserName = new System.Windows.Forms.ComboBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.Location = new System.Drawing.Point(12, 9);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(312, 30);
			this.lblPrompt.TabIndex = 0;
			this.lblPrompt.Text = "Enter your user name and password:";
			this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(12, 45);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(100, 23);
			this.lblUserName.TabIndex = 1;
			this.lblUserName.Text = "User Name";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(116, 47);
			this.txtUserName.MaxLength = 40;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(208, 20);
			this.txtUserName.TabIndex = 2;
			// 
			// cbUserName
			// 
			this.cbUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUserName.Location = new System.Drawing.Point(116, 47);
			this.cbUserName.Name = "cbUserName";
			this.cbUserName.Size = new System.Drawing.Size(208, 21);
			this.cbUserName.TabIndex = 3;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 81);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(100, 23);
			this.lblPassword.TabIndex = 4;
			this.lblPassword.Text = "Password";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(116, 83);
			this.txtPassword.MaxLength = 40;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(208, 20);
			this.txtPassword.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(168, 121);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(249, 121);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "&Cancel";
			// 
			// UILogon
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(343, 159);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.cbUserName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UILogon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "UILogon";
			this.Load += new System.EventHandler(this.UILogon_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label lblPrompt;
		private Label lblUserName;
		private TextBox txtUserName;
		private ComboBox cbUserName;
		private Label lblPassword;
		private TextBox txtPassword;
		private Button btnOK;
		private Button btnCancel;
	}
}

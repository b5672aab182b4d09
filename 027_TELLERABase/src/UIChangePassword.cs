/*
 * A modal dialog that checks the signed-in user's old password and takes a new one typed twice,
 * then exposes the new password in encrypted form. The caller sets UserName, shows the dialog and
 * reads EncryptedPassword after an OK result. The checks run only when the form closes after OK.
 * Each failed check shows an error, focuses the field to fix and cancels the close, so the user
 * stays in the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELLERA.Base
{
	public class UIChangePassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label lblOldPassword;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblPrompt;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblNewPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.TextBox txtOldPassword;
		private System.Windows.Forms.TextBox txtNewPassword;
		private System.Windows.Forms.TextBox txtConfirmedPassword;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Stays empty unless every check in the Closing handler passes and encryption succeeds.
		/// </summary>
		private string FEncryptedPassword = "";
		/// <summary>
		/// Set by the OK click just before the form closes. Cancel or Escape clears it, so those
		/// closes skip validation.
		/// </summary>
		private bool FValidateOnExit = false;

		#region Constructor, Dispose and InitializeComponent

		public UIChangePassword()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			txtOldPassword = new System.Windows.Forms.TextBox();
			txtUserName = new System.Windows.Forms.TextBox();
			lblOldPassword = new System.Windows.Forms.Label();
			lblUserName = new System.Windows.Forms.Label();
			lblPrompt = new System.Windows.Forms.Label();
			btnCancel = new System.Windows.Forms.Button();
			btnOK = new System.Windows.Forms.Button();
			txtNewPassword = new System.Windows.Forms.TextBox();
			lblNewPassword = new System.Windows.Forms.Label();
			txtConfirmedPassword = new System.Windows.Forms.TextBox();
			lblConfirmPassword = new System.Windows.Forms.Label();
			SuspendLayout();
			// 
			// txtOldPassword
			// 
			txtOldPassword.Location = new System.Drawing.Point(108, 88);
			txtOldPassword.MaxLength = 40;
			txtOldPassword.Name = "txtOldPassword";
			txtOldPassword.PasswordChar = '*';
			txtOldPassword.Size = new System.Drawing.Size(208, 20);
			txtOldPassword.TabIndex = 4;
			// 
			// txtUserName
			// 
			txtUserName.Location = new System.Drawing.Point(108, 52);
			txtUserName.MaxLength = 40;
			txtUserName.Name = "txtUserName";
			txtUserName.ReadOnly = true;
			txtUserName.Size = new System.Drawing.Size(208, 20);
			txtUserName.TabIndex = 2;
			txtUserName.TabStop = false;
			// 
			// lblOldPassword
			// 
			lblOldPassword.Location = new System.Drawing.Point(4, 79);
			lblOldPassword.Name = "lblOldPassword";
			lblOldPassword.Size = new System.Drawing.Size(100, 36);
			lblOldPassword.TabIndex = 3;
			lblOldPassword.Text = "Old Password";
			lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUserName
			// 
			lblUserName.Location = new System.Drawing.Point(4, 52);
			lblUserName.Name = "lblUserName";
			lblUserName.Size = new System.Drawing.Size(100, 23);
			lblUserName.TabIndex = 1;
			lblUserName.Text = "User Name";
			lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrompt
			// 
			lblPrompt.Location = new System.Drawing.Point(4, 8);
			lblPrompt.Name = "lblPrompt";
			lblPrompt.Size = new System.Drawing.Size(312, 41);
			lblPrompt.TabIndex = 0;
			lblPrompt.Text = "Enter User Name, Old Password and New Password:";
			lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(240, 200);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 10;
			btnCancel.Text = "&Cancel";
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// btnOK
			// 
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(152, 200);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 9;
			btnOK.Text = "&OK";
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// txtNewPassword
			// 
			txtNewPassword.Location = new System.Drawing.Point(108, 124);
			txtNewPassword.MaxLength = 40;
			txtNewPassword.Name = "txtNewPassword";
			txtNewPassword.PasswordChar = '*';
			txtNewPassword.Size = new System.Drawing.Size(208, 20);
			txtNewPassword.TabIndex = 6;
			// 
			// lblNewPassword
			// 
			lblNewPassword.Location = new System.Drawing.Point(4, 115);
			lblNewPassword.Name = "lblNewPassword";
			lblNewPassword.Size = new System.Drawing.Size(100, 36);
			lblNewPassword.TabIndex = 5;
			lblNewPassword.Text = "New Password";
			lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtConfirmedPassword
			// 
			txtConfirmedPassword.Location = new System.Drawing.Point(108, 160);
			txtConfirmedPassword.MaxLength = 40;
			txtConfirmedPassword.Name = "txtConfirmedPassword";
			txtConfirmedPassword.PasswordChar = '*';
			txtConfirmedPassword.Size = new System.Drawing.Size(208, 20);
			txtConfirmedPassword.TabIndex = 8;
			// 
			// lblConfirmPassword
			// 
			lblConfirmPassword.Location = new System.Drawing.Point(4, 151);
			lblConfirmPassword.Name = "lblConfirmPassword";
			lblConfirmPassword.Size = new System.Drawing.Size(100, 36);
			lblConfirmPassword.TabIndex = 7;
			lblConfirmPassword.Text = "Confirm Password";
			lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UIChangePassword
			// 
			AcceptButton = btnOK;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(324, 233);
			ControlBox = false;
			Controls.Add(txtConfirmedPassword);
			Controls.Add(txtNewPassword);
			Controls.Add(txtOldPassword);
			Controls.Add(txtUserName);
			Controls.Add(lblConfirmPassword);
			Controls.Add(lblNewPassword);
			Controls.Add(lblOldPassword);
			Controls.Add(lblUserName);
			Controls.Add(lblPrompt);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "UIChangePassword";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "UIChangePassword";
			Load += new System.EventHandler(UIChangePassword_Load);
			Closing += new System.ComponentModel.CancelEventHandler(UIChangePassword_Closing);
			ResumeLayout(false);
			PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		public string EncryptedPassword
		{
			get
			{
				return FEncryptedPassword;
			}
		}

		/// <summary>
		/// Write-only: the user name box is read-only, so the caller must supply the name the old
		/// password is checked against.
		/// </summary>
		public string UserName
		{
			set
			{
				txtUserName.Text = value;
			}
		}

		
		/// <summary>
		/// Replaces the designer's fixed texts with localized ones. The DesignMode guard keeps the
		/// designer from touching runtime globals.
		/// </summary>
		private void UIChangePassword_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode)
			{
				try
				{
					this.Icon = EGGlobal.Icon;
					this.Text = Application.ProductName;
					lblPrompt.Text = ELSecurity.ChangePasswordPromptLabel;
					lblUserName.Text = ELSecurity.ChangePasswordUserNameLabel;
					lblOldPassword.Text = ELSecurity.ChangePasswordOldPasswordLabel;
					lblNewPassword.Text = ELSecurity.ChangePasswordNewPasswordLabel;
					lblConfirmPassword.Text = ELSecurity.ChangePasswordConfirmPasswordLabel;
					btnOK.Text = ELGlobal.OKButton;
					btnCancel.Text = ELGlobal.CancelButton;
				}
				catch (Exception ex)
				{
					ECLib.HandleException(ex);  
				}
			}
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			FValidateOnExit = true;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			FValidateOnExit = false;
		}

		/// <summary>
		/// Checks run in order and stop at the first failure. Example: with a minimum length of 6,
		/// "abc" typed twice passes the match check but fails the length check, and the message is
		/// formatted with 6.
		/// </summary>
		private void UIChangePassword_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (FValidateOnExit)
				{
					bool PasswordExpired = false;
					if (!EGSecurity.FullManager.IsUserNameAndPasswordValid(txtUserName.Text, txtOldPassword.Text, out PasswordExpired))
					{
						ECLib.ShowError(ELSecurity.InvalidOldPasswordError);
						txtOldPassword.Focus();
						e.Cancel = true;
					}
					else if (txtNewPassword.Text != txtConfirmedPassword.Text)
					{
						ECLib.ShowError(ELSecurity.NewPasswordMismatchError);
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else if ((txtNewPassword.Text == "") && (!EGSecurity.FullManager.AllowBlankPassword()))
					{
						ECLib.ShowError(ELSecurity.BlankPasswordError);
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else if ((txtNewPassword.Text != "") && (txtNewPassword.Text.Length < EGSecurity.FullManager.MinimumPasswordLength))
					{
						ECLib.ShowError(string.Format(ELSecurity.MinimumPasswordLengthError, EGSecurity.FullManager.MinimumPasswordLength));
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else
					{
						try
						{
							FEncryptedPassword = ECLib.Encrypt(txtNewPassword.Text);
						}
						catch (Exception ex)
						{
							// An encryption error is reported as an invalid new password and keeps
							// the dialog open.
							ECLib.ShowError(ELSecurity.NewPasswordInvalidError + ":\n\n" + ex.Message);
							txtNewPassword.Focus();
							e.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// e.Cancel is not set here, so an unexpected error still lets the form close.
				ECLib.HandleException(ex);  
			}
		}
	}
}

/*
 * A modal dialog that checks a password change and, on OK, keeps the new password in encrypted
 * form for the caller to read. The caller sets UserName, which fills a read-only box, shows the
 * form, and then reads EncryptedPassword. Captions come from ELFwk at load. The checks run in
 * FormClosing only when DialogResult is OK. A failed check shows an error, focuses the offending
 * box and cancels the close, so the dialog stays open for another try.
 */
using System;
using System.Windows.Forms;
//

namespace TELLERA.AppFwk
{
	[System.ComponentModel.DesignerCategory("Code")]
	internal class UIChangePassword : Form
	{
		/// <summary>
		/// Stays empty until every check passes and encryption succeeds, so a cancelled dialog
		/// yields an empty string.
		/// </summary>
		string FEncryptedPassword = "";
		System.ComponentModel.IContainer components = null;
		public UIChangePassword()
		{
			InitializeComponent();
		}

		public string EncryptedPassword
		{
			get { return FEncryptedPassword; }
		}

		public string UserName
		{
			set
			{
				txtUserName.Text = value;
			}
		}

		private void UIChangePassword_Load(object sender, EventArgs e)
		{
			if (DesignMode) return;

			try
			{
				Icon = EGFwk.Icon;
				Text = Application.ProductName;
				lblPrompt.Text = ELFwk.ChangePasswordPromptLabel;
				lblUserName.Text = ELFwk.ChangePasswordUserNameLabel;
				lblOldPassword.Text = ELFwk.ChangePasswordOldPasswordLabel;
				lblNewPassword.Text = ELFwk.ChangePasswordNewPasswordLabel;
				lblConfirmPassword.Text = ELFwk.ChangePasswordConfirmPasswordLabel;
				btnOK.Text = ELFwk.OKButton;
				btnCancel.Text = ELFwk.CancelButton;
			}
			catch (Exception pError)
			{
				EGFwk.HandleException(pError);
			}
		}

		private void UIChangePassword_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Cancel and the close box give a different DialogResult, so they skip every check
				// and close at once.
				if (DialogResult == DialogResult.OK)
				{
					bool Locked;
					// The checks run in a fixed order: old password, then confirmation match, then
					// blank, then minimum length. Only the first failure is reported.
					if (!EGFwk.SecurityManagerAdmin.IsUserNameAndPasswordValid(txtUserName.Text,
						txtOldPassword.Text, out Locked))
					{
						EGFwk.ShowError(ELFwk.InvalidOldPasswordError);
						txtOldPassword.Focus();
						e.Cancel = true;
					}
					else if (txtNewPassword.Text != txtConfirmedPassword.Text)
					{
						EGFwk.ShowError(ELFwk.NewPasswordMismatchError);
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else if (txtNewPassword.Text == "" && !EGFwk.SecurityManagerAdmin.AllowBlankPassword())
					{
						EGFwk.ShowError(ELFwk.BlankPasswordError);
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else if (txtNewPassword.Text != "" && txtNewPassword.Text.Length < EGFwk.SecurityManagerAdmin.MinimumPasswordLength)
					{
						EGFwk.ShowError(string.Format(ELFwk.MinimumPasswordLengthError,EGFwk.SecurityManagerAdmin.MinimumPasswordLength));
						txtNewPassword.Focus();
						e.Cancel = true;
					}
					else
					{
						// If encryption throws, its message is shown and the close is cancelled,
						// leaving EncryptedPassword unchanged.
						try
						{
							FEncryptedPassword = EGFwk.MidafenEncrypt(txtNewPassword.Text);
						}
						catch (Exception pError)
						{
							EGFwk.ShowError(ELFwk.NewPasswordInvalidError + ":\n\n" + pError.Message);
							txtNewPassword.Focus();
							e.Cancel = true;
						}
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
			this.txtConfirmedPassword = new System.Windows.Forms.TextBox();
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.txtOldPassword = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.lblOldPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPrompt = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtConfirmedPassword
			// 
			this.txtConfirmedPassword.Location = new System.Drawing.Point(116, 161);
			this.txtConfirmedPassword.MaxLength = 40;
			this.txtConfirmedPassword.Name = "txtConfirmedPassword";
			this.txtConfirmedPassword.PasswordChar = '*';
			this.txtConfirmedPassword.Size = new System.Drawing.Size(208, 20);
			this.txtConfirmedPassword.TabIndex = 19;
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(116, 125);
			this.txtNewPassword.MaxLength = 40;
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(208, 20);
			this.txtNewPassword.TabIndex = 17;
			// 
			// txtOldPassword
			// 
			this.txtOldPassword.Location = new System.Drawing.Point(116, 89);
			this.txtOldPassword.MaxLength = 40;
			this.txtOldPassword.Name = "txtOldPassword";
			this.txtOldPassword.PasswordChar = '*';
			this.txtOldPassword.Size = new System.Drawing.Size(208, 20);
			this.txtOldPassword.TabIndex = 15;
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(116, 53);
			this.txtUserName.MaxLength = 40;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.ReadOnly = true;
			this.txtUserName.Size = new System.Drawing.Size(208, 20);
			this.txtUserName.TabIndex = 13;
			this.txtUserName.TabStop = false;
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.Location = new System.Drawing.Point(12, 152);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(100, 36);
			this.lblConfirmPassword.TabIndex = 18;
			this.lblConfirmPassword.Text = "Confirm Password";
			this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Location = new System.Drawing.Point(12, 116);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(100, 36);
			this.lblNewPassword.TabIndex = 16;
			this.lblNewPassword.Text = "New Password";
			this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.Location = new System.Drawing.Point(12, 80);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Size = new System.Drawing.Size(100, 36);
			this.lblOldPassword.TabIndex = 14;
			this.lblOldPassword.Text = "Old Password";
			this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(12, 53);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(100, 23);
			this.lblUserName.TabIndex = 12;
			this.lblUserName.Text = "User Name";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPrompt
			// 
			this.lblPrompt.Location = new System.Drawing.Point(12, 9);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(312, 41);
			this.lblPrompt.TabIndex = 11;
			this.lblPrompt.Text = "Enter User Name, Old Password and New Password:";
			this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(248, 201);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "&Cancel";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(160, 201);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 20;
			this.btnOK.Text = "&OK";
			// 
			// UIChangePassword
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(343, 239);
			this.Controls.Add(this.txtConfirmedPassword);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.txtOldPassword);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.lblConfirmPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.lblOldPassword);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "UIChangePassword";
			this.Text = "UIChangePassword";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UIChangePassword_FormClosing);
			this.Load += new System.EventHandler(this.UIChangePassword_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label lblConfirmPassword;
		private Label lblNewPassword;
		private Label lblOldPassword;
		private Label lblUserName;
		private Label lblPrompt;
		private TextBox txtConfirmedPassword;
		private TextBox txtNewPassword;
		private TextBox txtOldPassword;
		private TextBox txtUserName;
		private Button btnCancel;
		private Button btnOK;
	}
}

/*
 * Dialog that collects a name, description and password for a new security user, optionally
 * prefilled from an existing user, and adds the user to the caller's list when it closes
 * successfully. The constructor reserves the next user ID. CopyFrom fills the boxes and roles and
 * remembers the source password. On close, the FormClosing handler calls Save, which checks the
 * rules in order and stops at the first failure, focusing the box to fix; its true result keeps
 * the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.AppFwk {
  internal class UINewSecurityUser : Form {
    /// <summary>
    /// Stored password value remembered by CopyFrom; it stays null unless CopyFrom ran, and it lets
    /// Save tell an unchanged copied value from a typed one.
    /// </summary>
    private string                  FCopiedPassword;
    private readonly List<IESecurityUser> FUsers;
    private readonly IESecurityUser       FNewUser;
    private readonly IEDBConnection       FDB;

    private IContainer components;
    private TextBox    txtConfirmed;
    private Label      lblConfirm;
    private TextBox    txtPassword;
    private Label      lblPassword;
    private TextBox    txtDescription;
    private Label      lblDescription;
    private Label      lblName;
    private TextBox    txtName;
    private Label      lblPrompt;
    private Button     btnCancel;
    private Button     btnOK;

    public UINewSecurityUser(IEDBConnection pDB, List<IESecurityUser> pUsers) {
      InitializeComponent();
      FDB     = pDB;
      FUsers  = pUsers;
      // Same next-ID rule as for roles: the highest existing ID plus one, or 1 for an empty list.
      FNewUser = EGFwk.InternalFactory.NewSecurityUser(FDB,FUsers.Select(pUser => pUser.ID).Concat(new[] {0}).Max() + 1);
    }

    private bool Save() {
      if (FUsers.Any(pUser => pUser.Name.ToUpper() == txtName.Text.ToUpper())) {
        EGFwk.ShowError(ELFwk.UserDuplicateNameError);
        txtName.Focus();
        return(true);
      }
      // The mismatch check comes before the blank and length rules, so those rules only ever see a
      // confirmed password.
      if (txtPassword.Text != txtConfirmed.Text) {
        EGFwk.ShowError(ELFwk.NewPasswordMismatchError);
        txtPassword.Focus();
        return(true);
      }
		  if ((txtPassword.Text == "") && (EGFwk.SecurityManagerAdmin.AllowBlankPassword() == false)) {
			  EGFwk.ShowError(ELFwk.BlankPasswordError);
			  txtPassword.Focus();
			  return(true);
      }
		  // The length rule skips blank passwords, which the check above already settled. With a
		  // minimum of 6, "abc" fails here while "" does not.
		  if ((txtPassword.Text != "") && (txtPassword.Text.Length < EGFwk.SecurityManagerAdmin.MinimumPasswordLength)) {
			  EGFwk.ShowError(string.Format(ELFwk.MinimumPasswordLengthError,EGFwk.SecurityManagerAdmin.MinimumPasswordLength));
			  txtPassword.Focus();
			  return(true);
      }
      FNewUser.Name     = txtName.Text;
      FNewUser.Description = txtDescription.Text;
      try {
        // An unchanged copied value is stored as it is; any typed text goes through
        // EGFwk.MidafenEncrypt, and a failure there keeps the dialog open and shows the exception
        // message.
        FNewUser.Password = (txtPassword.Text == FCopiedPassword) ? FCopiedPassword : EGFwk.MidafenEncrypt(txtPassword.Text);
      } catch (Exception exception) {
        EGFwk.ShowError(ELFwk.NewPasswordInvalidError + ":\n\n" + exception.Message);
        txtPassword.Focus();
        return(true);
      }
      // The user is added to the list only after every check and the password conversion succeed.
      FUsers.Add(FNewUser);
      return(false);
    }

    public void CopyFrom(IESecurityUser pUser) {
      txtName.Text        = pUser.Name;
      txtDescription.Text = pUser.Description;
      // The boxes hold the stored hash, which is longer than a typed password may be; left as
      // copied, the hash is carried over so the copy logs on with the source user's password.
      txtPassword.Text    = FCopiedPassword = pUser.Password;
      txtConfirmed.Text   = txtPassword.Text;
      // Roles go onto the new user at once, so Save adds them along with it.
      FNewUser.AddRoles(EGFwk.SecurityManagerAdmin.GetSelectedUserRoles(pUser));
    }

    private void UINewSecurityUser_Load(object sender, EventArgs e) {
      if (DesignMode == false) {
        try {
          Icon   = EGFwk.Icon;
          Text   = Application.ProductName;
          lblPrompt.Text      = ELFwk.NewUserPromptLabel;
          lblName.Text        = ELFwk.NewUserNameLabel;
          lblDescription.Text = ELFwk.NewUserDescriptionLabel;
          lblPassword.Text    = ELFwk.NewUserPasswordLabel;
          lblConfirm.Text     = ELFwk.NewUserConfirmLabel;
          btnOK.Text      = ELFwk.OKButton;
          btnCancel.Text  = ELFwk.CancelButton;
        } catch (Exception exception) {
          EGFwk.HandleException(exception);
        }
      }
    }

    private void UINewSecurityUser_FormClosing(object sender, FormClosingEventArgs e) {
      try {
        if (DialogResult == DialogResult.OK)
          e.Cancel |= Save();
        else if (FNewUser.IsDirty) {
          switch (EGFwk.SaveChanges()) {
            case ENSaveChanges.Save:    e.Cancel |= Save();  break;
            case ENSaveChanges.Cancel:  e.Cancel  = true;    break;
          }
        }
      } catch (Exception exception) {
        EGFwk.HandleException(exception);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      txtConfirmed   = new TextBox();
      lblConfirm     = new Label();
      txtPassword    = new TextBox();
      lblPassword    = new Label();
      txtDescription = new TextBox();
      lblDescription = new Label();
      lblName        = new Label();
      txtName        = new TextBox();
      lblPrompt      = new Label();
      btnCancel      = new Button();
      btnOK          = new Button();
      SuspendLayout();
      // txtConfirmed
      txtConfirmed.Location     = new Point(92, 125);
      txtConfirmed.MaxLength    = 40;
      txtConfirmed.Name         = "txtConfirmed";
      txtConfirmed.PasswordChar = '*';
      txtConfirmed.Size         = new Size(196, 20);
      txtConfirmed.TabIndex     = 19;
      // lblConfirm
      lblConfirm.Location  = new Point(24, 125);
      lblConfirm.Name      = "lblConfirm";
      lblConfirm.Size      = new Size(64, 23);
      lblConfirm.TabIndex  = 18;
      lblConfirm.Text      = "Confirm Password";
      lblConfirm.TextAlign = ContentAlignment.MiddleLeft;
      // txtPassword
      txtPassword.Location     = new Point(92, 97);
      txtPassword.MaxLength    = 40;
      txtPassword.Name         = "txtPassword";
      txtPassword.PasswordChar = '*';
      txtPassword.Size         = new Size(196, 20);
      txtPassword.TabIndex     = 17;
      // lblPassword
      lblPassword.Location  = new Point(24, 97);
      lblPassword.Name      = "lblPassword";
      lblPassword.Size      = new Size(64, 23);
      lblPassword.TabIndex  = 16;
      lblPassword.Text      = "Password";
      lblPassword.TextAlign = ContentAlignment.MiddleLeft;
      // txtDescription
      txtDescription.Location  = new Point(92, 69);
      txtDescription.MaxLength = 100;
      txtDescription.Name      = "txtDescription";
      txtDescription.Size      = new Size(196, 20);
      txtDescription.TabIndex  = 15;
      // lblDescription
      lblDescription.Location  = new Point(24, 69);
      lblDescription.Name      = "lblDescription";
      lblDescription.Size      = new Size(64, 23);
      lblDescription.TabIndex  = 14;
      lblDescription.Text      = "Description";
      lblDescription.TextAlign = ContentAlignment.MiddleLeft;
      // lblName
      lblName.Location  = new Point(24, 41);
      lblName.Name      = "lblName";
      lblName.Size      = new Size(64, 23);
      lblName.TabIndex  = 12;
      lblName.Text      = "Name";
      lblName.TextAlign = ContentAlignment.MiddleLeft;
      // txtName
      txtName.Location  = new Point(92, 41);
      txtName.MaxLength = 40;
      txtName.Name      = "txtName";
      txtName.Size      = new Size(196, 20);
      txtName.TabIndex  = 13;
      // lblPrompt
      lblPrompt.Location  = new Point(12, 9);
      lblPrompt.Name      = "lblPrompt";
      lblPrompt.Size      = new Size(168, 23);
      lblPrompt.TabIndex  = 11;
      lblPrompt.Text      = "Enter details of the new user:";
      lblPrompt.TextAlign = ContentAlignment.MiddleLeft;
      // btnCancel
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Location     = new Point(212, 161);
      btnCancel.Name         = "btnCancel";
      btnCancel.Size         = new Size(75, 23);
      btnCancel.TabIndex     = 21;
      btnCancel.Text         = "&Cancel";
      // btnOK
      btnOK.DialogResult = DialogResult.OK;
      btnOK.Location     = new Point(124, 161);
      btnOK.Name         = "btnOK";
      btnOK.Size         = new Size(75, 23);
      btnOK.TabIndex     = 20;
      btnOK.Text         = "&OK";
      // UINewSecurityUser
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      ClientSize          = new Size(308, 198);
      Controls.Add(txtConfirmed);
      Controls.Add(lblConfirm);
      Controls.Add(txtPassword);
      Controls.Add(lblPassword);
      Controls.Add(txtDescription);
      Controls.Add(lblDescription);
      Controls.Add(lblName);
      Controls.Add(txtName);
      Controls.Add(lblPrompt);
      Controls.Add(btnCancel);
      Controls.Add(btnOK);
      Name         = "UINewSecurityUser";
      Text         = "UINewSecurityUser";
      FormClosing += UINewSecurityUser_FormClosing;
      Load        += UINewSecurityUser_Load;
      ResumeLayout(false);
      PerformLayout();
    }
  }
}

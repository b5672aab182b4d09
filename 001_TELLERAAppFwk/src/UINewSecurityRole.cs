/*
 * Dialog that builds a new security role, blank or copied from an existing role, and adds it to
 * the caller's list only when it closes successfully. The constructor reserves the next ID and
 * seeds one access entry per item of every security group. CopyFrom, if called, swaps in the name
 * and access entries of another role. On close, the FormClosing handler runs Save, and a true
 * result from Save cancels the close so the user can correct the name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.AppFwk {
  internal class UINewSecurityRole : Form {
    /// <summary>
    /// The caller's list: Save appends the new role here, so the caller sees the result through
    /// this shared list.
    /// </summary>
    private readonly List<IESecurityRole> FRoles;
    private readonly IESecurityRole       FNewRole;
    private readonly IEDBConnection FDB;

    private IContainer components;
    private Label      lblName;
    private TextBox    txtName;
    private Label      lblPrompt;
    private Button     btnCancel;
    private Button     btnOK;

    public UINewSecurityRole(IEDBConnection pDB, List<IESecurityRole> pRoles) {
      InitializeComponent();
      FDB     = pDB;
      FRoles  = pRoles;
      // The next ID is the highest existing ID plus one; the extra 0 makes an empty list give 1
      // instead of Max throwing (IDs 3 and 7 give 8).
      FNewRole = EGFwk.InternalFactory.NewSecurityRole(FDB,FRoles.Select(pRole => pRole.ID).Concat(new[] {0}).Max() + 1);
      foreach (IESecurityGroup iGroup in EGFwk.SecurityManagerAdmin.SecurityGroups) {
        foreach (IESecurityItem iItem in iGroup.Items) {
          IESecurityRoleAccess iAccess = EGFwk.InternalFactory.NewSecurityRoleAccess(FDB);
          iAccess.GroupID       = iGroup.ID;
          iAccess.ItemID        = iItem.ItemID;
          iAccess.ItemName      = iItem.ItemName;
          iAccess.PossibleLevels= iItem.AccessLevels;
          iAccess.AccessLevel   = "N";
          FNewRole.Access.Add(iAccess);
        }
      }
    }

    /// <summary>
    /// Returns true when the close must be cancelled; names are compared in upper case, so "Admin"
    /// clashes with "ADMIN".
    /// </summary>
    private  bool  Save() {
      if (FRoles.Any(pRole => pRole.Name.ToUpper() == txtName.Text.ToUpper())) {
        EGFwk.ShowError(ELFwk.RoleDuplicateNameError);
        txtName.Focus();
        return(true);
      }
      FNewRole.Name = txtName.Text;
      FRoles.Add(FNewRole);
      return(false);
    }

    public void CopyFrom(IESecurityRole pRole) {
      txtName.Text = pRole.Name;
      // Clears the seeded entries first, so the copy holds only the source role's entries and not
      // both sets.
      FNewRole.Access.Clear();
      foreach (IESecurityRoleAccess iAccess in pRole.Access) {
        IESecurityRoleAccess iNewAccess = EGFwk.InternalFactory.NewSecurityRoleAccess(FDB);
        iNewAccess.GroupID        = iAccess.GroupID;
        iNewAccess.ItemID         = iAccess.ItemID;
        iNewAccess.ItemName       = iAccess.ItemName;
        iNewAccess.AccessLevel    = iAccess.AccessLevel;
        iNewAccess.PossibleLevels = iAccess.PossibleLevels;
        FNewRole.Access.Add(iNewAccess);
      }
    }

    private void UINewSecurityRole_FormClosing(object sender, FormClosingEventArgs e) {
      try {
        if (DialogResult == DialogResult.OK)
          e.Cancel |= Save();
        else if (FNewRole.IsDirty) {
          // Any answer other than Save or Cancel lets the form close and drops the new role.
          switch (EGFwk.SaveChanges()) {
            case ENSaveChanges.Save:    e.Cancel |= Save();  break;
            case ENSaveChanges.Cancel:  e.Cancel  = true;    break;
          }
        }
      } catch (Exception exception) {
        EGFwk.HandleException(exception);
      }
    }

    private void UINewSecurityRole_Load(object sender, EventArgs e) {
      if (DesignMode == false) {
        try {
          Icon   = EGFwk.Icon;
          Text   = Application.ProductName;
          lblPrompt.Text  = ELFwk.NewRolePromptLabel;
          lblName.Text    = ELFwk.NewRoleNameLabel;
          btnOK.Text      = ELFwk.OKButton;
          btnCancel.Text  = ELFwk.CancelButton;
        } catch (Exception exception) {
          EGFwk.HandleException(exception);
        }
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      lblName   = new Label();
      txtName   = new TextBox();
      lblPrompt = new Label();
      btnCancel = new Button();
      btnOK     = new Button();
      SuspendLayout();
      // lblName
      lblName.Location  = new Point(20, 40);
      lblName.Name      = "lblName";
      lblName.Size      = new Size(64, 23);
      lblName.TabIndex  = 12;
      lblName.Text      = "Name";
      lblName.TextAlign = ContentAlignment.MiddleLeft;
      // txtName
      txtName.Location  = new Point(88, 40);
      txtName.MaxLength = 100;
      txtName.Name      = "txtName";
      txtName.Size      = new Size(196, 20);
      txtName.TabIndex  = 13;
      // lblPrompt
      lblPrompt.Location  = new Point(8, 8);
      lblPrompt.Name      = "lblPrompt";
      lblPrompt.Size      = new Size(168, 23);
      lblPrompt.TabIndex  = 11;
      lblPrompt.Text      = "Enter details of the new role:";
      lblPrompt.TextAlign = ContentAlignment.MiddleLeft;
      // btnCancel
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Location     = new Point(208, 80);
      btnCancel.Name         = "btnCancel";
      btnCancel.Size         = new Size(75, 23);
      btnCancel.TabIndex     = 15;
      btnCancel.Text         = "&Cancel";
      // btnOK
      btnOK.DialogResult = DialogResult.OK;
      btnOK.Location     = new Point(120, 80);
      btnOK.Name         = "btnOK";
      btnOK.Size         = new Size(75, 23);
      btnOK.TabIndex     = 14;
      btnOK.Text         = "&OK";
      // UINewSecurityRole
      AcceptButton        = btnOK;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      CancelButton        = btnCancel;
      ClientSize          = new Size(292, 115);
      ControlBox          = false;
      Controls.Add(lblName);
      Controls.Add(txtName);
      Controls.Add(lblPrompt);
      Controls.Add(btnCancel);
      Controls.Add(btnOK);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox     = false;
      MinimizeBox     = false;
      Name            = "UINewSecurityRole";
      ShowInTaskbar   = false;
      StartPosition   = FormStartPosition.CenterScreen;
      Text            = "UINewSecurityRole";
      FormClosing    += UINewSecurityRole_FormClosing;
      Load           += UINewSecurityRole_Load;
      ResumeLayout(false);
      PerformLayout();
    }
  }
}

/*
 * A single borderless, topmost "please wait" window shared through a static instance. ShowWait
 * creates and shows it once, HideWait disposes it and clears the slot, and a repeated call to
 * either does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.AppFwk  {
  internal class UIWait : Form {
    private static UIWait FInstance;
    private IContainer components;
    private Panel      pnlWait;
    private Label      lblWait;

    private UIWait() {
      InitializeComponent();
    }

    public static void HideWait() {
      if (FInstance == null)
        return;
      FInstance.Dispose();
      FInstance = null;
    }

    public static void ShowWait() {
      if (FInstance != null) 
        return;
      FInstance = new UIWait();
      FInstance.Show();
      // Update paints the window now, before ShowWait returns to the caller.
      FInstance.Update();
    }

    private void UIWait_Load(object sender, EventArgs e) {
      lblWait.Text    = ELFwk.WaitLabel;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      pnlWait = new Panel();
      lblWait = new Label();
      pnlWait.SuspendLayout();
      SuspendLayout();
      // pnlWait
      pnlWait.BorderStyle = BorderStyle.FixedSingle;
      pnlWait.Controls.Add(lblWait);
      pnlWait.Dock     = DockStyle.Fill;
      pnlWait.Location = new Point(0, 0);
      pnlWait.Name     = "pnlWait";
      pnlWait.Size     = new Size(344, 77);
      pnlWait.TabIndex = 2;
      // lblWait
      lblWait.Font      = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      lblWait.Location  = new Point(3, 17);
      lblWait.Name      = "lblWait";
      lblWait.Size      = new Size(336, 39);
      lblWait.TabIndex  = 0;
      lblWait.Text      = "Please Wait...";
      lblWait.TextAlign = ContentAlignment.MiddleCenter;
      // UIWait
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      BackColor           = SystemColors.Info;
      ClientSize          = new Size(344, 77);
      Controls.Add(pnlWait);
      ForeColor       = SystemColors.InfoText;
      FormBorderStyle = FormBorderStyle.None;
      MaximizeBox     = false;
      MinimizeBox     = false;
      Name            = "UIWait";
      ShowInTaskbar   = false;
      StartPosition   = FormStartPosition.CenterScreen;
      Text            = "UIWait";
      TopMost         = true;
      Load           += UIWait_Load;
      pnlWait.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}

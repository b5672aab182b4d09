using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TELLERA.AppFwk  {
  internal class UISplash : Form, IUForm {
    private IContainer components;
    private Panel      pnlSplash;
    private PictureBox pbxLogo;
    private Label      lblStatus;
    private Label      lblVersion;
    private Label      lblCopyright;
    private Label      lblProduct;

    public UISplash() {
      InitializeComponent();
      lblProduct.Text   = Application.ProductName;
      lblVersion.Text   = string.Format(ELFwk.AboutVersionDescription, Application.ProductVersion);
      lblCopyright.Text = string.Format(ELFwk.AboutCopyright, Application.CompanyName);
      // Shown, pumped and held for 500 ms inside the constructor, so the screen is painted and
      // visible before the constructor returns.
      Show();
      Application.DoEvents();
      Thread.Sleep(500);
      EGFwk.OnStatusUpdate += Framework_OnStatusUpdate;
    }

    private void Framework_OnStatusUpdate(string pMessage) {
      lblStatus.Text = pMessage;
      BringToFront();
      // Refresh repaints the label immediately rather than waiting for a queued paint.
      lblStatus.Refresh();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      // Unsubscribing stops the event from calling into the disposed form.
      EGFwk.OnStatusUpdate -= Framework_OnStatusUpdate;
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UISplash));
      pnlSplash    = new Panel();
      pbxLogo      = new PictureBox();
      lblStatus    = new Label();
      lblVersion   = new Label();
      lblCopyright = new Label();
      lblProduct   = new Label();
      pnlSplash.SuspendLayout();
      ((ISupportInitialize)pbxLogo).BeginInit();
      SuspendLayout();
      // pnlSplash
      pnlSplash.BackColor   = Color.White;
      pnlSplash.BorderStyle = BorderStyle.FixedSingle;
      pnlSplash.Controls.Add(pbxLogo);
      pnlSplash.Controls.Add(lblStatus);
      pnlSplash.Controls.Add(lblVersion);
      pnlSplash.Controls.Add(lblCopyright);
      pnlSplash.Controls.Add(lblProduct);
      pnlSplash.Dock     = DockStyle.Fill;
      pnlSplash.Location = new Point(0, 0);
      pnlSplash.Name     = "pnlSplash";
      pnlSplash.Padding  = new Padding(8);
      pnlSplash.Size     = new Size(340, 358);
      pnlSplash.TabIndex = 1;
      // pbxLogo
      pbxLogo.Image    = (Image)resources.GetObject("pbxLogo.Image");
      pbxLogo.Location = new Point(40, 32);
      pbxLogo.Name     = "pbxLogo";
      pbxLogo.Size     = new Size(260, 72);
      pbxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
      pbxLogo.TabIndex = 10;
      pbxLogo.TabStop  = false;
      // lblStatus
      lblStatus.Font     = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lblStatus.Location = new Point(40, 302);
      lblStatus.Name     = "lblStatus";
      lblStatus.Size     = new Size(260, 38);
      lblStatus.TabIndex = 9;
      lblStatus.Text     = "Initialising Application...";
      // lblVersion
      lblVersion.Font     = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lblVersion.Location = new Point(39, 187);
      lblVersion.Name     = "lblVersion";
      lblVersion.Size     = new Size(260, 29);
      lblVersion.TabIndex = 8;
      lblVersion.Text     = "Version Number";
      // lblCopyright
      lblCopyright.Font     = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      lblCopyright.Location = new Point(39, 232);
      lblCopyright.Name     = "lblCopyright";
      lblCopyright.Size     = new Size(260, 56);
      lblCopyright.TabIndex = 7;
      lblCopyright.Text     = "Copyright message";
      // lblProduct
      lblProduct.Font      = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      lblProduct.Location  = new Point(34, 142);
      lblProduct.Name      = "lblProduct";
      lblProduct.Size      = new Size(260, 41);
      lblProduct.TabIndex  = 6;
      lblProduct.Text      = "Product Name";
      lblProduct.TextAlign = ContentAlignment.BottomLeft;
      // UISplash
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      ClientSize          = new Size(340, 358);
      Controls.Add(pnlSplash);
      FormBorderStyle = FormBorderStyle.None;
      MaximizeBox     = false;
      MinimizeBox     = false;
      Name            = "UISplash";
      ShowInTaskbar   = false;
      StartPosition   = FormStartPosition.CenterScreen;
      Text            = "UISplash";
      pnlSplash.ResumeLayout(false);
      ((ISupportInitialize)pbxLogo).EndInit();
      ResumeLayout(false);
    }
  }
}

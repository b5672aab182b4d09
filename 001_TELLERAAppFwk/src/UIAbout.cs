using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
	/// <summary>
	/// The Help/About box: product, version and copyright, then the lines of ExtraInfo, which an
	/// application's own about box (EGFwk.AboutFormType) supplies.
	/// </summary>
	[System.ComponentModel.DesignerCategory("Code")]
	public class UIAbout : Form
	{
		System.ComponentModel.IContainer components = null;

		public UIAbout()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base returns an empty array, so the info box stays blank unless a subclass overrides
		/// this.
		/// </summary>
		protected virtual string[] ExtraInfo
		{
			get { return new string[0]; }
		}

		private void UIAbout_Load(object sender, EventArgs e)
		{
			// In the designer the labels keep their placeholder text, so Application and EGFwk are
			// not read there.
			if (DesignMode) return;

			try
			{
				Icon = EGFwk.Icon;
				Text = string.Format(ELFwk.AboutTitle, Application.ProductName);
				lblProduct.Text = Application.ProductName;
				lblVersion.Text = string.Format(ELFwk.AboutVersionDescription, Application.ProductVersion);
				lblCopyright.Text = string.Format(ELFwk.AboutCopyright, Application.CompanyName);
				txtInfo.Lines = ExtraInfo;
				btnClose.Text = ELFwk.CloseButton;
			}
			catch (Exception pError)
			{
				// A failure here is handed to EGFwk.HandleException, so the dialog still opens
				// with whatever was already set.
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

		/// <summary>
		/// The info box is added first, so WinForms docks the labels and button panel before it and
		/// the Fill box takes the space that is left. The Close button is both AcceptButton and
		/// CancelButton and returns Cancel, so Enter, Esc or a click all close the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblProduct.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
			this.lblProduct.Size = new System.Drawing.Size(434, 40);
			this.lblProduct.TabIndex = 0;
			this.lblProduct.Text = "Product Name";
			// 
			// lblVersion
			// 
			this.lblVersion.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.lblVersion.Size = new System.Drawing.Size(434, 20);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "Version Number";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
			this.lblCopyright.Size = new System.Drawing.Size(434, 28);
			this.lblCopyright.TabIndex = 2;
			this.lblCopyright.Text = "Copyright message";
			// 
			// txtInfo
			// 
			this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtInfo.TabIndex = 3;
			this.txtInfo.WordWrap = false;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(434, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(347, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "&Close";
			// 
			// UIAbout
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(434, 320);
			this.Controls.Add(this.txtInfo);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProduct);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UIAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "UIAbout";
			this.Load += new System.EventHandler(this.UIAbout_Load);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label lblProduct;
		private Label lblVersion;
		private Label lblCopyright;
		private TextBox txtInfo;
		private Panel pnlButtons;
		private Button btnClose;
	}
}

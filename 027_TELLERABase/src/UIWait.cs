/*
 * A borderless, topmost "please wait" banner held as a single static instance. ShowWait creates
 * and paints it only when none exists, and HideWait disposes and clears it, so calling either one
 * twice does nothing extra.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELLERA.Base
{
	public class UIWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.Container components = null;
		public static UIWait Instance;

		#region Constructor and InitializeComponent
		private UIWait()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			lblWait = new System.Windows.Forms.Label();
			panel1 = new System.Windows.Forms.Panel();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// lblWait
			// 
			lblWait.AutoSize = true;
			lblWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblWait.Location = new System.Drawing.Point(24, 16);
			lblWait.Name = "lblWait";
			lblWait.Size = new System.Drawing.Size(246, 39);
			lblWait.TabIndex = 0;
			lblWait.Text = "Please Wait...";
			// 
			// panel1
			// 
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel1.Controls.Add(lblWait);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(292, 77);
			panel1.TabIndex = 1;
			// 
			// UIWait
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			BackColor = System.Drawing.SystemColors.Info;
			ClientSize = new System.Drawing.Size(292, 77);
			Controls.Add(panel1);
			ForeColor = System.Drawing.SystemColors.InfoText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "UIWait";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "uiWait";
			TopMost = true;
			Load += new System.EventHandler(UIWait_Load);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);

		}
		#endregion

		public static void HideWait()
		{
			if (Instance != null)
			{
				Instance.Dispose();
				Instance = null;
			}
		}

		public static void ShowWait()
		{
			if (Instance == null)
			{
				Instance = new UIWait();
				Instance.Show();
				// Paints the banner at once rather than waiting for the message loop.
				Instance.Update();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void UIWait_Load(object sender, System.EventArgs e)
		{
			lblWait.Text = ELGlobal.WaitLabel;
		}
	}
}

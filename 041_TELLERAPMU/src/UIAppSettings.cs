/*
 * Lets the user view and change the inactivity time-out. The constructor loads EGPMU.IdleTimeOut
 * into a spinner limited to 0–86400 seconds, which is enabled only when security allows
 * ChangeInactivityTimeout, and the footer's OK handler writes the spinner value back.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Application settings: the inactivity time-out after which the user must log on again
	/// (0 turns it off).
	/// </summary>
	internal class UIAppSettings : UIForm
	{
		private System.ComponentModel.IContainer components;
		private Label lblInactivityTimeOut;
		private NumericUpDown nudInactivityTimeOut;
		private Label lblSeconds;
		private ECFormFooter ftrAppSettings;

		public UIAppSettings()
		{
			InitializeComponent();
			// NumericUpDown throws if Value exceeds Maximum, so a stored 100000 is shown as 86400
			// and saved as 86400 if OK is pressed.
			nudInactivityTimeOut.Value = Math.Min(EGPMU.IdleTimeOut, (uint)nudInactivityTimeOut.Maximum);
			nudInactivityTimeOut.Enabled = EGPMUSecurity.CanExecute(ENSecurityItem.ChangeInactivityTimeout);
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
			this.components = new System.ComponentModel.Container();
			this.lblInactivityTimeOut = new Label();
			this.nudInactivityTimeOut = new NumericUpDown();
			this.lblSeconds = new Label();
			this.ftrAppSettings = new ECFormFooter(this.components);
			((System.ComponentModel.ISupportInitialize)(this.nudInactivityTimeOut)).BeginInit();
			this.SuspendLayout();
			this.lblInactivityTimeOut.AutoSize = true;
			this.lblInactivityTimeOut.Location = new System.Drawing.Point(12, 17);
			this.lblInactivityTimeOut.Text = "Inactivity time-out";
			this.nudInactivityTimeOut.Location = new System.Drawing.Point(130, 15);
			this.nudInactivityTimeOut.Maximum = 86400;
			this.nudInactivityTimeOut.Name = "nudInactivityTimeOut";
			this.nudInactivityTimeOut.Size = new System.Drawing.Size(80, 20);
			this.nudInactivityTimeOut.TabIndex = 0;
			this.lblSeconds.AutoSize = true;
			this.lblSeconds.Location = new System.Drawing.Point(216, 17);
			this.lblSeconds.Text = "seconds (0 = off)";
			this.ftrAppSettings.Dock = DockStyle.Bottom;
			this.ftrAppSettings.HasOK = true;
			this.ftrAppSettings.OKText = "&OK";
			this.ftrAppSettings.CancelText = "&Cancel";
			this.ftrAppSettings.OnOKClick += new EHOKClick(this.ftrAppSettings_OnOKClick);
			this.ClientSize = new System.Drawing.Size(360, 90);
			this.Controls.Add(this.lblSeconds);
			this.Controls.Add(this.nudInactivityTimeOut);
			this.Controls.Add(this.lblInactivityTimeOut);
			this.Controls.Add(this.ftrAppSettings);
			this.Name = "UIAppSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Application Settings";
			((System.ComponentModel.ISupportInitialize)(this.nudInactivityTimeOut)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ftrAppSettings_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			EGPMU.IdleTimeOut = (uint)nudInactivityTimeOut.Value;
		}
	}
}

/*
 * Declares the import window's interface and implements it as a form that picks a file and runs
 * the version 2 import on the main database. Clicking Import keeps the form open and runs the
 * import synchronously under a wait cursor. Each progress message is appended to the read-only
 * log, and any exception goes to the framework's handler.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// The import window shown in import mode (-i): imports a version 2 "Metering Loader" file into
	/// the main database and lists the progress.
	/// </summary>
	public interface IUImport : IUForm
	{
	}

	internal class UIImport : UIForm, IUImport
	{
		private System.ComponentModel.IContainer components;
		private Label lblFileName;
		private TextBox txtFileName;
		private Button btnFileName;
		private TextBox txtProgress;
		private ECFormFooter ftrImport;
		private OpenFileDialog ofdImport;

		public UIImport()
		{
			InitializeComponent();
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
			this.lblFileName = new Label();
			this.txtFileName = new TextBox();
			this.btnFileName = new Button();
			this.txtProgress = new TextBox();
			this.ftrImport = new ECFormFooter(this.components);
			this.ofdImport = new OpenFileDialog();
			this.SuspendLayout();
			this.lblFileName.AutoSize = true;
			this.lblFileName.Location = new System.Drawing.Point(12, 15);
			this.lblFileName.Text = "Version 2 file";
			this.txtFileName.Location = new System.Drawing.Point(100, 12);
			this.txtFileName.Size = new System.Drawing.Size(490, 20);
			this.txtFileName.TabIndex = 0;
			this.btnFileName.Location = new System.Drawing.Point(596, 12);
			this.btnFileName.Size = new System.Drawing.Size(24, 20);
			this.btnFileName.TabIndex = 1;
			this.btnFileName.Text = "...";
			this.btnFileName.Click += new EventHandler(this.btnFileName_Click);
			this.txtProgress.Location = new System.Drawing.Point(12, 40);
			this.txtProgress.Multiline = true;
			this.txtProgress.ReadOnly = true;
			this.txtProgress.ScrollBars = ScrollBars.Vertical;
			this.txtProgress.Size = new System.Drawing.Size(608, 300);
			this.txtProgress.TabIndex = 2;
			this.ftrImport.Dock = DockStyle.Bottom;
			this.ftrImport.HasOK = true;
			this.ftrImport.OnOKClick += new EHOKClick(this.ftrImport_OnOKClick);
			this.ftrImport.OnCancelClick += new EHCancelClick(this.ftrImport_OnCancelClick);
			this.ofdImport.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
			this.ClientSize = new System.Drawing.Size(632, 386);
			this.Controls.Add(this.txtProgress);
			this.Controls.Add(this.btnFileName);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.ftrImport);
			// The footer takes its standard captions when it is placed on the form, so these follow.
			this.ftrImport.OKText = "&Import";
			this.ftrImport.CancelText = "&Close";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Import Version 2 Data";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ReportProgress(string pMessage)
		{
			txtProgress.AppendText(pMessage + Environment.NewLine);
			// DoEvents lets the log repaint between messages, because the import runs on the UI
			// thread.
			Application.DoEvents();
		}

		private void btnFileName_Click(object sender, EventArgs e)
		{
			if (ofdImport.ShowDialog(this) == DialogResult.OK)
			{
				txtFileName.Text = ofdImport.FileName;
			}
		}

		private void ftrImport_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			// The form is kept open after an import so that the log can be read.
			e.CancelClose = true;
			Cursor = Cursors.WaitCursor;
			try
			{
				EGPMU.Manager.ImportFromV2(EGDatabase.MainDB, txtFileName.Text, ReportProgress);
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void ftrImport_OnCancelClick(object sender, ECCancelClickEventArgs e)
		{
		}
	}
}

/*
 * Dialog that shows the main database file and the backup folder, both read from the configuration
 * when the form is created, with defaults used when a key is absent. The browse buttons replace a
 * value and mark the form dirty, but only when the new choice differs from the current one. OK
 * writes both values back through DoSave, which then shows a warning. Cancel on a dirty form first
 * asks whether to save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Gestion des répertoires pour la base de données et la sauvegarde
	/// </summary>
	internal class UIDBLocations : UIForm
	{
		#region field declarations
		private string FMainDatabase = EGPMU.Manager.GetConfigValue("DatabaseName", EGPMU.DefaultDatabaseName);

		/// <summary>
		/// Set only by the browse buttons when a value actually changes, and read only on Cancel.
		/// </summary>
		private bool FIsDirty=false;
		private string FBackupFolder = EGPMU.Manager.GetConfigValue("BackupLocation", EGPMU.DefaultBackupLocation);

		private System.ComponentModel.IContainer components;
		private ECFormFooter ftrDBLocations;
		private System.Windows.Forms.Button btnBackupFolder;
		private ECTypedTextBox txtBackupFolder;
		private System.Windows.Forms.Label lblBackupFolder;
		private System.Windows.Forms.Button btnMainDatabase;
		private ECTypedTextBox txtMainDatabase;
		private System.Windows.Forms.Label lblMainDatabase;
		private System.Windows.Forms.OpenFileDialog ofdGetDatabase;
		private System.Windows.Forms.FolderBrowserDialog fbdBackup;
		#endregion

		#region public methods
		public UIDBLocations()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.ftrDBLocations = new TELLERA.AppFwk.ECFormFooter(this.components);
			this.lblMainDatabase = new System.Windows.Forms.Label();
			this.txtMainDatabase = new TELLERA.AppFwk.ECTypedTextBox(this.components);
			this.btnMainDatabase = new System.Windows.Forms.Button();
			this.btnBackupFolder = new System.Windows.Forms.Button();
			this.txtBackupFolder = new TELLERA.AppFwk.ECTypedTextBox(this.components);
			this.lblBackupFolder = new System.Windows.Forms.Label();
			this.ofdGetDatabase = new System.Windows.Forms.OpenFileDialog();
			this.fbdBackup = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// ftrDBLocations
			// 
			this.ftrDBLocations.CancelText = "&Cancel";
			this.ftrDBLocations.CloseText = "&Close";
			this.ftrDBLocations.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ftrDBLocations.HasOK = true;
			this.ftrDBLocations.Location = new System.Drawing.Point(0, 85);
			this.ftrDBLocations.Name = "ftrDBLocations";
			this.ftrDBLocations.OKEnabled = true;
			this.ftrDBLocations.OKText = "&OK";
			this.ftrDBLocations.Size = new System.Drawing.Size(632, 36);
			this.ftrDBLocations.Status = "";
			this.ftrDBLocations.TabIndex = 12;
			this.ftrDBLocations.OnOKClick += new TELLERA.AppFwk.EHOKClick(this.ftrDBLocations_OnOKClick);
			this.ftrDBLocations.OnCancelClick += new TELLERA.AppFwk.EHCancelClick(this.ftrDBLocations_OnCancelClick);
			// 
			// lblMainDatabase
			// 
			this.lblMainDatabase.AutoSize = true;
			this.lblMainDatabase.Location = new System.Drawing.Point(13, 23);
			this.lblMainDatabase.Name = "lblMainDatabase";
			this.lblMainDatabase.Size = new System.Drawing.Size(138, 13);
			this.lblMainDatabase.TabIndex = 0;
			this.lblMainDatabase.Text = "Base de données principale";
			// 
			// txtMainDatabase
			// 
			this.txtMainDatabase.AllowBlank = true;
			this.txtMainDatabase.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
			this.txtMainDatabase.DecimalPlaces = 2;
			this.txtMainDatabase.ErrorIndicator = null;
			this.txtMainDatabase.Location = new System.Drawing.Point(173, 20);
			this.txtMainDatabase.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.txtMainDatabase.MaxValue = double.MaxValue;
			this.txtMainDatabase.MinDateTime = new System.DateTime(0L);
			this.txtMainDatabase.MinValue = double.MinValue;
			this.txtMainDatabase.Name = "txtMainDatabase";
			this.txtMainDatabase.ReadOnly = true;
			this.txtMainDatabase.ShowHoursIfZero = false;
			this.txtMainDatabase.ShowSeconds = true;
			this.txtMainDatabase.Size = new System.Drawing.Size(423, 20);
			this.txtMainDatabase.TabIndex = 1;
			// 
			// btnMainDatabase
			// 
			this.btnMainDatabase.Location = new System.Drawing.Point(596, 20);
			this.btnMainDatabase.Name = "btnMainDatabase";
			this.btnMainDatabase.Size = new System.Drawing.Size(24, 20);
			this.btnMainDatabase.TabIndex = 2;
			this.btnMainDatabase.Text = "...";
			this.btnMainDatabase.UseVisualStyleBackColor = true;
			this.btnMainDatabase.Click += new System.EventHandler(this.btnMainDatabase_Click);
			// 
			// btnBackupFolder
			// 
			this.btnBackupFolder.Location = new System.Drawing.Point(596, 46);
			this.btnBackupFolder.Name = "btnBackupFolder";
			this.btnBackupFolder.Size = new System.Drawing.Size(24, 20);
			this.btnBackupFolder.TabIndex = 11;
			this.btnBackupFolder.Text = "...";
			this.btnBackupFolder.UseVisualStyleBackColor = true;
			this.btnBackupFolder.Click += new System.EventHandler(this.btnBackupFolder_Click);
			// 
			// txtBackupFolder
			// 
			this.txtBackupFolder.AllowBlank = true;
			this.txtBackupFolder.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
			this.txtBackupFolder.DecimalPlaces = 2;
			this.txtBackupFolder.ErrorIndicator = null;
			this.txtBackupFolder.Location = new System.Drawing.Point(173, 46);
			this.txtBackupFolder.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.txtBackupFolder.MaxValue = double.MaxValue;
			this.txtBackupFolder.MinDateTime = new System.DateTime(0L);
			this.txtBackupFolder.MinValue = double.MinValue;
			this.txtBackupFolder.Name = "txtBackupFolder";
			this.txtBackupFolder.ReadOnly = true;
			this.txtBackupFolder.ShowHoursIfZero = false;
			this.txtBackupFolder.ShowSeconds = true;
			this.txtBackupFolder.Size = new System.Drawing.Size(423, 20);
			this.txtBackupFolder.TabIndex = 10;
			// 
			// lblBackupFolder
			// 
			this.lblBackupFolder.AutoSize = true;
			this.lblBackupFolder.Location = new System.Drawing.Point(13, 49);
			this.lblBackupFolder.Name = "lblBackupFolder";
			this.lblBackupFolder.Size = new System.Drawing.Size(116, 13);
			this.lblBackupFolder.TabIndex = 9;
			this.lblBackupFolder.Text = "Dossier de sauvegarde";
			// 
			// ofdGetDatabase
			// 
			this.ofdGetDatabase.RestoreDirectory = true;
			// 
			// UIDBLocations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 121);
			this.Controls.Add(this.btnBackupFolder);
			this.Controls.Add(this.txtBackupFolder);
			this.Controls.Add(this.lblBackupFolder);
			this.Controls.Add(this.btnMainDatabase);
			this.Controls.Add(this.txtMainDatabase);
			this.Controls.Add(this.lblMainDatabase);
			this.Controls.Add(this.ftrDBLocations);
			this.Name = "UIDBLocations";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Microsoft® Visual Studio® 2005 - Maintain Database Locations";
			this.Load += new System.EventHandler(this.UIDBLocations_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region private methods
		/// <summary>
		/// Sauvegarder les changements
		/// </summary>
		private bool DoSave()
		{
			// Writes both keys every time, changed or not; after any exception it reports the
			// error and returns false so the caller can keep the form open.
			bool lOK = true;
			try
			{
				EGPMU.Manager.SetConfigValue("DatabaseName", FMainDatabase);
				EGPMU.Manager.SetConfigValue("BackupLocation", FBackupFolder);
				EGFwk.ShowWarning(ELPMU.DatabaseChangesRequireRestart);
			}
			catch(Exception E)
			{
				EGFwk.HandleException(E);
				lOK = false;
			}
			return lOK;
		}

		#endregion

		#region eventhandler methods
		private void UIDBLocations_Load(object sender, EventArgs e)
		{
			// Initialiser la fenêtre
			Text = ELPMU.DatabaseLocationsTitle;
			lblMainDatabase.Text = ELPMU.MainDatabaseLabel;
			lblBackupFolder.Text = ELPMU.BackupFolderLabel;
			txtMainDatabase.Text = FMainDatabase;
			txtBackupFolder.Text = FBackupFolder;
		}
		
		private void btnMainDatabase_Click(object sender, EventArgs e)
		{
			// The filter pairs a localized description with the .sdf pattern, so the dialog lists
			// only .sdf files.
			ofdGetDatabase.Filter = String.Format("{0} (*.sdf)|*.sdf", ELPMU.MainDatabaseFileType);
			ofdGetDatabase.Title = ELPMU.GetMainDatabaseTitle;
			if(ofdGetDatabase.ShowDialog() == DialogResult.OK)
			{
				// Picking the same file again leaves the dirty flag as it was.
				if(FMainDatabase != ofdGetDatabase.FileName)
				{
					FMainDatabase = ofdGetDatabase.FileName;
					txtMainDatabase.Text = FMainDatabase;
					FIsDirty = true;
				}
			}
		}

		private void ftrDBLocations_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			// OR-ing keeps any earlier request to stay open, and a failed save adds one.
			e.CancelClose |= !DoSave();
		}

		/// <summary>
		/// Same pattern as the database button: the value and the dirty flag change only for a
		/// different folder.
		/// </summary>
		private void btnBackupFolder_Click(object sender, EventArgs e)
		{
			fbdBackup.Description = ELPMU.GetBackupFolderTitle;
			if(fbdBackup.ShowDialog() == DialogResult.OK)
			{
				if(FBackupFolder != fbdBackup.SelectedPath)
				{
					FBackupFolder = fbdBackup.SelectedPath;
					txtBackupFolder.Text = FBackupFolder;
					FIsDirty = true;
				}
			}
		}

		private void ftrDBLocations_OnCancelClick(object sender, ECCancelClickEventArgs e)
		{
			if(FIsDirty)
            {
                // Save behaves like OK and Cancel keeps the form open; any other answer leaves
                // CancelClose as it was and writes nothing.
                switch (EGFwk.SaveChanges())
                {
                    case ENSaveChanges.Save:
                        e.CancelClose |= !DoSave();
                        break;
                    case ENSaveChanges.Cancel:
                        e.CancelClose = true;
                        break;
                }
            }
		}
		#endregion
	}
}

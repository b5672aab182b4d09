namespace TELLERA.PMU
{
	partial class UICompatibility
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblFamilyName = new System.Windows.Forms.Label();
			this.pnlTypes = new System.Windows.Forms.Panel();
			this.ftrCompat = new TELLERA.AppFwk.ECFormFooter(this.components);
			this.pnlDefault = new System.Windows.Forms.Panel();
			this.ckSaveAsDefault = new System.Windows.Forms.CheckBox();
			this.pnlHeader.SuspendLayout();
			this.pnlDefault.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.lblFamilyName);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(494, 34);
			this.pnlHeader.TabIndex = 1;
			// 
			// lblFamilyName
			// 
			this.lblFamilyName.AutoSize = true;
			this.lblFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFamilyName.Location = new System.Drawing.Point(13, 13);
			this.lblFamilyName.Name = "lblFamilyName";
			this.lblFamilyName.Size = new System.Drawing.Size(78, 13);
			this.lblFamilyName.TabIndex = 0;
			this.lblFamilyName.Text = "Family Name";
			// 
			// pnlTypes
			// 
			this.pnlTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTypes.Location = new System.Drawing.Point(0, 34);
			this.pnlTypes.Name = "pnlTypes";
			this.pnlTypes.Padding = new System.Windows.Forms.Padding(4);
			this.pnlTypes.Size = new System.Drawing.Size(494, 8);
			this.pnlTypes.TabIndex = 2;
			// 
			// ftrCompat
			// 
			this.ftrCompat.CancelText = "&Cancel";
			this.ftrCompat.CloseText = "&Close";
			this.ftrCompat.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ftrCompat.HasOK = true;
			this.ftrCompat.Location = new System.Drawing.Point(0, 72);
			this.ftrCompat.Name = "ftrCompat";
			this.ftrCompat.OKEnabled = true;
			this.ftrCompat.OKText = "&OK";
			this.ftrCompat.Size = new System.Drawing.Size(494, 36);
			this.ftrCompat.Status = "";
			this.ftrCompat.TabIndex = 3;
			this.ftrCompat.OnOKClick += new TELLERA.AppFwk.EHOKClick(this.ftrCompat_OnOKClick);
			// 
			// pnlDefault
			// 
			this.pnlDefault.Controls.Add(this.ckSaveAsDefault);
			this.pnlDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDefault.Location = new System.Drawing.Point(0, 42);
			this.pnlDefault.Name = "pnlDefault";
			this.pnlDefault.Size = new System.Drawing.Size(494, 30);
			this.pnlDefault.TabIndex = 4;
			// 
			// ckSaveAsDefault
			// 
			this.ckSaveAsDefault.AutoSize = true;
			this.ckSaveAsDefault.Location = new System.Drawing.Point(11, 7);
			this.ckSaveAsDefault.Name = "ckSaveAsDefault";
			this.ckSaveAsDefault.Size = new System.Drawing.Size(102, 17);
			this.ckSaveAsDefault.TabIndex = 0;
			this.ckSaveAsDefault.Text = "Save as Default";
			this.ckSaveAsDefault.UseVisualStyleBackColor = true;
			// 
			// UICompatibility
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 108);
			this.ControlBox = false;
			this.Controls.Add(this.pnlTypes);
			this.Controls.Add(this.pnlDefault);
			this.Controls.Add(this.ftrCompat);
			this.Controls.Add(this.pnlHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "UICompatibility";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Set Compatibility";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UICompatibility_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UICompatibility_FormClosed);
			this.Load += new System.EventHandler(this.UICompatibility_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.pnlDefault.ResumeLayout(false);
			this.pnlDefault.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblFamilyName;
		private System.Windows.Forms.Panel pnlTypes;
		private TELLERA.AppFwk.ECFormFooter ftrCompat;
		private System.Windows.Forms.Panel pnlDefault;
		private System.Windows.Forms.CheckBox ckSaveAsDefault;
	}
}

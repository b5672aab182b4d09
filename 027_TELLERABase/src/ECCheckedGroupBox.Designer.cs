namespace TELLERA.AppFwk
{
	partial class ECCheckedGroupBox
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ckCheckbox = new System.Windows.Forms.CheckBox();
			this.pbxIcon = new System.Windows.Forms.PictureBox();
			this.ledIcon = new TELLERA.AppFwk.ECLED();
			((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ckCheckbox
			// 
			this.ckCheckbox.AutoSize = true;
			this.ckCheckbox.Location = new System.Drawing.Point(8, 0);
			this.ckCheckbox.Name = "ckCheckbox";
			this.ckCheckbox.Size = new System.Drawing.Size(15, 14);
			this.ckCheckbox.TabIndex = 0;
			this.ckCheckbox.UseVisualStyleBackColor = true;
			this.ckCheckbox.Visible = false;
			this.ckCheckbox.CheckedChanged += new System.EventHandler(this.ckCheckbox_CheckedChanged);
			// 
			// pbxIcon
			// 
			this.pbxIcon.Image = global::TELLERA.AppFwk.Properties.Resources.squarecross;
			this.pbxIcon.Location = new System.Drawing.Point(8, 0);
			this.pbxIcon.Name = "pbxIcon";
			this.pbxIcon.Size = new System.Drawing.Size(16, 16);
			this.pbxIcon.TabIndex = 0;
			this.pbxIcon.TabStop = false;
			this.pbxIcon.Visible = false;
			this.pbxIcon.Click += new System.EventHandler(this.pbxIcon_Click);
			// 
			// ledIcon
			// 
			this.ledIcon.BackColor = System.Drawing.Color.Transparent;
			this.ledIcon.ColorOff = System.Drawing.SystemColors.ControlDark;
			this.ledIcon.ColorOn = System.Drawing.Color.LightGreen;
			this.ledIcon.Location = new System.Drawing.Point(8, 0);
			this.ledIcon.Name = "ledIcon";
			this.ledIcon.Size = new System.Drawing.Size(17, 17);
			this.ledIcon.TabIndex = 0;
			this.ledIcon.Text = "ecled1";
			this.ledIcon.Click += new System.EventHandler(this.ledIcon_Click);
			// 
			// ECCheckedGroupBox
			// 
			this.Controls.Add(this.ckCheckbox);
			this.Controls.Add(this.pbxIcon);
			this.Controls.Add(this.ledIcon);
			((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox ckCheckbox;
		private System.Windows.Forms.PictureBox pbxIcon;
		private ECLED ledIcon;

	}
}

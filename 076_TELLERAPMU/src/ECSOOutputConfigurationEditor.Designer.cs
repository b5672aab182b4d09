namespace TELLERA.PMU
{
	partial class ECSOOutputConfigurationEditor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlSOOutput = new System.Windows.Forms.Panel();
			this.cgbSOOutput = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.cbAuxSource = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblAuxSource = new System.Windows.Forms.Label();
			this.cbPulseRate = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.cbPulseWidth = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblPulseWidth = new System.Windows.Forms.Label();
			this.lblPulseRate = new System.Windows.Forms.Label();
			this.pnlSOOutputConfiguration = new System.Windows.Forms.Panel();
			this.cgbSOOutputConfiguration = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.cbAuxType = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblAuxType = new System.Windows.Forms.Label();
			this.cbAuxSourceConfig = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblAuxSourceConfig = new System.Windows.Forms.Label();
			this.cbPulseRateConfig = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.cbPulseWidthConfig = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblPulseWidthConfig = new System.Windows.Forms.Label();
			this.lblPulseRateConfig = new System.Windows.Forms.Label();
			this.pnlSOOutput.SuspendLayout();
			this.cgbSOOutput.SuspendLayout();
			this.pnlSOOutputConfiguration.SuspendLayout();
			this.cgbSOOutputConfiguration.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlSOOutput
			// 
			this.pnlSOOutput.AutoSize = true;
			this.pnlSOOutput.Controls.Add(this.cgbSOOutput);
			this.pnlSOOutput.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSOOutput.Location = new System.Drawing.Point(4, 4);
			this.pnlSOOutput.Name = "pnlSOOutput";
			this.pnlSOOutput.Padding = new System.Windows.Forms.Padding(4);
			this.pnlSOOutput.Size = new System.Drawing.Size(632, 128);
			this.pnlSOOutput.TabIndex = 0;
			// 
			// cgbSOOutput
			// 
			this.cgbSOOutput.AutoSize = true;
			this.cgbSOOutput.Checked = false;
			this.cgbSOOutput.CheckEnabled = true;
			this.cgbSOOutput.Text = "SO Output Configuration";
			this.cgbSOOutput.CheckVisible = true;
			this.cgbSOOutput.Controls.Add(this.cbAuxSource);
			this.cgbSOOutput.Controls.Add(this.lblAuxSource);
			this.cgbSOOutput.Controls.Add(this.cbPulseRate);
			this.cgbSOOutput.Controls.Add(this.cbPulseWidth);
			this.cgbSOOutput.Controls.Add(this.lblPulseWidth);
			this.cgbSOOutput.Controls.Add(this.lblPulseRate);
			this.cgbSOOutput.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbSOOutput.Location = new System.Drawing.Point(4, 4);
			this.cgbSOOutput.Name = "cgbSOOutput";
			this.cgbSOOutput.Size = new System.Drawing.Size(624, 120);
			this.cgbSOOutput.TabIndex = 0;
			this.cgbSOOutput.TabStop = false;
			this.cgbSOOutput.Text = "      SO Output Configuration";
			this.cgbSOOutput.CheckedChanged += new System.EventHandler(this.cgbSOOutput_CheckedChanged);
			// 
			// cbAuxSource
			// 
			this.cbAuxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAuxSource.FormattingEnabled = true;
			this.cbAuxSource.Location = new System.Drawing.Point(124, 80);
			this.cbAuxSource.Name = "cbAuxSource";
			this.cbAuxSource.ReadOnly = false;
			this.cbAuxSource.Size = new System.Drawing.Size(143, 21);
			this.cbAuxSource.TabIndex = 8;
			this.cbAuxSource.SelectedIndexChanged += new System.EventHandler(this.cbAuxSource_SelectedIndexChanged);
			// 
			// lblAuxSource
			// 
			this.lblAuxSource.AutoSize = true;
			this.lblAuxSource.Location = new System.Drawing.Point(7, 83);
			this.lblAuxSource.Name = "lblAuxSource";
			this.lblAuxSource.Size = new System.Drawing.Size(82, 13);
			this.lblAuxSource.TabIndex = 7;
			this.lblAuxSource.Text = "Auxiliary Source";
			// 
			// cbPulseRate
			// 
			this.cbPulseRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPulseRate.FormattingEnabled = true;
			this.cbPulseRate.Location = new System.Drawing.Point(124, 26);
			this.cbPulseRate.Name = "cbPulseRate";
			this.cbPulseRate.ReadOnly = false;
			this.cbPulseRate.Size = new System.Drawing.Size(143, 21);
			this.cbPulseRate.TabIndex = 4;
			this.cbPulseRate.SelectedIndexChanged += new System.EventHandler(this.cbPulseRate_SelectedIndexChanged);
			// 
			// cbPulseWidth
			// 
			this.cbPulseWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPulseWidth.FormattingEnabled = true;
			this.cbPulseWidth.Location = new System.Drawing.Point(124, 53);
			this.cbPulseWidth.Name = "cbPulseWidth";
			this.cbPulseWidth.ReadOnly = false;
			this.cbPulseWidth.Size = new System.Drawing.Size(143, 21);
			this.cbPulseWidth.TabIndex = 6;
			this.cbPulseWidth.SelectedIndexChanged += new System.EventHandler(this.cbPulseWidth_SelectedIndexChanged);
			// 
			// lblPulseWidth
			// 
			this.lblPulseWidth.AutoSize = true;
			this.lblPulseWidth.Location = new System.Drawing.Point(7, 56);
			this.lblPulseWidth.Name = "lblPulseWidth";
			this.lblPulseWidth.Size = new System.Drawing.Size(64, 13);
			this.lblPulseWidth.TabIndex = 5;
			this.lblPulseWidth.Text = "Pulse Width";
			// 
			// lblPulseRate
			// 
			this.lblPulseRate.AutoSize = true;
			this.lblPulseRate.Location = new System.Drawing.Point(7, 29);
			this.lblPulseRate.Name = "lblPulseRate";
			this.lblPulseRate.Size = new System.Drawing.Size(59, 13);
			this.lblPulseRate.TabIndex = 3;
			this.lblPulseRate.Text = "Pulse Rate";
			// 
			// pnlSOOutputConfiguration
			// 
			this.pnlSOOutputConfiguration.AutoSize = true;
			this.pnlSOOutputConfiguration.Controls.Add(this.cgbSOOutputConfiguration);
			this.pnlSOOutputConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSOOutputConfiguration.Location = new System.Drawing.Point(4, 132);
			this.pnlSOOutputConfiguration.Name = "pnlSOOutputConfiguration";
			this.pnlSOOutputConfiguration.Padding = new System.Windows.Forms.Padding(4);
			this.pnlSOOutputConfiguration.Size = new System.Drawing.Size(632, 155);
			this.pnlSOOutputConfiguration.TabIndex = 1;
			// 
			// cgbSOOutputConfiguration
			// 
			this.cgbSOOutputConfiguration.AutoSize = true;
			this.cgbSOOutputConfiguration.Checked = false;
			this.cgbSOOutputConfiguration.CheckEnabled = true;
			this.cgbSOOutputConfiguration.Text = "SO Output Configuration";
			this.cgbSOOutputConfiguration.CheckVisible = true;
			this.cgbSOOutputConfiguration.Controls.Add(this.cbAuxType);
			this.cgbSOOutputConfiguration.Controls.Add(this.lblAuxType);
			this.cgbSOOutputConfiguration.Controls.Add(this.cbAuxSourceConfig);
			this.cgbSOOutputConfiguration.Controls.Add(this.lblAuxSourceConfig);
			this.cgbSOOutputConfiguration.Controls.Add(this.cbPulseRateConfig);
			this.cgbSOOutputConfiguration.Controls.Add(this.cbPulseWidthConfig);
			this.cgbSOOutputConfiguration.Controls.Add(this.lblPulseWidthConfig);
			this.cgbSOOutputConfiguration.Controls.Add(this.lblPulseRateConfig);
			this.cgbSOOutputConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbSOOutputConfiguration.Location = new System.Drawing.Point(4, 4);
			this.cgbSOOutputConfiguration.Name = "cgbSOOutputConfiguration";
			this.cgbSOOutputConfiguration.Size = new System.Drawing.Size(624, 147);
			this.cgbSOOutputConfiguration.TabIndex = 0;
			this.cgbSOOutputConfiguration.TabStop = false;
			this.cgbSOOutputConfiguration.Text = "      SO Output Configuration";
			this.cgbSOOutputConfiguration.CheckedChanged += new System.EventHandler(this.cgbSOOutputConfiguration_CheckedChanged);
			// 
			// cbAuxType
			// 
			this.cbAuxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAuxType.FormattingEnabled = true;
			this.cbAuxType.Location = new System.Drawing.Point(124, 26);
			this.cbAuxType.Name = "cbAuxType";
			this.cbAuxType.ReadOnly = false;
			this.cbAuxType.Size = new System.Drawing.Size(143, 21);
			this.cbAuxType.TabIndex = 10;
			this.cbAuxType.SelectedIndexChanged += new System.EventHandler(this.cbAuxType_SelectedIndexChanged);
			// 
			// lblAuxType
			// 
			this.lblAuxType.AutoSize = true;
			this.lblAuxType.Location = new System.Drawing.Point(7, 29);
			this.lblAuxType.Name = "lblAuxType";
			this.lblAuxType.Size = new System.Drawing.Size(72, 13);
			this.lblAuxType.TabIndex = 9;
			this.lblAuxType.Text = "Auxiliary Type";
			// 
			// cbAuxSourceConfig
			// 
			this.cbAuxSourceConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAuxSourceConfig.FormattingEnabled = true;
			this.cbAuxSourceConfig.Location = new System.Drawing.Point(124, 107);
			this.cbAuxSourceConfig.Name = "cbAuxSourceConfig";
			this.cbAuxSourceConfig.ReadOnly = false;
			this.cbAuxSourceConfig.Size = new System.Drawing.Size(143, 21);
			this.cbAuxSourceConfig.TabIndex = 8;
			this.cbAuxSourceConfig.SelectedIndexChanged += new System.EventHandler(this.cbAuxSourceConfig_SelectedIndexChanged);
			// 
			// lblAuxSourceConfig
			// 
			this.lblAuxSourceConfig.AutoSize = true;
			this.lblAuxSourceConfig.Location = new System.Drawing.Point(7, 110);
			this.lblAuxSourceConfig.Name = "lblAuxSourceConfig";
			this.lblAuxSourceConfig.Size = new System.Drawing.Size(82, 13);
			this.lblAuxSourceConfig.TabIndex = 7;
			this.lblAuxSourceConfig.Text = "Auxiliary Source";
			// 
			// cbPulseRateConfig
			// 
			this.cbPulseRateConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPulseRateConfig.FormattingEnabled = true;
			this.cbPulseRateConfig.Location = new System.Drawing.Point(124, 53);
			this.cbPulseRateConfig.Name = "cbPulseRateConfig";
			this.cbPulseRateConfig.ReadOnly = false;
			this.cbPulseRateConfig.Size = new System.Drawing.Size(143, 21);
			this.cbPulseRateConfig.TabIndex = 4;
			this.cbPulseRateConfig.SelectedIndexChanged += new System.EventHandler(this.cbPulseRateConfig_SelectedIndexChanged);
			// 
			// cbPulseWidthConfig
			// 
			this.cbPulseWidthConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPulseWidthConfig.FormattingEnabled = true;
			this.cbPulseWidthConfig.Location = new System.Drawing.Point(124, 80);
			this.cbPulseWidthConfig.Name = "cbPulseWidthConfig";
			this.cbPulseWidthConfig.ReadOnly = false;
			this.cbPulseWidthConfig.Size = new System.Drawing.Size(143, 21);
			this.cbPulseWidthConfig.TabIndex = 6;
			this.cbPulseWidthConfig.SelectedIndexChanged += new System.EventHandler(this.cbPulseWidthConfig_SelectedIndexChanged);
			// 
			// lblPulseWidthConfig
			// 
			this.lblPulseWidthConfig.AutoSize = true;
			this.lblPulseWidthConfig.Location = new System.Drawing.Point(7, 83);
			this.lblPulseWidthConfig.Name = "lblPulseWidthConfig";
			this.lblPulseWidthConfig.Size = new System.Drawing.Size(64, 13);
			this.lblPulseWidthConfig.TabIndex = 5;
			this.lblPulseWidthConfig.Text = "Pulse Width";
			// 
			// lblPulseRateConfig
			// 
			this.lblPulseRateConfig.AutoSize = true;
			this.lblPulseRateConfig.Location = new System.Drawing.Point(7, 56);
			this.lblPulseRateConfig.Name = "lblPulseRateConfig";
			this.lblPulseRateConfig.Size = new System.Drawing.Size(59, 13);
			this.lblPulseRateConfig.TabIndex = 3;
			this.lblPulseRateConfig.Text = "Pulse Rate";
			// 
			// ECSOOutputConfigurationEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.pnlSOOutputConfiguration);
			this.Controls.Add(this.pnlSOOutput);
			this.Name = "ECSOOutputConfigurationEditor";
			this.Load += new System.EventHandler(this.ECSOOutputConfigurationEditor_Load);
			this.Controls.SetChildIndex(this.pnlSOOutput, 0);
			this.Controls.SetChildIndex(this.pnlSOOutputConfiguration, 0);
			this.pnlSOOutput.ResumeLayout(false);
			this.pnlSOOutput.PerformLayout();
			this.cgbSOOutput.ResumeLayout(false);
			this.cgbSOOutput.PerformLayout();
			this.pnlSOOutputConfiguration.ResumeLayout(false);
			this.pnlSOOutputConfiguration.PerformLayout();
			this.cgbSOOutputConfiguration.ResumeLayout(false);
			this.cgbSOOutputConfiguration.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel pnlSOOutput;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbSOOutput;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseWidth;
		private System.Windows.Forms.Label lblPulseWidth;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseRate;
		private System.Windows.Forms.Label lblPulseRate;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbAuxSource;
		private System.Windows.Forms.Label lblAuxSource;
		private System.Windows.Forms.Panel pnlSOOutputConfiguration;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbSOOutputConfiguration;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbAuxSourceConfig;
		private System.Windows.Forms.Label lblAuxSourceConfig;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseRateConfig;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbPulseWidthConfig;
		private System.Windows.Forms.Label lblPulseWidthConfig;
		private System.Windows.Forms.Label lblPulseRateConfig;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbAuxType;
		private System.Windows.Forms.Label lblAuxType;
	}
}

namespace TELLERA.PMU
{
	partial class ECMeterIdentifiersEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
            this.pnlMeterSchemeID = new System.Windows.Forms.Panel();
            this.cgbMeterSchemeID = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblMeterSchemeID = new System.Windows.Forms.Label();
            this.txtMeterSchemeID = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlNamePlateSerialNumber = new System.Windows.Forms.Panel();
            this.cgbNamePlateSerialNumber = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.txtNamePlateSerialNumber = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblNamePlateSerialNumber = new System.Windows.Forms.Label();
            this.pnlManufacturingSerialNumber = new System.Windows.Forms.Panel();
            this.cgbManufacturingSerialNumber = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblManufactureSerialNumber = new System.Windows.Forms.Label();
            this.txtManufactureSerialNumber = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtConfigurationNumber = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblConfigurationNumber = new System.Windows.Forms.Label();
            this.pnlConfigurationNumber = new System.Windows.Forms.Panel();
            this.cgbConfigurationNumber = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.pnlOutstationNumber = new System.Windows.Forms.Panel();
            this.cgbOutstationNumber = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblOutstationNumber = new System.Windows.Forms.Label();
            this.txtOutstationNumber = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlMeterSchemeID.SuspendLayout();
            this.cgbMeterSchemeID.SuspendLayout();
            this.pnlNamePlateSerialNumber.SuspendLayout();
            this.cgbNamePlateSerialNumber.SuspendLayout();
            this.pnlManufacturingSerialNumber.SuspendLayout();
            this.cgbManufacturingSerialNumber.SuspendLayout();
            this.pnlConfigurationNumber.SuspendLayout();
            this.cgbConfigurationNumber.SuspendLayout();
            this.pnlOutstationNumber.SuspendLayout();
            this.cgbOutstationNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMeterSchemeID
            // 
            this.pnlMeterSchemeID.Controls.Add(this.cgbMeterSchemeID);
            this.pnlMeterSchemeID.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeterSchemeID.Location = new System.Drawing.Point(4, 4);
            this.pnlMeterSchemeID.Name = "pnlMeterSchemeID";
            this.pnlMeterSchemeID.Padding = new System.Windows.Forms.Padding(4);
            this.pnlMeterSchemeID.Size = new System.Drawing.Size(632, 75);
            this.pnlMeterSchemeID.TabIndex = 0;
            // 
            // cgbMeterSchemeID
            // 
            this.cgbMeterSchemeID.Checked = false;
            this.cgbMeterSchemeID.CheckEnabled = true;
            this.cgbMeterSchemeID.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbMeterSchemeID.Text = "Meter Scheme ID";
            this.cgbMeterSchemeID.CheckVisible = true;
            this.cgbMeterSchemeID.Controls.Add(this.lblMeterSchemeID);
            this.cgbMeterSchemeID.Controls.Add(this.txtMeterSchemeID);
            this.cgbMeterSchemeID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbMeterSchemeID.Location = new System.Drawing.Point(4, 4);
            this.cgbMeterSchemeID.Name = "cgbMeterSchemeID";
            this.cgbMeterSchemeID.Size = new System.Drawing.Size(624, 67);
            this.cgbMeterSchemeID.TabIndex = 0;
            this.cgbMeterSchemeID.TabStop = false;
            this.cgbMeterSchemeID.Text = "      Meter Scheme ID";
            this.cgbMeterSchemeID.CheckedChanged += new System.EventHandler(this.cgbMeterSchemeID_CheckedChanged);
            // 
            // lblMeterSchemeID
            // 
            this.lblMeterSchemeID.AutoSize = true;
            this.lblMeterSchemeID.Location = new System.Drawing.Point(12, 31);
            this.lblMeterSchemeID.Name = "lblMeterSchemeID";
            this.lblMeterSchemeID.Size = new System.Drawing.Size(90, 13);
            this.lblMeterSchemeID.TabIndex = 2;
            this.lblMeterSchemeID.Text = "Meter Scheme ID";
            // 
            // txtMeterSchemeID
            // 
            this.txtMeterSchemeID.AllowBlank = true;
            this.txtMeterSchemeID.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtMeterSchemeID.DecimalPlaces = 2;
            this.txtMeterSchemeID.ErrorIndicator = null;
            this.txtMeterSchemeID.Location = new System.Drawing.Point(165, 28);
            this.txtMeterSchemeID.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtMeterSchemeID.MaxLength = 8;
            this.txtMeterSchemeID.MaxValue = 1.7976931348623157E+308;
            this.txtMeterSchemeID.MinDateTime = new System.DateTime(((long)(0)));
            this.txtMeterSchemeID.MinValue = double.MinValue;
            this.txtMeterSchemeID.Name = "txtMeterSchemeID";
            this.txtMeterSchemeID.ShowHoursIfZero = false;
            this.txtMeterSchemeID.ShowSeconds = true;
            this.txtMeterSchemeID.Size = new System.Drawing.Size(200, 20);
            this.txtMeterSchemeID.TabIndex = 4;
            this.txtMeterSchemeID.Enter += new System.EventHandler(this.txtMeterSchemeID_Enter);
            this.txtMeterSchemeID.Validating += new System.ComponentModel.CancelEventHandler(this.txtMeterSchemeID_Validating);
            this.txtMeterSchemeID.Validated += new System.EventHandler(this.txtMeterSchemeID_Validated);
            // 
            // pnlNamePlateSerialNumber
            // 
            this.pnlNamePlateSerialNumber.Controls.Add(this.cgbNamePlateSerialNumber);
            this.pnlNamePlateSerialNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNamePlateSerialNumber.Location = new System.Drawing.Point(4, 304);
            this.pnlNamePlateSerialNumber.Name = "pnlNamePlateSerialNumber";
            this.pnlNamePlateSerialNumber.Padding = new System.Windows.Forms.Padding(4);
            this.pnlNamePlateSerialNumber.Size = new System.Drawing.Size(632, 75);
            this.pnlNamePlateSerialNumber.TabIndex = 1;
            // 
            // cgbNamePlateSerialNumber
            // 
            this.cgbNamePlateSerialNumber.Checked = false;
            this.cgbNamePlateSerialNumber.CheckEnabled = true;
            this.cgbNamePlateSerialNumber.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbNamePlateSerialNumber.Text = "Name Plate (Utility) Serial Number";
            this.cgbNamePlateSerialNumber.CheckVisible = true;
            this.cgbNamePlateSerialNumber.Controls.Add(this.txtNamePlateSerialNumber);
            this.cgbNamePlateSerialNumber.Controls.Add(this.lblNamePlateSerialNumber);
            this.cgbNamePlateSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbNamePlateSerialNumber.Location = new System.Drawing.Point(4, 4);
            this.cgbNamePlateSerialNumber.Name = "cgbNamePlateSerialNumber";
            this.cgbNamePlateSerialNumber.Size = new System.Drawing.Size(624, 67);
            this.cgbNamePlateSerialNumber.TabIndex = 0;
            this.cgbNamePlateSerialNumber.TabStop = false;
            this.cgbNamePlateSerialNumber.Text = "      Name Plate (Utility) Serial Number";
            this.cgbNamePlateSerialNumber.CheckedChanged += new System.EventHandler(this.cgbNamePlateSerialNumber_CheckedChanged);
            // 
            // txtNamePlateSerialNumber
            // 
            this.txtNamePlateSerialNumber.AllowBlank = true;
            this.txtNamePlateSerialNumber.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtNamePlateSerialNumber.DecimalPlaces = 2;
            this.txtNamePlateSerialNumber.ErrorIndicator = null;
            this.txtNamePlateSerialNumber.Location = new System.Drawing.Point(165, 28);
            this.txtNamePlateSerialNumber.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtNamePlateSerialNumber.MaxLength = SERIAL_NUMBER_LENGTH;
            this.txtNamePlateSerialNumber.MaxValue = 1.7976931348623157E+308;
            this.txtNamePlateSerialNumber.MinDateTime = new System.DateTime(((long)(0)));
            this.txtNamePlateSerialNumber.MinValue = double.MinValue;
            this.txtNamePlateSerialNumber.Name = "txtNamePlateSerialNumber";
            this.txtNamePlateSerialNumber.ShowHoursIfZero = false;
            this.txtNamePlateSerialNumber.ShowSeconds = true;
            this.txtNamePlateSerialNumber.Size = new System.Drawing.Size(200, 20);
            this.txtNamePlateSerialNumber.TabIndex = 5;
            this.txtNamePlateSerialNumber.Enter += new System.EventHandler(this.txtNamePlateSerialNumber_Enter);
            this.txtNamePlateSerialNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtNamePlateSerialNumber_Validating);
            this.txtNamePlateSerialNumber.Validated += new System.EventHandler(this.txtNamePlateSerialNumber_Validated);
            // 
            // lblNamePlateSerialNumber
            // 
            this.lblNamePlateSerialNumber.Location = new System.Drawing.Point(12, 21);
            this.lblNamePlateSerialNumber.Name = "lblNamePlateSerialNumber";
            this.lblNamePlateSerialNumber.Size = new System.Drawing.Size(147, 33);
            this.lblNamePlateSerialNumber.TabIndex = 2;
            this.lblNamePlateSerialNumber.Text = "Numéro de série de la plaque d\'identification";
            this.lblNamePlateSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlManufacturingSerialNumber
            // 
            this.pnlManufacturingSerialNumber.Controls.Add(this.cgbManufacturingSerialNumber);
            this.pnlManufacturingSerialNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManufacturingSerialNumber.Location = new System.Drawing.Point(4, 229);
            this.pnlManufacturingSerialNumber.Name = "pnlManufacturingSerialNumber";
            this.pnlManufacturingSerialNumber.Padding = new System.Windows.Forms.Padding(4);
            this.pnlManufacturingSerialNumber.Size = new System.Drawing.Size(632, 75);
            this.pnlManufacturingSerialNumber.TabIndex = 2;
            // 
            // cgbManufacturingSerialNumber
            // 
            this.cgbManufacturingSerialNumber.Checked = false;
            this.cgbManufacturingSerialNumber.CheckEnabled = true;
            this.cgbManufacturingSerialNumber.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbManufacturingSerialNumber.Text = "Manufacturing Serial Number";
            this.cgbManufacturingSerialNumber.CheckVisible = true;
            this.cgbManufacturingSerialNumber.Controls.Add(this.lblManufactureSerialNumber);
            this.cgbManufacturingSerialNumber.Controls.Add(this.txtManufactureSerialNumber);
            this.cgbManufacturingSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbManufacturingSerialNumber.Location = new System.Drawing.Point(4, 4);
            this.cgbManufacturingSerialNumber.Name = "cgbManufacturingSerialNumber";
            this.cgbManufacturingSerialNumber.Size = new System.Drawing.Size(624, 67);
            this.cgbManufacturingSerialNumber.TabIndex = 0;
            this.cgbManufacturingSerialNumber.TabStop = false;
            this.cgbManufacturingSerialNumber.Text = "      Manufacturing Serial Number";
            this.cgbManufacturingSerialNumber.CheckedChanged += new System.EventHandler(this.cgbManufacturingSerialNumber_CheckedChanged);
            // 
            // lblManufactureSerialNumber
            // 
            this.lblManufactureSerialNumber.AutoSize = true;
            this.lblManufactureSerialNumber.Location = new System.Drawing.Point(12, 31);
            this.lblManufactureSerialNumber.Name = "lblManufactureSerialNumber";
            this.lblManufactureSerialNumber.Size = new System.Drawing.Size(144, 13);
            this.lblManufactureSerialNumber.TabIndex = 2;
            this.lblManufactureSerialNumber.Text = "Manufacturing Serial Number";
            // 
            // txtManufactureSerialNumber
            // 
            this.txtManufactureSerialNumber.AllowBlank = true;
            this.txtManufactureSerialNumber.DataType = TELLERA.AppFwk.ENTTBDataType.Integer;
            this.txtManufactureSerialNumber.DecimalPlaces = 2;
            this.txtManufactureSerialNumber.ErrorIndicator = null;
            this.txtManufactureSerialNumber.Location = new System.Drawing.Point(165, 28);
            this.txtManufactureSerialNumber.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtManufactureSerialNumber.MaxValue = 16776959;
            this.txtManufactureSerialNumber.MinDateTime = new System.DateTime(((long)(0)));
            this.txtManufactureSerialNumber.MinValue = 0;
            this.txtManufactureSerialNumber.Name = "txtManufactureSerialNumber";
            this.txtManufactureSerialNumber.ShowHoursIfZero = false;
            this.txtManufactureSerialNumber.ShowSeconds = true;
            this.txtManufactureSerialNumber.Size = new System.Drawing.Size(200, 20);
            this.txtManufactureSerialNumber.TabIndex = 5;
            this.txtManufactureSerialNumber.Validated += new System.EventHandler(this.txtManufactureSerialNumber_Validated);
            // 
            // txtConfigurationNumber
            // 
            this.txtConfigurationNumber.AllowBlank = true;
            this.txtConfigurationNumber.DataType = TELLERA.AppFwk.ENTTBDataType.Integer;
            this.txtConfigurationNumber.DecimalPlaces = 2;
            this.txtConfigurationNumber.ErrorIndicator = null;
            this.txtConfigurationNumber.Location = new System.Drawing.Point(165, 28);
            this.txtConfigurationNumber.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtConfigurationNumber.MaxValue = 65535;
            this.txtConfigurationNumber.MinDateTime = new System.DateTime(((long)(0)));
            this.txtConfigurationNumber.MinValue = 0;
            this.txtConfigurationNumber.Name = "txtConfigurationNumber";
            this.txtConfigurationNumber.ShowHoursIfZero = false;
            this.txtConfigurationNumber.ShowSeconds = true;
            this.txtConfigurationNumber.Size = new System.Drawing.Size(200, 20);
            this.txtConfigurationNumber.TabIndex = 6;
            this.txtConfigurationNumber.Validated += new System.EventHandler(this.txtConfigurationNumber_Validated);
            // 
            // lblConfigurationNumber
            // 
            this.lblConfigurationNumber.AutoSize = true;
            this.lblConfigurationNumber.Location = new System.Drawing.Point(12, 31);
            this.lblConfigurationNumber.Name = "lblConfigurationNumber";
            this.lblConfigurationNumber.Size = new System.Drawing.Size(109, 13);
            this.lblConfigurationNumber.TabIndex = 4;
            this.lblConfigurationNumber.Text = "Configuration Number";
            // 
            // pnlConfigurationNumber
            // 
            this.pnlConfigurationNumber.Controls.Add(this.cgbConfigurationNumber);
            this.pnlConfigurationNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfigurationNumber.Location = new System.Drawing.Point(4, 154);
            this.pnlConfigurationNumber.Name = "pnlConfigurationNumber";
            this.pnlConfigurationNumber.Padding = new System.Windows.Forms.Padding(4);
            this.pnlConfigurationNumber.Size = new System.Drawing.Size(632, 75);
            this.pnlConfigurationNumber.TabIndex = 3;
            // 
            // cgbConfigurationNumber
            // 
            this.cgbConfigurationNumber.Checked = false;
            this.cgbConfigurationNumber.CheckEnabled = true;
            this.cgbConfigurationNumber.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbConfigurationNumber.Text = "Configuration Number";
            this.cgbConfigurationNumber.CheckVisible = true;
            this.cgbConfigurationNumber.Controls.Add(this.lblConfigurationNumber);
            this.cgbConfigurationNumber.Controls.Add(this.txtConfigurationNumber);
            this.cgbConfigurationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbConfigurationNumber.Location = new System.Drawing.Point(4, 4);
            this.cgbConfigurationNumber.Name = "cgbConfigurationNumber";
            this.cgbConfigurationNumber.Size = new System.Drawing.Size(624, 67);
            this.cgbConfigurationNumber.TabIndex = 0;
            this.cgbConfigurationNumber.TabStop = false;
            this.cgbConfigurationNumber.Text = "      Configuration Number";
            this.cgbConfigurationNumber.CheckedChanged += new System.EventHandler(this.cgbConfigurationNumber_CheckedChanged);
            // 
            // pnlOutstationNumber
            // 
            this.pnlOutstationNumber.Controls.Add(this.cgbOutstationNumber);
            this.pnlOutstationNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutstationNumber.Location = new System.Drawing.Point(4, 79);
            this.pnlOutstationNumber.Name = "pnlOutstationNumber";
            this.pnlOutstationNumber.Padding = new System.Windows.Forms.Padding(4);
            this.pnlOutstationNumber.Size = new System.Drawing.Size(632, 75);
            this.pnlOutstationNumber.TabIndex = 4;
            // 
            // cgbOutstationNumber
            // 
            this.cgbOutstationNumber.Checked = false;
            this.cgbOutstationNumber.CheckEnabled = true;
            this.cgbOutstationNumber.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbOutstationNumber.Text = "Outstation Number";
            this.cgbOutstationNumber.CheckVisible = true;
            this.cgbOutstationNumber.Controls.Add(this.lblOutstationNumber);
            this.cgbOutstationNumber.Controls.Add(this.txtOutstationNumber);
            this.cgbOutstationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbOutstationNumber.Location = new System.Drawing.Point(4, 4);
            this.cgbOutstationNumber.Name = "cgbOutstationNumber";
            this.cgbOutstationNumber.Size = new System.Drawing.Size(624, 67);
            this.cgbOutstationNumber.TabIndex = 0;
            this.cgbOutstationNumber.TabStop = false;
            this.cgbOutstationNumber.Text = "      Outstation Number";
            this.cgbOutstationNumber.CheckedChanged += new System.EventHandler(this.cgbOutstationNumber_CheckedChanged);
            // 
            // lblOutstationNumber
            // 
            this.lblOutstationNumber.AutoSize = true;
            this.lblOutstationNumber.Location = new System.Drawing.Point(12, 31);
            this.lblOutstationNumber.Name = "lblOutstationNumber";
            this.lblOutstationNumber.Size = new System.Drawing.Size(95, 13);
            this.lblOutstationNumber.TabIndex = 2;
            this.lblOutstationNumber.Text = "Outstation Number";
            // 
            // txtOutstationNumber
            // 
            this.txtOutstationNumber.AllowBlank = true;
            this.txtOutstationNumber.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtOutstationNumber.DecimalPlaces = 2;
            this.txtOutstationNumber.ErrorIndicator = null;
            this.txtOutstationNumber.Location = new System.Drawing.Point(165, 28);
            this.txtOutstationNumber.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtOutstationNumber.MaxLength = 32;
            this.txtOutstationNumber.MaxValue = 4294967295;
            this.txtOutstationNumber.MinDateTime = new System.DateTime(((long)(0)));
            this.txtOutstationNumber.MinValue = 0;
            this.txtOutstationNumber.Name = "txtOutstationNumber";
            this.txtOutstationNumber.ShowHoursIfZero = false;
            this.txtOutstationNumber.ShowSeconds = true;
            this.txtOutstationNumber.Size = new System.Drawing.Size(200, 20);
            this.txtOutstationNumber.TabIndex = 4;
            this.txtOutstationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutstationNumber_KeyPress);
            this.txtOutstationNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtOutstationNumber_Validating);
            this.txtOutstationNumber.Validated += new System.EventHandler(this.txtOutstationNumber_Validated);
            // 
            // ECMeterIdentifiersEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlNamePlateSerialNumber);
            this.Controls.Add(this.pnlManufacturingSerialNumber);
            this.Controls.Add(this.pnlConfigurationNumber);
            this.Controls.Add(this.pnlOutstationNumber);
            this.Controls.Add(this.pnlMeterSchemeID);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECMeterIdentifiersEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 543);
            this.Load += new System.EventHandler(this.ECMeterIdentifiersEditor_Load);
            this.Controls.SetChildIndex(this.pnlMeterSchemeID, 0);
            this.Controls.SetChildIndex(this.pnlOutstationNumber, 0);
            this.Controls.SetChildIndex(this.pnlConfigurationNumber, 0);
            this.Controls.SetChildIndex(this.pnlManufacturingSerialNumber, 0);
            this.Controls.SetChildIndex(this.pnlNamePlateSerialNumber, 0);
            this.pnlMeterSchemeID.ResumeLayout(false);
            this.cgbMeterSchemeID.ResumeLayout(false);
            this.cgbMeterSchemeID.PerformLayout();
            this.pnlNamePlateSerialNumber.ResumeLayout(false);
            this.cgbNamePlateSerialNumber.ResumeLayout(false);
            this.cgbNamePlateSerialNumber.PerformLayout();
            this.pnlManufacturingSerialNumber.ResumeLayout(false);
            this.cgbManufacturingSerialNumber.ResumeLayout(false);
            this.cgbManufacturingSerialNumber.PerformLayout();
            this.pnlConfigurationNumber.ResumeLayout(false);
            this.cgbConfigurationNumber.ResumeLayout(false);
            this.cgbConfigurationNumber.PerformLayout();
            this.pnlOutstationNumber.ResumeLayout(false);
            this.cgbOutstationNumber.ResumeLayout(false);
            this.cgbOutstationNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel pnlMeterSchemeID;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbMeterSchemeID;
		private System.Windows.Forms.Label lblMeterSchemeID;
		private System.Windows.Forms.Panel pnlNamePlateSerialNumber;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbNamePlateSerialNumber;
		private System.Windows.Forms.Label lblNamePlateSerialNumber;
		private System.Windows.Forms.Panel pnlManufacturingSerialNumber;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbManufacturingSerialNumber;
		private System.Windows.Forms.Label lblManufactureSerialNumber;
		private System.Windows.Forms.Label lblConfigurationNumber;
		private TELLERA.AppFwk.ECTypedTextBox txtMeterSchemeID;
		private TELLERA.AppFwk.ECTypedTextBox txtNamePlateSerialNumber;
		private TELLERA.AppFwk.ECTypedTextBox txtConfigurationNumber;
		private TELLERA.AppFwk.ECTypedTextBox txtManufactureSerialNumber;
		private System.Windows.Forms.Panel pnlConfigurationNumber;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbConfigurationNumber;
        private System.Windows.Forms.Panel pnlOutstationNumber;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbOutstationNumber;
        private System.Windows.Forms.Label lblOutstationNumber;
        private TELLERA.AppFwk.ECTypedTextBox txtOutstationNumber;
	}
}

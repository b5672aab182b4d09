namespace TELLERA.ConnectionManager
{
    internal partial class UIMaintConnection
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblType = new System.Windows.Forms.Label();
            this.pnlBasicDetails = new System.Windows.Forms.Panel();
            this.txtName = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.txtConnectionType = new TELLERA.Base.ECTypedTextBox(this.components);
            this.pnlCOMPort = new System.Windows.Forms.Panel();
            this.nudCOMPort = new System.Windows.Forms.NumericUpDown();
            this.lblCOMPort = new System.Windows.Forms.Label();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.txtOutstation = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblOutstation = new System.Windows.Forms.Label();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.nudBits = new System.Windows.Forms.NumericUpDown();
            this.lblBits = new System.Windows.Forms.Label();
            this.pnlModem = new System.Windows.Forms.Panel();
            this.txtInitString = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblInitString = new System.Windows.Forms.Label();
            this.txtTelephone = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblTelephone = new System.Windows.Forms.Label();
            this.pnlHost = new System.Windows.Forms.Panel();
            this.txtPort = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblPort = new System.Windows.Forms.Label();
            this.txtHost = new TELLERA.Base.ECTypedTextBox(this.components);
            this.lblHost = new System.Windows.Forms.Label();
            this.ftrMaintConnection = new TELLERA.Base.ECFormFooter(this.components);
            this.fmgMaintConnection = new TELLERA.Base.ECFormManager(this.components);
            this.mntConnection = new TELLERA.Base.ECMaintainItem(this.components);
            this.pnlDSM = new System.Windows.Forms.Panel();
            this.ckUseDSM = new System.Windows.Forms.CheckBox();
            this.lblUseDSM = new System.Windows.Forms.Label();
            this.pnlOutstation = new System.Windows.Forms.Panel();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCOMPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOMPort)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBits)).BeginInit();
            this.pnlModem.SuspendLayout();
            this.pnlHost.SuspendLayout();
            this.pnlDSM.SuspendLayout();
            this.pnlOutstation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 6);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Controls.Add(this.txtName);
            this.pnlBasicDetails.Controls.Add(this.lblName);
            this.pnlBasicDetails.Controls.Add(this.txtConnectionType);
            this.pnlBasicDetails.Controls.Add(this.lblType);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(380, 49);
            this.pnlBasicDetails.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.AllowBlank = true;
            this.txtName.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtName.DecimalPlaces = 2;
            this.txtName.ErrorIndicator = null;
            this.txtName.Location = new System.Drawing.Point(106, 29);
            this.txtName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtName.MaxLength = 40;
            this.txtName.MaxValue = double.MaxValue;
            this.txtName.MinDateTime = new System.DateTime(0L);
            this.txtName.MinValue = double.MinValue;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(262, 20);
            this.txtName.TabIndex = 3;
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // txtConnectionType
            // 
            this.txtConnectionType.AllowBlank = true;
            this.txtConnectionType.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtConnectionType.DecimalPlaces = 2;
            this.txtConnectionType.ErrorIndicator = null;
            this.txtConnectionType.Location = new System.Drawing.Point(106, 3);
            this.txtConnectionType.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtConnectionType.MaxValue = double.MaxValue;
            this.txtConnectionType.MinDateTime = new System.DateTime(0L);
            this.txtConnectionType.MinValue = double.MinValue;
            this.txtConnectionType.Name = "txtConnectionType";
            this.txtConnectionType.ReadOnly = true;
            this.txtConnectionType.Size = new System.Drawing.Size(262, 20);
            this.txtConnectionType.TabIndex = 1;
            // 
            // pnlCOMPort
            // 
            this.pnlCOMPort.Controls.Add(this.nudCOMPort);
            this.pnlCOMPort.Controls.Add(this.lblCOMPort);
            this.pnlCOMPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCOMPort.Location = new System.Drawing.Point(0, 101);
            this.pnlCOMPort.Name = "pnlCOMPort";
            this.pnlCOMPort.Size = new System.Drawing.Size(380, 26);
            this.pnlCOMPort.TabIndex = 2;
            // 
            // nudCOMPort
            // 
            this.nudCOMPort.Location = new System.Drawing.Point(106, 6);
            this.nudCOMPort.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.nudCOMPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCOMPort.Name = "nudCOMPort";
            this.nudCOMPort.Size = new System.Drawing.Size(46, 20);
            this.nudCOMPort.TabIndex = 1;
            this.nudCOMPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCOMPort.Validated += new System.EventHandler(this.nudCOMPort_Validated);
            // 
            // lblCOMPort
            // 
            this.lblCOMPort.AutoSize = true;
            this.lblCOMPort.Location = new System.Drawing.Point(12, 8);
            this.lblCOMPort.Name = "lblCOMPort";
            this.lblCOMPort.Size = new System.Drawing.Size(53, 13);
            this.lblCOMPort.TabIndex = 0;
            this.lblCOMPort.Text = "COM Port";
            // 
            // pnlSerial
            // 
            this.pnlSerial.Controls.Add(this.lblBaud);
            this.pnlSerial.Controls.Add(this.cbBaud);
            this.pnlSerial.Controls.Add(this.lblParity);
            this.pnlSerial.Controls.Add(this.cbParity);
            this.pnlSerial.Controls.Add(this.nudBits);
            this.pnlSerial.Controls.Add(this.lblBits);
            this.pnlSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSerial.Location = new System.Drawing.Point(0, 127);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(380, 82);
            this.pnlSerial.TabIndex = 3;
            // 
            // txtOutstation
            // 
            this.txtOutstation.AllowBlank = true;
            this.txtOutstation.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtOutstation.DecimalPlaces = 2;
            this.txtOutstation.ErrorIndicator = null;
            this.txtOutstation.Location = new System.Drawing.Point(106, 6);
            this.txtOutstation.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtOutstation.MaxLength = 32;
            this.txtOutstation.MaxValue = double.MaxValue;
            this.txtOutstation.MinDateTime = new System.DateTime(0L);
            this.txtOutstation.MinValue = double.MinValue;
            this.txtOutstation.Name = "txtOutstation";
            this.txtOutstation.Size = new System.Drawing.Size(262, 20);
            this.txtOutstation.TabIndex = 7;
            this.txtOutstation.Validated += new System.EventHandler(this.txtOutstation_Validated);
            this.txtOutstation.Validating += new System.ComponentModel.CancelEventHandler(this.txtOutstation_Validating);
            // 
            // lblOutstation
            // 
            this.lblOutstation.AutoSize = true;
            this.lblOutstation.Location = new System.Drawing.Point(12, 8);
            this.lblOutstation.Name = "lblOutstation";
            this.lblOutstation.Size = new System.Drawing.Size(55, 13);
            this.lblOutstation.TabIndex = 6;
            this.lblOutstation.Text = "Outstation";
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(12, 64);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(58, 13);
            this.lblBaud.TabIndex = 4;
            this.lblBaud.Text = "Baud Rate";
            // 
            // cbBaud
            // 
            this.cbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaud.FormattingEnabled = true;
            this.cbBaud.Location = new System.Drawing.Point(106, 61);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(87, 21);
            this.cbBaud.TabIndex = 5;
            this.cbBaud.SelectedIndexChanged += new System.EventHandler(this.cbBaud_SelectedIndexChanged);
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(12, 37);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(33, 13);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "Parity";
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Location = new System.Drawing.Point(106, 34);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(87, 21);
            this.cbParity.TabIndex = 3;
            this.cbParity.SelectedIndexChanged += new System.EventHandler(this.cbParity_SelectedIndexChanged);
            // 
            // nudBits
            // 
            this.nudBits.Location = new System.Drawing.Point(106, 7);
            this.nudBits.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.nudBits.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nudBits.Name = "nudBits";
            this.nudBits.Size = new System.Drawing.Size(46, 20);
            this.nudBits.TabIndex = 1;
            this.nudBits.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.nudBits.Validated += new System.EventHandler(this.nudBits_Validated);
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new System.Drawing.Point(12, 9);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(24, 13);
            this.lblBits.TabIndex = 0;
            this.lblBits.Text = "Bits";
            // 
            // pnlModem
            // 
            this.pnlModem.Controls.Add(this.txtInitString);
            this.pnlModem.Controls.Add(this.lblInitString);
            this.pnlModem.Controls.Add(this.txtTelephone);
            this.pnlModem.Controls.Add(this.lblTelephone);
            this.pnlModem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModem.Location = new System.Drawing.Point(0, 236);
            this.pnlModem.Name = "pnlModem";
            this.pnlModem.Size = new System.Drawing.Size(380, 52);
            this.pnlModem.TabIndex = 5;
            // 
            // txtInitString
            // 
            this.txtInitString.AllowBlank = true;
            this.txtInitString.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtInitString.DecimalPlaces = 2;
            this.txtInitString.ErrorIndicator = null;
            this.txtInitString.Location = new System.Drawing.Point(106, 32);
            this.txtInitString.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtInitString.MaxLength = 32;
            this.txtInitString.MaxValue = double.MaxValue;
            this.txtInitString.MinDateTime = new System.DateTime(0L);
            this.txtInitString.MinValue = double.MinValue;
            this.txtInitString.Name = "txtInitString";
            this.txtInitString.Size = new System.Drawing.Size(262, 20);
            this.txtInitString.TabIndex = 3;
            this.txtInitString.Validated += new System.EventHandler(this.txtInitString_Validated);
            // 
            // lblInitString
            // 
            this.lblInitString.AutoSize = true;
            this.lblInitString.Location = new System.Drawing.Point(12, 35);
            this.lblInitString.Name = "lblInitString";
            this.lblInitString.Size = new System.Drawing.Size(92, 13);
            this.lblInitString.TabIndex = 2;
            this.lblInitString.Text = "Modem Init. String";
            // 
            // txtTelephone
            // 
            this.txtTelephone.AllowBlank = true;
            this.txtTelephone.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtTelephone.DecimalPlaces = 2;
            this.txtTelephone.ErrorIndicator = null;
            this.txtTelephone.Location = new System.Drawing.Point(106, 6);
            this.txtTelephone.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTelephone.MaxLength = 32;
            this.txtTelephone.MaxValue = 2147483647D;
            this.txtTelephone.MinDateTime = new System.DateTime(0L);
            this.txtTelephone.MinValue = -2147483648D;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(262, 20);
            this.txtTelephone.TabIndex = 1;
            this.txtTelephone.Validated += new System.EventHandler(this.txtTelephone_Validated);
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(12, 9);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(58, 13);
            this.lblTelephone.TabIndex = 0;
            this.lblTelephone.Text = "Telephone";
            // 
            // pnlHost
            // 
            this.pnlHost.Controls.Add(this.txtPort);
            this.pnlHost.Controls.Add(this.lblPort);
            this.pnlHost.Controls.Add(this.txtHost);
            this.pnlHost.Controls.Add(this.lblHost);
            this.pnlHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHost.Location = new System.Drawing.Point(0, 49);
            this.pnlHost.Name = "pnlHost";
            this.pnlHost.Size = new System.Drawing.Size(380, 52);
            this.pnlHost.TabIndex = 1;
            // 
            // txtPort
            // 
            this.txtPort.AllowBlank = true;
            this.txtPort.DataType = TELLERA.Base.ENTTBDataType.Integer;
            this.txtPort.DecimalPlaces = 2;
            this.txtPort.ErrorIndicator = null;
            this.txtPort.Location = new System.Drawing.Point(106, 32);
            this.txtPort.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtPort.MaxValue = 65535D;
            this.txtPort.MinDateTime = new System.DateTime(0L);
            this.txtPort.MinValue = 0D;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(64, 20);
            this.txtPort.TabIndex = 3;
            this.txtPort.Validated += new System.EventHandler(this.txtPort_Validated);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 35);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(26, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port";
            // 
            // txtHost
            // 
            this.txtHost.AllowBlank = true;
            this.txtHost.DataType = TELLERA.Base.ENTTBDataType.String;
            this.txtHost.DecimalPlaces = 2;
            this.txtHost.ErrorIndicator = null;
            this.txtHost.Location = new System.Drawing.Point(106, 6);
            this.txtHost.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtHost.MaxLength = 32;
            this.txtHost.MaxValue = 2147483647D;
            this.txtHost.MinDateTime = new System.DateTime(0L);
            this.txtHost.MinValue = -2147483648D;
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(262, 20);
            this.txtHost.TabIndex = 1;
            this.txtHost.Validated += new System.EventHandler(this.txtHost_Validated);
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(12, 9);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(29, 13);
            this.lblHost.TabIndex = 0;
            this.lblHost.Text = "Host";
            // 
            // ftrMaintConnection
            // 
            this.ftrMaintConnection.CancelText = "&Cancel";
            this.ftrMaintConnection.CloseText = "&Close";
            this.ftrMaintConnection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrMaintConnection.HasOK = true;
            this.ftrMaintConnection.Location = new System.Drawing.Point(0, 315);
            this.ftrMaintConnection.Name = "ftrMaintConnection";
            this.ftrMaintConnection.OKEnabled = true;
            this.ftrMaintConnection.OKText = "&OK";
            this.ftrMaintConnection.Size = new System.Drawing.Size(380, 36);
            this.ftrMaintConnection.Status = "";
            this.ftrMaintConnection.TabIndex = 7;
            // 
            // fmgMaintConnection
            // 
            this.fmgMaintConnection.HasSecurityFunctions = false;
            this.fmgMaintConnection.MainMenu = null;
            this.fmgMaintConnection.ParentForm = this;
            this.fmgMaintConnection.Title = "Create a Connection";
            // 
            // mntConnection
            // 
            this.mntConnection.FormFooter = this.ftrMaintConnection;
            this.mntConnection.FormHeader = null;
            this.mntConnection.FormManager = this.fmgMaintConnection;
            this.mntConnection.Item = null;
            this.mntConnection.ItemDescription = "a Connection";
            this.mntConnection.Mode = default(TELLERA.Base.ENMaintMode);
            this.mntConnection.ParentForm = this;
            this.mntConnection.OnModeChanged += new TELLERA.Base.ECMaintainItem.EHModeChanged(this.mntConnection_OnModeChanged);
            this.mntConnection.OnError += new TELLERA.Base.ECMaintainItem.EHMaintError(this.mntConnection_OnError);
            this.mntConnection.OnItemChanged += new TELLERA.Base.ECMaintainItem.EHItemChanged(this.mntConnection_OnItemChanged);
            // 
            // pnlDSM
            // 
            this.pnlDSM.Controls.Add(this.ckUseDSM);
            this.pnlDSM.Controls.Add(this.lblUseDSM);
            this.pnlDSM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDSM.Location = new System.Drawing.Point(0, 288);
            this.pnlDSM.Name = "pnlDSM";
            this.pnlDSM.Size = new System.Drawing.Size(380, 26);
            this.pnlDSM.TabIndex = 6;
            // 
            // ckUseDSM
            // 
            this.ckUseDSM.AutoSize = true;
            this.ckUseDSM.Location = new System.Drawing.Point(106, 5);
            this.ckUseDSM.Name = "ckUseDSM";
            this.ckUseDSM.Size = new System.Drawing.Size(82, 17);
            this.ckUseDSM.TabIndex = 1;
            this.ckUseDSM.Text = "(if available)";
            this.ckUseDSM.UseVisualStyleBackColor = true;
            this.ckUseDSM.Validated += new System.EventHandler(this.ckUseDSM_Validated);
            // 
            // lblUseDSM
            // 
            this.lblUseDSM.AutoSize = true;
            this.lblUseDSM.Location = new System.Drawing.Point(12, 6);
            this.lblUseDSM.Name = "lblUseDSM";
            this.lblUseDSM.Size = new System.Drawing.Size(59, 13);
            this.lblUseDSM.TabIndex = 0;
            this.lblUseDSM.Text = "Use DSM?";
            // 
            // pnlOutstation
            // 
            this.pnlOutstation.Controls.Add(this.txtOutstation);
            this.pnlOutstation.Controls.Add(this.lblOutstation);
            this.pnlOutstation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutstation.Location = new System.Drawing.Point(0, 209);
            this.pnlOutstation.Name = "pnlOutstation";
            this.pnlOutstation.Size = new System.Drawing.Size(380, 27);
            this.pnlOutstation.TabIndex = 4;
            // 
            // UIMaintConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 351);
            this.Controls.Add(this.pnlDSM);
            this.Controls.Add(this.pnlModem);
            this.Controls.Add(this.ftrMaintConnection);
            this.Controls.Add(this.pnlOutstation);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlCOMPort);
            this.Controls.Add(this.pnlHost);
            this.Controls.Add(this.pnlBasicDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIMaintConnection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft® Visual Studio® 2005 - Create a Connection";
            this.Load += new System.EventHandler(this.UIMaintConnection_Load);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlBasicDetails.PerformLayout();
            this.pnlCOMPort.ResumeLayout(false);
            this.pnlCOMPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOMPort)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBits)).EndInit();
            this.pnlModem.ResumeLayout(false);
            this.pnlModem.PerformLayout();
            this.pnlHost.ResumeLayout(false);
            this.pnlHost.PerformLayout();
            this.pnlDSM.ResumeLayout(false);
            this.pnlDSM.PerformLayout();
            this.pnlOutstation.ResumeLayout(false);
            this.pnlOutstation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TELLERA.Base.ECFormManager fmgMaintConnection;
        private TELLERA.Base.ECFormFooter ftrMaintConnection;
        private TELLERA.Base.ECMaintainItem mntConnection;
        private System.Windows.Forms.Panel pnlBasicDetails;
        private TELLERA.Base.ECTypedTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private TELLERA.Base.ECTypedTextBox txtConnectionType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.Panel pnlCOMPort;
        private System.Windows.Forms.NumericUpDown nudCOMPort;
        private System.Windows.Forms.Label lblCOMPort;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.NumericUpDown nudBits;
        private System.Windows.Forms.Label lblBits;
        private TELLERA.Base.ECTypedTextBox txtOutstation;
        private System.Windows.Forms.Label lblOutstation;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.Panel pnlHost;
        private TELLERA.Base.ECTypedTextBox txtPort;
        private System.Windows.Forms.Label lblPort;
        private TELLERA.Base.ECTypedTextBox txtHost;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.Panel pnlModem;
        private TELLERA.Base.ECTypedTextBox txtInitString;
        private System.Windows.Forms.Label lblInitString;
        private TELLERA.Base.ECTypedTextBox txtTelephone;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.Panel pnlDSM;
        private System.Windows.Forms.CheckBox ckUseDSM;
        private System.Windows.Forms.Label lblUseDSM;
        private System.Windows.Forms.Panel pnlOutstation;
    }
}

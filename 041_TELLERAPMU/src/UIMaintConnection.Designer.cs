namespace TELLERA.PMU
{
    partial class UIMaintConnection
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblType = new System.Windows.Forms.Label();
            this.pnlBasicDetails = new System.Windows.Forms.Panel();
            this.txtName = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.txtConnectionType = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlCOMPort = new System.Windows.Forms.Panel();
            this.nudCOMPort = new System.Windows.Forms.NumericUpDown();
            this.lblCOMPort = new System.Windows.Forms.Label();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.nudBits = new System.Windows.Forms.NumericUpDown();
            this.lblBits = new System.Windows.Forms.Label();
            this.txtOutstation = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblOutstation = new System.Windows.Forms.Label();
            this.pnlModem = new System.Windows.Forms.Panel();
            this.txtInitString = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblInitString = new System.Windows.Forms.Label();
            this.txtTelephone = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblTelephone = new System.Windows.Forms.Label();
            this.pnlHost = new System.Windows.Forms.Panel();
            this.txtPort = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblPort = new System.Windows.Forms.Label();
            this.txtHost = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblHost = new System.Windows.Forms.Label();
            this.pnlDSM = new System.Windows.Forms.Panel();
            this.ckUseDSM = new System.Windows.Forms.CheckBox();
            this.lblUseDSM = new System.Windows.Forms.Label();
            this.pnlOutstation = new System.Windows.Forms.Panel();
            this.pnlPhysicalDeviceID = new System.Windows.Forms.Panel();
            this.cbPhysicalDeviceLength = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblPhysicalDeviceLength = new System.Windows.Forms.Label();
            this.nudPhysicalDeviceID = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblPhysicalDeviceID = new System.Windows.Forms.Label();
            this.pnlSerialDLMS = new System.Windows.Forms.Panel();
            this.lblMaxInformationFieldReceive = new System.Windows.Forms.Label();
            this.nudMaxInformationFieldReceive = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblMaxInformationFieldTransmit = new System.Windows.Forms.Label();
            this.nudMaxInformationFieldTransmit = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblBaudRateDLMS = new System.Windows.Forms.Label();
            this.cbBaudRateDLMS = new System.Windows.Forms.ComboBox();
            this.pnlCOSEMTimeOut = new System.Windows.Forms.Panel();
            this.lblCOSEMTimeOutUnits = new System.Windows.Forms.Label();
            this.nudCOSEMTimeOut = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblCOSEMTimeOut = new System.Windows.Forms.Label();
            this.txtClientSystemTitle = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblClientSystemTitle = new System.Windows.Forms.Label();
            this.pnlTCPIPDLMS = new System.Windows.Forms.Panel();
            this.lblResponseTimeOutUnits = new System.Windows.Forms.Label();
            this.nudResponseTimeOut = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblResponseTimeOut = new System.Windows.Forms.Label();
            this.txtLocalPort = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.txtLocalAddress = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblLocalAddress = new System.Windows.Forms.Label();
            this.txtServerPort = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtServerAddress = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.pnlEuridis2 = new System.Windows.Forms.Panel();
            this.cbEuridis2Baud = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblEuridis2Baud = new System.Windows.Forms.Label();
            this.txtSecondaryStationAddress = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSecondaryStationAddress = new System.Windows.Forms.Label();
            this.pnlClientSystemTitle = new System.Windows.Forms.Panel();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCOMPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOMPort)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBits)).BeginInit();
            this.pnlModem.SuspendLayout();
            this.pnlHost.SuspendLayout();
            this.pnlDSM.SuspendLayout();
            this.pnlOutstation.SuspendLayout();
            this.pnlPhysicalDeviceID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhysicalDeviceID)).BeginInit();
            this.pnlSerialDLMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxInformationFieldReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxInformationFieldTransmit)).BeginInit();
            this.pnlCOSEMTimeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOSEMTimeOut)).BeginInit();
            this.pnlTCPIPDLMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponseTimeOut)).BeginInit();
            this.pnlEuridis2.SuspendLayout();
            this.pnlClientSystemTitle.SuspendLayout();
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
            this.pnlBasicDetails.Size = new System.Drawing.Size(395, 49);
            this.pnlBasicDetails.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.AllowBlank = true;
            this.txtName.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtName.DecimalPlaces = 2;
            this.txtName.ErrorIndicator = null;
            this.txtName.Location = new System.Drawing.Point(121, 29);
            this.txtName.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtName.MaxLength = 40;
            this.txtName.MaxValue = double.MaxValue;
            this.txtName.MinDateTime = new System.DateTime(((long)(0)));
            this.txtName.MinValue = double.MinValue;
            this.txtName.Name = "txtName";
            this.txtName.ShowHoursIfZero = false;
            this.txtName.ShowSeconds = true;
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
            this.txtConnectionType.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtConnectionType.DecimalPlaces = 2;
            this.txtConnectionType.ErrorIndicator = null;
            this.txtConnectionType.Location = new System.Drawing.Point(121, 3);
            this.txtConnectionType.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtConnectionType.MaxValue = double.MaxValue;
            this.txtConnectionType.MinDateTime = new System.DateTime(((long)(0)));
            this.txtConnectionType.MinValue = double.MinValue;
            this.txtConnectionType.Name = "txtConnectionType";
            this.txtConnectionType.ReadOnly = true;
            this.txtConnectionType.ShowHoursIfZero = false;
            this.txtConnectionType.ShowSeconds = true;
            this.txtConnectionType.Size = new System.Drawing.Size(262, 20);
            this.txtConnectionType.TabIndex = 1;
            // 
            // pnlCOMPort
            // 
            this.pnlCOMPort.Controls.Add(this.nudCOMPort);
            this.pnlCOMPort.Controls.Add(this.lblCOMPort);
            this.pnlCOMPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCOMPort.Location = new System.Drawing.Point(0, 232);
            this.pnlCOMPort.Name = "pnlCOMPort";
            this.pnlCOMPort.Size = new System.Drawing.Size(395, 26);
            this.pnlCOMPort.TabIndex = 3;
            // 
            // nudCOMPort
            // 
            this.nudCOMPort.Location = new System.Drawing.Point(121, 6);
            this.nudCOMPort.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudCOMPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCOMPort.Name = "nudCOMPort";
            this.nudCOMPort.Size = new System.Drawing.Size(46, 20);
            this.nudCOMPort.TabIndex = 1;
            this.nudCOMPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.pnlSerial.Location = new System.Drawing.Point(0, 258);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(395, 82);
            this.pnlSerial.TabIndex = 4;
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
            this.cbBaud.Location = new System.Drawing.Point(121, 61);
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
            this.cbParity.Location = new System.Drawing.Point(121, 34);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(87, 21);
            this.cbParity.TabIndex = 3;
            this.cbParity.SelectedIndexChanged += new System.EventHandler(this.cbParity_SelectedIndexChanged);
            // 
            // nudBits
            // 
            this.nudBits.Location = new System.Drawing.Point(121, 7);
            this.nudBits.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudBits.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudBits.Name = "nudBits";
            this.nudBits.Size = new System.Drawing.Size(46, 20);
            this.nudBits.TabIndex = 1;
            this.nudBits.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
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
            // txtOutstation
            // 
            this.txtOutstation.AllowBlank = true;
            this.txtOutstation.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtOutstation.DecimalPlaces = 2;
            this.txtOutstation.ErrorIndicator = null;
            this.txtOutstation.Location = new System.Drawing.Point(121, 6);
            this.txtOutstation.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtOutstation.MaxLength = 32;
            this.txtOutstation.MaxValue = double.MaxValue;
            this.txtOutstation.MinDateTime = new System.DateTime(((long)(0)));
            this.txtOutstation.MinValue = double.MinValue;
            this.txtOutstation.Name = "txtOutstation";
            this.txtOutstation.ShowHoursIfZero = false;
            this.txtOutstation.ShowSeconds = true;
            this.txtOutstation.Size = new System.Drawing.Size(262, 20);
            this.txtOutstation.TabIndex = 1;
            this.txtOutstation.Validating += new System.ComponentModel.CancelEventHandler(this.txtOutstation_Validating);
            this.txtOutstation.Validated += new System.EventHandler(this.txtOutstation_Validated);
            // 
            // lblOutstation
            // 
            this.lblOutstation.AutoSize = true;
            this.lblOutstation.Location = new System.Drawing.Point(12, 8);
            this.lblOutstation.Name = "lblOutstation";
            this.lblOutstation.Size = new System.Drawing.Size(55, 13);
            this.lblOutstation.TabIndex = 0;
            this.lblOutstation.Text = "Outstation";
            // 
            // pnlModem
            // 
            this.pnlModem.Controls.Add(this.txtInitString);
            this.pnlModem.Controls.Add(this.lblInitString);
            this.pnlModem.Controls.Add(this.txtTelephone);
            this.pnlModem.Controls.Add(this.lblTelephone);
            this.pnlModem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModem.Location = new System.Drawing.Point(0, 500);
            this.pnlModem.Name = "pnlModem";
            this.pnlModem.Size = new System.Drawing.Size(395, 52);
            this.pnlModem.TabIndex = 8;
            // 
            // txtInitString
            // 
            this.txtInitString.AllowBlank = true;
            this.txtInitString.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtInitString.DecimalPlaces = 2;
            this.txtInitString.ErrorIndicator = null;
            this.txtInitString.Location = new System.Drawing.Point(121, 32);
            this.txtInitString.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtInitString.MaxLength = 32;
            this.txtInitString.MaxValue = double.MaxValue;
            this.txtInitString.MinDateTime = new System.DateTime(((long)(0)));
            this.txtInitString.MinValue = double.MinValue;
            this.txtInitString.Name = "txtInitString";
            this.txtInitString.ShowHoursIfZero = false;
            this.txtInitString.ShowSeconds = true;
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
            this.txtTelephone.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtTelephone.DecimalPlaces = 2;
            this.txtTelephone.ErrorIndicator = null;
            this.txtTelephone.Location = new System.Drawing.Point(121, 6);
            this.txtTelephone.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTelephone.MaxLength = 32;
            this.txtTelephone.MaxValue = 2147483647D;
            this.txtTelephone.MinDateTime = new System.DateTime(((long)(0)));
            this.txtTelephone.MinValue = -2147483648D;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.ShowHoursIfZero = false;
            this.txtTelephone.ShowSeconds = true;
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
            this.pnlHost.Location = new System.Drawing.Point(0, 180);
            this.pnlHost.Name = "pnlHost";
            this.pnlHost.Size = new System.Drawing.Size(395, 52);
            this.pnlHost.TabIndex = 2;
            // 
            // txtPort
            // 
            this.txtPort.AllowBlank = true;
            this.txtPort.DataType = TELLERA.AppFwk.ENTTBDataType.Integer;
            this.txtPort.DecimalPlaces = 2;
            this.txtPort.ErrorIndicator = null;
            this.txtPort.Location = new System.Drawing.Point(121, 32);
            this.txtPort.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtPort.MaxValue = 65535D;
            this.txtPort.MinDateTime = new System.DateTime(((long)(0)));
            this.txtPort.MinValue = 0D;
            this.txtPort.Name = "txtPort";
            this.txtPort.ShowHoursIfZero = false;
            this.txtPort.ShowSeconds = true;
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
            this.txtHost.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtHost.DecimalPlaces = 2;
            this.txtHost.ErrorIndicator = null;
            this.txtHost.Location = new System.Drawing.Point(121, 6);
            this.txtHost.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtHost.MaxLength = 32;
            this.txtHost.MaxValue = 2147483647D;
            this.txtHost.MinDateTime = new System.DateTime(((long)(0)));
            this.txtHost.MinValue = -2147483648D;
            this.txtHost.Name = "txtHost";
            this.txtHost.ShowHoursIfZero = false;
            this.txtHost.ShowSeconds = true;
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
            // pnlDSM
            // 
            this.pnlDSM.Controls.Add(this.ckUseDSM);
            this.pnlDSM.Controls.Add(this.lblUseDSM);
            this.pnlDSM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDSM.Location = new System.Drawing.Point(0, 632);
            this.pnlDSM.Name = "pnlDSM";
            this.pnlDSM.Size = new System.Drawing.Size(395, 26);
            this.pnlDSM.TabIndex = 11;
            // 
            // ckUseDSM
            // 
            this.ckUseDSM.AutoSize = true;
            this.ckUseDSM.Location = new System.Drawing.Point(121, 5);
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
            this.pnlOutstation.Location = new System.Drawing.Point(0, 421);
            this.pnlOutstation.Name = "pnlOutstation";
            this.pnlOutstation.Size = new System.Drawing.Size(395, 26);
            this.pnlOutstation.TabIndex = 6;
            // 
            // pnlPhysicalDeviceID
            // 
            this.pnlPhysicalDeviceID.Controls.Add(this.cbPhysicalDeviceLength);
            this.pnlPhysicalDeviceID.Controls.Add(this.lblPhysicalDeviceLength);
            this.pnlPhysicalDeviceID.Controls.Add(this.nudPhysicalDeviceID);
            this.pnlPhysicalDeviceID.Controls.Add(this.lblPhysicalDeviceID);
            this.pnlPhysicalDeviceID.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhysicalDeviceID.Location = new System.Drawing.Point(0, 447);
            this.pnlPhysicalDeviceID.Name = "pnlPhysicalDeviceID";
            this.pnlPhysicalDeviceID.Size = new System.Drawing.Size(395, 53);
            this.pnlPhysicalDeviceID.TabIndex = 7;
            // 
            // cbPhysicalDeviceLength
            // 
            this.cbPhysicalDeviceLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhysicalDeviceLength.FormattingEnabled = true;
            this.cbPhysicalDeviceLength.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbPhysicalDeviceLength.Location = new System.Drawing.Point(121, 32);
            this.cbPhysicalDeviceLength.MaxDropDownItems = 3;
            this.cbPhysicalDeviceLength.Name = "cbPhysicalDeviceLength";
            this.cbPhysicalDeviceLength.ReadOnly = false;
            this.cbPhysicalDeviceLength.Size = new System.Drawing.Size(87, 21);
            this.cbPhysicalDeviceLength.TabIndex = 3;
            this.cbPhysicalDeviceLength.SelectedIndexChanged += new System.EventHandler(this.cbPhysicalDeviceLength_SelectedIndexChanged);
            // 
            // lblPhysicalDeviceLength
            // 
            this.lblPhysicalDeviceLength.AutoSize = true;
            this.lblPhysicalDeviceLength.Location = new System.Drawing.Point(12, 35);
            this.lblPhysicalDeviceLength.Name = "lblPhysicalDeviceLength";
            this.lblPhysicalDeviceLength.Size = new System.Drawing.Size(106, 13);
            this.lblPhysicalDeviceLength.TabIndex = 2;
            this.lblPhysicalDeviceLength.Text = "Physical Device Size";
            // 
            // nudPhysicalDeviceID
            // 
            this.nudPhysicalDeviceID.Location = new System.Drawing.Point(121, 6);
            this.nudPhysicalDeviceID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPhysicalDeviceID.Name = "nudPhysicalDeviceID";
            this.nudPhysicalDeviceID.Size = new System.Drawing.Size(87, 20);
            this.nudPhysicalDeviceID.TabIndex = 1;
            this.nudPhysicalDeviceID.ValueChanged += new System.EventHandler(this.nudPhysicalDeviceID_ValueChanged);
            // 
            // lblPhysicalDeviceID
            // 
            this.lblPhysicalDeviceID.AutoSize = true;
            this.lblPhysicalDeviceID.Location = new System.Drawing.Point(12, 8);
            this.lblPhysicalDeviceID.Name = "lblPhysicalDeviceID";
            this.lblPhysicalDeviceID.Size = new System.Drawing.Size(97, 13);
            this.lblPhysicalDeviceID.TabIndex = 0;
            this.lblPhysicalDeviceID.Text = "Physical Device ID";
            // 
            // pnlSerialDLMS
            // 
            this.pnlSerialDLMS.Controls.Add(this.lblMaxInformationFieldReceive);
            this.pnlSerialDLMS.Controls.Add(this.nudMaxInformationFieldReceive);
            this.pnlSerialDLMS.Controls.Add(this.lblMaxInformationFieldTransmit);
            this.pnlSerialDLMS.Controls.Add(this.nudMaxInformationFieldTransmit);
            this.pnlSerialDLMS.Controls.Add(this.lblBaudRateDLMS);
            this.pnlSerialDLMS.Controls.Add(this.cbBaudRateDLMS);
            this.pnlSerialDLMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSerialDLMS.Location = new System.Drawing.Point(0, 340);
            this.pnlSerialDLMS.Name = "pnlSerialDLMS";
            this.pnlSerialDLMS.Size = new System.Drawing.Size(395, 81);
            this.pnlSerialDLMS.TabIndex = 5;
            // 
            // lblMaxInformationFieldReceive
            // 
            this.lblMaxInformationFieldReceive.AutoSize = true;
            this.lblMaxInformationFieldReceive.Location = new System.Drawing.Point(12, 62);
            this.lblMaxInformationFieldReceive.Name = "lblMaxInformationFieldReceive";
            this.lblMaxInformationFieldReceive.Size = new System.Drawing.Size(91, 13);
            this.lblMaxInformationFieldReceive.TabIndex = 4;
            this.lblMaxInformationFieldReceive.Text = "Max Info Field RX";
            // 
            // nudMaxInformationFieldReceive
            // 
            this.nudMaxInformationFieldReceive.Location = new System.Drawing.Point(121, 60);
            this.nudMaxInformationFieldReceive.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudMaxInformationFieldReceive.Name = "nudMaxInformationFieldReceive";
            this.nudMaxInformationFieldReceive.Size = new System.Drawing.Size(87, 20);
            this.nudMaxInformationFieldReceive.TabIndex = 5;
            this.nudMaxInformationFieldReceive.ValueChanged += new System.EventHandler(this.nudMaxInformationFieldReceive_ValueChanged);
            // 
            // lblMaxInformationFieldTransmit
            // 
            this.lblMaxInformationFieldTransmit.AutoSize = true;
            this.lblMaxInformationFieldTransmit.Location = new System.Drawing.Point(12, 36);
            this.lblMaxInformationFieldTransmit.Name = "lblMaxInformationFieldTransmit";
            this.lblMaxInformationFieldTransmit.Size = new System.Drawing.Size(90, 13);
            this.lblMaxInformationFieldTransmit.TabIndex = 2;
            this.lblMaxInformationFieldTransmit.Text = "Max Info Field TX";
            // 
            // nudMaxInformationFieldTransmit
            // 
            this.nudMaxInformationFieldTransmit.Location = new System.Drawing.Point(121, 34);
            this.nudMaxInformationFieldTransmit.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudMaxInformationFieldTransmit.Name = "nudMaxInformationFieldTransmit";
            this.nudMaxInformationFieldTransmit.Size = new System.Drawing.Size(87, 20);
            this.nudMaxInformationFieldTransmit.TabIndex = 3;
            this.nudMaxInformationFieldTransmit.ValueChanged += new System.EventHandler(this.nudMaxInformationFieldTransmit_ValueChanged);
            // 
            // lblBaudRateDLMS
            // 
            this.lblBaudRateDLMS.AutoSize = true;
            this.lblBaudRateDLMS.Location = new System.Drawing.Point(12, 8);
            this.lblBaudRateDLMS.Name = "lblBaudRateDLMS";
            this.lblBaudRateDLMS.Size = new System.Drawing.Size(58, 13);
            this.lblBaudRateDLMS.TabIndex = 0;
            this.lblBaudRateDLMS.Text = "Baud Rate";
            // 
            // cbBaudRateDLMS
            // 
            this.cbBaudRateDLMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRateDLMS.FormattingEnabled = true;
            this.cbBaudRateDLMS.Location = new System.Drawing.Point(121, 6);
            this.cbBaudRateDLMS.Name = "cbBaudRateDLMS";
            this.cbBaudRateDLMS.Size = new System.Drawing.Size(87, 21);
            this.cbBaudRateDLMS.TabIndex = 1;
            this.cbBaudRateDLMS.SelectedIndexChanged += new System.EventHandler(this.cbBaudRateDLMS_SelectedIndexChanged);
            // 
            // pnlCOSEMTimeOut
            // 
            this.pnlCOSEMTimeOut.Controls.Add(this.lblCOSEMTimeOutUnits);
            this.pnlCOSEMTimeOut.Controls.Add(this.nudCOSEMTimeOut);
            this.pnlCOSEMTimeOut.Controls.Add(this.lblCOSEMTimeOut);
            this.pnlCOSEMTimeOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCOSEMTimeOut.Location = new System.Drawing.Point(0, 658);
            this.pnlCOSEMTimeOut.Name = "pnlCOSEMTimeOut";
            this.pnlCOSEMTimeOut.Size = new System.Drawing.Size(395, 26);
            this.pnlCOSEMTimeOut.TabIndex = 12;
            // 
            // lblCOSEMTimeOutUnits
            // 
            this.lblCOSEMTimeOutUnits.AutoSize = true;
            this.lblCOSEMTimeOutUnits.Location = new System.Drawing.Point(173, 8);
            this.lblCOSEMTimeOutUnits.Name = "lblCOSEMTimeOutUnits";
            this.lblCOSEMTimeOutUnits.Size = new System.Drawing.Size(49, 13);
            this.lblCOSEMTimeOutUnits.TabIndex = 2;
            this.lblCOSEMTimeOutUnits.Text = "Seconds";
            // 
            // nudCOSEMTimeOut
            // 
            this.nudCOSEMTimeOut.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudCOSEMTimeOut.Location = new System.Drawing.Point(121, 6);
            this.nudCOSEMTimeOut.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.nudCOSEMTimeOut.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudCOSEMTimeOut.Name = "nudCOSEMTimeOut";
            this.nudCOSEMTimeOut.Size = new System.Drawing.Size(46, 20);
            this.nudCOSEMTimeOut.TabIndex = 1;
            this.nudCOSEMTimeOut.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudCOSEMTimeOut.ValueChanged += new System.EventHandler(this.nudCOSEMTimeOut_ValueChanged);
            // 
            // lblCOSEMTimeOut
            // 
            this.lblCOSEMTimeOut.AutoSize = true;
            this.lblCOSEMTimeOut.Location = new System.Drawing.Point(12, 8);
            this.lblCOSEMTimeOut.Name = "lblCOSEMTimeOut";
            this.lblCOSEMTimeOut.Size = new System.Drawing.Size(87, 13);
            this.lblCOSEMTimeOut.TabIndex = 0;
            this.lblCOSEMTimeOut.Text = "Comms Time-Out";
            // 
            // txtClientSystemTitle
            // 
            this.txtClientSystemTitle.AllowBlank = false;
            this.txtClientSystemTitle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientSystemTitle.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtClientSystemTitle.DecimalPlaces = 2;
            this.txtClientSystemTitle.ErrorIndicator = null;
            this.txtClientSystemTitle.Location = new System.Drawing.Point(121, 6);
            this.txtClientSystemTitle.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtClientSystemTitle.MaxLength = 8;
            this.txtClientSystemTitle.MaxValue = 4294967295D;
            this.txtClientSystemTitle.MinDateTime = new System.DateTime(((long)(0)));
            this.txtClientSystemTitle.MinValue = 0D;
            this.txtClientSystemTitle.Name = "txtClientSystemTitle";
            this.txtClientSystemTitle.ShowHoursIfZero = false;
            this.txtClientSystemTitle.ShowSeconds = true;
            this.txtClientSystemTitle.Size = new System.Drawing.Size(121, 20);
            this.txtClientSystemTitle.TabIndex = 1;
            this.txtClientSystemTitle.Validated += new System.EventHandler(this.txtClientSystemTitle_Validated);
            // 
            // lblClientSystemTitle
            // 
            this.lblClientSystemTitle.Location = new System.Drawing.Point(12, 9);
            this.lblClientSystemTitle.Name = "lblClientSystemTitle";
            this.lblClientSystemTitle.Size = new System.Drawing.Size(108, 13);
            this.lblClientSystemTitle.TabIndex = 0;
            this.lblClientSystemTitle.Text = "Client System Title";
            // 
            // pnlTCPIPDLMS
            // 
            this.pnlTCPIPDLMS.Controls.Add(this.lblResponseTimeOutUnits);
            this.pnlTCPIPDLMS.Controls.Add(this.nudResponseTimeOut);
            this.pnlTCPIPDLMS.Controls.Add(this.lblResponseTimeOut);
            this.pnlTCPIPDLMS.Controls.Add(this.txtLocalPort);
            this.pnlTCPIPDLMS.Controls.Add(this.lblLocalPort);
            this.pnlTCPIPDLMS.Controls.Add(this.txtLocalAddress);
            this.pnlTCPIPDLMS.Controls.Add(this.lblLocalAddress);
            this.pnlTCPIPDLMS.Controls.Add(this.txtServerPort);
            this.pnlTCPIPDLMS.Controls.Add(this.lblServerPort);
            this.pnlTCPIPDLMS.Controls.Add(this.txtServerAddress);
            this.pnlTCPIPDLMS.Controls.Add(this.lblServerAddress);
            this.pnlTCPIPDLMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTCPIPDLMS.Location = new System.Drawing.Point(0, 49);
            this.pnlTCPIPDLMS.Name = "pnlTCPIPDLMS";
            this.pnlTCPIPDLMS.Size = new System.Drawing.Size(395, 131);
            this.pnlTCPIPDLMS.TabIndex = 1;
            // 
            // lblResponseTimeOutUnits
            // 
            this.lblResponseTimeOutUnits.AutoSize = true;
            this.lblResponseTimeOutUnits.Location = new System.Drawing.Point(173, 113);
            this.lblResponseTimeOutUnits.Name = "lblResponseTimeOutUnits";
            this.lblResponseTimeOutUnits.Size = new System.Drawing.Size(49, 13);
            this.lblResponseTimeOutUnits.TabIndex = 10;
            this.lblResponseTimeOutUnits.Text = "Seconds";
            // 
            // nudResponseTimeOut
            // 
            this.nudResponseTimeOut.Location = new System.Drawing.Point(121, 110);
            this.nudResponseTimeOut.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudResponseTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudResponseTimeOut.Name = "nudResponseTimeOut";
            this.nudResponseTimeOut.Size = new System.Drawing.Size(46, 20);
            this.nudResponseTimeOut.TabIndex = 9;
            this.nudResponseTimeOut.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudResponseTimeOut.ValueChanged += new System.EventHandler(this.nudResponseTimeOut_ValueChanged);
            // 
            // lblResponseTimeOut
            // 
            this.lblResponseTimeOut.AutoSize = true;
            this.lblResponseTimeOut.Location = new System.Drawing.Point(12, 113);
            this.lblResponseTimeOut.Name = "lblResponseTimeOut";
            this.lblResponseTimeOut.Size = new System.Drawing.Size(99, 13);
            this.lblResponseTimeOut.TabIndex = 8;
            this.lblResponseTimeOut.Text = "Response Time-out";
            // 
            // txtLocalPort
            // 
            this.txtLocalPort.AllowBlank = true;
            this.txtLocalPort.DataType = TELLERA.AppFwk.ENTTBDataType.Integer;
            this.txtLocalPort.DecimalPlaces = 2;
            this.txtLocalPort.ErrorIndicator = null;
            this.txtLocalPort.Location = new System.Drawing.Point(121, 84);
            this.txtLocalPort.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLocalPort.MaxValue = 65535D;
            this.txtLocalPort.MinDateTime = new System.DateTime(((long)(0)));
            this.txtLocalPort.MinValue = 0D;
            this.txtLocalPort.Name = "txtLocalPort";
            this.txtLocalPort.ShowHoursIfZero = false;
            this.txtLocalPort.ShowSeconds = true;
            this.txtLocalPort.Size = new System.Drawing.Size(64, 20);
            this.txtLocalPort.TabIndex = 7;
            this.txtLocalPort.Validated += new System.EventHandler(this.txtLocalPort_Validated);
            // 
            // lblLocalPort
            // 
            this.lblLocalPort.AutoSize = true;
            this.lblLocalPort.Location = new System.Drawing.Point(12, 87);
            this.lblLocalPort.Name = "lblLocalPort";
            this.lblLocalPort.Size = new System.Drawing.Size(55, 13);
            this.lblLocalPort.TabIndex = 6;
            this.lblLocalPort.Text = "Local Port";
            // 
            // txtLocalAddress
            // 
            this.txtLocalAddress.AllowBlank = true;
            this.txtLocalAddress.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtLocalAddress.DecimalPlaces = 2;
            this.txtLocalAddress.ErrorIndicator = null;
            this.txtLocalAddress.Location = new System.Drawing.Point(121, 58);
            this.txtLocalAddress.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLocalAddress.MaxLength = 32;
            this.txtLocalAddress.MaxValue = 2147483647D;
            this.txtLocalAddress.MinDateTime = new System.DateTime(((long)(0)));
            this.txtLocalAddress.MinValue = -2147483648D;
            this.txtLocalAddress.Name = "txtLocalAddress";
            this.txtLocalAddress.ShowHoursIfZero = false;
            this.txtLocalAddress.ShowSeconds = true;
            this.txtLocalAddress.Size = new System.Drawing.Size(262, 20);
            this.txtLocalAddress.TabIndex = 5;
            this.txtLocalAddress.Validated += new System.EventHandler(this.txtLocalAddress_Validated);
            // 
            // lblLocalAddress
            // 
            this.lblLocalAddress.AutoSize = true;
            this.lblLocalAddress.Location = new System.Drawing.Point(12, 61);
            this.lblLocalAddress.Name = "lblLocalAddress";
            this.lblLocalAddress.Size = new System.Drawing.Size(74, 13);
            this.lblLocalAddress.TabIndex = 4;
            this.lblLocalAddress.Text = "Local Address";
            // 
            // txtServerPort
            // 
            this.txtServerPort.AllowBlank = true;
            this.txtServerPort.DataType = TELLERA.AppFwk.ENTTBDataType.Integer;
            this.txtServerPort.DecimalPlaces = 2;
            this.txtServerPort.ErrorIndicator = null;
            this.txtServerPort.Location = new System.Drawing.Point(121, 32);
            this.txtServerPort.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtServerPort.MaxValue = 65535D;
            this.txtServerPort.MinDateTime = new System.DateTime(((long)(0)));
            this.txtServerPort.MinValue = 0D;
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.ShowHoursIfZero = false;
            this.txtServerPort.ShowSeconds = true;
            this.txtServerPort.Size = new System.Drawing.Size(64, 20);
            this.txtServerPort.TabIndex = 3;
            this.txtServerPort.Validated += new System.EventHandler(this.txtServerPort_Validated);
            // 
            // lblServerPort
            // 
            this.lblServerPort.AutoSize = true;
            this.lblServerPort.Location = new System.Drawing.Point(12, 35);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Size = new System.Drawing.Size(60, 13);
            this.lblServerPort.TabIndex = 2;
            this.lblServerPort.Text = "Server Port";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.AllowBlank = true;
            this.txtServerAddress.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtServerAddress.DecimalPlaces = 2;
            this.txtServerAddress.ErrorIndicator = null;
            this.txtServerAddress.Location = new System.Drawing.Point(121, 6);
            this.txtServerAddress.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtServerAddress.MaxLength = 32;
            this.txtServerAddress.MaxValue = 2147483647D;
            this.txtServerAddress.MinDateTime = new System.DateTime(((long)(0)));
            this.txtServerAddress.MinValue = -2147483648D;
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.ShowHoursIfZero = false;
            this.txtServerAddress.ShowSeconds = true;
            this.txtServerAddress.Size = new System.Drawing.Size(262, 20);
            this.txtServerAddress.TabIndex = 1;
            this.txtServerAddress.Validated += new System.EventHandler(this.txtServerAddress_Validated);
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Location = new System.Drawing.Point(12, 9);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new System.Drawing.Size(79, 13);
            this.lblServerAddress.TabIndex = 0;
            this.lblServerAddress.Text = "Server Address";
            // 
            // pnlEuridis2
            // 
            this.pnlEuridis2.Controls.Add(this.cbEuridis2Baud);
            this.pnlEuridis2.Controls.Add(this.lblEuridis2Baud);
            this.pnlEuridis2.Controls.Add(this.txtSecondaryStationAddress);
            this.pnlEuridis2.Controls.Add(this.lblSecondaryStationAddress);
            this.pnlEuridis2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEuridis2.Location = new System.Drawing.Point(0, 552);
            this.pnlEuridis2.Name = "pnlEuridis2";
            this.pnlEuridis2.Size = new System.Drawing.Size(395, 53);
            this.pnlEuridis2.TabIndex = 9;
            // 
            // cbEuridis2Baud
            // 
            this.cbEuridis2Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEuridis2Baud.FormattingEnabled = true;
            this.cbEuridis2Baud.Location = new System.Drawing.Point(121, 32);
            this.cbEuridis2Baud.Name = "cbEuridis2Baud";
            this.cbEuridis2Baud.ReadOnly = false;
            this.cbEuridis2Baud.Size = new System.Drawing.Size(121, 21);
            this.cbEuridis2Baud.TabIndex = 4;
            this.cbEuridis2Baud.SelectionChangeCommitted += new System.EventHandler(this.cbEuridis2Baud_SelectionChangeCommitted);
            // 
            // lblEuridis2Baud
            // 
            this.lblEuridis2Baud.AutoSize = true;
            this.lblEuridis2Baud.Location = new System.Drawing.Point(12, 35);
            this.lblEuridis2Baud.Name = "lblEuridis2Baud";
            this.lblEuridis2Baud.Size = new System.Drawing.Size(58, 13);
            this.lblEuridis2Baud.TabIndex = 3;
            this.lblEuridis2Baud.Text = "Baud Rate";
            // 
            // txtSecondaryStationAddress
            // 
            this.txtSecondaryStationAddress.AllowBlank = false;
            this.txtSecondaryStationAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSecondaryStationAddress.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtSecondaryStationAddress.DecimalPlaces = 2;
            this.txtSecondaryStationAddress.ErrorIndicator = null;
            this.txtSecondaryStationAddress.Location = new System.Drawing.Point(121, 6);
            this.txtSecondaryStationAddress.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSecondaryStationAddress.MaxLength = 12;
            this.txtSecondaryStationAddress.MaxValue = 4294967295D;
            this.txtSecondaryStationAddress.MinDateTime = new System.DateTime(((long)(0)));
            this.txtSecondaryStationAddress.MinValue = 0D;
            this.txtSecondaryStationAddress.Name = "txtSecondaryStationAddress";
            this.txtSecondaryStationAddress.ShowHoursIfZero = false;
            this.txtSecondaryStationAddress.ShowSeconds = true;
            this.txtSecondaryStationAddress.Size = new System.Drawing.Size(121, 20);
            this.txtSecondaryStationAddress.TabIndex = 1;
            this.txtSecondaryStationAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecondaryStationAddress_KeyPress);
            this.txtSecondaryStationAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtSecondaryStationAddress_Validating);
            this.txtSecondaryStationAddress.Validated += new System.EventHandler(this.txtSecondaryStationAddress_Validated);
            // 
            // lblSecondaryStationAddress
            // 
            this.lblSecondaryStationAddress.Location = new System.Drawing.Point(12, 4);
            this.lblSecondaryStationAddress.Name = "lblSecondaryStationAddress";
            this.lblSecondaryStationAddress.Size = new System.Drawing.Size(108, 26);
            this.lblSecondaryStationAddress.TabIndex = 0;
            this.lblSecondaryStationAddress.Text = "Secondary Station Address";
            // 
            // pnlClientSystemTitle
            // 
            this.pnlClientSystemTitle.Controls.Add(this.txtClientSystemTitle);
            this.pnlClientSystemTitle.Controls.Add(this.lblClientSystemTitle);
            this.pnlClientSystemTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientSystemTitle.Location = new System.Drawing.Point(0, 605);
            this.pnlClientSystemTitle.Name = "pnlClientSystemTitle";
            this.pnlClientSystemTitle.Size = new System.Drawing.Size(395, 27);
            this.pnlClientSystemTitle.TabIndex = 10;
            // 
            // UIMaintConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 722);
            this.Controls.Add(this.pnlCOSEMTimeOut);
            this.Controls.Add(this.pnlDSM);
            this.Controls.Add(this.pnlClientSystemTitle);
            this.Controls.Add(this.pnlEuridis2);
            this.Controls.Add(this.pnlModem);
            this.Controls.Add(this.pnlPhysicalDeviceID);
            this.Controls.Add(this.pnlOutstation);
            this.Controls.Add(this.pnlSerialDLMS);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlCOMPort);
            this.Controls.Add(this.pnlHost);
            this.Controls.Add(this.pnlTCPIPDLMS);
            this.Controls.Add(this.pnlBasicDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIMaintConnection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create a Connection";
            this.Load += new System.EventHandler(this.UIMaintConnection_Load);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlTCPIPDLMS, 0);
            this.Controls.SetChildIndex(this.pnlHost, 0);
            this.Controls.SetChildIndex(this.pnlCOMPort, 0);
            this.Controls.SetChildIndex(this.pnlSerial, 0);
            this.Controls.SetChildIndex(this.pnlSerialDLMS, 0);
            this.Controls.SetChildIndex(this.pnlOutstation, 0);
            this.Controls.SetChildIndex(this.pnlPhysicalDeviceID, 0);
            this.Controls.SetChildIndex(this.pnlModem, 0);
            this.Controls.SetChildIndex(this.pnlEuridis2, 0);
            this.Controls.SetChildIndex(this.pnlClientSystemTitle, 0);
            this.Controls.SetChildIndex(this.pnlDSM, 0);
            this.Controls.SetChildIndex(this.pnlCOSEMTimeOut, 0);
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
            this.pnlPhysicalDeviceID.ResumeLayout(false);
            this.pnlPhysicalDeviceID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhysicalDeviceID)).EndInit();
            this.pnlSerialDLMS.ResumeLayout(false);
            this.pnlSerialDLMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxInformationFieldReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxInformationFieldTransmit)).EndInit();
            this.pnlCOSEMTimeOut.ResumeLayout(false);
            this.pnlCOSEMTimeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOSEMTimeOut)).EndInit();
            this.pnlTCPIPDLMS.ResumeLayout(false);
            this.pnlTCPIPDLMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponseTimeOut)).EndInit();
            this.pnlEuridis2.ResumeLayout(false);
            this.pnlEuridis2.PerformLayout();
            this.pnlClientSystemTitle.ResumeLayout(false);
            this.pnlClientSystemTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlBasicDetails;
        private TELLERA.AppFwk.ECTypedTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private TELLERA.AppFwk.ECTypedTextBox txtConnectionType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.Panel pnlCOMPort;
        private System.Windows.Forms.NumericUpDown nudCOMPort;
        private System.Windows.Forms.Label lblCOMPort;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.NumericUpDown nudBits;
        private System.Windows.Forms.Label lblBits;
        private TELLERA.AppFwk.ECTypedTextBox txtOutstation;
        private System.Windows.Forms.Label lblOutstation;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.Panel pnlHost;
        private TELLERA.AppFwk.ECTypedTextBox txtPort;
        private System.Windows.Forms.Label lblPort;
        private TELLERA.AppFwk.ECTypedTextBox txtHost;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.Panel pnlModem;
        private TELLERA.AppFwk.ECTypedTextBox txtInitString;
        private System.Windows.Forms.Label lblInitString;
        private TELLERA.AppFwk.ECTypedTextBox txtTelephone;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.Panel pnlDSM;
        private System.Windows.Forms.CheckBox ckUseDSM;
        private System.Windows.Forms.Label lblUseDSM;
        private System.Windows.Forms.Panel pnlOutstation;
        private System.Windows.Forms.Panel pnlPhysicalDeviceID;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudPhysicalDeviceID;
        private System.Windows.Forms.Label lblPhysicalDeviceID;
        private System.Windows.Forms.Panel pnlSerialDLMS;
        private System.Windows.Forms.Label lblBaudRateDLMS;
        private System.Windows.Forms.ComboBox cbBaudRateDLMS;
        private System.Windows.Forms.Panel pnlCOSEMTimeOut;
        private System.Windows.Forms.Label lblCOSEMTimeOutUnits;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudCOSEMTimeOut;
        private System.Windows.Forms.Label lblCOSEMTimeOut;
        private System.Windows.Forms.Panel pnlTCPIPDLMS;
        private System.Windows.Forms.Label lblResponseTimeOutUnits;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudResponseTimeOut;
        private System.Windows.Forms.Label lblResponseTimeOut;
        private TELLERA.AppFwk.ECTypedTextBox txtLocalPort;
        private System.Windows.Forms.Label lblLocalPort;
        private TELLERA.AppFwk.ECTypedTextBox txtLocalAddress;
        private System.Windows.Forms.Label lblLocalAddress;
        private TELLERA.AppFwk.ECTypedTextBox txtServerPort;
        private System.Windows.Forms.Label lblServerPort;
        private TELLERA.AppFwk.ECTypedTextBox txtServerAddress;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.Panel pnlEuridis2;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbEuridis2Baud;
        private System.Windows.Forms.Label lblEuridis2Baud;
        private TELLERA.AppFwk.ECTypedTextBox txtSecondaryStationAddress;
        private System.Windows.Forms.Label lblSecondaryStationAddress;
        private System.Windows.Forms.Label lblMaxInformationFieldTransmit;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudMaxInformationFieldTransmit;
        private System.Windows.Forms.Label lblMaxInformationFieldReceive;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudMaxInformationFieldReceive;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbPhysicalDeviceLength;
        private System.Windows.Forms.Label lblPhysicalDeviceLength;
        private TELLERA.AppFwk.ECTypedTextBox txtClientSystemTitle;
        private System.Windows.Forms.Label lblClientSystemTitle;
        private System.Windows.Forms.Panel pnlClientSystemTitle;
    }
}

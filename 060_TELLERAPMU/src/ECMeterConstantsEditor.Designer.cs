namespace TELLERA.PMU
{
    partial class ECMeterConstantsEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pnlCTVTRatio = new System.Windows.Forms.Panel();
            this.cgbCTVTRatio = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.pnlVoltageConnection = new System.Windows.Forms.Panel();
            this.gbVoltageConnection = new System.Windows.Forms.GroupBox();
            this.txtVoltageRatio = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblVoltageColon = new System.Windows.Forms.Label();
            this.lblVoltageEquals = new System.Windows.Forms.Label();
            this.cbVoltageSecondary = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbVoltagePrimary = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblVoltageRatio = new System.Windows.Forms.Label();
            this.lblVoltageSecondary = new System.Windows.Forms.Label();
            this.lblVoltagePrimary = new System.Windows.Forms.Label();
            this.rbVoltageVT = new System.Windows.Forms.RadioButton();
            this.lblVoltageVT = new System.Windows.Forms.Label();
            this.rbVoltageDirect = new System.Windows.Forms.RadioButton();
            this.lblVoltageDirect = new System.Windows.Forms.Label();
            this.pnlCurrentConnection = new System.Windows.Forms.Panel();
            this.gbCurrentConnection = new System.Windows.Forms.GroupBox();
            this.lblCurrentBillingReset = new System.Windows.Forms.Label();
            this.ckCurrentBillingReset = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.txtCurrentRatio = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblCurrentColon = new System.Windows.Forms.Label();
            this.lblCurrentEquals = new System.Windows.Forms.Label();
            this.cbCurrentSecondary = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.cbCurrentPrimary = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCurrentRatio = new System.Windows.Forms.Label();
            this.lblCurrentSecondary = new System.Windows.Forms.Label();
            this.lblCurrentPrimary = new System.Windows.Forms.Label();
            this.rbCurrentCT = new System.Windows.Forms.RadioButton();
            this.lblCurrentCT = new System.Windows.Forms.Label();
            this.rbCurrentDirect = new System.Windows.Forms.RadioButton();
            this.lblCurrentDirect = new System.Windows.Forms.Label();
            this.pnlCTError = new System.Windows.Forms.Panel();
            this.cgbCTError = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblCTError = new System.Windows.Forms.Label();
            this.nudCTError = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlCTRatioDisplay = new System.Windows.Forms.Panel();
            this.cgbCTRatioDisplay = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblCTRatioDisplay = new System.Windows.Forms.Label();
            this.cbDisplayedAs = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblVTError = new System.Windows.Forms.Label();
            this.nudVTError = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.pnlCTVTRatio.SuspendLayout();
            this.cgbCTVTRatio.SuspendLayout();
            this.pnlVoltageConnection.SuspendLayout();
            this.gbVoltageConnection.SuspendLayout();
            this.pnlCurrentConnection.SuspendLayout();
            this.gbCurrentConnection.SuspendLayout();
            this.pnlCTError.SuspendLayout();
            this.cgbCTError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCTError)).BeginInit();
            this.pnlCTRatioDisplay.SuspendLayout();
            this.cgbCTRatioDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVTError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCTVTRatio
            // 
            this.pnlCTVTRatio.Controls.Add(this.cgbCTVTRatio);
            this.pnlCTVTRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCTVTRatio.Location = new System.Drawing.Point(4, 4);
            this.pnlCTVTRatio.Name = "pnlCTVTRatio";
            this.pnlCTVTRatio.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCTVTRatio.Size = new System.Drawing.Size(632, 192);
            this.pnlCTVTRatio.TabIndex = 1;
            // 
            // cgbCTVTRatio
            // 
            this.cgbCTVTRatio.Checked = false;
            this.cgbCTVTRatio.CheckEnabled = true;
            this.cgbCTVTRatio.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCTVTRatio.Text = "Meter Constants";
            this.cgbCTVTRatio.CheckVisible = true;
            this.cgbCTVTRatio.Controls.Add(this.pnlVoltageConnection);
            this.cgbCTVTRatio.Controls.Add(this.pnlCurrentConnection);
            this.cgbCTVTRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCTVTRatio.Location = new System.Drawing.Point(4, 4);
            this.cgbCTVTRatio.Name = "cgbCTVTRatio";
            this.cgbCTVTRatio.Size = new System.Drawing.Size(624, 184);
            this.cgbCTVTRatio.TabIndex = 0;
            this.cgbCTVTRatio.TabStop = false;
            this.cgbCTVTRatio.Text = "      Meter Constants";
            this.cgbCTVTRatio.CheckedChanged += new System.EventHandler(this.cgbCTVTRatio_CheckedChanged);
            // 
            // pnlVoltageConnection
            // 
            this.pnlVoltageConnection.Controls.Add(this.gbVoltageConnection);
            this.pnlVoltageConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltageConnection.Location = new System.Drawing.Point(3, 109);
            this.pnlVoltageConnection.Name = "pnlVoltageConnection";
            this.pnlVoltageConnection.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltageConnection.Size = new System.Drawing.Size(618, 72);
            this.pnlVoltageConnection.TabIndex = 2;
            // 
            // gbVoltageConnection
            // 
            this.gbVoltageConnection.Controls.Add(this.txtVoltageRatio);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageColon);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageEquals);
            this.gbVoltageConnection.Controls.Add(this.cbVoltageSecondary);
            this.gbVoltageConnection.Controls.Add(this.cbVoltagePrimary);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageRatio);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageSecondary);
            this.gbVoltageConnection.Controls.Add(this.lblVoltagePrimary);
            this.gbVoltageConnection.Controls.Add(this.rbVoltageVT);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageVT);
            this.gbVoltageConnection.Controls.Add(this.rbVoltageDirect);
            this.gbVoltageConnection.Controls.Add(this.lblVoltageDirect);
            this.gbVoltageConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVoltageConnection.Location = new System.Drawing.Point(4, 4);
            this.gbVoltageConnection.Name = "gbVoltageConnection";
            this.gbVoltageConnection.Size = new System.Drawing.Size(610, 64);
            this.gbVoltageConnection.TabIndex = 0;
            this.gbVoltageConnection.TabStop = false;
            this.gbVoltageConnection.Text = "Voltage Connection";
            // 
            // txtVoltageRatio
            // 
            this.txtVoltageRatio.AllowBlank = true;
            this.txtVoltageRatio.DataType = TELLERA.AppFwk.ENTTBDataType.Float;
            this.txtVoltageRatio.DecimalPlaces = 3;
            this.txtVoltageRatio.ErrorIndicator = null;
            this.txtVoltageRatio.Location = new System.Drawing.Point(266, 36);
            this.txtVoltageRatio.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVoltageRatio.MaxValue = 1.7976931348623157E+308;
            this.txtVoltageRatio.MinDateTime = new System.DateTime(((long)(0)));
            this.txtVoltageRatio.MinValue = -1.7976931348623157E+308;
            this.txtVoltageRatio.Name = "txtVoltageRatio";
            this.txtVoltageRatio.ReadOnly = true;
            this.txtVoltageRatio.ShowHoursIfZero = false;
            this.txtVoltageRatio.ShowSeconds = true;
            this.txtVoltageRatio.Size = new System.Drawing.Size(59, 20);
            this.txtVoltageRatio.TabIndex = 11;
            // 
            // lblVoltageColon
            // 
            this.lblVoltageColon.AutoSize = true;
            this.lblVoltageColon.Location = new System.Drawing.Point(153, 38);
            this.lblVoltageColon.Name = "lblVoltageColon";
            this.lblVoltageColon.Size = new System.Drawing.Size(10, 13);
            this.lblVoltageColon.TabIndex = 10;
            this.lblVoltageColon.Text = ":";
            // 
            // lblVoltageEquals
            // 
            this.lblVoltageEquals.AutoSize = true;
            this.lblVoltageEquals.Location = new System.Drawing.Point(243, 38);
            this.lblVoltageEquals.Name = "lblVoltageEquals";
            this.lblVoltageEquals.Size = new System.Drawing.Size(13, 13);
            this.lblVoltageEquals.TabIndex = 9;
            this.lblVoltageEquals.Text = "=";
            // 
            // cbVoltageSecondary
            // 
            this.cbVoltageSecondary.FormatString = "0";
            this.cbVoltageSecondary.FormattingEnabled = true;
            this.cbVoltageSecondary.Location = new System.Drawing.Point(169, 35);
            this.cbVoltageSecondary.Name = "cbVoltageSecondary";
            this.cbVoltageSecondary.ReadOnly = false;
            this.cbVoltageSecondary.Size = new System.Drawing.Size(59, 21);
            this.cbVoltageSecondary.TabIndex = 8;
            this.cbVoltageSecondary.Validating += new System.ComponentModel.CancelEventHandler(this.cbVoltageSecondary_Validating);
            this.cbVoltageSecondary.SelectedIndexChanged += new System.EventHandler(this.cbVoltageSecondary_SelectedIndexChanged);
            // 
            // cbVoltagePrimary
            // 
            this.cbVoltagePrimary.FormatString = "0";
            this.cbVoltagePrimary.FormattingEnabled = true;
            this.cbVoltagePrimary.Location = new System.Drawing.Point(90, 35);
            this.cbVoltagePrimary.Name = "cbVoltagePrimary";
            this.cbVoltagePrimary.ReadOnly = false;
            this.cbVoltagePrimary.Size = new System.Drawing.Size(59, 21);
            this.cbVoltagePrimary.TabIndex = 7;
            this.cbVoltagePrimary.Validating += new System.ComponentModel.CancelEventHandler(this.cbVoltagePrimary_Validating);
            this.cbVoltagePrimary.SelectedIndexChanged += new System.EventHandler(this.cbVoltagePrimary_SelectedIndexChanged);
            // 
            // lblVoltageRatio
            // 
            this.lblVoltageRatio.Location = new System.Drawing.Point(237, 19);
            this.lblVoltageRatio.Name = "lblVoltageRatio";
            this.lblVoltageRatio.Size = new System.Drawing.Size(120, 14);
            this.lblVoltageRatio.TabIndex = 6;
            this.lblVoltageRatio.Text = "Ratio (Max. 500:1)";
            this.lblVoltageRatio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVoltageSecondary
            // 
            this.lblVoltageSecondary.AutoSize = true;
            this.lblVoltageSecondary.Location = new System.Drawing.Point(170, 19);
            this.lblVoltageSecondary.Name = "lblVoltageSecondary";
            this.lblVoltageSecondary.Size = new System.Drawing.Size(58, 13);
            this.lblVoltageSecondary.TabIndex = 5;
            this.lblVoltageSecondary.Text = "Secondary";
            // 
            // lblVoltagePrimary
            // 
            this.lblVoltagePrimary.AutoSize = true;
            this.lblVoltagePrimary.Location = new System.Drawing.Point(96, 19);
            this.lblVoltagePrimary.Name = "lblVoltagePrimary";
            this.lblVoltagePrimary.Size = new System.Drawing.Size(41, 13);
            this.lblVoltagePrimary.TabIndex = 4;
            this.lblVoltagePrimary.Text = "Primary";
            // 
            // rbVoltageVT
            // 
            this.rbVoltageVT.AutoSize = true;
            this.rbVoltageVT.Location = new System.Drawing.Point(17, 38);
            this.rbVoltageVT.Name = "rbVoltageVT";
            this.rbVoltageVT.Size = new System.Drawing.Size(14, 13);
            this.rbVoltageVT.TabIndex = 3;
            this.rbVoltageVT.TabStop = true;
            this.rbVoltageVT.UseVisualStyleBackColor = true;
            this.rbVoltageVT.CheckedChanged += new System.EventHandler(this.rbVoltageVT_CheckedChanged);
            // 
            // lblVoltageVT
            // 
            this.lblVoltageVT.AutoSize = true;
            this.lblVoltageVT.Location = new System.Drawing.Point(37, 38);
            this.lblVoltageVT.Name = "lblVoltageVT";
            this.lblVoltageVT.Size = new System.Drawing.Size(21, 13);
            this.lblVoltageVT.TabIndex = 2;
            this.lblVoltageVT.Text = "VT";
            // 
            // rbVoltageDirect
            // 
            this.rbVoltageDirect.AutoSize = true;
            this.rbVoltageDirect.Location = new System.Drawing.Point(17, 19);
            this.rbVoltageDirect.Name = "rbVoltageDirect";
            this.rbVoltageDirect.Size = new System.Drawing.Size(14, 13);
            this.rbVoltageDirect.TabIndex = 1;
            this.rbVoltageDirect.TabStop = true;
            this.rbVoltageDirect.UseVisualStyleBackColor = true;
            this.rbVoltageDirect.CheckedChanged += new System.EventHandler(this.rbVoltageDirect_CheckedChanged);
            // 
            // lblVoltageDirect
            // 
            this.lblVoltageDirect.AutoSize = true;
            this.lblVoltageDirect.Location = new System.Drawing.Point(37, 19);
            this.lblVoltageDirect.Name = "lblVoltageDirect";
            this.lblVoltageDirect.Size = new System.Drawing.Size(35, 13);
            this.lblVoltageDirect.TabIndex = 0;
            this.lblVoltageDirect.Text = "Direct";
            // 
            // pnlCurrentConnection
            // 
            this.pnlCurrentConnection.Controls.Add(this.gbCurrentConnection);
            this.pnlCurrentConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurrentConnection.Location = new System.Drawing.Point(3, 16);
            this.pnlCurrentConnection.Name = "pnlCurrentConnection";
            this.pnlCurrentConnection.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCurrentConnection.Size = new System.Drawing.Size(618, 93);
            this.pnlCurrentConnection.TabIndex = 1;
            // 
            // gbCurrentConnection
            // 
            this.gbCurrentConnection.Controls.Add(this.lblCurrentBillingReset);
            this.gbCurrentConnection.Controls.Add(this.ckCurrentBillingReset);
            this.gbCurrentConnection.Controls.Add(this.txtCurrentRatio);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentColon);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentEquals);
            this.gbCurrentConnection.Controls.Add(this.cbCurrentSecondary);
            this.gbCurrentConnection.Controls.Add(this.cbCurrentPrimary);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentRatio);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentSecondary);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentPrimary);
            this.gbCurrentConnection.Controls.Add(this.rbCurrentCT);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentCT);
            this.gbCurrentConnection.Controls.Add(this.rbCurrentDirect);
            this.gbCurrentConnection.Controls.Add(this.lblCurrentDirect);
            this.gbCurrentConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCurrentConnection.Location = new System.Drawing.Point(4, 4);
            this.gbCurrentConnection.Name = "gbCurrentConnection";
            this.gbCurrentConnection.Size = new System.Drawing.Size(610, 85);
            this.gbCurrentConnection.TabIndex = 0;
            this.gbCurrentConnection.TabStop = false;
            this.gbCurrentConnection.Text = "Current Connection";
            // 
            // lblCurrentBillingReset
            // 
            this.lblCurrentBillingReset.AutoSize = true;
            this.lblCurrentBillingReset.Location = new System.Drawing.Point(37, 62);
            this.lblCurrentBillingReset.Name = "lblCurrentBillingReset";
            this.lblCurrentBillingReset.Size = new System.Drawing.Size(206, 13);
            this.lblCurrentBillingReset.TabIndex = 13;
            this.lblCurrentBillingReset.Text = "Perform Billing Reset On CT Ratio Change";
            // 
            // ckCurrentBillingReset
            // 
            this.ckCurrentBillingReset.AutoSize = true;
            this.ckCurrentBillingReset.Location = new System.Drawing.Point(17, 62);
            this.ckCurrentBillingReset.Name = "ckCurrentBillingReset";
            this.ckCurrentBillingReset.ReadOnly = false;
            this.ckCurrentBillingReset.Size = new System.Drawing.Size(15, 14);
            this.ckCurrentBillingReset.TabIndex = 12;
            this.ckCurrentBillingReset.UseVisualStyleBackColor = true;
            this.ckCurrentBillingReset.CheckedChanged += new System.EventHandler(this.ckCurrentBillingReset_CheckedChanged);
            // 
            // txtCurrentRatio
            // 
            this.txtCurrentRatio.AllowBlank = true;
            this.txtCurrentRatio.DataType = TELLERA.AppFwk.ENTTBDataType.Float;
            this.txtCurrentRatio.DecimalPlaces = 3;
            this.txtCurrentRatio.ErrorIndicator = null;
            this.txtCurrentRatio.Location = new System.Drawing.Point(266, 36);
            this.txtCurrentRatio.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCurrentRatio.MaxValue = 1.7976931348623157E+308;
            this.txtCurrentRatio.MinDateTime = new System.DateTime(((long)(0)));
            this.txtCurrentRatio.MinValue = -1.7976931348623157E+308;
            this.txtCurrentRatio.Name = "txtCurrentRatio";
            this.txtCurrentRatio.ReadOnly = true;
            this.txtCurrentRatio.ShowHoursIfZero = false;
            this.txtCurrentRatio.ShowSeconds = true;
            this.txtCurrentRatio.Size = new System.Drawing.Size(59, 20);
            this.txtCurrentRatio.TabIndex = 11;
            // 
            // lblCurrentColon
            // 
            this.lblCurrentColon.AutoSize = true;
            this.lblCurrentColon.Location = new System.Drawing.Point(153, 38);
            this.lblCurrentColon.Name = "lblCurrentColon";
            this.lblCurrentColon.Size = new System.Drawing.Size(10, 13);
            this.lblCurrentColon.TabIndex = 10;
            this.lblCurrentColon.Text = ":";
            // 
            // lblCurrentEquals
            // 
            this.lblCurrentEquals.AutoSize = true;
            this.lblCurrentEquals.Location = new System.Drawing.Point(243, 38);
            this.lblCurrentEquals.Name = "lblCurrentEquals";
            this.lblCurrentEquals.Size = new System.Drawing.Size(13, 13);
            this.lblCurrentEquals.TabIndex = 9;
            this.lblCurrentEquals.Text = "=";
            // 
            // cbCurrentSecondary
            // 
            this.cbCurrentSecondary.FormatString = "0";
            this.cbCurrentSecondary.FormattingEnabled = true;
            this.cbCurrentSecondary.Location = new System.Drawing.Point(169, 35);
            this.cbCurrentSecondary.Name = "cbCurrentSecondary";
            this.cbCurrentSecondary.ReadOnly = false;
            this.cbCurrentSecondary.Size = new System.Drawing.Size(59, 21);
            this.cbCurrentSecondary.TabIndex = 8;
            this.cbCurrentSecondary.Validating += new System.ComponentModel.CancelEventHandler(this.cbCurrentSecondary_Validating);
            this.cbCurrentSecondary.SelectedIndexChanged += new System.EventHandler(this.cbCurrentSecondary_SelectedIndexChanged);
            // 
            // cbCurrentPrimary
            // 
            this.cbCurrentPrimary.FormatString = "0";
            this.cbCurrentPrimary.FormattingEnabled = true;
            this.cbCurrentPrimary.Location = new System.Drawing.Point(90, 35);
            this.cbCurrentPrimary.Name = "cbCurrentPrimary";
            this.cbCurrentPrimary.ReadOnly = false;
            this.cbCurrentPrimary.Size = new System.Drawing.Size(59, 21);
            this.cbCurrentPrimary.TabIndex = 7;
            this.cbCurrentPrimary.Validating += new System.ComponentModel.CancelEventHandler(this.cbCurrentPrimary_Validating);
            this.cbCurrentPrimary.SelectedIndexChanged += new System.EventHandler(this.cbCurrentPrimary_SelectedIndexChanged);
            // 
            // lblCurrentRatio
            // 
            this.lblCurrentRatio.Location = new System.Drawing.Point(234, 19);
            this.lblCurrentRatio.Name = "lblCurrentRatio";
            this.lblCurrentRatio.Size = new System.Drawing.Size(123, 14);
            this.lblCurrentRatio.TabIndex = 6;
            this.lblCurrentRatio.Text = "Ratio (Max. 500:1)";
            this.lblCurrentRatio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentSecondary
            // 
            this.lblCurrentSecondary.AutoSize = true;
            this.lblCurrentSecondary.Location = new System.Drawing.Point(170, 19);
            this.lblCurrentSecondary.Name = "lblCurrentSecondary";
            this.lblCurrentSecondary.Size = new System.Drawing.Size(58, 13);
            this.lblCurrentSecondary.TabIndex = 5;
            this.lblCurrentSecondary.Text = "Secondary";
            // 
            // lblCurrentPrimary
            // 
            this.lblCurrentPrimary.AutoSize = true;
            this.lblCurrentPrimary.Location = new System.Drawing.Point(96, 19);
            this.lblCurrentPrimary.Name = "lblCurrentPrimary";
            this.lblCurrentPrimary.Size = new System.Drawing.Size(41, 13);
            this.lblCurrentPrimary.TabIndex = 4;
            this.lblCurrentPrimary.Text = "Primary";
            // 
            // rbCurrentCT
            // 
            this.rbCurrentCT.AutoSize = true;
            this.rbCurrentCT.Location = new System.Drawing.Point(17, 38);
            this.rbCurrentCT.Name = "rbCurrentCT";
            this.rbCurrentCT.Size = new System.Drawing.Size(14, 13);
            this.rbCurrentCT.TabIndex = 3;
            this.rbCurrentCT.TabStop = true;
            this.rbCurrentCT.UseVisualStyleBackColor = true;
            this.rbCurrentCT.CheckedChanged += new System.EventHandler(this.rbCurrentCT_CheckedChanged);
            // 
            // lblCurrentCT
            // 
            this.lblCurrentCT.AutoSize = true;
            this.lblCurrentCT.Location = new System.Drawing.Point(37, 38);
            this.lblCurrentCT.Name = "lblCurrentCT";
            this.lblCurrentCT.Size = new System.Drawing.Size(21, 13);
            this.lblCurrentCT.TabIndex = 2;
            this.lblCurrentCT.Text = "CT";
            // 
            // rbCurrentDirect
            // 
            this.rbCurrentDirect.AutoSize = true;
            this.rbCurrentDirect.Location = new System.Drawing.Point(17, 19);
            this.rbCurrentDirect.Name = "rbCurrentDirect";
            this.rbCurrentDirect.Size = new System.Drawing.Size(14, 13);
            this.rbCurrentDirect.TabIndex = 1;
            this.rbCurrentDirect.TabStop = true;
            this.rbCurrentDirect.UseVisualStyleBackColor = true;
            this.rbCurrentDirect.CheckedChanged += new System.EventHandler(this.rbCurrentDirect_CheckedChanged);
            // 
            // lblCurrentDirect
            // 
            this.lblCurrentDirect.AutoSize = true;
            this.lblCurrentDirect.Location = new System.Drawing.Point(37, 19);
            this.lblCurrentDirect.Name = "lblCurrentDirect";
            this.lblCurrentDirect.Size = new System.Drawing.Size(35, 13);
            this.lblCurrentDirect.TabIndex = 0;
            this.lblCurrentDirect.Text = "Direct";
            // 
            // pnlCTError
            // 
            this.pnlCTError.Controls.Add(this.cgbCTError);
            this.pnlCTError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCTError.Location = new System.Drawing.Point(4, 196);
            this.pnlCTError.Name = "pnlCTError";
            this.pnlCTError.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCTError.Size = new System.Drawing.Size(632, 61);
            this.pnlCTError.TabIndex = 2;
            // 
            // cgbCTError
            // 
            this.cgbCTError.Checked = false;
            this.cgbCTError.CheckEnabled = true;
            this.cgbCTError.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCTError.Text = "CT Error";
            this.cgbCTError.CheckVisible = true;
            this.cgbCTError.Controls.Add(this.lblVTError);
            this.cgbCTError.Controls.Add(this.nudVTError);
            this.cgbCTError.Controls.Add(this.lblCTError);
            this.cgbCTError.Controls.Add(this.nudCTError);
            this.cgbCTError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCTError.Location = new System.Drawing.Point(4, 4);
            this.cgbCTError.Name = "cgbCTError";
            this.cgbCTError.Size = new System.Drawing.Size(624, 53);
            this.cgbCTError.TabIndex = 0;
            this.cgbCTError.TabStop = false;
            this.cgbCTError.Text = "      CT Error";
            this.cgbCTError.CheckedChanged += new System.EventHandler(this.cgbCTError_CheckedChanged);
            // 
            // lblCTError
            // 
            this.lblCTError.AutoSize = true;
            this.lblCTError.Location = new System.Drawing.Point(25, 25);
            this.lblCTError.Name = "lblCTError";
            this.lblCTError.Size = new System.Drawing.Size(40, 13);
            this.lblCTError.TabIndex = 1;
            this.lblCTError.Text = "Error %";
            this.lblCTError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCTError
            // 
            this.nudCTError.DecimalPlaces = 1;
            this.nudCTError.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCTError.Location = new System.Drawing.Point(84, 23);
            this.nudCTError.Name = "nudCTError";
            this.nudCTError.Size = new System.Drawing.Size(46, 20);
            this.nudCTError.TabIndex = 2;
            this.nudCTError.ValueChanged += new System.EventHandler(this.nudCTError_ValueChanged);
            // 
            // pnlCTRatioDisplay
            // 
            this.pnlCTRatioDisplay.Controls.Add(this.cgbCTRatioDisplay);
            this.pnlCTRatioDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCTRatioDisplay.Location = new System.Drawing.Point(4, 257);
            this.pnlCTRatioDisplay.Name = "pnlCTRatioDisplay";
            this.pnlCTRatioDisplay.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCTRatioDisplay.Size = new System.Drawing.Size(632, 61);
            this.pnlCTRatioDisplay.TabIndex = 3;
            // 
            // cgbCTRatioDisplay
            // 
            this.cgbCTRatioDisplay.Checked = false;
            this.cgbCTRatioDisplay.CheckEnabled = true;
            this.cgbCTRatioDisplay.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCTRatioDisplay.Text = "CT Ratio Display";
            this.cgbCTRatioDisplay.CheckVisible = true;
            this.cgbCTRatioDisplay.Controls.Add(this.lblCTRatioDisplay);
            this.cgbCTRatioDisplay.Controls.Add(this.cbDisplayedAs);
            this.cgbCTRatioDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCTRatioDisplay.Location = new System.Drawing.Point(4, 4);
            this.cgbCTRatioDisplay.Name = "cgbCTRatioDisplay";
            this.cgbCTRatioDisplay.Size = new System.Drawing.Size(624, 53);
            this.cgbCTRatioDisplay.TabIndex = 0;
            this.cgbCTRatioDisplay.TabStop = false;
            this.cgbCTRatioDisplay.Text = "      CT Ratio Display";
            this.cgbCTRatioDisplay.CheckedChanged += new System.EventHandler(this.cgbCTRatioDisplay_CheckedChanged);
            // 
            // lblCTRatioDisplay
            // 
            this.lblCTRatioDisplay.AutoSize = true;
            this.lblCTRatioDisplay.Location = new System.Drawing.Point(21, 25);
            this.lblCTRatioDisplay.Name = "lblCTRatioDisplay";
            this.lblCTRatioDisplay.Size = new System.Drawing.Size(56, 13);
            this.lblCTRatioDisplay.TabIndex = 1;
            this.lblCTRatioDisplay.Text = "Display As";
            // 
            // cbDisplayedAs
            // 
            this.cbDisplayedAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayedAs.FormattingEnabled = true;
            this.cbDisplayedAs.Location = new System.Drawing.Point(97, 22);
            this.cbDisplayedAs.Name = "cbDisplayedAs";
            this.cbDisplayedAs.ReadOnly = false;
            this.cbDisplayedAs.Size = new System.Drawing.Size(73, 21);
            this.cbDisplayedAs.TabIndex = 2;
            this.cbDisplayedAs.SelectedIndexChanged += new System.EventHandler(this.cbDisplayedAs_SelectedIndexChanged);
            // 
            // lblVTError
            // 
            this.lblVTError.AutoSize = true;
            this.lblVTError.Location = new System.Drawing.Point(181, 25);
            this.lblVTError.Name = "lblVTError";
            this.lblVTError.Size = new System.Drawing.Size(57, 13);
            this.lblVTError.TabIndex = 3;
            this.lblVTError.Text = "VT Error %";
            // 
            // nudVTError
            // 
            this.nudVTError.DecimalPlaces = 1;
            this.nudVTError.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudVTError.Location = new System.Drawing.Point(244, 23);
            this.nudVTError.Name = "nudVTError";
            this.nudVTError.Size = new System.Drawing.Size(46, 20);
            this.nudVTError.TabIndex = 4;
            this.nudVTError.ValueChanged += new System.EventHandler(this.nudVTError_ValueChanged);
            // 
            // ECMeterConstantsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlCTRatioDisplay);
            this.Controls.Add(this.pnlCTError);
            this.Controls.Add(this.pnlCTVTRatio);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECMeterConstantsEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 449);
            this.Load += new System.EventHandler(this.ECMeterConstantsEditor_Load);
            this.Controls.SetChildIndex(this.pnlCTVTRatio, 0);
            this.Controls.SetChildIndex(this.pnlCTError, 0);
            this.Controls.SetChildIndex(this.pnlCTRatioDisplay, 0);
            this.pnlCTVTRatio.ResumeLayout(false);
            this.cgbCTVTRatio.ResumeLayout(false);
            this.cgbCTVTRatio.PerformLayout();
            this.pnlVoltageConnection.ResumeLayout(false);
            this.gbVoltageConnection.ResumeLayout(false);
            this.gbVoltageConnection.PerformLayout();
            this.pnlCurrentConnection.ResumeLayout(false);
            this.gbCurrentConnection.ResumeLayout(false);
            this.gbCurrentConnection.PerformLayout();
            this.pnlCTError.ResumeLayout(false);
            this.cgbCTError.ResumeLayout(false);
            this.cgbCTError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCTError)).EndInit();
            this.pnlCTRatioDisplay.ResumeLayout(false);
            this.cgbCTRatioDisplay.ResumeLayout(false);
            this.cgbCTRatioDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVTError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELLERA.AppFwk.ECCheckedGroupBox cgbCTVTRatio;
        private System.Windows.Forms.Panel pnlVoltageConnection;
        private System.Windows.Forms.GroupBox gbVoltageConnection;
        private TELLERA.AppFwk.ECTypedTextBox txtVoltageRatio;
        private System.Windows.Forms.Label lblVoltageColon;
        private System.Windows.Forms.Label lblVoltageEquals;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbVoltageSecondary;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbVoltagePrimary;
        private System.Windows.Forms.Label lblVoltageRatio;
        private System.Windows.Forms.Label lblVoltageSecondary;
        private System.Windows.Forms.Label lblVoltagePrimary;
        private System.Windows.Forms.RadioButton rbVoltageVT;
        private System.Windows.Forms.Label lblVoltageVT;
        private System.Windows.Forms.RadioButton rbVoltageDirect;
        private System.Windows.Forms.Label lblVoltageDirect;
        private System.Windows.Forms.Panel pnlCurrentConnection;
        private System.Windows.Forms.GroupBox gbCurrentConnection;
        private System.Windows.Forms.Label lblCurrentBillingReset;
        private TELLERA.AppFwk.ECReadOnlyCheckBox ckCurrentBillingReset;
        private TELLERA.AppFwk.ECTypedTextBox txtCurrentRatio;
        private System.Windows.Forms.Label lblCurrentColon;
        private System.Windows.Forms.Label lblCurrentEquals;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCurrentSecondary;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCurrentPrimary;
        private System.Windows.Forms.Label lblCurrentRatio;
        private System.Windows.Forms.Label lblCurrentSecondary;
        private System.Windows.Forms.Label lblCurrentPrimary;
        private System.Windows.Forms.RadioButton rbCurrentCT;
        private System.Windows.Forms.Label lblCurrentCT;
        private System.Windows.Forms.RadioButton rbCurrentDirect;
        private System.Windows.Forms.Label lblCurrentDirect;
        private System.Windows.Forms.Panel pnlCTError;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbCTError;
        private System.Windows.Forms.Label lblCTError;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudCTError;
        private System.Windows.Forms.Panel pnlCTRatioDisplay;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbCTRatioDisplay;
        private System.Windows.Forms.Label lblCTRatioDisplay;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbDisplayedAs;
        private System.Windows.Forms.Panel pnlCTVTRatio;
        private System.Windows.Forms.Label lblVTError;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudVTError;
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    partial class ECTLCEditor
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.pnlTLC = new global::System.Windows.Forms.Panel();
            this.cgbTLC = new AppFwk.ECCheckedGroupBox();
            this.tbcTLC = new global::System.Windows.Forms.TabControl();
            this.tbpPowerLine = new global::System.Windows.Forms.TabPage();
            this.cgbPowerLine = new AppFwk.ECCheckedGroupBox();
            this.lblHighVoltageSide = new System.Windows.Forms.Label();
            this.lblVoltP = new System.Windows.Forms.Label();
            this.lblLengthP = new System.Windows.Forms.Label();
            this.lblLowVoltageSide = new System.Windows.Forms.Label();
            this.lblVoltS = new System.Windows.Forms.Label();
            this.lblResisP = new System.Windows.Forms.Label();
            this.lblLengthS = new System.Windows.Forms.Label();
            this.txtResisP = new AppFwk.ECTypedTextBox(this.components);
            this.lblResisS = new System.Windows.Forms.Label();
            this.txtLengthP = new AppFwk.ECTypedTextBox(this.components);
            this.txtResisS = new AppFwk.ECTypedTextBox(this.components);
            this.lblReactP = new System.Windows.Forms.Label();
            this.txtLengthS = new AppFwk.ECTypedTextBox(this.components);
            this.txtVoltP = new AppFwk.ECTypedTextBox(this.components);
            this.lblReactS = new System.Windows.Forms.Label();
            this.txtReactP = new AppFwk.ECTypedTextBox(this.components);
            this.txtVoltS = new AppFwk.ECTypedTextBox(this.components);
            this.txtReactS = new AppFwk.ECTypedTextBox(this.components);
            this.tbpDistTran = new global::System.Windows.Forms.TabPage();
            this.cgbDistTran = new AppFwk.ECCheckedGroupBox();
            this.pnlTLPhases = new Panel();
            this.pnlTLPhaseC = new Panel();
            this.lblPhaseC = new Label();
            this.lblTranvaC = new Label();
            this.txtTranvaC = new AppFwk.ECTypedTextBox(components);
            this.txtTranztC = new AppFwk.ECTypedTextBox(components);
            this.lblTranztC = new Label();
            this.txtTranflwlC = new AppFwk.ECTypedTextBox(components);
            this.txtTranIxC = new AppFwk.ECTypedTextBox(components);
            this.lblTranflwlC = new Label();
            this.lblTrannlwlC = new Label();
            this.txtTrannlwlC = new AppFwk.ECTypedTextBox(components);
            this.lblTranIxC = new Label();
            this.pnlTLPhaseB = new Panel();
            this.lblPhaseB = new Label();
            this.lblTranvaB = new Label();
            this.txtTranvaB = new AppFwk.ECTypedTextBox(components);
            this.txtTranztB = new AppFwk.ECTypedTextBox(components);
            this.lblTranztB = new Label();
            this.txtTranflwlB = new AppFwk.ECTypedTextBox(components);
            this.txtTranIxB = new AppFwk.ECTypedTextBox(components);
            this.lblTranflwlB = new Label();
            this.lblTrannlwlB = new Label();
            this.txtTrannlwlB = new AppFwk.ECTypedTextBox(components);
            this.lblTranIxB = new Label();
            this.pnlTLPhaseA = new Panel();
            this.lblPhaseA = new Label();
            this.lblTranvaA = new Label();
            this.txtTranvaA = new AppFwk.ECTypedTextBox(components);
            this.txtTranztA = new AppFwk.ECTypedTextBox(components);
            this.lblTranztA = new Label();
            this.txtTranflwlA = new AppFwk.ECTypedTextBox(components);
            this.txtTranIxA = new AppFwk.ECTypedTextBox(components);
            this.lblTranflwlA = new Label();
            this.lblTrannlwlA = new Label();
            this.txtTrannlwlA = new AppFwk.ECTypedTextBox(components);
            this.lblTranIxA = new Label();
            this.lblTransformerType = new System.Windows.Forms.Label();
            this.cbTransformerType = new AppFwk.ECReadOnlyComboBox(components);
            this.pnlSecConfig = new Panel();
            this.lblSecConfig = new Label();
            this.cbSecConfig = new AppFwk.ECReadOnlyComboBox(components);
            this.tbpVT = new global::System.Windows.Forms.TabPage();
            this.cgbVTCompensation = new AppFwk.ECCheckedGroupBox();
            this.pnlVTPhaseC = new Panel();
            this.lblVTPhaseC = new Label();
            this.lblTranVTVReC = new Label();
            this.txtTranVTRlC = new AppFwk.ECTypedTextBox(components);
            this.txtTranVTVReC = new AppFwk.ECTypedTextBox(components);
            this.lblTranVTRlC = new Label();
            this.lblTranVTVPeC = new Label();
            this.txtTranVTVPeC = new AppFwk.ECTypedTextBox(components);
            this.pnlVTPhaseB = new Panel();
            this.lblVTPhaseB = new Label();
            this.lblTranVTVReB = new Label();
            this.txtTranVTRlB = new AppFwk.ECTypedTextBox(components);
            this.txtTranVTVReB = new AppFwk.ECTypedTextBox(components);
            this.lblTranVTRlB = new Label();
            this.lblTranVTVPeB = new Label();
            this.txtTranVTVPeB = new AppFwk.ECTypedTextBox(components);
            this.pnlVTPhaseA = new Panel();
            this.lblVTPhaseA = new Label();
            this.lblTranVTVReA = new Label();
            this.txtTranVTRlA = new AppFwk.ECTypedTextBox(components);
            this.txtTranVTVReA = new AppFwk.ECTypedTextBox(components);
            this.lblTranVTRlA = new Label();
            this.lblTranVTVPeA = new Label();
            this.txtTranVTVPeA = new AppFwk.ECTypedTextBox(components);
            this.pnlVTRatio = new Panel();
            this.txtVTRatio = new AppFwk.ECTypedTextBox(components);
            this.lblVTRatio = new Label();
            this.tbpCT = new global::System.Windows.Forms.TabPage();
            this.cgbCTCompensation = new AppFwk.ECCheckedGroupBox();
            this.pnlCTPhaseC = new Panel();
            this.lblCTPhaseC = new Label();
            this.lblTranCTCPe2C = new Label();
            this.lblTranCTCRe2C = new Label();
            this.lblTranCTB2C = new Label();
            this.lblTranCTCPe1C = new Label();
            this.lblTranCTCRe1C = new Label();
            this.lblTranCTB1C = new Label();
            this.lblTranCTRcC = new Label();
            this.lblTranCTInC = new Label();
            this.txtTranCTRcC = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe2C = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe2C = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTInC = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe1C = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe1C = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB2C = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB1C = new AppFwk.ECTypedTextBox(components);
            this.pnlCTPhaseB = new Panel();
            this.lblCTPhaseB = new Label();
            this.lblTranCTCPe2B = new Label();
            this.lblTranCTCRe2B = new Label();
            this.lblTranCTB2B = new Label();
            this.lblTranCTCPe1B = new Label();
            this.lblTranCTCRe1B = new Label();
            this.lblTranCTB1B = new Label();
            this.lblTranCTRcB = new Label();
            this.lblTranCTInB = new Label();
            this.txtTranCTRcB = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe2B = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe2B = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTInB = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe1B = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe1B = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB2B = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB1B = new AppFwk.ECTypedTextBox(components);
            this.pnlCTPhaseA = new Panel();
            this.lblCTPhaseA = new Label();
            this.lblTranCTCPe2A = new Label();
            this.lblTranCTCRe2A = new Label();
            this.lblTranCTB2A = new Label();
            this.lblTranCTCPe1A = new Label();
            this.lblTranCTCRe1A = new Label();
            this.lblTranCTB1A = new Label();
            this.lblTranCTRcA = new Label();
            this.lblTranCTInA = new Label();
            this.txtTranCTRcA = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe2A = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe2A = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTInA = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCPe1A = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTCRe1A = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB2A = new AppFwk.ECTypedTextBox(components);
            this.txtTranCTB1A = new AppFwk.ECTypedTextBox(components);
            this.pnlCTRatio = new Panel();
            this.txtCTRatio = new AppFwk.ECTypedTextBox(components);
            this.lblCTRatio = new Label();
            this.tbpCompensation = new System.Windows.Forms.TabPage();
            this.pnlDisableCompensation = new Panel();
            this.gbDisableCompensation = new System.Windows.Forms.GroupBox();
            this.lblDisableCompensation = new Label();
            this.ckDisableCompensation = new System.Windows.Forms.CheckBox();
            this.pnlVTCTErrors = new Panel();
            this.gbVTCTErrors = new System.Windows.Forms.GroupBox();
            this.txtCTPhasePhaseC = new AppFwk.ECTypedTextBox(components);
            this.txtCTErrorPhaseC = new AppFwk.ECTypedTextBox(components);
            this.txtVTPhasePhaseC = new AppFwk.ECTypedTextBox(components);
            this.txtVTErrorPhaseC = new AppFwk.ECTypedTextBox(components);
            this.txtCTPhasePhaseB = new AppFwk.ECTypedTextBox(components);
            this.txtCTErrorPhaseB = new AppFwk.ECTypedTextBox(components);
            this.txtVTPhasePhaseB = new AppFwk.ECTypedTextBox(components);
            this.txtVTErrorPhaseB = new AppFwk.ECTypedTextBox(components);
            this.txtCTPhasePhaseA = new AppFwk.ECTypedTextBox(components);
            this.txtCTErrorPhaseA = new AppFwk.ECTypedTextBox(components);
            this.txtVTPhasePhaseA = new AppFwk.ECTypedTextBox(components);
            this.txtVTErrorPhaseA = new AppFwk.ECTypedTextBox(components);
            this.lblCTPhase = new Label();
            this.lblVTCTPhaseC = new Label();
            this.lblCTMag = new Label();
            this.lblVTCTPhaseB = new Label();
            this.lblVTPhase = new Label();
            this.lblVTCTPhaseA = new Label();
            this.lblVTMag = new Label();
            this.pnlDistTranLosses = new Panel();
            this.gbDistTranLosses = new System.Windows.Forms.GroupBox();
            this.txtVARCopperLoss = new AppFwk.ECTypedTextBox(components);
            this.lblVARCopperLoss = new Label();
            this.txtVARIronLoss = new AppFwk.ECTypedTextBox(components);
            this.lblWCopperLoss = new Label();
            this.lblVARIronLoss = new Label();
            this.txtWCopperLoss = new AppFwk.ECTypedTextBox(components);
            this.lblWIronLoss = new Label();
            this.txtWIronLoss = new AppFwk.ECTypedTextBox(components);
            this.pnlPowerLineLosses = new Panel();
            this.gbPowerLineLosses = new System.Windows.Forms.GroupBox();
            this.txtVARLine = new AppFwk.ECTypedTextBox(components);
            this.lblVARLine = new Label();
            this.txtWline = new AppFwk.ECTypedTextBox(components);
            this.lblWline = new Label();
            this.pnlSignOfLosses = new Panel();
            this.gbSignOfLosses = new GroupBox();
            this.lblSignOfLosses = new Label();
            this.ckSignOfLosses = new CheckBox();
            this.pnlTLC.SuspendLayout();
            this.cgbTLC.SuspendLayout();
            this.tbcTLC.SuspendLayout();
            this.tbpPowerLine.SuspendLayout();
            this.cgbPowerLine.SuspendLayout();
            this.tbpDistTran.SuspendLayout();
            this.cgbDistTran.SuspendLayout();
            this.pnlTLPhases.SuspendLayout();
            this.pnlTLPhaseC.SuspendLayout();
            this.pnlTLPhaseB.SuspendLayout();
            this.pnlTLPhaseA.SuspendLayout();
            this.pnlSecConfig.SuspendLayout();
            this.tbpVT.SuspendLayout();
            this.cgbVTCompensation.SuspendLayout();
            this.pnlVTPhaseC.SuspendLayout();
            this.pnlVTPhaseB.SuspendLayout();
            this.pnlVTPhaseA.SuspendLayout();
            this.pnlVTRatio.SuspendLayout();
            this.tbpCT.SuspendLayout();
            this.cgbCTCompensation.SuspendLayout();
            this.pnlCTPhaseC.SuspendLayout();
            this.pnlCTPhaseB.SuspendLayout();
            this.pnlCTPhaseA.SuspendLayout();
            this.pnlCTRatio.SuspendLayout();
            this.tbpCompensation.SuspendLayout();
            this.pnlDisableCompensation.SuspendLayout();
            this.gbDisableCompensation.SuspendLayout();
            this.pnlVTCTErrors.SuspendLayout();
            this.gbVTCTErrors.SuspendLayout();
            this.pnlDistTranLosses.SuspendLayout();
            this.gbDistTranLosses.SuspendLayout();
            this.pnlPowerLineLosses.SuspendLayout();
            this.gbPowerLineLosses.SuspendLayout();
            this.pnlSignOfLosses.SuspendLayout();
            this.gbSignOfLosses.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTLC
            // 
            this.pnlTLC.Controls.Add(this.cgbTLC);
            this.pnlTLC.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlTLC.Location = new global::System.Drawing.Point(4, 4);
            this.pnlTLC.Name = "pnlTLC";
            this.pnlTLC.Padding = new global::System.Windows.Forms.Padding(4);
            this.pnlTLC.Size = new global::System.Drawing.Size(632, 418);
            this.pnlTLC.TabIndex = 1;
            // 
            // cgbTLC
            // 
            this.cgbTLC.Checked = false;
            this.cgbTLC.CheckEnabled = true;
            this.cgbTLC.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbTLC.Text = "TLC";
            this.cgbTLC.CheckVisible = true;
            this.cgbTLC.Controls.Add(this.tbcTLC);
            this.cgbTLC.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cgbTLC.Location = new global::System.Drawing.Point(4, 4);
            this.cgbTLC.Name = "cgbTLC";
            this.cgbTLC.Padding = new global::System.Windows.Forms.Padding(6);
            this.cgbTLC.Size = new global::System.Drawing.Size(624, 410);
            this.cgbTLC.TabIndex = 0;
            this.cgbTLC.TabStop = false;
            this.cgbTLC.Text = "      TLC";
            this.cgbTLC.CheckedChanged += new global::System.EventHandler(this.cgbTLC_CheckedChanged);
            // 
            // tbcTLC
            // 
            this.tbcTLC.Controls.Add(this.tbpPowerLine);
            this.tbcTLC.Controls.Add(this.tbpDistTran);
            this.tbcTLC.Controls.Add(this.tbpVT);
            this.tbcTLC.Controls.Add(this.tbpCT);
            this.tbcTLC.Controls.Add(this.tbpCompensation);
            this.tbcTLC.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tbcTLC.Location = new global::System.Drawing.Point(6, 19);
            this.tbcTLC.Name = "tbcTLC";
            this.tbcTLC.SelectedIndex = 0;
            this.tbcTLC.Size = new global::System.Drawing.Size(612, 385);
            this.tbcTLC.TabIndex = 1;
            // 
            // tbpPowerLine
            // 
            this.tbpPowerLine.Controls.Add(this.cgbPowerLine);
            this.tbpPowerLine.Location = new global::System.Drawing.Point(4, 22);
            this.tbpPowerLine.Name = "tbpPowerLine";
            this.tbpPowerLine.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpPowerLine.Size = new global::System.Drawing.Size(604, 359);
            this.tbpPowerLine.TabIndex = 0;
            this.tbpPowerLine.Text = "Power Line";
            this.tbpPowerLine.UseVisualStyleBackColor = true;
            // 
            // cgbPowerLine
            // 
            this.cgbPowerLine.Checked = false;
            this.cgbPowerLine.CheckEnabled = true;
            this.cgbPowerLine.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPowerLine.Text = "Power Line Losses";
            this.cgbPowerLine.CheckVisible = true;
            this.cgbPowerLine.Controls.Add(this.lblHighVoltageSide);
            this.cgbPowerLine.Controls.Add(this.lblVoltP);
            this.cgbPowerLine.Controls.Add(this.lblLengthP);
            this.cgbPowerLine.Controls.Add(this.lblLowVoltageSide);
            this.cgbPowerLine.Controls.Add(this.lblVoltS);
            this.cgbPowerLine.Controls.Add(this.lblResisP);
            this.cgbPowerLine.Controls.Add(this.lblLengthS);
            this.cgbPowerLine.Controls.Add(this.txtResisP);
            this.cgbPowerLine.Controls.Add(this.lblResisS);
            this.cgbPowerLine.Controls.Add(this.txtLengthP);
            this.cgbPowerLine.Controls.Add(this.txtResisS);
            this.cgbPowerLine.Controls.Add(this.lblReactP);
            this.cgbPowerLine.Controls.Add(this.txtLengthS);
            this.cgbPowerLine.Controls.Add(this.txtVoltP);
            this.cgbPowerLine.Controls.Add(this.lblReactS);
            this.cgbPowerLine.Controls.Add(this.txtReactP);
            this.cgbPowerLine.Controls.Add(this.txtVoltS);
            this.cgbPowerLine.Controls.Add(this.txtReactS);
            this.cgbPowerLine.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cgbPowerLine.Location = new global::System.Drawing.Point(3, 3);
            this.cgbPowerLine.Name = "cgbPowerLine";
            this.cgbPowerLine.Size = new global::System.Drawing.Size(598, 353);
            this.cgbPowerLine.TabIndex = 0;
            this.cgbPowerLine.TabStop = false;
            this.cgbPowerLine.Text = "      Power Line Losses";
            this.cgbPowerLine.CheckedChanged += new global::System.EventHandler(this.cgbPowerLine_CheckedChanged);
            // 
            // lblHighVoltageSide
            // 
            this.lblHighVoltageSide.AutoSize = true;
            this.lblHighVoltageSide.Location = new global::System.Drawing.Point(6, 32);
            this.lblHighVoltageSide.Name = "lblHighVoltageSide";
            this.lblHighVoltageSide.Size = new global::System.Drawing.Size(92, 13);
            this.lblHighVoltageSide.TabIndex = 1;
            this.lblHighVoltageSide.Text = "High Voltage Side";
            // 
            // lblVoltP
            // 
            this.lblVoltP.AutoSize = true;
            this.lblVoltP.Location = new global::System.Drawing.Point(33, 59);
            this.lblVoltP.Name = "lblVoltP";
            this.lblVoltP.Size = new global::System.Drawing.Size(65, 13);
            this.lblVoltP.TabIndex = 1;
            this.lblVoltP.Text = "Voltage [kV]";
            // 
            // lblLengthP
            // 
            this.lblLengthP.AutoSize = true;
            this.lblLengthP.Location = new global::System.Drawing.Point(33, 85);
            this.lblLengthP.Name = "lblLengthP";
            this.lblLengthP.Size = new global::System.Drawing.Size(63, 13);
            this.lblLengthP.TabIndex = 1;
            this.lblLengthP.Text = "Length [km]";
            // 
            // lblLowVoltageSide
            // 
            this.lblLowVoltageSide.AutoSize = true;
            this.lblLowVoltageSide.Location = new global::System.Drawing.Point(6, 188);
            this.lblLowVoltageSide.Name = "lblLowVoltageSide";
            this.lblLowVoltageSide.Size = new global::System.Drawing.Size(90, 13);
            this.lblLowVoltageSide.TabIndex = 1;
            this.lblLowVoltageSide.Text = "Low Voltage Side";
            // 
            // lblVoltS
            // 
            this.lblVoltS.AutoSize = true;
            this.lblVoltS.Location = new global::System.Drawing.Point(33, 215);
            this.lblVoltS.Name = "lblVoltS";
            this.lblVoltS.Size = new global::System.Drawing.Size(65, 13);
            this.lblVoltS.TabIndex = 1;
            this.lblVoltS.Text = "Voltage [kV]";
            // 
            // lblResisP
            // 
            this.lblResisP.AutoSize = true;
            this.lblResisP.Location = new global::System.Drawing.Point(33, 111);
            this.lblResisP.Name = "lblResisP";
            this.lblResisP.Size = new global::System.Drawing.Size(171, 13);
            this.lblResisP.TabIndex = 1;
            this.lblResisP.Text = "Resistance/km  [Ohms/km/phase]";
            // 
            // lblLengthS
            // 
            this.lblLengthS.AutoSize = true;
            this.lblLengthS.Location = new global::System.Drawing.Point(33, 241);
            this.lblLengthS.Name = "lblLengthS";
            this.lblLengthS.Size = new global::System.Drawing.Size(63, 13);
            this.lblLengthS.TabIndex = 1;
            this.lblLengthS.Text = "Length [km]";
            // 
            // txtResisP
            // 
            this.txtResisP.AllowBlank = true;
            this.txtResisP.DataType = AppFwk.ENTTBDataType.Float;
            this.txtResisP.DecimalPlaces = 1;
            this.txtResisP.ErrorIndicator = null;
            this.txtResisP.Location = new global::System.Drawing.Point(210, 108);
            this.txtResisP.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtResisP.MaxValue = ((double)(100d));
            this.txtResisP.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtResisP.MinValue = ((double)(0d));
            this.txtResisP.Name = "txtResisP";
            this.txtResisP.ShowHoursIfZero = false;
            this.txtResisP.ShowSeconds = true;
            this.txtResisP.Size = new global::System.Drawing.Size(100, 20);
            this.txtResisP.TabIndex = 2;
            this.txtResisP.Validated += new global::System.EventHandler(this.txtResisP_Validated);
            // 
            // lblResisS
            // 
            this.lblResisS.AutoSize = true;
            this.lblResisS.Location = new global::System.Drawing.Point(33, 267);
            this.lblResisS.Name = "lblResisS";
            this.lblResisS.Size = new global::System.Drawing.Size(171, 13);
            this.lblResisS.TabIndex = 1;
            this.lblResisS.Text = "Resistance/km  [Ohms/km/phase]";
            // 
            // txtLengthP
            // 
            this.txtLengthP.AllowBlank = true;
            this.txtLengthP.DataType = AppFwk.ENTTBDataType.Float;
            this.txtLengthP.DecimalPlaces = 1;
            this.txtLengthP.ErrorIndicator = null;
            this.txtLengthP.Location = new global::System.Drawing.Point(210, 82);
            this.txtLengthP.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLengthP.MaxValue = ((double)(1000d));
            this.txtLengthP.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtLengthP.MinValue = ((double)(0d));
            this.txtLengthP.Name = "txtLengthP";
            this.txtLengthP.ShowHoursIfZero = false;
            this.txtLengthP.ShowSeconds = true;
            this.txtLengthP.Size = new global::System.Drawing.Size(100, 20);
            this.txtLengthP.TabIndex = 2;
            this.txtLengthP.Validated += new global::System.EventHandler(this.txtLengthP_Validated);
            // 
            // txtResisS
            // 
            this.txtResisS.AllowBlank = true;
            this.txtResisS.DataType = AppFwk.ENTTBDataType.Float;
            this.txtResisS.DecimalPlaces = 1;
            this.txtResisS.ErrorIndicator = null;
            this.txtResisS.Location = new global::System.Drawing.Point(210, 264);
            this.txtResisS.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtResisS.MaxValue = ((double)(100d));
            this.txtResisS.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtResisS.MinValue = ((double)(0d));
            this.txtResisS.Name = "txtResisS";
            this.txtResisS.ShowHoursIfZero = false;
            this.txtResisS.ShowSeconds = true;
            this.txtResisS.Size = new global::System.Drawing.Size(100, 20);
            this.txtResisS.TabIndex = 2;
            this.txtResisS.Validated += new global::System.EventHandler(this.txtResisS_Validated);
            // 
            // lblReactP
            // 
            this.lblReactP.AutoSize = true;
            this.lblReactP.Location = new global::System.Drawing.Point(33, 137);
            this.lblReactP.Name = "lblReactP";
            this.lblReactP.Size = new global::System.Drawing.Size(171, 13);
            this.lblReactP.TabIndex = 1;
            this.lblReactP.Text = "Reactance/km  [Ohms/km/phase]";
            // 
            // txtLengthS
            // 
            this.txtLengthS.AllowBlank = true;
            this.txtLengthS.DataType = AppFwk.ENTTBDataType.Float;
            this.txtLengthS.DecimalPlaces = 1;
            this.txtLengthS.ErrorIndicator = null;
            this.txtLengthS.Location = new global::System.Drawing.Point(210, 238);
            this.txtLengthS.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLengthS.MaxValue = ((double)(1000d));
            this.txtLengthS.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtLengthS.MinValue = ((double)(0d));
            this.txtLengthS.Name = "txtLengthS";
            this.txtLengthS.ShowHoursIfZero = false;
            this.txtLengthS.ShowSeconds = true;
            this.txtLengthS.Size = new global::System.Drawing.Size(100, 20);
            this.txtLengthS.TabIndex = 2;
            this.txtLengthS.Validated += new global::System.EventHandler(this.txtLengthS_Validated);
            // 
            // txtVoltP
            // 
            this.txtVoltP.AllowBlank = true;
            this.txtVoltP.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVoltP.DecimalPlaces = 3;
            this.txtVoltP.ErrorIndicator = null;
            this.txtVoltP.Location = new global::System.Drawing.Point(210, 56);
            this.txtVoltP.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVoltP.MaxValue = ((double)(1000d));
            this.txtVoltP.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtVoltP.MinValue = ((double)(0d));
            this.txtVoltP.Name = "txtVoltP";
            this.txtVoltP.ShowHoursIfZero = false;
            this.txtVoltP.ShowSeconds = true;
            this.txtVoltP.Size = new global::System.Drawing.Size(100, 20);
            this.txtVoltP.TabIndex = 2;
            this.txtVoltP.Validated += new global::System.EventHandler(this.txtVoltP_Validated);
            // 
            // lblReactS
            // 
            this.lblReactS.AutoSize = true;
            this.lblReactS.Location = new global::System.Drawing.Point(33, 293);
            this.lblReactS.Name = "lblReactS";
            this.lblReactS.Size = new global::System.Drawing.Size(171, 13);
            this.lblReactS.TabIndex = 1;
            this.lblReactS.Text = "Reactance/km  [Ohms/km/phase]";
            // 
            // txtReactP
            // 
            this.txtReactP.AllowBlank = true;
            this.txtReactP.DataType = AppFwk.ENTTBDataType.Float;
            this.txtReactP.DecimalPlaces = 1;
            this.txtReactP.ErrorIndicator = null;
            this.txtReactP.Location = new global::System.Drawing.Point(210, 134);
            this.txtReactP.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtReactP.MaxValue = ((double)(10d));
            this.txtReactP.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtReactP.MinValue = ((double)(0d));
            this.txtReactP.Name = "txtReactP";
            this.txtReactP.ShowHoursIfZero = false;
            this.txtReactP.ShowSeconds = true;
            this.txtReactP.Size = new global::System.Drawing.Size(100, 20);
            this.txtReactP.TabIndex = 2;
            this.txtReactP.Validated += new global::System.EventHandler(this.txtReactP_Validated);
            // 
            // txtVoltS
            // 
            this.txtVoltS.AllowBlank = true;
            this.txtVoltS.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVoltS.DecimalPlaces = 3;
            this.txtVoltS.ErrorIndicator = null;
            this.txtVoltS.Location = new global::System.Drawing.Point(210, 212);
            this.txtVoltS.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVoltS.MaxValue = ((double)(1000d));
            this.txtVoltS.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtVoltS.MinValue = ((double)(0d));
            this.txtVoltS.Name = "txtVoltS";
            this.txtVoltS.ShowHoursIfZero = false;
            this.txtVoltS.ShowSeconds = true;
            this.txtVoltS.Size = new global::System.Drawing.Size(100, 20);
            this.txtVoltS.TabIndex = 2;
            this.txtVoltS.Validated += new global::System.EventHandler(this.txtVoltS_Validated);
            // 
            // txtReactS
            // 
            this.txtReactS.AllowBlank = true;
            this.txtReactS.DataType = AppFwk.ENTTBDataType.Float;
            this.txtReactS.DecimalPlaces = 1;
            this.txtReactS.ErrorIndicator = null;
            this.txtReactS.Location = new global::System.Drawing.Point(210, 290);
            this.txtReactS.MaxDateTime = new global::System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtReactS.MaxValue = ((double)(10d));
            this.txtReactS.MinDateTime = new global::System.DateTime(((long)(0L)));
            this.txtReactS.MinValue = ((double)(0d));
            this.txtReactS.Name = "txtReactS";
            this.txtReactS.ShowHoursIfZero = false;
            this.txtReactS.ShowSeconds = true;
            this.txtReactS.Size = new global::System.Drawing.Size(100, 20);
            this.txtReactS.TabIndex = 2;
            this.txtReactS.Validated += new global::System.EventHandler(this.txtReactS_Validated);
            // 
            // tbpDistTran
            // 
            this.tbpDistTran.Controls.Add(this.cgbDistTran);
            this.tbpDistTran.Controls.Add(this.pnlSecConfig);
            this.tbpDistTran.Location = new global::System.Drawing.Point(4, 22);
            this.tbpDistTran.Name = "tbpDistTran";
            this.tbpDistTran.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpDistTran.Size = new global::System.Drawing.Size(604, 359);
            this.tbpDistTran.TabIndex = 1;
            this.tbpDistTran.Text = "Distribution Transformer";
            this.tbpDistTran.UseVisualStyleBackColor = true;
            // 
            // cgbDistTran
            // 
            this.cgbDistTran.Checked = false;
            this.cgbDistTran.CheckEnabled = true;
            this.cgbDistTran.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDistTran.Text = "Distribution Transformer Losses";
            this.cgbDistTran.CheckVisible = true;
            this.cgbDistTran.Controls.Add(this.pnlTLPhases);
            this.cgbDistTran.Controls.Add(this.lblTransformerType);
            this.cgbDistTran.Controls.Add(this.cbTransformerType);
            this.cgbDistTran.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cgbDistTran.Location = new global::System.Drawing.Point(3, 43);
            this.cgbDistTran.Name = "cgbDistTran";
            this.cgbDistTran.Size = new global::System.Drawing.Size(598, 313);
            this.cgbDistTran.TabIndex = 3;
            this.cgbDistTran.TabStop = false;
            this.cgbDistTran.Text = "      Distribution Transformer Losses";
            this.cgbDistTran.CheckedChanged += new global::System.EventHandler(this.cgbDistTran_CheckedChanged);
            // 
            // pnlTLPhases
            // 
            this.pnlTLPhases.Controls.Add(this.pnlTLPhaseC);
            this.pnlTLPhases.Controls.Add(this.pnlTLPhaseB);
            this.pnlTLPhases.Controls.Add(this.pnlTLPhaseA);
            this.pnlTLPhases.Location = new global::System.Drawing.Point(3, 54);
            this.pnlTLPhases.Name = "pnlTLPhases";
            this.pnlTLPhases.Size = new global::System.Drawing.Size(592, 256);
            this.pnlTLPhases.TabIndex = 3;
            // 
            // pnlTLPhaseC
            // 
            this.pnlTLPhaseC.Controls.Add(this.lblPhaseC);
            this.pnlTLPhaseC.Controls.Add(this.lblTranvaC);
            this.pnlTLPhaseC.Controls.Add(this.txtTranvaC);
            this.pnlTLPhaseC.Controls.Add(this.txtTranztC);
            this.pnlTLPhaseC.Controls.Add(this.lblTranztC);
            this.pnlTLPhaseC.Controls.Add(this.txtTranflwlC);
            this.pnlTLPhaseC.Controls.Add(this.txtTranIxC);
            this.pnlTLPhaseC.Controls.Add(this.lblTranflwlC);
            this.pnlTLPhaseC.Controls.Add(this.lblTrannlwlC);
            this.pnlTLPhaseC.Controls.Add(this.txtTrannlwlC);
            this.pnlTLPhaseC.Controls.Add(this.lblTranIxC);
            this.pnlTLPhaseC.Dock = DockStyle.Top;
            this.pnlTLPhaseC.Location = new Point(0, 160);
            this.pnlTLPhaseC.Name = "pnlTLPhaseC";
            this.pnlTLPhaseC.Size = new Size(592, 80);
            this.pnlTLPhaseC.TabIndex = 21;
            // 
            // lblPhaseC
            // 
            this.lblPhaseC.AutoSize = true;
            this.lblPhaseC.Location = new Point(3, 9);
            this.lblPhaseC.Name = "lblPhaseC";
            this.lblPhaseC.Size = new Size(119, 13);
            this.lblPhaseC.TabIndex = 5;
            this.lblPhaseC.Text = "Phase C Characteristics";
            // 
            // lblTranvaC
            // 
            this.lblTranvaC.AutoSize = true;
            this.lblTranvaC.Location = new Point(18, 32);
            this.lblTranvaC.Name = "lblTranvaC";
            this.lblTranvaC.Size = new Size(67, 13);
            this.lblTranvaC.TabIndex = 11;
            this.lblTranvaC.Text = "Rating [kVA]";
            // 
            // txtTranvaC
            // 
            this.txtTranvaC.AllowBlank = true;
            this.txtTranvaC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranvaC.DecimalPlaces = 1;
            this.txtTranvaC.ErrorIndicator = null;
            this.txtTranvaC.Location = new Point(21, 48);
            this.txtTranvaC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranvaC.MaxValue = 1000000;
            this.txtTranvaC.MinDateTime = new DateTime((long)0);
            this.txtTranvaC.MinValue = 1;
            this.txtTranvaC.Name = "txtTranvaC";
            this.txtTranvaC.ShowHoursIfZero = false;
            this.txtTranvaC.ShowSeconds = true;
            this.txtTranvaC.Size = new Size(100, 20);
            this.txtTranvaC.TabIndex = 9;
            this.txtTranvaC.Validated += new EventHandler(this.txtTranvaC_Validated);
            // 
            // txtTranztC
            // 
            this.txtTranztC.AllowBlank = true;
            this.txtTranztC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranztC.DecimalPlaces = 2;
            this.txtTranztC.ErrorIndicator = null;
            this.txtTranztC.Location = new Point(511, 48);
            this.txtTranztC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranztC.MaxValue = 100;
            this.txtTranztC.MinDateTime = new DateTime((long)0);
            this.txtTranztC.MinValue = 0.01;
            this.txtTranztC.Name = "txtTranztC";
            this.txtTranztC.ShowHoursIfZero = false;
            this.txtTranztC.ShowSeconds = true;
            this.txtTranztC.Size = new Size(57, 20);
            this.txtTranztC.TabIndex = 10;
            this.txtTranztC.Validated += new EventHandler(this.txtTranztC_Validated);
            // 
            // lblTranztC
            // 
            this.lblTranztC.AutoSize = true;
            this.lblTranztC.Location = new Point(508, 32);
            this.lblTranztC.Name = "lblTranztC";
            this.lblTranztC.Size = new Size(34, 13);
            this.lblTranztC.TabIndex = 14;
            this.lblTranztC.Text = "Zt [%]";
            // 
            // txtTranflwlC
            // 
            this.txtTranflwlC.AllowBlank = true;
            this.txtTranflwlC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranflwlC.DecimalPlaces = 3;
            this.txtTranflwlC.ErrorIndicator = null;
            this.txtTranflwlC.Location = new Point(154, 48);
            this.txtTranflwlC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranflwlC.MaxValue = 10000;
            this.txtTranflwlC.MinDateTime = new DateTime((long)0);
            this.txtTranflwlC.MinValue = 0;
            this.txtTranflwlC.Name = "txtTranflwlC";
            this.txtTranflwlC.ShowHoursIfZero = false;
            this.txtTranflwlC.ShowSeconds = true;
            this.txtTranflwlC.Size = new Size(100, 20);
            this.txtTranflwlC.TabIndex = 6;
            this.txtTranflwlC.Validated += new EventHandler(this.txtTranflwlC_Validated);
            // 
            // txtTranIxC
            // 
            this.txtTranIxC.AllowBlank = true;
            this.txtTranIxC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranIxC.DecimalPlaces = 2;
            this.txtTranIxC.ErrorIndicator = null;
            this.txtTranIxC.Location = new Point(437, 48);
            this.txtTranIxC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranIxC.MaxValue = 100;
            this.txtTranIxC.MinDateTime = new DateTime((long)0);
            this.txtTranIxC.MinValue = 0.01;
            this.txtTranIxC.Name = "txtTranIxC";
            this.txtTranIxC.ShowHoursIfZero = false;
            this.txtTranIxC.ShowSeconds = true;
            this.txtTranIxC.Size = new Size(57, 20);
            this.txtTranIxC.TabIndex = 7;
            this.txtTranIxC.Validated += new EventHandler(this.txtTranIxC_Validated);
            // 
            // lblTranflwlC
            // 
            this.lblTranflwlC.AutoSize = true;
            this.lblTranflwlC.Location = new Point(151, 32);
            this.lblTranflwlC.Name = "lblTranflwlC";
            this.lblTranflwlC.Size = new Size(121, 13);
            this.lblTranflwlC.TabIndex = 15;
            this.lblTranflwlC.Text = "Full load watts loss [kW]";
            // 
            // lblTrannlwlC
            // 
            this.lblTrannlwlC.AutoSize = true;
            this.lblTrannlwlC.Location = new Point(289, 32);
            this.lblTrannlwlC.Name = "lblTrannlwlC";
            this.lblTrannlwlC.Size = new Size(119, 13);
            this.lblTrannlwlC.TabIndex = 13;
            this.lblTrannlwlC.Text = "No load watts loss [kW]";
            // 
            // txtTrannlwlC
            // 
            this.txtTrannlwlC.AllowBlank = true;
            this.txtTrannlwlC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTrannlwlC.DecimalPlaces = 3;
            this.txtTrannlwlC.ErrorIndicator = null;
            this.txtTrannlwlC.Location = new Point(292, 48);
            this.txtTrannlwlC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTrannlwlC.MaxValue = 10000;
            this.txtTrannlwlC.MinDateTime = new DateTime((long)0);
            this.txtTrannlwlC.MinValue = 0;
            this.txtTrannlwlC.Name = "txtTrannlwlC";
            this.txtTrannlwlC.ShowHoursIfZero = false;
            this.txtTrannlwlC.ShowSeconds = true;
            this.txtTrannlwlC.Size = new Size(100, 20);
            this.txtTrannlwlC.TabIndex = 8;
            this.txtTrannlwlC.Validated += new EventHandler(this.txtTrannlwlC_Validated);
            // 
            // lblTranIxC
            // 
            this.lblTranIxC.AutoSize = true;
            this.lblTranIxC.Location = new Point(434, 32);
            this.lblTranIxC.Name = "lblTranIxC";
            this.lblTranIxC.Size = new Size(32, 13);
            this.lblTranIxC.TabIndex = 12;
            this.lblTranIxC.Text = "Ix [%]";
            // 
            // pnlTLPhaseB
            // 
            this.pnlTLPhaseB.Controls.Add(this.lblPhaseB);
            this.pnlTLPhaseB.Controls.Add(this.lblTranvaB);
            this.pnlTLPhaseB.Controls.Add(this.txtTranvaB);
            this.pnlTLPhaseB.Controls.Add(this.txtTranztB);
            this.pnlTLPhaseB.Controls.Add(this.lblTranztB);
            this.pnlTLPhaseB.Controls.Add(this.txtTranflwlB);
            this.pnlTLPhaseB.Controls.Add(this.txtTranIxB);
            this.pnlTLPhaseB.Controls.Add(this.lblTranflwlB);
            this.pnlTLPhaseB.Controls.Add(this.lblTrannlwlB);
            this.pnlTLPhaseB.Controls.Add(this.txtTrannlwlB);
            this.pnlTLPhaseB.Controls.Add(this.lblTranIxB);
            this.pnlTLPhaseB.Dock = DockStyle.Top;
            this.pnlTLPhaseB.Location = new Point(0, 80);
            this.pnlTLPhaseB.Name = "pnlTLPhaseB";
            this.pnlTLPhaseB.Size = new Size(592, 80);
            this.pnlTLPhaseB.TabIndex = 20;
            // 
            // lblPhaseB
            // 
            this.lblPhaseB.AutoSize = true;
            this.lblPhaseB.Location = new Point(3, 9);
            this.lblPhaseB.Name = "lblPhaseB";
            this.lblPhaseB.Size = new Size(119, 13);
            this.lblPhaseB.TabIndex = 5;
            this.lblPhaseB.Text = "Phase B Characteristics";
            // 
            // lblTranvaB
            // 
            this.lblTranvaB.AutoSize = true;
            this.lblTranvaB.Location = new Point(18, 32);
            this.lblTranvaB.Name = "lblTranvaB";
            this.lblTranvaB.Size = new Size(67, 13);
            this.lblTranvaB.TabIndex = 11;
            this.lblTranvaB.Text = "Rating [kVA]";
            // 
            // txtTranvaB
            // 
            this.txtTranvaB.AllowBlank = true;
            this.txtTranvaB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranvaB.DecimalPlaces = 1;
            this.txtTranvaB.ErrorIndicator = null;
            this.txtTranvaB.Location = new Point(21, 48);
            this.txtTranvaB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranvaB.MaxValue = 1000000;
            this.txtTranvaB.MinDateTime = new DateTime((long)0);
            this.txtTranvaB.MinValue = 1;
            this.txtTranvaB.Name = "txtTranvaB";
            this.txtTranvaB.ShowHoursIfZero = false;
            this.txtTranvaB.ShowSeconds = true;
            this.txtTranvaB.Size = new Size(100, 20);
            this.txtTranvaB.TabIndex = 9;
            this.txtTranvaB.Validated += new EventHandler(this.txtTranvaB_Validated);
            // 
            // txtTranztB
            // 
            this.txtTranztB.AllowBlank = true;
            this.txtTranztB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranztB.DecimalPlaces = 2;
            this.txtTranztB.ErrorIndicator = null;
            this.txtTranztB.Location = new Point(511, 48);
            this.txtTranztB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranztB.MaxValue = 100;
            this.txtTranztB.MinDateTime = new DateTime((long)0);
            this.txtTranztB.MinValue = 0.01;
            this.txtTranztB.Name = "txtTranztB";
            this.txtTranztB.ShowHoursIfZero = false;
            this.txtTranztB.ShowSeconds = true;
            this.txtTranztB.Size = new Size(57, 20);
            this.txtTranztB.TabIndex = 10;
            this.txtTranztB.Validated += new EventHandler(this.txtTranztB_Validated);
            // 
            // lblTranztB
            // 
            this.lblTranztB.AutoSize = true;
            this.lblTranztB.Location = new Point(508, 32);
            this.lblTranztB.Name = "lblTranztB";
            this.lblTranztB.Size = new Size(34, 13);
            this.lblTranztB.TabIndex = 14;
            this.lblTranztB.Text = "Zt [%]";
            // 
            // txtTranflwlB
            // 
            this.txtTranflwlB.AllowBlank = true;
            this.txtTranflwlB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranflwlB.DecimalPlaces = 3;
            this.txtTranflwlB.ErrorIndicator = null;
            this.txtTranflwlB.Location = new Point(154, 48);
            this.txtTranflwlB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranflwlB.MaxValue = 10000;
            this.txtTranflwlB.MinDateTime = new DateTime((long)0);
            this.txtTranflwlB.MinValue = 0;
            this.txtTranflwlB.Name = "txtTranflwlB";
            this.txtTranflwlB.ShowHoursIfZero = false;
            this.txtTranflwlB.ShowSeconds = true;
            this.txtTranflwlB.Size = new Size(100, 20);
            this.txtTranflwlB.TabIndex = 6;
            this.txtTranflwlB.Validated += new EventHandler(this.txtTranflwlB_Validated);
            // 
            // txtTranIxB
            // 
            this.txtTranIxB.AllowBlank = true;
            this.txtTranIxB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranIxB.DecimalPlaces = 2;
            this.txtTranIxB.ErrorIndicator = null;
            this.txtTranIxB.Location = new Point(437, 48);
            this.txtTranIxB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranIxB.MaxValue = 100;
            this.txtTranIxB.MinDateTime = new DateTime((long)0);
            this.txtTranIxB.MinValue = 0.01;
            this.txtTranIxB.Name = "txtTranIxB";
            this.txtTranIxB.ShowHoursIfZero = false;
            this.txtTranIxB.ShowSeconds = true;
            this.txtTranIxB.Size = new Size(57, 20);
            this.txtTranIxB.TabIndex = 7;
            this.txtTranIxB.Validated += new EventHandler(this.txtTranIxB_Validated);
            // 
            // lblTranflwlB
            // 
            this.lblTranflwlB.AutoSize = true;
            this.lblTranflwlB.Location = new Point(151, 32);
            this.lblTranflwlB.Name = "lblTranflwlB";
            this.lblTranflwlB.Size = new Size(121, 13);
            this.lblTranflwlB.TabIndex = 15;
            this.lblTranflwlB.Text = "Full load watts loss [kW]";
            // 
            // lblTrannlwlB
            // 
            this.lblTrannlwlB.AutoSize = true;
            this.lblTrannlwlB.Location = new Point(289, 32);
            this.lblTrannlwlB.Name = "lblTrannlwlB";
            this.lblTrannlwlB.Size = new Size(119, 13);
            this.lblTrannlwlB.TabIndex = 13;
            this.lblTrannlwlB.Text = "No load watts loss [kW]";
            // 
            // txtTrannlwlB
            // 
            this.txtTrannlwlB.AllowBlank = true;
            this.txtTrannlwlB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTrannlwlB.DecimalPlaces = 3;
            this.txtTrannlwlB.ErrorIndicator = null;
            this.txtTrannlwlB.Location = new Point(292, 48);
            this.txtTrannlwlB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTrannlwlB.MaxValue = 10000;
            this.txtTrannlwlB.MinDateTime = new DateTime((long)0);
            this.txtTrannlwlB.MinValue = 0;
            this.txtTrannlwlB.Name = "txtTrannlwlB";
            this.txtTrannlwlB.ShowHoursIfZero = false;
            this.txtTrannlwlB.ShowSeconds = true;
            this.txtTrannlwlB.Size = new Size(100, 20);
            this.txtTrannlwlB.TabIndex = 8;
            this.txtTrannlwlB.Validated += new EventHandler(this.txtTrannlwlB_Validated);
            // 
            // lblTranIxB
            // 
            this.lblTranIxB.AutoSize = true;
            this.lblTranIxB.Location = new Point(434, 32);
            this.lblTranIxB.Name = "lblTranIxB";
            this.lblTranIxB.Size = new Size(32, 13);
            this.lblTranIxB.TabIndex = 12;
            this.lblTranIxB.Text = "Ix [%]";
            // 
            // pnlTLPhaseA
            // 
            this.pnlTLPhaseA.Controls.Add(this.lblPhaseA);
            this.pnlTLPhaseA.Controls.Add(this.lblTranvaA);
            this.pnlTLPhaseA.Controls.Add(this.txtTranvaA);
            this.pnlTLPhaseA.Controls.Add(this.txtTranztA);
            this.pnlTLPhaseA.Controls.Add(this.lblTranztA);
            this.pnlTLPhaseA.Controls.Add(this.txtTranflwlA);
            this.pnlTLPhaseA.Controls.Add(this.txtTranIxA);
            this.pnlTLPhaseA.Controls.Add(this.lblTranflwlA);
            this.pnlTLPhaseA.Controls.Add(this.lblTrannlwlA);
            this.pnlTLPhaseA.Controls.Add(this.txtTrannlwlA);
            this.pnlTLPhaseA.Controls.Add(this.lblTranIxA);
            this.pnlTLPhaseA.Dock = DockStyle.Top;
            this.pnlTLPhaseA.Location = new Point(0, 0);
            this.pnlTLPhaseA.Name = "pnlTLPhaseA";
            this.pnlTLPhaseA.Size = new Size(592, 80);
            this.pnlTLPhaseA.TabIndex = 19;
            // 
            // lblPhaseA
            // 
            this.lblPhaseA.AutoSize = true;
            this.lblPhaseA.Location = new Point(3, 9);
            this.lblPhaseA.Name = "lblPhaseA";
            this.lblPhaseA.Size = new Size(119, 13);
            this.lblPhaseA.TabIndex = 5;
            this.lblPhaseA.Text = "Phase A Characteristics";
            // 
            // lblTranvaA
            // 
            this.lblTranvaA.AutoSize = true;
            this.lblTranvaA.Location = new Point(18, 32);
            this.lblTranvaA.Name = "lblTranvaA";
            this.lblTranvaA.Size = new Size(67, 13);
            this.lblTranvaA.TabIndex = 11;
            this.lblTranvaA.Text = "Rating [kVA]";
            // 
            // txtTranvaA
            // 
            this.txtTranvaA.AllowBlank = true;
            this.txtTranvaA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranvaA.DecimalPlaces = 1;
            this.txtTranvaA.ErrorIndicator = null;
            this.txtTranvaA.Location = new Point(21, 48);
            this.txtTranvaA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranvaA.MaxValue = 1000000;
            this.txtTranvaA.MinDateTime = new DateTime((long)0);
            this.txtTranvaA.MinValue = 1;
            this.txtTranvaA.Name = "txtTranvaA";
            this.txtTranvaA.ShowHoursIfZero = false;
            this.txtTranvaA.ShowSeconds = true;
            this.txtTranvaA.Size = new Size(100, 20);
            this.txtTranvaA.TabIndex = 9;
            this.txtTranvaA.Validated += new EventHandler(this.txtTranvaA_Validated);
            // 
            // txtTranztA
            // 
            this.txtTranztA.AllowBlank = true;
            this.txtTranztA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranztA.DecimalPlaces = 2;
            this.txtTranztA.ErrorIndicator = null;
            this.txtTranztA.Location = new Point(511, 48);
            this.txtTranztA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranztA.MaxValue = 100;
            this.txtTranztA.MinDateTime = new DateTime((long)0);
            this.txtTranztA.MinValue = 0.01;
            this.txtTranztA.Name = "txtTranztA";
            this.txtTranztA.ShowHoursIfZero = false;
            this.txtTranztA.ShowSeconds = true;
            this.txtTranztA.Size = new Size(57, 20);
            this.txtTranztA.TabIndex = 10;
            this.txtTranztA.Validated += new EventHandler(this.txtTranztA_Validated);
            // 
            // lblTranztA
            // 
            this.lblTranztA.AutoSize = true;
            this.lblTranztA.Location = new Point(508, 32);
            this.lblTranztA.Name = "lblTranztA";
            this.lblTranztA.Size = new Size(34, 13);
            this.lblTranztA.TabIndex = 14;
            this.lblTranztA.Text = "Zt [%]";
            // 
            // txtTranflwlA
            // 
            this.txtTranflwlA.AllowBlank = true;
            this.txtTranflwlA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranflwlA.DecimalPlaces = 3;
            this.txtTranflwlA.ErrorIndicator = null;
            this.txtTranflwlA.Location = new Point(154, 48);
            this.txtTranflwlA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranflwlA.MaxValue = 10000;
            this.txtTranflwlA.MinDateTime = new DateTime((long)0);
            this.txtTranflwlA.MinValue = 0;
            this.txtTranflwlA.Name = "txtTranflwlA";
            this.txtTranflwlA.ShowHoursIfZero = false;
            this.txtTranflwlA.ShowSeconds = true;
            this.txtTranflwlA.Size = new Size(100, 20);
            this.txtTranflwlA.TabIndex = 6;
            this.txtTranflwlA.Validated += new EventHandler(this.txtTranflwlA_Validated);
            // 
            // txtTranIxA
            // 
            this.txtTranIxA.AllowBlank = true;
            this.txtTranIxA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranIxA.DecimalPlaces = 2;
            this.txtTranIxA.ErrorIndicator = null;
            this.txtTranIxA.Location = new Point(437, 48);
            this.txtTranIxA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranIxA.MaxValue = 100;
            this.txtTranIxA.MinDateTime = new DateTime((long)0);
            this.txtTranIxA.MinValue = 0.01;
            this.txtTranIxA.Name = "txtTranIxA";
            this.txtTranIxA.ShowHoursIfZero = false;
            this.txtTranIxA.ShowSeconds = true;
            this.txtTranIxA.Size = new Size(57, 20);
            this.txtTranIxA.TabIndex = 7;
            this.txtTranIxA.Validated += new EventHandler(this.txtTranIxA_Validated);
            // 
            // lblTranflwlA
            // 
            this.lblTranflwlA.AutoSize = true;
            this.lblTranflwlA.Location = new Point(151, 32);
            this.lblTranflwlA.Name = "lblTranflwlA";
            this.lblTranflwlA.Size = new Size(121, 13);
            this.lblTranflwlA.TabIndex = 15;
            this.lblTranflwlA.Text = "Full load watts loss [kW]";
            // 
            // lblTrannlwlA
            // 
            this.lblTrannlwlA.AutoSize = true;
            this.lblTrannlwlA.Location = new Point(289, 32);
            this.lblTrannlwlA.Name = "lblTrannlwlA";
            this.lblTrannlwlA.Size = new Size(119, 13);
            this.lblTrannlwlA.TabIndex = 13;
            this.lblTrannlwlA.Text = "No load watts loss [kW]";
            // 
            // txtTrannlwlA
            // 
            this.txtTrannlwlA.AllowBlank = true;
            this.txtTrannlwlA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTrannlwlA.DecimalPlaces = 3;
            this.txtTrannlwlA.ErrorIndicator = null;
            this.txtTrannlwlA.Location = new Point(292, 48);
            this.txtTrannlwlA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTrannlwlA.MaxValue = 10000;
            this.txtTrannlwlA.MinDateTime = new DateTime((long)0);
            this.txtTrannlwlA.MinValue = 0;
            this.txtTrannlwlA.Name = "txtTrannlwlA";
            this.txtTrannlwlA.ShowHoursIfZero = false;
            this.txtTrannlwlA.ShowSeconds = true;
            this.txtTrannlwlA.Size = new Size(100, 20);
            this.txtTrannlwlA.TabIndex = 8;
            this.txtTrannlwlA.Validated += new EventHandler(this.txtTrannlwlA_Validated);
            // 
            // lblTranIxA
            // 
            this.lblTranIxA.AutoSize = true;
            this.lblTranIxA.Location = new Point(434, 32);
            this.lblTranIxA.Name = "lblTranIxA";
            this.lblTranIxA.Size = new Size(32, 13);
            this.lblTranIxA.TabIndex = 12;
            this.lblTranIxA.Text = "Ix [%]";
            // 
            // lblTransformerType
            // 
            this.lblTransformerType.AutoSize = true;
            this.lblTransformerType.Location = new global::System.Drawing.Point(26, 30);
            this.lblTransformerType.Name = "lblTransformerType";
            this.lblTransformerType.Size = new global::System.Drawing.Size(31, 13);
            this.lblTransformerType.TabIndex = 1;
            this.lblTransformerType.Text = "Type";
            // 
            // cbTransformerType
            // 
            this.cbTransformerType.FormattingEnabled = true;
            this.cbTransformerType.Location = new Point(67, 27);
            this.cbTransformerType.Name = "cbTransformerType";
            this.cbTransformerType.ReadOnly = false;
            this.cbTransformerType.Size = new Size(121, 21);
            this.cbTransformerType.TabIndex = 2;
            this.cbTransformerType.SelectedIndexChanged += new EventHandler(this.cbTransformerType_SelectedIndexChanged);
            // 
            // pnlSecConfig
            // 
            this.pnlSecConfig.Controls.Add(this.lblSecConfig);
            this.pnlSecConfig.Controls.Add(this.cbSecConfig);
            this.pnlSecConfig.Dock = DockStyle.Top;
            this.pnlSecConfig.Location = new Point(3, 3);
            this.pnlSecConfig.Name = "pnlSecConfig";
            this.pnlSecConfig.Size = new Size(598, 40);
            this.pnlSecConfig.TabIndex = 2;
            // 
            // lblSecConfig
            // 
            this.lblSecConfig.AutoSize = true;
            this.lblSecConfig.Location = new Point(3, 10);
            this.lblSecConfig.Name = "lblSecConfig";
            this.lblSecConfig.Size = new Size(123, 13);
            this.lblSecConfig.TabIndex = 0;
            this.lblSecConfig.Text = "Secondary Configuration";
            // 
            // cbSecConfig
            // 
            this.cbSecConfig.FormattingEnabled = true;
            this.cbSecConfig.Location = new Point(132, 7);
            this.cbSecConfig.Name = "cbSecConfig";
            this.cbSecConfig.ReadOnly = false;
            this.cbSecConfig.Size = new Size(125, 21);
            this.cbSecConfig.TabIndex = 1;
            this.cbSecConfig.SelectedIndexChanged += new EventHandler(this.cbSecConfig_SelectedIndexChanged);
            // 
            // tbpVT
            // 
            this.tbpVT.Controls.Add(this.cgbVTCompensation);
            this.tbpVT.Controls.Add(this.pnlVTRatio);
            this.tbpVT.Location = new global::System.Drawing.Point(4, 22);
            this.tbpVT.Name = "tbpVT";
            this.tbpVT.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpVT.Size = new global::System.Drawing.Size(604, 359);
            this.tbpVT.TabIndex = 2;
            this.tbpVT.Text = "VT";
            this.tbpVT.UseVisualStyleBackColor = true;
            // 
            // cgbVTCompensation
            // 
            this.cgbVTCompensation.Checked = false;
            this.cgbVTCompensation.CheckEnabled = true;
            this.cgbVTCompensation.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVTCompensation.Text = "VT Compensation";
            this.cgbVTCompensation.CheckVisible = true;
            this.cgbVTCompensation.Controls.Add(this.pnlVTPhaseC);
            this.cgbVTCompensation.Controls.Add(this.pnlVTPhaseB);
            this.cgbVTCompensation.Controls.Add(this.pnlVTPhaseA);
            this.cgbVTCompensation.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cgbVTCompensation.Location = new global::System.Drawing.Point(3, 43);
            this.cgbVTCompensation.Name = "cgbVTCompensation";
            this.cgbVTCompensation.Size = new global::System.Drawing.Size(598, 313);
            this.cgbVTCompensation.TabIndex = 5;
            this.cgbVTCompensation.TabStop = false;
            this.cgbVTCompensation.Text = "      VT Compensation";
            this.cgbVTCompensation.CheckedChanged += new global::System.EventHandler(this.cgbVTCompensation_CheckedChanged);
            // 
            // pnlVTPhaseC
            // 
            this.pnlVTPhaseC.Controls.Add(this.lblVTPhaseC);
            this.pnlVTPhaseC.Controls.Add(this.lblTranVTVReC);
            this.pnlVTPhaseC.Controls.Add(this.txtTranVTRlC);
            this.pnlVTPhaseC.Controls.Add(this.txtTranVTVReC);
            this.pnlVTPhaseC.Controls.Add(this.lblTranVTRlC);
            this.pnlVTPhaseC.Controls.Add(this.lblTranVTVPeC);
            this.pnlVTPhaseC.Controls.Add(this.txtTranVTVPeC);
            this.pnlVTPhaseC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVTPhaseC.Location = new System.Drawing.Point(3, 182);
            this.pnlVTPhaseC.Name = "pnlVTPhaseC";
            this.pnlVTPhaseC.Size = new System.Drawing.Size(592, 83);
            this.pnlVTPhaseC.TabIndex = 19;
            // 
            // lblVTPhaseC
            // 
            this.lblVTPhaseC.AutoSize = true;
            this.lblVTPhaseC.Location = new System.Drawing.Point(3, 10);
            this.lblVTPhaseC.Name = "lblVTPhaseC";
            this.lblVTPhaseC.Size = new System.Drawing.Size(47, 13);
            this.lblVTPhaseC.TabIndex = 5;
            this.lblVTPhaseC.Text = "Phase C";
            // 
            // lblTranVTVReC
            // 
            this.lblTranVTVReC.AutoSize = true;
            this.lblTranVTVReC.Location = new System.Drawing.Point(18, 33);
            this.lblTranVTVReC.Name = "lblTranVTVReC";
            this.lblTranVTVReC.Size = new System.Drawing.Size(98, 13);
            this.lblTranVTVReC.TabIndex = 11;
            this.lblTranVTVReC.Text = "Magnitude error [%]";
            // 
            // txtTranVTRlC
            // 
            this.txtTranVTRlC.AllowBlank = true;
            this.txtTranVTRlC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTRlC.DecimalPlaces = 2;
            this.txtTranVTRlC.ErrorIndicator = null;
            this.txtTranVTRlC.Location = new System.Drawing.Point(292, 49);
            this.txtTranVTRlC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTRlC.MaxValue = ((double)(100d));
            this.txtTranVTRlC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTRlC.MinValue = ((double)(0d));
            this.txtTranVTRlC.Name = "txtTranVTRlC";
            this.txtTranVTRlC.ShowHoursIfZero = false;
            this.txtTranVTRlC.ShowSeconds = true;
            this.txtTranVTRlC.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTRlC.TabIndex = 8;
            this.txtTranVTRlC.Validated += new System.EventHandler(this.txtTranVTRlC_Validated);
            // 
            // txtTranVTVReC
            // 
            this.txtTranVTVReC.AllowBlank = true;
            this.txtTranVTVReC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVReC.DecimalPlaces = 2;
            this.txtTranVTVReC.ErrorIndicator = null;
            this.txtTranVTVReC.Location = new System.Drawing.Point(21, 49);
            this.txtTranVTVReC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVReC.MaxValue = ((double)(5d));
            this.txtTranVTVReC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVReC.MinValue = ((double)(-5d));
            this.txtTranVTVReC.Name = "txtTranVTVReC";
            this.txtTranVTVReC.ShowHoursIfZero = false;
            this.txtTranVTVReC.ShowSeconds = true;
            this.txtTranVTVReC.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVReC.TabIndex = 9;
            this.txtTranVTVReC.Validated += new System.EventHandler(this.txtTranVTVReC_Validated);
            // 
            // lblTranVTRlC
            // 
            this.lblTranVTRlC.AutoSize = true;
            this.lblTranVTRlC.Location = new System.Drawing.Point(289, 33);
            this.lblTranVTRlC.Name = "lblTranVTRlC";
            this.lblTranVTRlC.Size = new System.Drawing.Size(123, 13);
            this.lblTranVTRlC.TabIndex = 13;
            this.lblTranVTRlC.Text = "Lead Resistance [Ohms]";
            // 
            // lblTranVTVPeC
            // 
            this.lblTranVTVPeC.AutoSize = true;
            this.lblTranVTVPeC.Location = new System.Drawing.Point(151, 33);
            this.lblTranVTVPeC.Name = "lblTranVTVPeC";
            this.lblTranVTVPeC.Size = new System.Drawing.Size(106, 13);
            this.lblTranVTVPeC.TabIndex = 15;
            this.lblTranVTVPeC.Text = "Phase error [minutes]";
            // 
            // txtTranVTVPeC
            // 
            this.txtTranVTVPeC.AllowBlank = true;
            this.txtTranVTVPeC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVPeC.DecimalPlaces = 2;
            this.txtTranVTVPeC.ErrorIndicator = null;
            this.txtTranVTVPeC.Location = new System.Drawing.Point(154, 49);
            this.txtTranVTVPeC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVPeC.MaxValue = ((double)(60d));
            this.txtTranVTVPeC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVPeC.MinValue = ((double)(-60d));
            this.txtTranVTVPeC.Name = "txtTranVTVPeC";
            this.txtTranVTVPeC.ShowHoursIfZero = false;
            this.txtTranVTVPeC.ShowSeconds = true;
            this.txtTranVTVPeC.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVPeC.TabIndex = 6;
            this.txtTranVTVPeC.Validated += new System.EventHandler(this.txtTranVTVPeC_Validated);
            // 
            // pnlVTPhaseB
            // 
            this.pnlVTPhaseB.Controls.Add(this.lblVTPhaseB);
            this.pnlVTPhaseB.Controls.Add(this.lblTranVTVReB);
            this.pnlVTPhaseB.Controls.Add(this.txtTranVTRlB);
            this.pnlVTPhaseB.Controls.Add(this.txtTranVTVReB);
            this.pnlVTPhaseB.Controls.Add(this.lblTranVTRlB);
            this.pnlVTPhaseB.Controls.Add(this.lblTranVTVPeB);
            this.pnlVTPhaseB.Controls.Add(this.txtTranVTVPeB);
            this.pnlVTPhaseB.Dock = DockStyle.Top;
            this.pnlVTPhaseB.Location = new Point(3, 99);
            this.pnlVTPhaseB.Name = "pnlVTPhaseB";
            this.pnlVTPhaseB.Size = new Size(592, 83);
            this.pnlVTPhaseB.TabIndex = 18;
            // 
            // lblVTPhaseB
            // 
            this.lblVTPhaseB.AutoSize = true;
            this.lblVTPhaseB.Location = new Point(3, 10);
            this.lblVTPhaseB.Name = "lblVTPhaseB";
            this.lblVTPhaseB.Size = new Size(47, 13);
            this.lblVTPhaseB.TabIndex = 5;
            this.lblVTPhaseB.Text = "Phase B";
            // 
            // lblTranVTVReB
            // 
            this.lblTranVTVReB.AutoSize = true;
            this.lblTranVTVReB.Location = new Point(18, 33);
            this.lblTranVTVReB.Name = "lblTranVTVReB";
            this.lblTranVTVReB.Size = new Size(98, 13);
            this.lblTranVTVReB.TabIndex = 11;
            this.lblTranVTVReB.Text = "Magnitude error [%]";
            // 
            // txtTranVTRlB
            // 
            this.txtTranVTRlB.AllowBlank = true;
            this.txtTranVTRlB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTRlB.DecimalPlaces = 2;
            this.txtTranVTRlB.ErrorIndicator = null;
            this.txtTranVTRlB.Location = new System.Drawing.Point(292, 49);
            this.txtTranVTRlB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTRlB.MaxValue = ((double)(100d));
            this.txtTranVTRlB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTRlB.MinValue = ((double)(0d));
            this.txtTranVTRlB.Name = "txtTranVTRlB";
            this.txtTranVTRlB.ShowHoursIfZero = false;
            this.txtTranVTRlB.ShowSeconds = true;
            this.txtTranVTRlB.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTRlB.TabIndex = 8;
            this.txtTranVTRlB.Validated += new System.EventHandler(this.txtTranVTRlB_Validated);
            // 
            // txtTranVTVReB
            // 
            this.txtTranVTVReB.AllowBlank = true;
            this.txtTranVTVReB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVReB.DecimalPlaces = 2;
            this.txtTranVTVReB.ErrorIndicator = null;
            this.txtTranVTVReB.Location = new System.Drawing.Point(21, 49);
            this.txtTranVTVReB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVReB.MaxValue = ((double)(5d));
            this.txtTranVTVReB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVReB.MinValue = ((double)(-5d));
            this.txtTranVTVReB.Name = "txtTranVTVReB";
            this.txtTranVTVReB.ShowHoursIfZero = false;
            this.txtTranVTVReB.ShowSeconds = true;
            this.txtTranVTVReB.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVReB.TabIndex = 9;
            this.txtTranVTVReB.Validated += new System.EventHandler(this.txtTranVTVReB_Validated);
            // 
            // lblTranVTRlB
            // 
            this.lblTranVTRlB.AutoSize = true;
            this.lblTranVTRlB.Location = new Point(289, 33);
            this.lblTranVTRlB.Name = "lblTranVTRlB";
            this.lblTranVTRlB.Size = new Size(123, 13);
            this.lblTranVTRlB.TabIndex = 13;
            this.lblTranVTRlB.Text = "Lead Resistance [Ohms]";
            // 
            // lblTranVTVPeB
            // 
            this.lblTranVTVPeB.AutoSize = true;
            this.lblTranVTVPeB.Location = new Point(151, 33);
            this.lblTranVTVPeB.Name = "lblTranVTVPeB";
            this.lblTranVTVPeB.Size = new Size(106, 13);
            this.lblTranVTVPeB.TabIndex = 15;
            this.lblTranVTVPeB.Text = "Phase error [minutes]";
            // 
            // txtTranVTVPeB
            // 
            this.txtTranVTVPeB.AllowBlank = true;
            this.txtTranVTVPeB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVPeB.DecimalPlaces = 2;
            this.txtTranVTVPeB.ErrorIndicator = null;
            this.txtTranVTVPeB.Location = new System.Drawing.Point(154, 49);
            this.txtTranVTVPeB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVPeB.MaxValue = ((double)(60d));
            this.txtTranVTVPeB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVPeB.MinValue = ((double)(-60d));
            this.txtTranVTVPeB.Name = "txtTranVTVPeB";
            this.txtTranVTVPeB.ShowHoursIfZero = false;
            this.txtTranVTVPeB.ShowSeconds = true;
            this.txtTranVTVPeB.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVPeB.TabIndex = 6;
            this.txtTranVTVPeB.Validated += new System.EventHandler(this.txtTranVTVPeB_Validated);
            // 
            // pnlVTPhaseA
            // 
            this.pnlVTPhaseA.Controls.Add(this.lblVTPhaseA);
            this.pnlVTPhaseA.Controls.Add(this.lblTranVTVReA);
            this.pnlVTPhaseA.Controls.Add(this.txtTranVTRlA);
            this.pnlVTPhaseA.Controls.Add(this.txtTranVTVReA);
            this.pnlVTPhaseA.Controls.Add(this.lblTranVTRlA);
            this.pnlVTPhaseA.Controls.Add(this.lblTranVTVPeA);
            this.pnlVTPhaseA.Controls.Add(this.txtTranVTVPeA);
            this.pnlVTPhaseA.Dock = DockStyle.Top;
            this.pnlVTPhaseA.Location = new Point(3, 16);
            this.pnlVTPhaseA.Name = "pnlVTPhaseA";
            this.pnlVTPhaseA.Size = new Size(592, 83);
            this.pnlVTPhaseA.TabIndex = 17;
            // 
            // lblVTPhaseA
            // 
            this.lblVTPhaseA.AutoSize = true;
            this.lblVTPhaseA.Location = new Point(3, 10);
            this.lblVTPhaseA.Name = "lblVTPhaseA";
            this.lblVTPhaseA.Size = new Size(47, 13);
            this.lblVTPhaseA.TabIndex = 5;
            this.lblVTPhaseA.Text = "Phase A";
            // 
            // lblTranVTVReA
            // 
            this.lblTranVTVReA.AutoSize = true;
            this.lblTranVTVReA.Location = new Point(18, 33);
            this.lblTranVTVReA.Name = "lblTranVTVReA";
            this.lblTranVTVReA.Size = new Size(98, 13);
            this.lblTranVTVReA.TabIndex = 11;
            this.lblTranVTVReA.Text = "Magnitude error [%]";
            // 
            // txtTranVTRlA
            // 
            this.txtTranVTRlA.AllowBlank = true;
            this.txtTranVTRlA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTRlA.DecimalPlaces = 2;
            this.txtTranVTRlA.ErrorIndicator = null;
            this.txtTranVTRlA.Location = new System.Drawing.Point(292, 49);
            this.txtTranVTRlA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTRlA.MaxValue = ((double)(100d));
            this.txtTranVTRlA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTRlA.MinValue = ((double)(0d));
            this.txtTranVTRlA.Name = "txtTranVTRlA";
            this.txtTranVTRlA.ShowHoursIfZero = false;
            this.txtTranVTRlA.ShowSeconds = true;
            this.txtTranVTRlA.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTRlA.TabIndex = 8;
            this.txtTranVTRlA.Validated += new System.EventHandler(this.txtTranVTRlA_Validated);
            // 
            // txtTranVTVReA
            // 
            this.txtTranVTVReA.AllowBlank = true;
            this.txtTranVTVReA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVReA.DecimalPlaces = 2;
            this.txtTranVTVReA.ErrorIndicator = null;
            this.txtTranVTVReA.Location = new System.Drawing.Point(21, 49);
            this.txtTranVTVReA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVReA.MaxValue = ((double)(5d));
            this.txtTranVTVReA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVReA.MinValue = ((double)(-5d));
            this.txtTranVTVReA.Name = "txtTranVTVReA";
            this.txtTranVTVReA.ShowHoursIfZero = false;
            this.txtTranVTVReA.ShowSeconds = true;
            this.txtTranVTVReA.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVReA.TabIndex = 9;
            this.txtTranVTVReA.Validated += new System.EventHandler(this.txtTranVTVReA_Validated);
            // 
            // lblTranVTRlA
            // 
            this.lblTranVTRlA.AutoSize = true;
            this.lblTranVTRlA.Location = new Point(289, 33);
            this.lblTranVTRlA.Name = "lblTranVTRlA";
            this.lblTranVTRlA.Size = new Size(123, 13);
            this.lblTranVTRlA.TabIndex = 13;
            this.lblTranVTRlA.Text = "Lead Resistance [Ohms]";
            // 
            // lblTranVTVPeA
            // 
            this.lblTranVTVPeA.AutoSize = true;
            this.lblTranVTVPeA.Location = new Point(151, 33);
            this.lblTranVTVPeA.Name = "lblTranVTVPeA";
            this.lblTranVTVPeA.Size = new Size(106, 13);
            this.lblTranVTVPeA.TabIndex = 15;
            this.lblTranVTVPeA.Text = "Phase error [minutes]";
            // 
            // txtTranVTVPeA
            // 
            this.txtTranVTVPeA.AllowBlank = true;
            this.txtTranVTVPeA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranVTVPeA.DecimalPlaces = 2;
            this.txtTranVTVPeA.ErrorIndicator = null;
            this.txtTranVTVPeA.Location = new System.Drawing.Point(154, 49);
            this.txtTranVTVPeA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranVTVPeA.MaxValue = ((double)(60d));
            this.txtTranVTVPeA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtTranVTVPeA.MinValue = ((double)(-60d));
            this.txtTranVTVPeA.Name = "txtTranVTVPeA";
            this.txtTranVTVPeA.ShowHoursIfZero = false;
            this.txtTranVTVPeA.ShowSeconds = true;
            this.txtTranVTVPeA.Size = new System.Drawing.Size(100, 20);
            this.txtTranVTVPeA.TabIndex = 6;
            this.txtTranVTVPeA.Validated += new System.EventHandler(this.txtTranVTVPeA_Validated);
            // 
            // pnlVTRatio
            // 
            this.pnlVTRatio.Controls.Add(this.txtVTRatio);
            this.pnlVTRatio.Controls.Add(this.lblVTRatio);
            this.pnlVTRatio.Dock = DockStyle.Top;
            this.pnlVTRatio.Location = new Point(3, 3);
            this.pnlVTRatio.Name = "pnlVTRatio";
            this.pnlVTRatio.Size = new Size(598, 40);
            this.pnlVTRatio.TabIndex = 4;
            // 
            // txtVTRatio
            // 
            this.txtVTRatio.AllowBlank = true;
            this.txtVTRatio.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtVTRatio.DecimalPlaces = 0;
            this.txtVTRatio.ErrorIndicator = null;
            this.txtVTRatio.Location = new Point(69, 7);
            this.txtVTRatio.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTRatio.MaxValue = 10000;
            this.txtVTRatio.MinDateTime = new DateTime((long)0);
            this.txtVTRatio.MinValue = 1;
            this.txtVTRatio.Name = "txtVTRatio";
            this.txtVTRatio.ShowHoursIfZero = false;
            this.txtVTRatio.ShowSeconds = true;
            this.txtVTRatio.Size = new Size(59, 20);
            this.txtVTRatio.TabIndex = 1;
            this.txtVTRatio.Validated += new EventHandler(this.txtVTRatio_Validated);
            // 
            // lblVTRatio
            // 
            this.lblVTRatio.AutoSize = true;
            this.lblVTRatio.Location = new Point(3, 10);
            this.lblVTRatio.Name = "lblVTRatio";
            this.lblVTRatio.Size = new Size(49, 13);
            this.lblVTRatio.TabIndex = 0;
            this.lblVTRatio.Text = "VT Ratio";
            // 
            // tbpCT
            // 
            this.tbpCT.Controls.Add(this.cgbCTCompensation);
            this.tbpCT.Controls.Add(this.pnlCTRatio);
            this.tbpCT.Location = new global::System.Drawing.Point(4, 22);
            this.tbpCT.Name = "tbpCT";
            this.tbpCT.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpCT.Size = new global::System.Drawing.Size(604, 359);
            this.tbpCT.TabIndex = 3;
            this.tbpCT.Text = "CT";
            this.tbpCT.UseVisualStyleBackColor = true;
            // 
            // cgbCTCompensation
            // 
            this.cgbCTCompensation.Checked = false;
            this.cgbCTCompensation.CheckEnabled = true;
            this.cgbCTCompensation.CheckStyle = AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCTCompensation.Text = "CT Compensation";
            this.cgbCTCompensation.CheckVisible = true;
            this.cgbCTCompensation.Controls.Add(this.pnlCTPhaseC);
            this.cgbCTCompensation.Controls.Add(this.pnlCTPhaseB);
            this.cgbCTCompensation.Controls.Add(this.pnlCTPhaseA);
            this.cgbCTCompensation.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cgbCTCompensation.Location = new global::System.Drawing.Point(3, 43);
            this.cgbCTCompensation.Name = "cgbCTCompensation";
            this.cgbCTCompensation.Size = new global::System.Drawing.Size(598, 313);
            this.cgbCTCompensation.TabIndex = 7;
            this.cgbCTCompensation.TabStop = false;
            this.cgbCTCompensation.Text = "      CT Compensation";
            this.cgbCTCompensation.CheckedChanged += new global::System.EventHandler(this.cgbCTCompensation_CheckedChanged);
            // 
            // pnlCTPhaseC
            // 
            this.pnlCTPhaseC.Controls.Add(this.lblCTPhaseC);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTCPe2C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTCRe2C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTB2C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTCPe1C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTCRe1C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTB1C);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTRcC);
            this.pnlCTPhaseC.Controls.Add(this.lblTranCTInC);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTRcC);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTCPe2C);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTCRe2C);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTInC);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTCPe1C);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTCRe1C);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTB2C);
            this.pnlCTPhaseC.Controls.Add(this.txtTranCTB1C);
            this.pnlCTPhaseC.Dock = DockStyle.Top;
            this.pnlCTPhaseC.Location = new Point(3, 216);
            this.pnlCTPhaseC.Name = "pnlCTPhaseC";
            this.pnlCTPhaseC.Size = new Size(592, 100);
            this.pnlCTPhaseC.TabIndex = 20;
            // 
            // lblCTPhaseC
            // 
            this.lblCTPhaseC.AutoSize = true;
            this.lblCTPhaseC.Location = new Point(3, 10);
            this.lblCTPhaseC.Name = "lblCTPhaseC";
            this.lblCTPhaseC.Size = new Size(47, 13);
            this.lblCTPhaseC.TabIndex = 5;
            this.lblCTPhaseC.Text = "Phase C";
            // 
            // lblTranCTCPe2C
            // 
            this.lblTranCTCPe2C.Location = new Point(381, 75);
            this.lblTranCTCPe2C.Name = "lblTranCTCPe2C";
            this.lblTranCTCPe2C.Size = new Size(89, 17);
            this.lblTranCTCPe2C.TabIndex = 11;
            this.lblTranCTCPe2C.Text = "B2 Ph. Error [min]";
            this.lblTranCTCPe2C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe2C
            // 
            this.lblTranCTCRe2C.Location = new Point(205, 74);
            this.lblTranCTCRe2C.Name = "lblTranCTCRe2C";
            this.lblTranCTCRe2C.Size = new Size(94, 17);
            this.lblTranCTCRe2C.TabIndex = 11;
            this.lblTranCTCRe2C.Text = "B2 Mag. Error [%]";
            this.lblTranCTCRe2C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB2C
            // 
            this.lblTranCTB2C.Location = new Point(3, 75);
            this.lblTranCTB2C.Name = "lblTranCTB2C";
            this.lblTranCTB2C.Size = new Size(123, 17);
            this.lblTranCTB2C.TabIndex = 11;
            this.lblTranCTB2C.Text = "Upper Test Burden [B2]";
            this.lblTranCTB2C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCPe1C
            // 
            this.lblTranCTCPe1C.Location = new Point(378, 49);
            this.lblTranCTCPe1C.Name = "lblTranCTCPe1C";
            this.lblTranCTCPe1C.Size = new Size(92, 17);
            this.lblTranCTCPe1C.TabIndex = 11;
            this.lblTranCTCPe1C.Text = "B1 Ph. Error [min]";
            this.lblTranCTCPe1C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe1C
            // 
            this.lblTranCTCRe1C.Location = new Point(205, 49);
            this.lblTranCTCRe1C.Name = "lblTranCTCRe1C";
            this.lblTranCTCRe1C.Size = new Size(94, 17);
            this.lblTranCTCRe1C.TabIndex = 11;
            this.lblTranCTCRe1C.Text = "B1 Mag. Error [%]";
            this.lblTranCTCRe1C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB1C
            // 
            this.lblTranCTB1C.Location = new Point(3, 49);
            this.lblTranCTB1C.Name = "lblTranCTB1C";
            this.lblTranCTB1C.Size = new Size(123, 17);
            this.lblTranCTB1C.TabIndex = 11;
            this.lblTranCTB1C.Text = "Lower Test Burden [B1]";
            this.lblTranCTB1C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTRcC
            // 
            this.lblTranCTRcC.Location = new Point(205, 23);
            this.lblTranCTRcC.Name = "lblTranCTRcC";
            this.lblTranCTRcC.Size = new Size(94, 17);
            this.lblTranCTRcC.TabIndex = 11;
            this.lblTranCTRcC.Text = "Rc [Ohms]";
            this.lblTranCTRcC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTInC
            // 
            this.lblTranCTInC.Location = new Point(3, 23);
            this.lblTranCTInC.Name = "lblTranCTInC";
            this.lblTranCTInC.Size = new Size(123, 17);
            this.lblTranCTInC.TabIndex = 11;
            this.lblTranCTInC.Text = "In [A]";
            this.lblTranCTInC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranCTRcC
            // 
            this.txtTranCTRcC.AllowBlank = true;
            this.txtTranCTRcC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTRcC.DecimalPlaces = 2;
            this.txtTranCTRcC.ErrorIndicator = null;
            this.txtTranCTRcC.Location = new Point(305, 22);
            this.txtTranCTRcC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTRcC.MaxValue = 100;
            this.txtTranCTRcC.MinDateTime = new DateTime((long)0);
            this.txtTranCTRcC.MinValue = 0;
            this.txtTranCTRcC.Name = "txtTranCTRcC";
            this.txtTranCTRcC.ShowHoursIfZero = false;
            this.txtTranCTRcC.ShowSeconds = true;
            this.txtTranCTRcC.Size = new Size(67, 20);
            this.txtTranCTRcC.TabIndex = 9;
            this.txtTranCTRcC.Validated += new EventHandler(this.txtTranCTRcC_Validated);
            // 
            // txtTranCTCPe2C
            // 
            this.txtTranCTCPe2C.AllowBlank = true;
            this.txtTranCTCPe2C.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe2C.DecimalPlaces = 2;
            this.txtTranCTCPe2C.ErrorIndicator = null;
            this.txtTranCTCPe2C.Location = new Point(476, 74);
            this.txtTranCTCPe2C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe2C.MaxValue = 120;
            this.txtTranCTCPe2C.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe2C.MinValue = -120;
            this.txtTranCTCPe2C.Name = "txtTranCTCPe2C";
            this.txtTranCTCPe2C.ShowHoursIfZero = false;
            this.txtTranCTCPe2C.ShowSeconds = true;
            this.txtTranCTCPe2C.Size = new Size(67, 20);
            this.txtTranCTCPe2C.TabIndex = 6;
            this.txtTranCTCPe2C.Validated += new EventHandler(this.txtTranCTCPe2C_Validated);
            // 
            // txtTranCTCRe2C
            // 
            this.txtTranCTCRe2C.AllowBlank = true;
            this.txtTranCTCRe2C.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe2C.DecimalPlaces = 2;
            this.txtTranCTCRe2C.ErrorIndicator = null;
            this.txtTranCTCRe2C.Location = new Point(305, 74);
            this.txtTranCTCRe2C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe2C.MaxValue = 5;
            this.txtTranCTCRe2C.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe2C.MinValue = -5;
            this.txtTranCTCRe2C.Name = "txtTranCTCRe2C";
            this.txtTranCTCRe2C.ShowHoursIfZero = false;
            this.txtTranCTCRe2C.ShowSeconds = true;
            this.txtTranCTCRe2C.Size = new Size(67, 20);
            this.txtTranCTCRe2C.TabIndex = 6;
            this.txtTranCTCRe2C.Validated += new EventHandler(this.txtTranCTCRe2C_Validated);
            // 
            // txtTranCTInC
            // 
            this.txtTranCTInC.AllowBlank = true;
            this.txtTranCTInC.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTInC.DecimalPlaces = 0;
            this.txtTranCTInC.ErrorIndicator = null;
            this.txtTranCTInC.Location = new Point(132, 22);
            this.txtTranCTInC.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTInC.MaxValue = 10;
            this.txtTranCTInC.MinDateTime = new DateTime((long)0);
            this.txtTranCTInC.MinValue = 0;
            this.txtTranCTInC.Name = "txtTranCTInC";
            this.txtTranCTInC.ShowHoursIfZero = false;
            this.txtTranCTInC.ShowSeconds = true;
            this.txtTranCTInC.Size = new Size(67, 20);
            this.txtTranCTInC.TabIndex = 9;
            this.txtTranCTInC.Validated += new EventHandler(this.txtTranCTInC_Validated);
            // 
            // txtTranCTCPe1C
            // 
            this.txtTranCTCPe1C.AllowBlank = true;
            this.txtTranCTCPe1C.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe1C.DecimalPlaces = 2;
            this.txtTranCTCPe1C.ErrorIndicator = null;
            this.txtTranCTCPe1C.Location = new Point(476, 48);
            this.txtTranCTCPe1C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe1C.MaxValue = 120;
            this.txtTranCTCPe1C.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe1C.MinValue = -120;
            this.txtTranCTCPe1C.Name = "txtTranCTCPe1C";
            this.txtTranCTCPe1C.ShowHoursIfZero = false;
            this.txtTranCTCPe1C.ShowSeconds = true;
            this.txtTranCTCPe1C.Size = new Size(67, 20);
            this.txtTranCTCPe1C.TabIndex = 6;
            this.txtTranCTCPe1C.Validated += new EventHandler(this.txtTranCTCPe1C_Validated);
            // 
            // txtTranCTCRe1C
            // 
            this.txtTranCTCRe1C.AllowBlank = true;
            this.txtTranCTCRe1C.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe1C.DecimalPlaces = 2;
            this.txtTranCTCRe1C.ErrorIndicator = null;
            this.txtTranCTCRe1C.Location = new Point(305, 48);
            this.txtTranCTCRe1C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe1C.MaxValue = 5;
            this.txtTranCTCRe1C.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe1C.MinValue = -5;
            this.txtTranCTCRe1C.Name = "txtTranCTCRe1C";
            this.txtTranCTCRe1C.ShowHoursIfZero = false;
            this.txtTranCTCRe1C.ShowSeconds = true;
            this.txtTranCTCRe1C.Size = new Size(67, 20);
            this.txtTranCTCRe1C.TabIndex = 6;
            this.txtTranCTCRe1C.Validated += new EventHandler(this.txtTranCTCRe1C_Validated);
            // 
            // txtTranCTB2C
            // 
            this.txtTranCTB2C.AllowBlank = true;
            this.txtTranCTB2C.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB2C.DecimalPlaces = 0;
            this.txtTranCTB2C.ErrorIndicator = null;
            this.txtTranCTB2C.Location = new Point(132, 74);
            this.txtTranCTB2C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB2C.MaxValue = 100;
            this.txtTranCTB2C.MinDateTime = new DateTime((long)0);
            this.txtTranCTB2C.MinValue = 0;
            this.txtTranCTB2C.Name = "txtTranCTB2C";
            this.txtTranCTB2C.ShowHoursIfZero = false;
            this.txtTranCTB2C.ShowSeconds = true;
            this.txtTranCTB2C.Size = new Size(67, 20);
            this.txtTranCTB2C.TabIndex = 6;
            this.txtTranCTB2C.Validated += new EventHandler(this.txtTranCTB2C_Validated);
            // 
            // txtTranCTB1C
            // 
            this.txtTranCTB1C.AllowBlank = true;
            this.txtTranCTB1C.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB1C.DecimalPlaces = 0;
            this.txtTranCTB1C.ErrorIndicator = null;
            this.txtTranCTB1C.Location = new Point(132, 48);
            this.txtTranCTB1C.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB1C.MaxValue = 100;
            this.txtTranCTB1C.MinDateTime = new DateTime((long)0);
            this.txtTranCTB1C.MinValue = 0;
            this.txtTranCTB1C.Name = "txtTranCTB1C";
            this.txtTranCTB1C.ShowHoursIfZero = false;
            this.txtTranCTB1C.ShowSeconds = true;
            this.txtTranCTB1C.Size = new Size(67, 20);
            this.txtTranCTB1C.TabIndex = 6;
            this.txtTranCTB1C.Validated += new EventHandler(this.txtTranCTB1C_Validated);
            // 
            // pnlCTPhaseB
            // 
            this.pnlCTPhaseB.Controls.Add(this.lblCTPhaseB);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTCPe2B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTCRe2B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTB2B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTCPe1B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTCRe1B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTB1B);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTRcB);
            this.pnlCTPhaseB.Controls.Add(this.lblTranCTInB);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTRcB);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTCPe2B);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTCRe2B);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTInB);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTCPe1B);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTCRe1B);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTB2B);
            this.pnlCTPhaseB.Controls.Add(this.txtTranCTB1B);
            this.pnlCTPhaseB.Dock = DockStyle.Top;
            this.pnlCTPhaseB.Location = new Point(3, 116);
            this.pnlCTPhaseB.Name = "pnlCTPhaseB";
            this.pnlCTPhaseB.Size = new Size(592, 100);
            this.pnlCTPhaseB.TabIndex = 19;
            // 
            // lblCTPhaseB
            // 
            this.lblCTPhaseB.AutoSize = true;
            this.lblCTPhaseB.Location = new Point(3, 10);
            this.lblCTPhaseB.Name = "lblCTPhaseB";
            this.lblCTPhaseB.Size = new Size(47, 13);
            this.lblCTPhaseB.TabIndex = 5;
            this.lblCTPhaseB.Text = "Phase B";
            // 
            // lblTranCTCPe2B
            // 
            this.lblTranCTCPe2B.Location = new Point(381, 75);
            this.lblTranCTCPe2B.Name = "lblTranCTCPe2B";
            this.lblTranCTCPe2B.Size = new Size(89, 17);
            this.lblTranCTCPe2B.TabIndex = 11;
            this.lblTranCTCPe2B.Text = "B2 Ph. Error [min]";
            this.lblTranCTCPe2B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe2B
            // 
            this.lblTranCTCRe2B.Location = new Point(205, 74);
            this.lblTranCTCRe2B.Name = "lblTranCTCRe2B";
            this.lblTranCTCRe2B.Size = new Size(94, 17);
            this.lblTranCTCRe2B.TabIndex = 11;
            this.lblTranCTCRe2B.Text = "B2 Mag. Error [%]";
            this.lblTranCTCRe2B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB2B
            // 
            this.lblTranCTB2B.Location = new Point(3, 75);
            this.lblTranCTB2B.Name = "lblTranCTB2B";
            this.lblTranCTB2B.Size = new Size(123, 17);
            this.lblTranCTB2B.TabIndex = 11;
            this.lblTranCTB2B.Text = "Upper Test Burden [B2]";
            this.lblTranCTB2B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCPe1B
            // 
            this.lblTranCTCPe1B.Location = new Point(378, 49);
            this.lblTranCTCPe1B.Name = "lblTranCTCPe1B";
            this.lblTranCTCPe1B.Size = new Size(92, 17);
            this.lblTranCTCPe1B.TabIndex = 11;
            this.lblTranCTCPe1B.Text = "B1 Ph. Error [min]";
            this.lblTranCTCPe1B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe1B
            // 
            this.lblTranCTCRe1B.Location = new Point(205, 49);
            this.lblTranCTCRe1B.Name = "lblTranCTCRe1B";
            this.lblTranCTCRe1B.Size = new Size(94, 17);
            this.lblTranCTCRe1B.TabIndex = 11;
            this.lblTranCTCRe1B.Text = "B1 Mag. Error [%]";
            this.lblTranCTCRe1B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB1B
            // 
            this.lblTranCTB1B.Location = new Point(3, 49);
            this.lblTranCTB1B.Name = "lblTranCTB1B";
            this.lblTranCTB1B.Size = new Size(123, 17);
            this.lblTranCTB1B.TabIndex = 11;
            this.lblTranCTB1B.Text = "Lower Test Burden [B1]";
            this.lblTranCTB1B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTRcB
            // 
            this.lblTranCTRcB.Location = new Point(205, 23);
            this.lblTranCTRcB.Name = "lblTranCTRcB";
            this.lblTranCTRcB.Size = new Size(94, 17);
            this.lblTranCTRcB.TabIndex = 11;
            this.lblTranCTRcB.Text = "Rc [Ohms]";
            this.lblTranCTRcB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTInB
            // 
            this.lblTranCTInB.Location = new Point(3, 23);
            this.lblTranCTInB.Name = "lblTranCTInB";
            this.lblTranCTInB.Size = new Size(123, 17);
            this.lblTranCTInB.TabIndex = 11;
            this.lblTranCTInB.Text = "In [A]";
            this.lblTranCTInB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranCTRcB
            // 
            this.txtTranCTRcB.AllowBlank = true;
            this.txtTranCTRcB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTRcB.DecimalPlaces = 2;
            this.txtTranCTRcB.ErrorIndicator = null;
            this.txtTranCTRcB.Location = new Point(305, 22);
            this.txtTranCTRcB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTRcB.MaxValue = 100;
            this.txtTranCTRcB.MinDateTime = new DateTime((long)0);
            this.txtTranCTRcB.MinValue = 0;
            this.txtTranCTRcB.Name = "txtTranCTRcB";
            this.txtTranCTRcB.ShowHoursIfZero = false;
            this.txtTranCTRcB.ShowSeconds = true;
            this.txtTranCTRcB.Size = new Size(67, 20);
            this.txtTranCTRcB.TabIndex = 9;
            this.txtTranCTRcB.Validated += new EventHandler(this.txtTranCTRcB_Validated);
            // 
            // txtTranCTCPe2B
            // 
            this.txtTranCTCPe2B.AllowBlank = true;
            this.txtTranCTCPe2B.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe2B.DecimalPlaces = 2;
            this.txtTranCTCPe2B.ErrorIndicator = null;
            this.txtTranCTCPe2B.Location = new Point(476, 74);
            this.txtTranCTCPe2B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe2B.MaxValue = 120;
            this.txtTranCTCPe2B.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe2B.MinValue = -120;
            this.txtTranCTCPe2B.Name = "txtTranCTCPe2B";
            this.txtTranCTCPe2B.ShowHoursIfZero = false;
            this.txtTranCTCPe2B.ShowSeconds = true;
            this.txtTranCTCPe2B.Size = new Size(67, 20);
            this.txtTranCTCPe2B.TabIndex = 6;
            this.txtTranCTCPe2B.Validated += new EventHandler(this.txtTranCTCPe2B_Validated);
            // 
            // txtTranCTCRe2B
            // 
            this.txtTranCTCRe2B.AllowBlank = true;
            this.txtTranCTCRe2B.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe2B.DecimalPlaces = 2;
            this.txtTranCTCRe2B.ErrorIndicator = null;
            this.txtTranCTCRe2B.Location = new Point(305, 74);
            this.txtTranCTCRe2B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe2B.MaxValue = 5;
            this.txtTranCTCRe2B.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe2B.MinValue = -5;
            this.txtTranCTCRe2B.Name = "txtTranCTCRe2B";
            this.txtTranCTCRe2B.ShowHoursIfZero = false;
            this.txtTranCTCRe2B.ShowSeconds = true;
            this.txtTranCTCRe2B.Size = new Size(67, 20);
            this.txtTranCTCRe2B.TabIndex = 6;
            this.txtTranCTCRe2B.Validated += new EventHandler(this.txtTranCTCRe2B_Validated);
            // 
            // txtTranCTInB
            // 
            this.txtTranCTInB.AllowBlank = true;
            this.txtTranCTInB.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTInB.DecimalPlaces = 0;
            this.txtTranCTInB.ErrorIndicator = null;
            this.txtTranCTInB.Location = new Point(132, 22);
            this.txtTranCTInB.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTInB.MaxValue = 10;
            this.txtTranCTInB.MinDateTime = new DateTime((long)0);
            this.txtTranCTInB.MinValue = 0;
            this.txtTranCTInB.Name = "txtTranCTInB";
            this.txtTranCTInB.ShowHoursIfZero = false;
            this.txtTranCTInB.ShowSeconds = true;
            this.txtTranCTInB.Size = new Size(67, 20);
            this.txtTranCTInB.TabIndex = 9;
            this.txtTranCTInB.Validated += new EventHandler(this.txtTranCTInB_Validated);
            // 
            // txtTranCTCPe1B
            // 
            this.txtTranCTCPe1B.AllowBlank = true;
            this.txtTranCTCPe1B.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe1B.DecimalPlaces = 2;
            this.txtTranCTCPe1B.ErrorIndicator = null;
            this.txtTranCTCPe1B.Location = new Point(476, 48);
            this.txtTranCTCPe1B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe1B.MaxValue = 120;
            this.txtTranCTCPe1B.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe1B.MinValue = -120;
            this.txtTranCTCPe1B.Name = "txtTranCTCPe1B";
            this.txtTranCTCPe1B.ShowHoursIfZero = false;
            this.txtTranCTCPe1B.ShowSeconds = true;
            this.txtTranCTCPe1B.Size = new Size(67, 20);
            this.txtTranCTCPe1B.TabIndex = 6;
            this.txtTranCTCPe1B.Validated += new EventHandler(this.txtTranCTCPe1B_Validated);
            // 
            // txtTranCTCRe1B
            // 
            this.txtTranCTCRe1B.AllowBlank = true;
            this.txtTranCTCRe1B.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe1B.DecimalPlaces = 2;
            this.txtTranCTCRe1B.ErrorIndicator = null;
            this.txtTranCTCRe1B.Location = new Point(305, 48);
            this.txtTranCTCRe1B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe1B.MaxValue = 5;
            this.txtTranCTCRe1B.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe1B.MinValue = -5;
            this.txtTranCTCRe1B.Name = "txtTranCTCRe1B";
            this.txtTranCTCRe1B.ShowHoursIfZero = false;
            this.txtTranCTCRe1B.ShowSeconds = true;
            this.txtTranCTCRe1B.Size = new Size(67, 20);
            this.txtTranCTCRe1B.TabIndex = 6;
            this.txtTranCTCRe1B.Validated += new EventHandler(this.txtTranCTCRe1B_Validated);
            // 
            // txtTranCTB2B
            // 
            this.txtTranCTB2B.AllowBlank = true;
            this.txtTranCTB2B.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB2B.DecimalPlaces = 0;
            this.txtTranCTB2B.ErrorIndicator = null;
            this.txtTranCTB2B.Location = new Point(132, 74);
            this.txtTranCTB2B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB2B.MaxValue = 100;
            this.txtTranCTB2B.MinDateTime = new DateTime((long)0);
            this.txtTranCTB2B.MinValue = 0;
            this.txtTranCTB2B.Name = "txtTranCTB2B";
            this.txtTranCTB2B.ShowHoursIfZero = false;
            this.txtTranCTB2B.ShowSeconds = true;
            this.txtTranCTB2B.Size = new Size(67, 20);
            this.txtTranCTB2B.TabIndex = 6;
            this.txtTranCTB2B.Validated += new EventHandler(this.txtTranCTB2B_Validated);
            // 
            // txtTranCTB1B
            // 
            this.txtTranCTB1B.AllowBlank = true;
            this.txtTranCTB1B.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB1B.DecimalPlaces = 0;
            this.txtTranCTB1B.ErrorIndicator = null;
            this.txtTranCTB1B.Location = new Point(132, 48);
            this.txtTranCTB1B.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB1B.MaxValue = 100;
            this.txtTranCTB1B.MinDateTime = new DateTime((long)0);
            this.txtTranCTB1B.MinValue = 0;
            this.txtTranCTB1B.Name = "txtTranCTB1B";
            this.txtTranCTB1B.ShowHoursIfZero = false;
            this.txtTranCTB1B.ShowSeconds = true;
            this.txtTranCTB1B.Size = new Size(67, 20);
            this.txtTranCTB1B.TabIndex = 6;
            this.txtTranCTB1B.Validated += new EventHandler(this.txtTranCTB1B_Validated);
            // 
            // pnlCTPhaseA
            // 
            this.pnlCTPhaseA.Controls.Add(this.lblCTPhaseA);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTCPe2A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTCRe2A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTB2A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTCPe1A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTCRe1A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTB1A);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTRcA);
            this.pnlCTPhaseA.Controls.Add(this.lblTranCTInA);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTRcA);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTCPe2A);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTCRe2A);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTInA);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTCPe1A);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTCRe1A);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTB2A);
            this.pnlCTPhaseA.Controls.Add(this.txtTranCTB1A);
            this.pnlCTPhaseA.Dock = DockStyle.Top;
            this.pnlCTPhaseA.Location = new Point(3, 16);
            this.pnlCTPhaseA.Name = "pnlCTPhaseA";
            this.pnlCTPhaseA.Size = new Size(592, 100);
            this.pnlCTPhaseA.TabIndex = 17;
            // 
            // lblCTPhaseA
            // 
            this.lblCTPhaseA.AutoSize = true;
            this.lblCTPhaseA.Location = new Point(3, 10);
            this.lblCTPhaseA.Name = "lblCTPhaseA";
            this.lblCTPhaseA.Size = new Size(47, 13);
            this.lblCTPhaseA.TabIndex = 5;
            this.lblCTPhaseA.Text = "Phase A";
            // 
            // lblTranCTCPe2A
            // 
            this.lblTranCTCPe2A.Location = new Point(381, 75);
            this.lblTranCTCPe2A.Name = "lblTranCTCPe2A";
            this.lblTranCTCPe2A.Size = new Size(89, 17);
            this.lblTranCTCPe2A.TabIndex = 11;
            this.lblTranCTCPe2A.Text = "B2 Ph. Error [min]";
            this.lblTranCTCPe2A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe2A
            // 
            this.lblTranCTCRe2A.Location = new Point(205, 74);
            this.lblTranCTCRe2A.Name = "lblTranCTCRe2A";
            this.lblTranCTCRe2A.Size = new Size(94, 17);
            this.lblTranCTCRe2A.TabIndex = 11;
            this.lblTranCTCRe2A.Text = "B2 Mag. Error [%]";
            this.lblTranCTCRe2A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB2A
            // 
            this.lblTranCTB2A.Location = new Point(3, 75);
            this.lblTranCTB2A.Name = "lblTranCTB2A";
            this.lblTranCTB2A.Size = new Size(123, 17);
            this.lblTranCTB2A.TabIndex = 11;
            this.lblTranCTB2A.Text = "Upper Test Burden [B2]";
            this.lblTranCTB2A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCPe1A
            // 
            this.lblTranCTCPe1A.Location = new Point(378, 49);
            this.lblTranCTCPe1A.Name = "lblTranCTCPe1A";
            this.lblTranCTCPe1A.Size = new Size(92, 17);
            this.lblTranCTCPe1A.TabIndex = 11;
            this.lblTranCTCPe1A.Text = "B1 Ph. Error [min]";
            this.lblTranCTCPe1A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTCRe1A
            // 
            this.lblTranCTCRe1A.Location = new Point(205, 49);
            this.lblTranCTCRe1A.Name = "lblTranCTCRe1A";
            this.lblTranCTCRe1A.Size = new Size(94, 17);
            this.lblTranCTCRe1A.TabIndex = 11;
            this.lblTranCTCRe1A.Text = "B1 Mag. Error [%]";
            this.lblTranCTCRe1A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTB1A
            // 
            this.lblTranCTB1A.Location = new Point(3, 49);
            this.lblTranCTB1A.Name = "lblTranCTB1A";
            this.lblTranCTB1A.Size = new Size(123, 17);
            this.lblTranCTB1A.TabIndex = 11;
            this.lblTranCTB1A.Text = "Lower Test Burden [B1]";
            this.lblTranCTB1A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTRcA
            // 
            this.lblTranCTRcA.Location = new Point(205, 23);
            this.lblTranCTRcA.Name = "lblTranCTRcA";
            this.lblTranCTRcA.Size = new Size(94, 17);
            this.lblTranCTRcA.TabIndex = 11;
            this.lblTranCTRcA.Text = "Rc [Ohms]";
            this.lblTranCTRcA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTranCTInA
            // 
            this.lblTranCTInA.Location = new Point(3, 23);
            this.lblTranCTInA.Name = "lblTranCTInA";
            this.lblTranCTInA.Size = new Size(123, 17);
            this.lblTranCTInA.TabIndex = 11;
            this.lblTranCTInA.Text = "In [A]";
            this.lblTranCTInA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranCTRcA
            // 
            this.txtTranCTRcA.AllowBlank = true;
            this.txtTranCTRcA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTRcA.DecimalPlaces = 2;
            this.txtTranCTRcA.ErrorIndicator = null;
            this.txtTranCTRcA.Location = new Point(305, 22);
            this.txtTranCTRcA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTRcA.MaxValue = 100;
            this.txtTranCTRcA.MinDateTime = new DateTime((long)0);
            this.txtTranCTRcA.MinValue = 0;
            this.txtTranCTRcA.Name = "txtTranCTRcA";
            this.txtTranCTRcA.ShowHoursIfZero = false;
            this.txtTranCTRcA.ShowSeconds = true;
            this.txtTranCTRcA.Size = new Size(67, 20);
            this.txtTranCTRcA.TabIndex = 9;
            this.txtTranCTRcA.Validated += new EventHandler(this.txtTranCTRcA_Validated);
            // 
            // txtTranCTCPe2A
            // 
            this.txtTranCTCPe2A.AllowBlank = true;
            this.txtTranCTCPe2A.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe2A.DecimalPlaces = 2;
            this.txtTranCTCPe2A.ErrorIndicator = null;
            this.txtTranCTCPe2A.Location = new Point(476, 74);
            this.txtTranCTCPe2A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe2A.MaxValue = 120;
            this.txtTranCTCPe2A.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe2A.MinValue = -120;
            this.txtTranCTCPe2A.Name = "txtTranCTCPe2A";
            this.txtTranCTCPe2A.ShowHoursIfZero = false;
            this.txtTranCTCPe2A.ShowSeconds = true;
            this.txtTranCTCPe2A.Size = new Size(67, 20);
            this.txtTranCTCPe2A.TabIndex = 6;
            this.txtTranCTCPe2A.Validated += new EventHandler(this.txtTranCTCPe2A_Validated);
            // 
            // txtTranCTCRe2A
            // 
            this.txtTranCTCRe2A.AllowBlank = true;
            this.txtTranCTCRe2A.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe2A.DecimalPlaces = 2;
            this.txtTranCTCRe2A.ErrorIndicator = null;
            this.txtTranCTCRe2A.Location = new Point(305, 74);
            this.txtTranCTCRe2A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe2A.MaxValue = 5;
            this.txtTranCTCRe2A.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe2A.MinValue = -5;
            this.txtTranCTCRe2A.Name = "txtTranCTCRe2A";
            this.txtTranCTCRe2A.ShowHoursIfZero = false;
            this.txtTranCTCRe2A.ShowSeconds = true;
            this.txtTranCTCRe2A.Size = new Size(67, 20);
            this.txtTranCTCRe2A.TabIndex = 6;
            this.txtTranCTCRe2A.Validated += new EventHandler(this.txtTranCTCRe2A_Validated);
            // 
            // txtTranCTInA
            // 
            this.txtTranCTInA.AllowBlank = true;
            this.txtTranCTInA.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTInA.DecimalPlaces = 0;
            this.txtTranCTInA.ErrorIndicator = null;
            this.txtTranCTInA.Location = new Point(132, 22);
            this.txtTranCTInA.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTInA.MaxValue = 10;
            this.txtTranCTInA.MinDateTime = new DateTime((long)0);
            this.txtTranCTInA.MinValue = 0;
            this.txtTranCTInA.Name = "txtTranCTInA";
            this.txtTranCTInA.ShowHoursIfZero = false;
            this.txtTranCTInA.ShowSeconds = true;
            this.txtTranCTInA.Size = new Size(67, 20);
            this.txtTranCTInA.TabIndex = 9;
            this.txtTranCTInA.Validated += new EventHandler(this.txtTranCTInA_Validated);
            // 
            // txtTranCTCPe1A
            // 
            this.txtTranCTCPe1A.AllowBlank = true;
            this.txtTranCTCPe1A.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCPe1A.DecimalPlaces = 2;
            this.txtTranCTCPe1A.ErrorIndicator = null;
            this.txtTranCTCPe1A.Location = new Point(476, 48);
            this.txtTranCTCPe1A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCPe1A.MaxValue = 120;
            this.txtTranCTCPe1A.MinDateTime = new DateTime((long)0);
            this.txtTranCTCPe1A.MinValue = -120;
            this.txtTranCTCPe1A.Name = "txtTranCTCPe1A";
            this.txtTranCTCPe1A.ShowHoursIfZero = false;
            this.txtTranCTCPe1A.ShowSeconds = true;
            this.txtTranCTCPe1A.Size = new Size(67, 20);
            this.txtTranCTCPe1A.TabIndex = 6;
            this.txtTranCTCPe1A.Validated += new EventHandler(this.txtTranCTCPe1A_Validated);
            // 
            // txtTranCTCRe1A
            // 
            this.txtTranCTCRe1A.AllowBlank = true;
            this.txtTranCTCRe1A.DataType = AppFwk.ENTTBDataType.Float;
            this.txtTranCTCRe1A.DecimalPlaces = 2;
            this.txtTranCTCRe1A.ErrorIndicator = null;
            this.txtTranCTCRe1A.Location = new Point(305, 48);
            this.txtTranCTCRe1A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTCRe1A.MaxValue = 5;
            this.txtTranCTCRe1A.MinDateTime = new DateTime((long)0);
            this.txtTranCTCRe1A.MinValue = -5;
            this.txtTranCTCRe1A.Name = "txtTranCTCRe1A";
            this.txtTranCTCRe1A.ShowHoursIfZero = false;
            this.txtTranCTCRe1A.ShowSeconds = true;
            this.txtTranCTCRe1A.Size = new Size(67, 20);
            this.txtTranCTCRe1A.TabIndex = 6;
            this.txtTranCTCRe1A.Validated += new EventHandler(this.txtTranCTCRe1A_Validated);
            // 
            // txtTranCTB2A
            // 
            this.txtTranCTB2A.AllowBlank = true;
            this.txtTranCTB2A.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB2A.DecimalPlaces = 0;
            this.txtTranCTB2A.ErrorIndicator = null;
            this.txtTranCTB2A.Location = new Point(132, 74);
            this.txtTranCTB2A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB2A.MaxValue = 100;
            this.txtTranCTB2A.MinDateTime = new DateTime((long)0);
            this.txtTranCTB2A.MinValue = 0;
            this.txtTranCTB2A.Name = "txtTranCTB2A";
            this.txtTranCTB2A.ShowHoursIfZero = false;
            this.txtTranCTB2A.ShowSeconds = true;
            this.txtTranCTB2A.Size = new Size(67, 20);
            this.txtTranCTB2A.TabIndex = 6;
            this.txtTranCTB2A.Validated += new EventHandler(this.txtTranCTB2A_Validated);
            // 
            // txtTranCTB1A
            // 
            this.txtTranCTB1A.AllowBlank = true;
            this.txtTranCTB1A.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtTranCTB1A.DecimalPlaces = 0;
            this.txtTranCTB1A.ErrorIndicator = null;
            this.txtTranCTB1A.Location = new Point(132, 48);
            this.txtTranCTB1A.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtTranCTB1A.MaxValue = 100;
            this.txtTranCTB1A.MinDateTime = new DateTime((long)0);
            this.txtTranCTB1A.MinValue = 0;
            this.txtTranCTB1A.Name = "txtTranCTB1A";
            this.txtTranCTB1A.ShowHoursIfZero = false;
            this.txtTranCTB1A.ShowSeconds = true;
            this.txtTranCTB1A.Size = new Size(67, 20);
            this.txtTranCTB1A.TabIndex = 6;
            this.txtTranCTB1A.Validated += new EventHandler(this.txtTranCTB1A_Validated);
            // 
            // pnlCTRatio
            // 
            this.pnlCTRatio.Controls.Add(this.txtCTRatio);
            this.pnlCTRatio.Controls.Add(this.lblCTRatio);
            this.pnlCTRatio.Dock = DockStyle.Top;
            this.pnlCTRatio.Location = new Point(3, 3);
            this.pnlCTRatio.Name = "pnlCTRatio";
            this.pnlCTRatio.Size = new Size(598, 40);
            this.pnlCTRatio.TabIndex = 6;
            // 
            // txtCTRatio
            // 
            this.txtCTRatio.AllowBlank = true;
            this.txtCTRatio.DataType = AppFwk.ENTTBDataType.Integer;
            this.txtCTRatio.DecimalPlaces = 0;
            this.txtCTRatio.ErrorIndicator = null;
            this.txtCTRatio.Location = new Point(69, 7);
            this.txtCTRatio.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTRatio.MaxValue = 20000;
            this.txtCTRatio.MinDateTime = new DateTime((long)0);
            this.txtCTRatio.MinValue = 1;
            this.txtCTRatio.Name = "txtCTRatio";
            this.txtCTRatio.ShowHoursIfZero = false;
            this.txtCTRatio.ShowSeconds = true;
            this.txtCTRatio.Size = new Size(59, 20);
            this.txtCTRatio.TabIndex = 1;
            this.txtCTRatio.Validated += new EventHandler(this.txtCTRatio_Validated);
            // 
            // lblCTRatio
            // 
            this.lblCTRatio.AutoSize = true;
            this.lblCTRatio.Location = new Point(3, 10);
            this.lblCTRatio.Name = "lblCTRatio";
            this.lblCTRatio.Size = new Size(49, 13);
            this.lblCTRatio.TabIndex = 0;
            this.lblCTRatio.Text = "VT Ratio";
            // 
            // tbpCompensation
            // 
            this.tbpCompensation.Controls.Add(this.pnlDisableCompensation);
            this.tbpCompensation.Controls.Add(this.pnlVTCTErrors);
            this.tbpCompensation.Controls.Add(this.pnlDistTranLosses);
            this.tbpCompensation.Controls.Add(this.pnlPowerLineLosses);
            this.tbpCompensation.Controls.Add(this.pnlSignOfLosses);
            this.tbpCompensation.Location = new global::System.Drawing.Point(4, 22);
            this.tbpCompensation.Name = "tbpCompensation";
            this.tbpCompensation.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpCompensation.Size = new global::System.Drawing.Size(604, 359);
            this.tbpCompensation.TabIndex = 4;
            this.tbpCompensation.Text = "Compensation";
            this.tbpCompensation.UseVisualStyleBackColor = true;
            // 
            // pnlDisableCompensation
            // 
            this.pnlDisableCompensation.Controls.Add(this.gbDisableCompensation);
            this.pnlDisableCompensation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDisableCompensation.Location = new System.Drawing.Point(3, 308);
            this.pnlDisableCompensation.Name = "pnlDisableCompensation";
            this.pnlDisableCompensation.Size = new System.Drawing.Size(598, 45);
            this.pnlDisableCompensation.TabIndex = 4;
            // 
            // gbDisableCompensation
            // 
            this.gbDisableCompensation.Controls.Add(this.lblDisableCompensation);
            this.gbDisableCompensation.Controls.Add(this.ckDisableCompensation);
            this.gbDisableCompensation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDisableCompensation.Location = new System.Drawing.Point(0, 0);
            this.gbDisableCompensation.Name = "gbDisableCompensation";
            this.gbDisableCompensation.Size = new System.Drawing.Size(598, 45);
            this.gbDisableCompensation.TabIndex = 0;
            this.gbDisableCompensation.TabStop = false;
            this.gbDisableCompensation.Text = "Disable Compensation";
            // 
            // lblDisableCompensation
            // 
            this.lblDisableCompensation.AutoSize = true;
            this.lblDisableCompensation.Location = new System.Drawing.Point(27, 19);
            this.lblDisableCompensation.Name = "lblDisableCompensation";
            this.lblDisableCompensation.Size = new System.Drawing.Size(275, 13);
            this.lblDisableCompensation.TabIndex = 1;
            this.lblDisableCompensation.Text = "Allow the Meters Compensation Functions to be Disabled";
            // 
            // ckDisableCompensation
            // 
            this.ckDisableCompensation.AutoSize = true;
            this.ckDisableCompensation.Location = new System.Drawing.Point(6, 19);
            this.ckDisableCompensation.Name = "ckDisableCompensation";
            this.ckDisableCompensation.Size = new System.Drawing.Size(15, 14);
            this.ckDisableCompensation.TabIndex = 0;
            this.ckDisableCompensation.UseVisualStyleBackColor = true;
            this.ckDisableCompensation.CheckedChanged += new System.EventHandler(this.ckDisableCompensation_CheckedChanged);
            // 
            // pnlVTCTErrors
            // 
            this.pnlVTCTErrors.Controls.Add(this.gbVTCTErrors);
            this.pnlVTCTErrors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVTCTErrors.Location = new System.Drawing.Point(3, 167);
            this.pnlVTCTErrors.Name = "pnlVTCTErrors";
            this.pnlVTCTErrors.Size = new System.Drawing.Size(598, 141);
            this.pnlVTCTErrors.TabIndex = 3;
            // 
            // gbVTCTErrors
            // 
            this.gbVTCTErrors.Controls.Add(this.txtCTPhasePhaseC);
            this.gbVTCTErrors.Controls.Add(this.txtCTErrorPhaseC);
            this.gbVTCTErrors.Controls.Add(this.txtVTPhasePhaseC);
            this.gbVTCTErrors.Controls.Add(this.txtVTErrorPhaseC);
            this.gbVTCTErrors.Controls.Add(this.txtCTPhasePhaseB);
            this.gbVTCTErrors.Controls.Add(this.txtCTErrorPhaseB);
            this.gbVTCTErrors.Controls.Add(this.txtVTPhasePhaseB);
            this.gbVTCTErrors.Controls.Add(this.txtVTErrorPhaseB);
            this.gbVTCTErrors.Controls.Add(this.txtCTPhasePhaseA);
            this.gbVTCTErrors.Controls.Add(this.txtCTErrorPhaseA);
            this.gbVTCTErrors.Controls.Add(this.txtVTPhasePhaseA);
            this.gbVTCTErrors.Controls.Add(this.txtVTErrorPhaseA);
            this.gbVTCTErrors.Controls.Add(this.lblCTPhase);
            this.gbVTCTErrors.Controls.Add(this.lblVTCTPhaseC);
            this.gbVTCTErrors.Controls.Add(this.lblCTMag);
            this.gbVTCTErrors.Controls.Add(this.lblVTCTPhaseB);
            this.gbVTCTErrors.Controls.Add(this.lblVTPhase);
            this.gbVTCTErrors.Controls.Add(this.lblVTCTPhaseA);
            this.gbVTCTErrors.Controls.Add(this.lblVTMag);
            this.gbVTCTErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVTCTErrors.Location = new System.Drawing.Point(0, 0);
            this.gbVTCTErrors.Name = "gbVTCTErrors";
            this.gbVTCTErrors.Size = new System.Drawing.Size(598, 141);
            this.gbVTCTErrors.TabIndex = 0;
            this.gbVTCTErrors.TabStop = false;
            this.gbVTCTErrors.Text = "VT/CT Magnitude and Phase Errors";
            // 
            // txtCTPhasePhaseC
            // 
            this.txtCTPhasePhaseC.AllowBlank = true;
            this.txtCTPhasePhaseC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTPhasePhaseC.DecimalPlaces = 3;
            this.txtCTPhasePhaseC.ErrorIndicator = null;
            this.txtCTPhasePhaseC.Location = new System.Drawing.Point(421, 110);
            this.txtCTPhasePhaseC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTPhasePhaseC.MaxValue = ((double)(double.MaxValue));
            this.txtCTPhasePhaseC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTPhasePhaseC.MinValue = ((double)(double.MinValue));
            this.txtCTPhasePhaseC.Name = "txtCTPhasePhaseC";
            this.txtCTPhasePhaseC.ReadOnly = true;
            this.txtCTPhasePhaseC.ShowHoursIfZero = false;
            this.txtCTPhasePhaseC.ShowSeconds = true;
            this.txtCTPhasePhaseC.Size = new System.Drawing.Size(80, 20);
            this.txtCTPhasePhaseC.TabIndex = 3;
            // 
            // txtCTErrorPhaseC
            // 
            this.txtCTErrorPhaseC.AllowBlank = true;
            this.txtCTErrorPhaseC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTErrorPhaseC.DecimalPlaces = 3;
            this.txtCTErrorPhaseC.ErrorIndicator = null;
            this.txtCTErrorPhaseC.Location = new System.Drawing.Point(421, 84);
            this.txtCTErrorPhaseC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTErrorPhaseC.MaxValue = ((double)(double.MaxValue));
            this.txtCTErrorPhaseC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTErrorPhaseC.MinValue = ((double)(double.MinValue));
            this.txtCTErrorPhaseC.Name = "txtCTErrorPhaseC";
            this.txtCTErrorPhaseC.ReadOnly = true;
            this.txtCTErrorPhaseC.ShowHoursIfZero = false;
            this.txtCTErrorPhaseC.ShowSeconds = true;
            this.txtCTErrorPhaseC.Size = new System.Drawing.Size(80, 20);
            this.txtCTErrorPhaseC.TabIndex = 3;
            // 
            // txtVTPhasePhaseC
            // 
            this.txtVTPhasePhaseC.AllowBlank = true;
            this.txtVTPhasePhaseC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTPhasePhaseC.DecimalPlaces = 3;
            this.txtVTPhasePhaseC.ErrorIndicator = null;
            this.txtVTPhasePhaseC.Location = new System.Drawing.Point(421, 58);
            this.txtVTPhasePhaseC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTPhasePhaseC.MaxValue = ((double)(double.MaxValue));
            this.txtVTPhasePhaseC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTPhasePhaseC.MinValue = ((double)(double.MinValue));
            this.txtVTPhasePhaseC.Name = "txtVTPhasePhaseC";
            this.txtVTPhasePhaseC.ReadOnly = true;
            this.txtVTPhasePhaseC.ShowHoursIfZero = false;
            this.txtVTPhasePhaseC.ShowSeconds = true;
            this.txtVTPhasePhaseC.Size = new System.Drawing.Size(80, 20);
            this.txtVTPhasePhaseC.TabIndex = 3;
            // 
            // txtVTErrorPhaseC
            // 
            this.txtVTErrorPhaseC.AllowBlank = true;
            this.txtVTErrorPhaseC.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTErrorPhaseC.DecimalPlaces = 3;
            this.txtVTErrorPhaseC.ErrorIndicator = null;
            this.txtVTErrorPhaseC.Location = new System.Drawing.Point(421, 32);
            this.txtVTErrorPhaseC.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTErrorPhaseC.MaxValue = ((double)(double.MaxValue));
            this.txtVTErrorPhaseC.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTErrorPhaseC.MinValue = ((double)(double.MinValue));
            this.txtVTErrorPhaseC.Name = "txtVTErrorPhaseC";
            this.txtVTErrorPhaseC.ReadOnly = true;
            this.txtVTErrorPhaseC.ShowHoursIfZero = false;
            this.txtVTErrorPhaseC.ShowSeconds = true;
            this.txtVTErrorPhaseC.Size = new System.Drawing.Size(80, 20);
            this.txtVTErrorPhaseC.TabIndex = 3;
            // 
            // txtCTPhasePhaseB
            // 
            this.txtCTPhasePhaseB.AllowBlank = true;
            this.txtCTPhasePhaseB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTPhasePhaseB.DecimalPlaces = 3;
            this.txtCTPhasePhaseB.ErrorIndicator = null;
            this.txtCTPhasePhaseB.Location = new System.Drawing.Point(292, 110);
            this.txtCTPhasePhaseB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTPhasePhaseB.MaxValue = ((double)(double.MaxValue));
            this.txtCTPhasePhaseB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTPhasePhaseB.MinValue = ((double)(double.MinValue));
            this.txtCTPhasePhaseB.Name = "txtCTPhasePhaseB";
            this.txtCTPhasePhaseB.ReadOnly = true;
            this.txtCTPhasePhaseB.ShowHoursIfZero = false;
            this.txtCTPhasePhaseB.ShowSeconds = true;
            this.txtCTPhasePhaseB.Size = new System.Drawing.Size(80, 20);
            this.txtCTPhasePhaseB.TabIndex = 3;
            // 
            // txtCTErrorPhaseB
            // 
            this.txtCTErrorPhaseB.AllowBlank = true;
            this.txtCTErrorPhaseB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTErrorPhaseB.DecimalPlaces = 3;
            this.txtCTErrorPhaseB.ErrorIndicator = null;
            this.txtCTErrorPhaseB.Location = new System.Drawing.Point(292, 84);
            this.txtCTErrorPhaseB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTErrorPhaseB.MaxValue = ((double)(double.MaxValue));
            this.txtCTErrorPhaseB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTErrorPhaseB.MinValue = ((double)(double.MinValue));
            this.txtCTErrorPhaseB.Name = "txtCTErrorPhaseB";
            this.txtCTErrorPhaseB.ReadOnly = true;
            this.txtCTErrorPhaseB.ShowHoursIfZero = false;
            this.txtCTErrorPhaseB.ShowSeconds = true;
            this.txtCTErrorPhaseB.Size = new System.Drawing.Size(80, 20);
            this.txtCTErrorPhaseB.TabIndex = 3;
            // 
            // txtVTPhasePhaseB
            // 
            this.txtVTPhasePhaseB.AllowBlank = true;
            this.txtVTPhasePhaseB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTPhasePhaseB.DecimalPlaces = 3;
            this.txtVTPhasePhaseB.ErrorIndicator = null;
            this.txtVTPhasePhaseB.Location = new System.Drawing.Point(292, 58);
            this.txtVTPhasePhaseB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTPhasePhaseB.MaxValue = ((double)(double.MaxValue));
            this.txtVTPhasePhaseB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTPhasePhaseB.MinValue = ((double)(double.MinValue));
            this.txtVTPhasePhaseB.Name = "txtVTPhasePhaseB";
            this.txtVTPhasePhaseB.ReadOnly = true;
            this.txtVTPhasePhaseB.ShowHoursIfZero = false;
            this.txtVTPhasePhaseB.ShowSeconds = true;
            this.txtVTPhasePhaseB.Size = new System.Drawing.Size(80, 20);
            this.txtVTPhasePhaseB.TabIndex = 3;
            // 
            // txtVTErrorPhaseB
            // 
            this.txtVTErrorPhaseB.AllowBlank = true;
            this.txtVTErrorPhaseB.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTErrorPhaseB.DecimalPlaces = 3;
            this.txtVTErrorPhaseB.ErrorIndicator = null;
            this.txtVTErrorPhaseB.Location = new System.Drawing.Point(292, 32);
            this.txtVTErrorPhaseB.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTErrorPhaseB.MaxValue = ((double)(double.MaxValue));
            this.txtVTErrorPhaseB.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTErrorPhaseB.MinValue = ((double)(double.MinValue));
            this.txtVTErrorPhaseB.Name = "txtVTErrorPhaseB";
            this.txtVTErrorPhaseB.ReadOnly = true;
            this.txtVTErrorPhaseB.ShowHoursIfZero = false;
            this.txtVTErrorPhaseB.ShowSeconds = true;
            this.txtVTErrorPhaseB.Size = new System.Drawing.Size(80, 20);
            this.txtVTErrorPhaseB.TabIndex = 3;
            // 
            // txtCTPhasePhaseA
            // 
            this.txtCTPhasePhaseA.AllowBlank = true;
            this.txtCTPhasePhaseA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTPhasePhaseA.DecimalPlaces = 3;
            this.txtCTPhasePhaseA.ErrorIndicator = null;
            this.txtCTPhasePhaseA.Location = new System.Drawing.Point(161, 110);
            this.txtCTPhasePhaseA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTPhasePhaseA.MaxValue = ((double)(double.MaxValue));
            this.txtCTPhasePhaseA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTPhasePhaseA.MinValue = ((double)(double.MinValue));
            this.txtCTPhasePhaseA.Name = "txtCTPhasePhaseA";
            this.txtCTPhasePhaseA.ReadOnly = true;
            this.txtCTPhasePhaseA.ShowHoursIfZero = false;
            this.txtCTPhasePhaseA.ShowSeconds = true;
            this.txtCTPhasePhaseA.Size = new System.Drawing.Size(80, 20);
            this.txtCTPhasePhaseA.TabIndex = 3;
            // 
            // txtCTErrorPhaseA
            // 
            this.txtCTErrorPhaseA.AllowBlank = true;
            this.txtCTErrorPhaseA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtCTErrorPhaseA.DecimalPlaces = 3;
            this.txtCTErrorPhaseA.ErrorIndicator = null;
            this.txtCTErrorPhaseA.Location = new System.Drawing.Point(161, 84);
            this.txtCTErrorPhaseA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtCTErrorPhaseA.MaxValue = ((double)(double.MaxValue));
            this.txtCTErrorPhaseA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtCTErrorPhaseA.MinValue = ((double)(double.MinValue));
            this.txtCTErrorPhaseA.Name = "txtCTErrorPhaseA";
            this.txtCTErrorPhaseA.ReadOnly = true;
            this.txtCTErrorPhaseA.ShowHoursIfZero = false;
            this.txtCTErrorPhaseA.ShowSeconds = true;
            this.txtCTErrorPhaseA.Size = new System.Drawing.Size(80, 20);
            this.txtCTErrorPhaseA.TabIndex = 3;
            // 
            // txtVTPhasePhaseA
            // 
            this.txtVTPhasePhaseA.AllowBlank = true;
            this.txtVTPhasePhaseA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTPhasePhaseA.DecimalPlaces = 3;
            this.txtVTPhasePhaseA.ErrorIndicator = null;
            this.txtVTPhasePhaseA.Location = new System.Drawing.Point(161, 58);
            this.txtVTPhasePhaseA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTPhasePhaseA.MaxValue = ((double)(double.MaxValue));
            this.txtVTPhasePhaseA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTPhasePhaseA.MinValue = ((double)(double.MinValue));
            this.txtVTPhasePhaseA.Name = "txtVTPhasePhaseA";
            this.txtVTPhasePhaseA.ReadOnly = true;
            this.txtVTPhasePhaseA.ShowHoursIfZero = false;
            this.txtVTPhasePhaseA.ShowSeconds = true;
            this.txtVTPhasePhaseA.Size = new System.Drawing.Size(80, 20);
            this.txtVTPhasePhaseA.TabIndex = 3;
            // 
            // txtVTErrorPhaseA
            // 
            this.txtVTErrorPhaseA.AllowBlank = true;
            this.txtVTErrorPhaseA.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVTErrorPhaseA.DecimalPlaces = 3;
            this.txtVTErrorPhaseA.ErrorIndicator = null;
            this.txtVTErrorPhaseA.Location = new System.Drawing.Point(161, 32);
            this.txtVTErrorPhaseA.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVTErrorPhaseA.MaxValue = ((double)(double.MaxValue));
            this.txtVTErrorPhaseA.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVTErrorPhaseA.MinValue = ((double)(double.MinValue));
            this.txtVTErrorPhaseA.Name = "txtVTErrorPhaseA";
            this.txtVTErrorPhaseA.ReadOnly = true;
            this.txtVTErrorPhaseA.ShowHoursIfZero = false;
            this.txtVTErrorPhaseA.ShowSeconds = true;
            this.txtVTErrorPhaseA.Size = new System.Drawing.Size(80, 20);
            this.txtVTErrorPhaseA.TabIndex = 3;
            // 
            // lblCTPhase
            // 
            this.lblCTPhase.AutoSize = true;
            this.lblCTPhase.Location = new System.Drawing.Point(6, 113);
            this.lblCTPhase.Name = "lblCTPhase";
            this.lblCTPhase.Size = new System.Drawing.Size(79, 13);
            this.lblCTPhase.TabIndex = 2;
            this.lblCTPhase.Text = "CT Phase [min]";
            // 
            // lblVTCTPhaseC
            // 
            this.lblVTCTPhaseC.AutoSize = true;
            this.lblVTCTPhaseC.Location = new System.Drawing.Point(438, 16);
            this.lblVTCTPhaseC.Name = "lblVTCTPhaseC";
            this.lblVTCTPhaseC.Size = new System.Drawing.Size(47, 13);
            this.lblVTCTPhaseC.TabIndex = 2;
            this.lblVTCTPhaseC.Text = "Phase C";
            // 
            // lblCTMag
            // 
            this.lblCTMag.AutoSize = true;
            this.lblCTMag.Location = new System.Drawing.Point(6, 87);
            this.lblCTMag.Name = "lblCTMag";
            this.lblCTMag.Size = new System.Drawing.Size(91, 13);
            this.lblCTMag.TabIndex = 2;
            this.lblCTMag.Text = "CT Magnitude [%]";
            // 
            // lblVTCTPhaseB
            // 
            this.lblVTCTPhaseB.AutoSize = true;
            this.lblVTCTPhaseB.Location = new System.Drawing.Point(309, 16);
            this.lblVTCTPhaseB.Name = "lblVTCTPhaseB";
            this.lblVTCTPhaseB.Size = new System.Drawing.Size(47, 13);
            this.lblVTCTPhaseB.TabIndex = 2;
            this.lblVTCTPhaseB.Text = "Phase B";
            // 
            // lblVTPhase
            // 
            this.lblVTPhase.AutoSize = true;
            this.lblVTPhase.Location = new System.Drawing.Point(6, 61);
            this.lblVTPhase.Name = "lblVTPhase";
            this.lblVTPhase.Size = new System.Drawing.Size(79, 13);
            this.lblVTPhase.TabIndex = 2;
            this.lblVTPhase.Text = "VT Phase [min]";
            // 
            // lblVTCTPhaseA
            // 
            this.lblVTCTPhaseA.AutoSize = true;
            this.lblVTCTPhaseA.Location = new System.Drawing.Point(178, 16);
            this.lblVTCTPhaseA.Name = "lblVTCTPhaseA";
            this.lblVTCTPhaseA.Size = new System.Drawing.Size(47, 13);
            this.lblVTCTPhaseA.TabIndex = 2;
            this.lblVTCTPhaseA.Text = "Phase A";
            // 
            // lblVTMag
            // 
            this.lblVTMag.AutoSize = true;
            this.lblVTMag.Location = new System.Drawing.Point(6, 35);
            this.lblVTMag.Name = "lblVTMag";
            this.lblVTMag.Size = new System.Drawing.Size(91, 13);
            this.lblVTMag.TabIndex = 2;
            this.lblVTMag.Text = "VT Magnitude [%]";
            // 
            // pnlDistTranLosses
            // 
            this.pnlDistTranLosses.Controls.Add(this.gbDistTranLosses);
            this.pnlDistTranLosses.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDistTranLosses.Location = new System.Drawing.Point(3, 93);
            this.pnlDistTranLosses.Name = "pnlDistTranLosses";
            this.pnlDistTranLosses.Size = new System.Drawing.Size(598, 74);
            this.pnlDistTranLosses.TabIndex = 2;
            // 
            // gbDistTranLosses
            // 
            this.gbDistTranLosses.Controls.Add(this.txtVARCopperLoss);
            this.gbDistTranLosses.Controls.Add(this.lblVARCopperLoss);
            this.gbDistTranLosses.Controls.Add(this.txtVARIronLoss);
            this.gbDistTranLosses.Controls.Add(this.lblWCopperLoss);
            this.gbDistTranLosses.Controls.Add(this.lblVARIronLoss);
            this.gbDistTranLosses.Controls.Add(this.txtWCopperLoss);
            this.gbDistTranLosses.Controls.Add(this.lblWIronLoss);
            this.gbDistTranLosses.Controls.Add(this.txtWIronLoss);
            this.gbDistTranLosses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDistTranLosses.Location = new System.Drawing.Point(0, 0);
            this.gbDistTranLosses.Name = "gbDistTranLosses";
            this.gbDistTranLosses.Size = new System.Drawing.Size(598, 74);
            this.gbDistTranLosses.TabIndex = 0;
            this.gbDistTranLosses.TabStop = false;
            this.gbDistTranLosses.Text = "Distribution Transformer Losses";
            // 
            // txtVARCopperLoss
            // 
            this.txtVARCopperLoss.AllowBlank = true;
            this.txtVARCopperLoss.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVARCopperLoss.DecimalPlaces = 3;
            this.txtVARCopperLoss.ErrorIndicator = null;
            this.txtVARCopperLoss.Location = new System.Drawing.Point(421, 45);
            this.txtVARCopperLoss.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVARCopperLoss.MaxValue = ((double)(double.MaxValue));
            this.txtVARCopperLoss.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVARCopperLoss.MinValue = ((double)(double.MinValue));
            this.txtVARCopperLoss.Name = "txtVARCopperLoss";
            this.txtVARCopperLoss.ReadOnly = true;
            this.txtVARCopperLoss.ShowHoursIfZero = false;
            this.txtVARCopperLoss.ShowSeconds = true;
            this.txtVARCopperLoss.Size = new System.Drawing.Size(80, 20);
            this.txtVARCopperLoss.TabIndex = 3;
            // 
            // lblVARCopperLoss
            // 
            this.lblVARCopperLoss.AutoSize = true;
            this.lblVARCopperLoss.Location = new System.Drawing.Point(262, 48);
            this.lblVARCopperLoss.Name = "lblVARCopperLoss";
            this.lblVARCopperLoss.Size = new System.Drawing.Size(153, 13);
            this.lblVARCopperLoss.TabIndex = 2;
            this.lblVARCopperLoss.Text = "Copper Loss (var/rated VA) [%]";
            // 
            // txtVARIronLoss
            // 
            this.txtVARIronLoss.AllowBlank = true;
            this.txtVARIronLoss.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVARIronLoss.DecimalPlaces = 3;
            this.txtVARIronLoss.ErrorIndicator = null;
            this.txtVARIronLoss.Location = new System.Drawing.Point(421, 19);
            this.txtVARIronLoss.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVARIronLoss.MaxValue = ((double)(double.MaxValue));
            this.txtVARIronLoss.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVARIronLoss.MinValue = ((double)(double.MinValue));
            this.txtVARIronLoss.Name = "txtVARIronLoss";
            this.txtVARIronLoss.ReadOnly = true;
            this.txtVARIronLoss.ShowHoursIfZero = false;
            this.txtVARIronLoss.ShowSeconds = true;
            this.txtVARIronLoss.Size = new System.Drawing.Size(80, 20);
            this.txtVARIronLoss.TabIndex = 3;
            // 
            // lblWCopperLoss
            // 
            this.lblWCopperLoss.AutoSize = true;
            this.lblWCopperLoss.Location = new System.Drawing.Point(6, 48);
            this.lblWCopperLoss.Name = "lblWCopperLoss";
            this.lblWCopperLoss.Size = new System.Drawing.Size(149, 13);
            this.lblWCopperLoss.TabIndex = 2;
            this.lblWCopperLoss.Text = "Copper Loss (W/rated VA) [%]";
            // 
            // lblVARIronLoss
            // 
            this.lblVARIronLoss.AutoSize = true;
            this.lblVARIronLoss.Location = new System.Drawing.Point(262, 22);
            this.lblVARIronLoss.Name = "lblVARIronLoss";
            this.lblVARIronLoss.Size = new System.Drawing.Size(137, 13);
            this.lblVARIronLoss.TabIndex = 2;
            this.lblVARIronLoss.Text = "Iron Loss (var/rated VA) [%]";
            // 
            // txtWCopperLoss
            // 
            this.txtWCopperLoss.AllowBlank = true;
            this.txtWCopperLoss.DataType = AppFwk.ENTTBDataType.Float;
            this.txtWCopperLoss.DecimalPlaces = 3;
            this.txtWCopperLoss.ErrorIndicator = null;
            this.txtWCopperLoss.Location = new System.Drawing.Point(161, 45);
            this.txtWCopperLoss.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtWCopperLoss.MaxValue = ((double)(double.MaxValue));
            this.txtWCopperLoss.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtWCopperLoss.MinValue = ((double)(double.MinValue));
            this.txtWCopperLoss.Name = "txtWCopperLoss";
            this.txtWCopperLoss.ReadOnly = true;
            this.txtWCopperLoss.ShowHoursIfZero = false;
            this.txtWCopperLoss.ShowSeconds = true;
            this.txtWCopperLoss.Size = new System.Drawing.Size(80, 20);
            this.txtWCopperLoss.TabIndex = 3;
            // 
            // lblWIronLoss
            // 
            this.lblWIronLoss.AutoSize = true;
            this.lblWIronLoss.Location = new System.Drawing.Point(6, 22);
            this.lblWIronLoss.Name = "lblWIronLoss";
            this.lblWIronLoss.Size = new System.Drawing.Size(133, 13);
            this.lblWIronLoss.TabIndex = 2;
            this.lblWIronLoss.Text = "Iron Loss (W/rated VA) [%]";
            // 
            // txtWIronLoss
            // 
            this.txtWIronLoss.AllowBlank = true;
            this.txtWIronLoss.DataType = AppFwk.ENTTBDataType.Float;
            this.txtWIronLoss.DecimalPlaces = 3;
            this.txtWIronLoss.ErrorIndicator = null;
            this.txtWIronLoss.Location = new System.Drawing.Point(161, 19);
            this.txtWIronLoss.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtWIronLoss.MaxValue = ((double)(double.MaxValue));
            this.txtWIronLoss.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtWIronLoss.MinValue = ((double)(double.MinValue));
            this.txtWIronLoss.Name = "txtWIronLoss";
            this.txtWIronLoss.ReadOnly = true;
            this.txtWIronLoss.ShowHoursIfZero = false;
            this.txtWIronLoss.ShowSeconds = true;
            this.txtWIronLoss.Size = new System.Drawing.Size(80, 20);
            this.txtWIronLoss.TabIndex = 3;
            // 
            // pnlPowerLineLosses
            // 
            this.pnlPowerLineLosses.Controls.Add(this.gbPowerLineLosses);
            this.pnlPowerLineLosses.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPowerLineLosses.Location = new System.Drawing.Point(3, 48);
            this.pnlPowerLineLosses.Name = "pnlPowerLineLosses";
            this.pnlPowerLineLosses.Size = new System.Drawing.Size(598, 45);
            this.pnlPowerLineLosses.TabIndex = 1;
            // 
            // gbPowerLineLosses
            // 
            this.gbPowerLineLosses.Controls.Add(this.txtVARLine);
            this.gbPowerLineLosses.Controls.Add(this.lblVARLine);
            this.gbPowerLineLosses.Controls.Add(this.txtWline);
            this.gbPowerLineLosses.Controls.Add(this.lblWline);
            this.gbPowerLineLosses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPowerLineLosses.Location = new System.Drawing.Point(0, 0);
            this.gbPowerLineLosses.Name = "gbPowerLineLosses";
            this.gbPowerLineLosses.Size = new System.Drawing.Size(598, 45);
            this.gbPowerLineLosses.TabIndex = 0;
            this.gbPowerLineLosses.TabStop = false;
            this.gbPowerLineLosses.Text = "Power Line Losses";
            // 
            // txtVARLine
            // 
            this.txtVARLine.AllowBlank = true;
            this.txtVARLine.DataType = AppFwk.ENTTBDataType.Float;
            this.txtVARLine.DecimalPlaces = 3;
            this.txtVARLine.ErrorIndicator = null;
            this.txtVARLine.Location = new System.Drawing.Point(421, 15);
            this.txtVARLine.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtVARLine.MaxValue = ((double)(double.MaxValue));
            this.txtVARLine.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtVARLine.MinValue = ((double)(double.MinValue));
            this.txtVARLine.Name = "txtVARLine";
            this.txtVARLine.ReadOnly = true;
            this.txtVARLine.ShowHoursIfZero = false;
            this.txtVARLine.ShowSeconds = true;
            this.txtVARLine.Size = new System.Drawing.Size(80, 20);
            this.txtVARLine.TabIndex = 3;
            // 
            // lblVARLine
            // 
            this.lblVARLine.AutoSize = true;
            this.lblVARLine.Location = new System.Drawing.Point(262, 18);
            this.lblVARLine.Name = "lblVARLine";
            this.lblVARLine.Size = new System.Drawing.Size(77, 13);
            this.lblVARLine.TabIndex = 2;
            this.lblVARLine.Text = "var (line) [kvar]";
            // 
            // txtWline
            // 
            this.txtWline.AllowBlank = true;
            this.txtWline.DataType = AppFwk.ENTTBDataType.Float;
            this.txtWline.DecimalPlaces = 3;
            this.txtWline.ErrorIndicator = null;
            this.txtWline.Location = new System.Drawing.Point(161, 15);
            this.txtWline.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtWline.MaxValue = ((double)(double.MaxValue));
            this.txtWline.MinDateTime = new System.DateTime(((long)(0L)));
            this.txtWline.MinValue = ((double)(double.MinValue));
            this.txtWline.Name = "txtWline";
            this.txtWline.ReadOnly = true;
            this.txtWline.ShowHoursIfZero = false;
            this.txtWline.ShowSeconds = true;
            this.txtWline.Size = new System.Drawing.Size(80, 20);
            this.txtWline.TabIndex = 3;
            // 
            // lblWline
            // 
            this.lblWline.AutoSize = true;
            this.lblWline.Location = new System.Drawing.Point(6, 22);
            this.lblWline.Name = "lblWline";
            this.lblWline.Size = new System.Drawing.Size(69, 13);
            this.lblWline.TabIndex = 2;
            this.lblWline.Text = "W (line) [kW]";
            // 
            // pnlSignOfLosses
            // 
            this.pnlSignOfLosses.Controls.Add(this.gbSignOfLosses);
            this.pnlSignOfLosses.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSignOfLosses.Location = new System.Drawing.Point(3, 3);
            this.pnlSignOfLosses.Name = "pnlSignOfLosses";
            this.pnlSignOfLosses.Size = new System.Drawing.Size(598, 45);
            this.pnlSignOfLosses.TabIndex = 0;
            // 
            // gbSignOfLosses
            // 
            this.gbSignOfLosses.Controls.Add(this.lblSignOfLosses);
            this.gbSignOfLosses.Controls.Add(this.ckSignOfLosses);
            this.gbSignOfLosses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSignOfLosses.Location = new System.Drawing.Point(0, 0);
            this.gbSignOfLosses.Name = "gbSignOfLosses";
            this.gbSignOfLosses.Size = new System.Drawing.Size(598, 45);
            this.gbSignOfLosses.TabIndex = 0;
            this.gbSignOfLosses.TabStop = false;
            this.gbSignOfLosses.Text = "Sign of Losses";
            // 
            // lblSignOfLosses
            // 
            this.lblSignOfLosses.AutoSize = true;
            this.lblSignOfLosses.Location = new System.Drawing.Point(27, 19);
            this.lblSignOfLosses.Name = "lblSignOfLosses";
            this.lblSignOfLosses.Size = new System.Drawing.Size(134, 13);
            this.lblSignOfLosses.TabIndex = 1;
            this.lblSignOfLosses.Text = "Consumer Pays For Losses";
            // 
            // ckSignOfLosses
            // 
            this.ckSignOfLosses.AutoSize = true;
            this.ckSignOfLosses.Location = new System.Drawing.Point(6, 19);
            this.ckSignOfLosses.Name = "ckSignOfLosses";
            this.ckSignOfLosses.Size = new System.Drawing.Size(15, 14);
            this.ckSignOfLosses.TabIndex = 0;
            this.ckSignOfLosses.UseVisualStyleBackColor = true;
            this.ckSignOfLosses.CheckedChanged += new System.EventHandler(this.ckSignOfLosses_CheckedChanged);
            // 
            // ECTLCEditor
            // 
            this.hlpEditor.SetHelpNavigator(this, global::System.Windows.Forms.HelpNavigator.TableOfContents);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.Controls.Add(this.pnlTLC);
            this.Name = "ECTLCEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new global::System.Drawing.Size(640, 517);
            this.Load += new System.EventHandler(this.ECTLCEditor_Load);
            this.Controls.SetChildIndex(this.pnlTLC, 0);
            this.pnlTLC.ResumeLayout(false);
            this.cgbTLC.ResumeLayout(false);
            this.cgbTLC.PerformLayout();
            this.tbcTLC.ResumeLayout(false);
            this.tbpPowerLine.ResumeLayout(false);
            this.cgbPowerLine.ResumeLayout(false);
            this.cgbPowerLine.PerformLayout();
            this.tbpDistTran.ResumeLayout(false);
            this.cgbDistTran.ResumeLayout(false);
            this.cgbDistTran.PerformLayout();
            this.pnlTLPhases.ResumeLayout(false);
            this.pnlTLPhaseC.ResumeLayout(false);
            this.pnlTLPhaseC.PerformLayout();
            this.pnlTLPhaseB.ResumeLayout(false);
            this.pnlTLPhaseB.PerformLayout();
            this.pnlTLPhaseA.ResumeLayout(false);
            this.pnlTLPhaseA.PerformLayout();
            this.pnlSecConfig.ResumeLayout(false);
            this.pnlSecConfig.PerformLayout();
            this.tbpVT.ResumeLayout(false);
            this.cgbVTCompensation.ResumeLayout(false);
            this.cgbVTCompensation.PerformLayout();
            this.pnlVTPhaseC.ResumeLayout(false);
            this.pnlVTPhaseC.PerformLayout();
            this.pnlVTPhaseB.ResumeLayout(false);
            this.pnlVTPhaseB.PerformLayout();
            this.pnlVTPhaseA.ResumeLayout(false);
            this.pnlVTPhaseA.PerformLayout();
            this.pnlVTRatio.ResumeLayout(false);
            this.pnlVTRatio.PerformLayout();
            this.tbpCT.ResumeLayout(false);
            this.cgbCTCompensation.ResumeLayout(false);
            this.cgbCTCompensation.PerformLayout();
            this.pnlCTPhaseC.ResumeLayout(false);
            this.pnlCTPhaseC.PerformLayout();
            this.pnlCTPhaseB.ResumeLayout(false);
            this.pnlCTPhaseB.PerformLayout();
            this.pnlCTPhaseA.ResumeLayout(false);
            this.pnlCTPhaseA.PerformLayout();
            this.pnlCTRatio.ResumeLayout(false);
            this.pnlCTRatio.PerformLayout();
            this.tbpCompensation.ResumeLayout(false);
            this.pnlDisableCompensation.ResumeLayout(false);
            this.gbDisableCompensation.ResumeLayout(false);
            this.gbDisableCompensation.PerformLayout();
            this.pnlVTCTErrors.ResumeLayout(false);
            this.gbVTCTErrors.ResumeLayout(false);
            this.gbVTCTErrors.PerformLayout();
            this.pnlDistTranLosses.ResumeLayout(false);
            this.gbDistTranLosses.ResumeLayout(false);
            this.gbDistTranLosses.PerformLayout();
            this.pnlPowerLineLosses.ResumeLayout(false);
            this.gbPowerLineLosses.ResumeLayout(false);
            this.gbPowerLineLosses.PerformLayout();
            this.pnlSignOfLosses.ResumeLayout(false);
            this.gbSignOfLosses.ResumeLayout(false);
            this.gbSignOfLosses.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

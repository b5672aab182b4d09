namespace TELLERA.PMU
{
    partial class ECHistoricalSecurityEditor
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
            this.pnlDataSet = new System.Windows.Forms.Panel();
            this.nudHistSet = new System.Windows.Forms.NumericUpDown();
            this.lblOfSets = new System.Windows.Forms.Label();
            this.lblHistoricalSet = new System.Windows.Forms.Label();
            this.pnlA1700DataSet = new System.Windows.Forms.Panel();
            this.nudA1700HistSet = new System.Windows.Forms.NumericUpDown();
            this.lblA1700OfSets = new System.Windows.Forms.Label();
            this.lblA1700HistoricalSet = new System.Windows.Forms.Label();
            this.pnlSecurityA1140.SuspendLayout();
            this.pnlSecurityAMI.SuspendLayout();
            this.tbcSecurityAMI.SuspendLayout();
            this.tbpAMIPower.SuspendLayout();
            this.tbpAMIReverseRun.SuspendLayout();
            this.tbpAMITamper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI)).BeginInit();
            this.spcTamperAMI.Panel1.SuspendLayout();
            this.spcTamperAMI.Panel2.SuspendLayout();
            this.spcTamperAMI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI2)).BeginInit();
            this.spcTamperAMI2.SuspendLayout();
            this.tbpAMIMiscellaneous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousAMI)).BeginInit();
            this.spcMiscellaneousAMI.Panel1.SuspendLayout();
            this.spcMiscellaneousAMI.Panel2.SuspendLayout();
            this.spcMiscellaneousAMI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousAMI2)).BeginInit();
            this.spcMiscellaneousAMI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousBR)).BeginInit();
            this.spcMiscellaneousBR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperMCL)).BeginInit();
            this.spcTamperMCL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRun)).BeginInit();
            this.spcReverseRun.Panel1.SuspendLayout();
            this.spcReverseRun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunRRL)).BeginInit();
            this.spcReverseRunRRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcPower)).BeginInit();
            this.spcPower.Panel1.SuspendLayout();
            this.spcPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcPowerPFL)).BeginInit();
            this.spcPowerPFL.SuspendLayout();
            this.tbpAMIProgramming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMI)).BeginInit();
            this.spcProgrammingAMI.Panel1.SuspendLayout();
            this.spcProgrammingAMI.Panel2.SuspendLayout();
            this.spcProgrammingAMI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingPL)).BeginInit();
            this.spcProgrammingPL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMIFDL)).BeginInit();
            this.spcProgrammingAMIFDL.SuspendLayout();
            this.tbpProgrammingA1140.SuspendLayout();
            this.tbpPhasePowerA1140.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1140)).BeginInit();
            this.spcProgrammingA1140.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1140)).BeginInit();
            this.spcPhasePowerA1140.SuspendLayout();
            this.tbpReverseRunA1140.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1140)).BeginInit();
            this.spcReverseRunA1140.SuspendLayout();
            this.tbpTamperA1140.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperA1140)).BeginInit();
            this.spcTamperA1140.SuspendLayout();
            this.tbpMiscellaneousA1140.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1140)).BeginInit();
            this.spcMiscellaneousA1140.SuspendLayout();
            this.tbcSecurityA1140.SuspendLayout();
            this.pnlSecurityA1700.SuspendLayout();
            this.tbcSecurityA1700.SuspendLayout();
            this.tbpProgrammingA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1700)).BeginInit();
            this.spcProgrammingA1700.Panel1.SuspendLayout();
            this.spcProgrammingA1700.SuspendLayout();
            this.tbpPhasePowerA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1700)).BeginInit();
            this.spcPhasePowerA1700.Panel1.SuspendLayout();
            this.spcPhasePowerA1700.Panel2.SuspendLayout();
            this.spcPhasePowerA1700.SuspendLayout();
            this.tbpReverseRunA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1700)).BeginInit();
            this.spcReverseRunA1700.Panel1.SuspendLayout();
            this.spcReverseRunA1700.Panel2.SuspendLayout();
            this.spcReverseRunA1700.SuspendLayout();
            this.tbpInstEventA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcInstEventA1700)).BeginInit();
            this.spcInstEventA1700.Panel2.SuspendLayout();
            this.spcInstEventA1700.SuspendLayout();
            this.tbpMiscellaneousA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1700)).BeginInit();
            this.spcMiscellaneousA1700.Panel1.SuspendLayout();
            this.spcMiscellaneousA1700.Panel2.SuspendLayout();
            this.spcMiscellaneousA1700.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcTimeDateA1700)).BeginInit();
            this.spcTimeDateA1700.Panel1.SuspendLayout();
            this.spcTimeDateA1700.Panel2.SuspendLayout();
            this.spcTimeDateA1700.SuspendLayout();
            this.tbpTimeDateA1700.SuspendLayout();
            this.pnlProgrammingA1700Header.SuspendLayout();
            this.pnlPhaseFailureA1700.SuspendLayout();
            this.pnlPowerFailA1700.SuspendLayout();
            this.pnlReverseRunA1700.SuspendLayout();
            this.pnlVoltImbA1700PPP.SuspendLayout();
            this.pnlOptionBoardBatteryFailA1700.SuspendLayout();
            this.pnlTransientResetA1700PPP.SuspendLayout();
            this.pnlTransientResetA1700.SuspendLayout();
            this.pnlASICA1700PPP.SuspendLayout();
            this.pnlASICA1700.SuspendLayout();
            this.pnlProgrammingEVVANIXHeader.SuspendLayout();
            this.pnlPhaseFailureA1700PhaseC.SuspendLayout();
            this.pnlPhaseFailureA1700PhaseB.SuspendLayout();
            this.pnlPhaseFailureA1700PhaseA.SuspendLayout();
            this.pnlPowerFailA1700HeaderPPP.SuspendLayout();
            this.pnlIncompletePowerDownA1700.SuspendLayout();
            this.pnlReverseRunA1700PPP.SuspendLayout();
            this.pnlTimeDateChangeA1700.SuspendLayout();
            this.pnlPasswordChangedA1700.SuspendLayout();
            this.pnlInstEvent1A1700PhaseC.SuspendLayout();
            this.pnlInstEvent1A1700PhaseB.SuspendLayout();
            this.pnlInstEvent1A1700PhaseA.SuspendLayout();
            this.pnlCumulativePhaseFailureA1700.SuspendLayout();
            this.pnlOverCurrentA1700.SuspendLayout();
            this.pnlReverseRunA1700PhaseC.SuspendLayout();
            this.pnlReverseRunA1700PhaseB.SuspendLayout();
            this.pnlReverseRunA1700PhaseA.SuspendLayout();
            this.pnlVoltImbA1700.SuspendLayout();
            this.pnlDataSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistSet)).BeginInit();
            this.pnlA1700DataSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudA1700HistSet)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSecurityA1140
            // 
            this.pnlSecurityA1140.Controls.Add(this.pnlDataSet);
            this.pnlSecurityA1140.Size = new System.Drawing.Size(890, 644);
            this.pnlSecurityA1140.Controls.SetChildIndex(this.pnlDataSet, 0);
            this.pnlSecurityA1140.Controls.SetChildIndex(this.tbcSecurityA1140, 0);
            // 
            // pnlSecurityAMI
            // 
            this.pnlSecurityAMI.Size = new System.Drawing.Size(890, 644);
            // 
            // pnlA10XCSecurity
            // 
            this.pnlA10XCSecurity.Size = new System.Drawing.Size(890, 644);
            // 
            // tbcSecurityAMI
            // 
            this.tbcSecurityAMI.Size = new System.Drawing.Size(882, 636);
            // 
            // tbpAMIReverseRun
            // 
            this.tbpAMIReverseRun.Text = "Reverse Run";
            // 
            // tbpAMIMiscellaneous
            // 
            this.tbpAMIMiscellaneous.Text = "Miscellaneous";
            // 
            // tbpAMIProgramming
            // 
            this.tbpAMIProgramming.Text = "Programming";
            // 
            // tbpProgrammingA1140
            // 
            this.tbpProgrammingA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpPhasePowerA1140
            // 
            this.tbpPhasePowerA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // spcProgrammingA1140
            // 
            this.spcProgrammingA1140.Size = new System.Drawing.Size(868, 575);
            // 
            // spcPhasePowerA1140
            // 
            this.spcPhasePowerA1140.Size = new System.Drawing.Size(868, 575);
            // 
            // tbpReverseRunA1140
            // 
            this.tbpReverseRunA1140.Size = new System.Drawing.Size(874, 581);
            this.tbpReverseRunA1140.Text = "Rev Run, Volt Mon";
            // 
            // spcReverseRunA1140
            // 
            this.spcReverseRunA1140.Size = new System.Drawing.Size(868, 575);
            // 
            // tbpCurrentStatusA1140
            // 
            this.tbpCurrentStatusA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpTamperA1140
            // 
            this.tbpTamperA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // spcTamperA1140
            // 
            this.spcTamperA1140.Size = new System.Drawing.Size(868, 575);
            // 
            // tbpSystemErrorsA1140
            // 
            this.tbpSystemErrorsA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpMiscellaneousA1140
            // 
            this.tbpMiscellaneousA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // spcMiscellaneousA1140
            // 
            this.spcMiscellaneousA1140.Size = new System.Drawing.Size(868, 575);
            // 
            // tbcSecurityA1140
            // 
            this.tbcSecurityA1140.Location = new System.Drawing.Point(4, 33);
            this.tbcSecurityA1140.Size = new System.Drawing.Size(882, 607);
            // 
            // tbpOtherA1140
            // 
            this.tbpOtherA1140.Size = new System.Drawing.Size(874, 581);
            // 
            // pnlSecurityA1700
            // 
            this.pnlSecurityA1700.Controls.Add(this.pnlA1700DataSet);
            this.pnlSecurityA1700.Size = new System.Drawing.Size(890, 644);
            this.pnlSecurityA1700.Controls.SetChildIndex(this.pnlA1700DataSet, 0);
            this.pnlSecurityA1700.Controls.SetChildIndex(this.tbcSecurityA1700, 0);
            // 
            // tbcSecurityA1700
            // 
            this.tbcSecurityA1700.Location = new System.Drawing.Point(4, 33);
            this.tbcSecurityA1700.Size = new System.Drawing.Size(882, 607);
            // 
            // tbpProgrammingA1700
            // 
            this.tbpProgrammingA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcProgrammingA1700
            // 
            this.spcProgrammingA1700.Size = new System.Drawing.Size(868, 575);
            this.spcProgrammingA1700.SplitterDistance = 409;
            // 
            // tbpPhasePowerA1700
            // 
            this.tbpPhasePowerA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcPhasePowerA1700
            // 
            this.spcPhasePowerA1700.Size = new System.Drawing.Size(868, 575);
            this.spcPhasePowerA1700.SplitterDistance = 409;
            // 
            // tbpReverseRunA1700
            // 
            this.tbpReverseRunA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcReverseRunA1700
            // 
            this.spcReverseRunA1700.Size = new System.Drawing.Size(868, 575);
            this.spcReverseRunA1700.SplitterDistance = 409;
            // 
            // tbpCurrentStatusA1700
            // 
            this.tbpCurrentStatusA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpInstEventA1700
            // 
            this.tbpInstEventA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcInstEventA1700
            // 
            this.spcInstEventA1700.Size = new System.Drawing.Size(868, 575);
            this.spcInstEventA1700.SplitterDistance = 409;
            // 
            // tbpCurrentInstStatusA1700
            // 
            this.tbpCurrentInstStatusA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpMiscellaneousA1700
            // 
            this.tbpMiscellaneousA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcMiscellaneousA1700
            // 
            this.spcMiscellaneousA1700.Size = new System.Drawing.Size(868, 575);
            // 
            // tbpHistoricalStatusA1700
            // 
            this.tbpHistoricalStatusA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // spcTimeDateA1700
            // 
            this.spcTimeDateA1700.Size = new System.Drawing.Size(868, 575);
            this.spcTimeDateA1700.SplitterDistance = 409;
            // 
            // tbpOtherA1700
            // 
            this.tbpOtherA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpTimeDateA1700
            // 
            this.tbpTimeDateA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // tbpHistoricalInstStatusA1700
            // 
            this.tbpHistoricalInstStatusA1700.Size = new System.Drawing.Size(874, 581);
            // 
            // pnlProgrammingA1700Header
            // 
            this.pnlProgrammingA1700Header.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPhaseFailureA1700
            // 
            this.pnlPhaseFailureA1700.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPowerFailA1700
            // 
            this.pnlPowerFailA1700.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlReverseRunA1700
            // 
            this.pnlReverseRunA1700.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlVoltImbA1700PPP
            // 
            this.pnlVoltImbA1700PPP.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlProgrammingEVVANIXHeader
            // 
            this.pnlProgrammingEVVANIXHeader.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPhaseFailureA1700PhaseC
            // 
            this.pnlPhaseFailureA1700PhaseC.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPhaseFailureA1700PhaseB
            // 
            this.pnlPhaseFailureA1700PhaseB.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPhaseFailureA1700PhaseA
            // 
            this.pnlPhaseFailureA1700PhaseA.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPowerFailA1700HeaderPPP
            // 
            this.pnlPowerFailA1700HeaderPPP.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlIncompletePowerDownA1700
            // 
            this.pnlIncompletePowerDownA1700.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlReverseRunA1700PPP
            // 
            this.pnlReverseRunA1700PPP.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlTimeDateChangeA1700
            // 
            this.pnlTimeDateChangeA1700.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlPasswordChangedA1700
            // 
            this.pnlPasswordChangedA1700.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlInstEvent1A1700PhaseC
            // 
            this.pnlInstEvent1A1700PhaseC.Size = new System.Drawing.Size(387, 22);
            // 
            // pnlInstEvent1A1700PhaseB
            // 
            this.pnlInstEvent1A1700PhaseB.Size = new System.Drawing.Size(387, 22);
            // 
            // pnlInstEvent1A1700PhaseA
            // 
            this.pnlInstEvent1A1700PhaseA.Size = new System.Drawing.Size(387, 22);
            // 
            // pnlCumulativePhaseFailureA1700
            // 
            this.pnlCumulativePhaseFailureA1700.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlOverCurrentA1700
            // 
            this.pnlOverCurrentA1700.Size = new System.Drawing.Size(401, 22);
            // 
            // pnlReverseRunA1700PhaseC
            // 
            this.pnlReverseRunA1700PhaseC.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlReverseRunA1700PhaseB
            // 
            this.pnlReverseRunA1700PhaseB.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlReverseRunA1700PhaseA
            // 
            this.pnlReverseRunA1700PhaseA.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlVoltImbA1700
            // 
            this.pnlVoltImbA1700.Size = new System.Drawing.Size(447, 22);
            // 
            // pnlDataSet
            // 
            this.pnlDataSet.Controls.Add(this.nudHistSet);
            this.pnlDataSet.Controls.Add(this.lblOfSets);
            this.pnlDataSet.Controls.Add(this.lblHistoricalSet);
            this.pnlDataSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataSet.Location = new System.Drawing.Point(4, 4);
            this.pnlDataSet.Name = "pnlDataSet";
            this.pnlDataSet.Size = new System.Drawing.Size(882, 29);
            this.pnlDataSet.TabIndex = 6;
            // 
            // nudHistSet
            // 
            this.nudHistSet.Location = new System.Drawing.Point(108, 3);
            this.nudHistSet.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudHistSet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistSet.Name = "nudHistSet";
            this.nudHistSet.Size = new System.Drawing.Size(40, 20);
            this.nudHistSet.TabIndex = 8;
            this.nudHistSet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHistSet.ValueChanged += new System.EventHandler(this.nudHistSet_ValueChanged);
            // 
            // lblOfSets
            // 
            this.lblOfSets.AutoSize = true;
            this.lblOfSets.Location = new System.Drawing.Point(156, 5);
            this.lblOfSets.Name = "lblOfSets";
            this.lblOfSets.Size = new System.Drawing.Size(26, 13);
            this.lblOfSets.TabIndex = 7;
            this.lblOfSets.Text = "of X";
            // 
            // lblHistoricalSet
            // 
            this.lblHistoricalSet.AutoSize = true;
            this.lblHistoricalSet.Location = new System.Drawing.Point(4, 5);
            this.lblHistoricalSet.Name = "lblHistoricalSet";
            this.lblHistoricalSet.Size = new System.Drawing.Size(98, 13);
            this.lblHistoricalSet.TabIndex = 6;
            this.lblHistoricalSet.Text = "Historical Data Set:";
            // 
            // pnlA1700DataSet
            // 
            this.pnlA1700DataSet.Controls.Add(this.nudA1700HistSet);
            this.pnlA1700DataSet.Controls.Add(this.lblA1700OfSets);
            this.pnlA1700DataSet.Controls.Add(this.lblA1700HistoricalSet);
            this.pnlA1700DataSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA1700DataSet.Location = new System.Drawing.Point(4, 4);
            this.pnlA1700DataSet.Name = "pnlA1700DataSet";
            this.pnlA1700DataSet.Size = new System.Drawing.Size(882, 29);
            this.pnlA1700DataSet.TabIndex = 7;
            // 
            // nudA1700HistSet
            // 
            this.nudA1700HistSet.Location = new System.Drawing.Point(108, 3);
            this.nudA1700HistSet.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudA1700HistSet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudA1700HistSet.Name = "nudA1700HistSet";
            this.nudA1700HistSet.Size = new System.Drawing.Size(40, 20);
            this.nudA1700HistSet.TabIndex = 8;
            this.nudA1700HistSet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudA1700HistSet.ValueChanged += new System.EventHandler(this.nudA1700HistSet_ValueChanged);
            // 
            // lblA1700OfSets
            // 
            this.lblA1700OfSets.AutoSize = true;
            this.lblA1700OfSets.Location = new System.Drawing.Point(156, 5);
            this.lblA1700OfSets.Name = "lblA1700OfSets";
            this.lblA1700OfSets.Size = new System.Drawing.Size(26, 13);
            this.lblA1700OfSets.TabIndex = 7;
            this.lblA1700OfSets.Text = "of X";
            // 
            // lblA1700HistoricalSet
            // 
            this.lblA1700HistoricalSet.AutoSize = true;
            this.lblA1700HistoricalSet.Location = new System.Drawing.Point(4, 5);
            this.lblA1700HistoricalSet.Name = "lblA1700HistoricalSet";
            this.lblA1700HistoricalSet.Size = new System.Drawing.Size(98, 13);
            this.lblA1700HistoricalSet.TabIndex = 6;
            this.lblA1700HistoricalSet.Text = "Historical Data Set:";
            // 
            // ECHistoricalSecurityEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECHistoricalSecurityEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECHistoricalSecurityEditor_Load);
            this.pnlSecurityA1140.ResumeLayout(false);
            this.pnlSecurityAMI.ResumeLayout(false);
            this.tbcSecurityAMI.ResumeLayout(false);
            this.tbpAMIPower.ResumeLayout(false);
            this.tbpAMIReverseRun.ResumeLayout(false);
            this.tbpAMITamper.ResumeLayout(false);
            this.spcTamperAMI.Panel1.ResumeLayout(false);
            this.spcTamperAMI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI)).EndInit();
            this.spcTamperAMI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperAMI2)).EndInit();
            this.spcTamperAMI2.ResumeLayout(false);
            this.tbpAMIMiscellaneous.ResumeLayout(false);
            this.spcMiscellaneousAMI.Panel1.ResumeLayout(false);
            this.spcMiscellaneousAMI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousAMI)).EndInit();
            this.spcMiscellaneousAMI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousAMI2)).EndInit();
            this.spcMiscellaneousAMI2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousBR)).EndInit();
            this.spcMiscellaneousBR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperMCL)).EndInit();
            this.spcTamperMCL.ResumeLayout(false);
            this.spcReverseRun.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRun)).EndInit();
            this.spcReverseRun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunRRL)).EndInit();
            this.spcReverseRunRRL.ResumeLayout(false);
            this.spcPower.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPower)).EndInit();
            this.spcPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPowerPFL)).EndInit();
            this.spcPowerPFL.ResumeLayout(false);
            this.tbpAMIProgramming.ResumeLayout(false);
            this.spcProgrammingAMI.Panel1.ResumeLayout(false);
            this.spcProgrammingAMI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMI)).EndInit();
            this.spcProgrammingAMI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingPL)).EndInit();
            this.spcProgrammingPL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingAMIFDL)).EndInit();
            this.spcProgrammingAMIFDL.ResumeLayout(false);
            this.tbpProgrammingA1140.ResumeLayout(false);
            this.tbpPhasePowerA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1140)).EndInit();
            this.spcProgrammingA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1140)).EndInit();
            this.spcPhasePowerA1140.ResumeLayout(false);
            this.tbpReverseRunA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1140)).EndInit();
            this.spcReverseRunA1140.ResumeLayout(false);
            this.tbpTamperA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTamperA1140)).EndInit();
            this.spcTamperA1140.ResumeLayout(false);
            this.tbpMiscellaneousA1140.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1140)).EndInit();
            this.spcMiscellaneousA1140.ResumeLayout(false);
            this.tbcSecurityA1140.ResumeLayout(false);
            this.pnlSecurityA1700.ResumeLayout(false);
            this.tbcSecurityA1700.ResumeLayout(false);
            this.tbpProgrammingA1700.ResumeLayout(false);
            this.spcProgrammingA1700.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcProgrammingA1700)).EndInit();
            this.spcProgrammingA1700.ResumeLayout(false);
            this.tbpPhasePowerA1700.ResumeLayout(false);
            this.spcPhasePowerA1700.Panel1.ResumeLayout(false);
            this.spcPhasePowerA1700.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcPhasePowerA1700)).EndInit();
            this.spcPhasePowerA1700.ResumeLayout(false);
            this.tbpReverseRunA1700.ResumeLayout(false);
            this.spcReverseRunA1700.Panel1.ResumeLayout(false);
            this.spcReverseRunA1700.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcReverseRunA1700)).EndInit();
            this.spcReverseRunA1700.ResumeLayout(false);
            this.tbpInstEventA1700.ResumeLayout(false);
            this.spcInstEventA1700.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcInstEventA1700)).EndInit();
            this.spcInstEventA1700.ResumeLayout(false);
            this.tbpMiscellaneousA1700.ResumeLayout(false);
            this.spcMiscellaneousA1700.Panel1.ResumeLayout(false);
            this.spcMiscellaneousA1700.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMiscellaneousA1700)).EndInit();
            this.spcMiscellaneousA1700.ResumeLayout(false);
            this.spcTimeDateA1700.Panel1.ResumeLayout(false);
            this.spcTimeDateA1700.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcTimeDateA1700)).EndInit();
            this.spcTimeDateA1700.ResumeLayout(false);
            this.tbpTimeDateA1700.ResumeLayout(false);
            this.pnlProgrammingA1700Header.ResumeLayout(false);
            this.pnlProgrammingA1700Header.PerformLayout();
            this.pnlPhaseFailureA1700.ResumeLayout(false);
            this.pnlPhaseFailureA1700.PerformLayout();
            this.pnlPowerFailA1700.ResumeLayout(false);
            this.pnlPowerFailA1700.PerformLayout();
            this.pnlReverseRunA1700.ResumeLayout(false);
            this.pnlReverseRunA1700.PerformLayout();
            this.pnlVoltImbA1700PPP.ResumeLayout(false);
            this.pnlVoltImbA1700PPP.PerformLayout();
            this.pnlOptionBoardBatteryFailA1700.ResumeLayout(false);
            this.pnlOptionBoardBatteryFailA1700.PerformLayout();
            this.pnlTransientResetA1700PPP.ResumeLayout(false);
            this.pnlTransientResetA1700PPP.PerformLayout();
            this.pnlTransientResetA1700.ResumeLayout(false);
            this.pnlTransientResetA1700.PerformLayout();
            this.pnlASICA1700PPP.ResumeLayout(false);
            this.pnlASICA1700PPP.PerformLayout();
            this.pnlASICA1700.ResumeLayout(false);
            this.pnlASICA1700.PerformLayout();
            this.pnlProgrammingEVVANIXHeader.ResumeLayout(false);
            this.pnlProgrammingEVVANIXHeader.PerformLayout();
            this.pnlPhaseFailureA1700PhaseC.ResumeLayout(false);
            this.pnlPhaseFailureA1700PhaseC.PerformLayout();
            this.pnlPhaseFailureA1700PhaseB.ResumeLayout(false);
            this.pnlPhaseFailureA1700PhaseB.PerformLayout();
            this.pnlPhaseFailureA1700PhaseA.ResumeLayout(false);
            this.pnlPhaseFailureA1700PhaseA.PerformLayout();
            this.pnlPowerFailA1700HeaderPPP.ResumeLayout(false);
            this.pnlPowerFailA1700HeaderPPP.PerformLayout();
            this.pnlIncompletePowerDownA1700.ResumeLayout(false);
            this.pnlIncompletePowerDownA1700.PerformLayout();
            this.pnlReverseRunA1700PPP.ResumeLayout(false);
            this.pnlReverseRunA1700PPP.PerformLayout();
            this.pnlTimeDateChangeA1700.ResumeLayout(false);
            this.pnlTimeDateChangeA1700.PerformLayout();
            this.pnlPasswordChangedA1700.ResumeLayout(false);
            this.pnlPasswordChangedA1700.PerformLayout();
            this.pnlInstEvent1A1700PhaseC.ResumeLayout(false);
            this.pnlInstEvent1A1700PhaseC.PerformLayout();
            this.pnlInstEvent1A1700PhaseB.ResumeLayout(false);
            this.pnlInstEvent1A1700PhaseB.PerformLayout();
            this.pnlInstEvent1A1700PhaseA.ResumeLayout(false);
            this.pnlInstEvent1A1700PhaseA.PerformLayout();
            this.pnlCumulativePhaseFailureA1700.ResumeLayout(false);
            this.pnlCumulativePhaseFailureA1700.PerformLayout();
            this.pnlOverCurrentA1700.ResumeLayout(false);
            this.pnlOverCurrentA1700.PerformLayout();
            this.pnlReverseRunA1700PhaseC.ResumeLayout(false);
            this.pnlReverseRunA1700PhaseC.PerformLayout();
            this.pnlReverseRunA1700PhaseB.ResumeLayout(false);
            this.pnlReverseRunA1700PhaseB.PerformLayout();
            this.pnlReverseRunA1700PhaseA.ResumeLayout(false);
            this.pnlReverseRunA1700PhaseA.PerformLayout();
            this.pnlVoltImbA1700.ResumeLayout(false);
            this.pnlVoltImbA1700.PerformLayout();
            this.pnlDataSet.ResumeLayout(false);
            this.pnlDataSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistSet)).EndInit();
            this.pnlA1700DataSet.ResumeLayout(false);
            this.pnlA1700DataSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudA1700HistSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDataSet;
        private System.Windows.Forms.Label lblHistoricalSet;
        private System.Windows.Forms.NumericUpDown nudHistSet;
        private System.Windows.Forms.Label lblOfSets;
        private System.Windows.Forms.Panel pnlA1700DataSet;
        private System.Windows.Forms.Label lblA1700HistoricalSet;
        private System.Windows.Forms.NumericUpDown nudA1700HistSet;
        private System.Windows.Forms.Label lblA1700OfSets;
    }
}

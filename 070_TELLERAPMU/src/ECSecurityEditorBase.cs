namespace TELLERA.PMU
{
  using System.Windows.Forms;

  
  public partial class ECSecurityEditorBase : ECPMUEditor
  {
    /// <summary>
    /// Component designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

    public ECSecurityEditorBase(IEPage pPage, Control pParent)
      : base(pPage, pParent)
    {
      InitializeComponent();
    }

    /// <summary>
    /// The tab captions come from the localised resources, replacing the designer text.
    /// </summary>
    private void ECSecurityEditor_Load(object sender, System.EventArgs e)
    {
      tbpAMIComms.Text = ELSecurityCommon.AMICommsTabLabel;
      tbpAMIConnectivity.Text = ELSecurityCommon.AMIConnectivityTabLabel;
      tbpAMIContactorLoadMonitor.Text = ELSecurityCommon.AMIContactorLoadMonitorLabel;
      tbpAMIContactorMisc.Text = ELSecurityCommon.AMIContactorMiscLabel;
      tbpAMIContactorModule.Text = ELSecurityCommon.AMIContactorModuleLabel;
      tbpAMIContactorOptical.Text = ELSecurityCommon.AMIContactorOpticalLabel;
      tbpAMICurrentStatus.Text = ELSecurityCommon.AMICurrentStatusTabLabel;
      tbpAMILoadMonitor.Text = ELSecurityCommon.AMILoadMonitorLabel;
      tbpAMIMiscellaneous.Text = ELSecurityCommon.AMIMiscellaneousTabLabel;
      tbpAMIPower.Text = ELSecurityCommon.AMIPowerTabLabel;
      tbpAMIProgramming.Text = ELSecurityCommon.AMIProgrammingTabLabel;
      tbpAMIReverseRun.Text = ELSecurityCommon.AMIReverseRunTabLabel;
      tbpAMISystemErrors.Text = ELSecurityCommon.AMISystemErrorsTabLabel;
      tbpAMITamper.Text = ELSecurityCommon.AMITamperTabLabel;
      tbpCurrentStatusA1140.Text = ELSecurityCommon.CurrentStatusTabLabel;
      tbpCurrentStatusA1700.Text = ELSecurityCommon.CurrentStatusTabLabel;
      tbpCurrentInstStatusA1700.Text = ELSecurityCommon.CurrentInstStatusTabLabel;
      tbpHistoricalStatusA1700.Text = ELSecurityCommon.HistoricalStatusTabLabel;
      tbpHistoricalInstStatusA1700.Text = ELSecurityCommon.HistoricalInstStatusTabLabel;
      tbpInstEventA1700.Text = ELSecurityCommon.InstEventXTabLabel;
      tbpMiscellaneousA1140.Text = ELSecurityCommon.MiscellaneousTabLabel;
      tbpMiscellaneousA1700.Text = ELSecurityCommon.MiscellaneousTabLabel;
      tbpOtherA1140.Text = ELSecurityCommon.OtherTabLabel;
      tbpOtherA1700.Text = ELSecurityCommon.OtherTabLabel;
      tbpPhasePowerA1140.Text = ELSecurityCommon.PhasePowerTabLabel;
      tbpPhasePowerA1700.Text = ELSecurityCommon.PhasePowerTabLabel;
      tbpProgrammingA1140.Text = ELSecurityCommon.ProgrammingTabLabel;
      tbpProgrammingA1700.Text = ELSecurityCommon.ProgrammingTabLabel;
      tbpReverseRunA1140.Text = ELSecurityCommon.ReverseRunTabLabel;
      tbpReverseRunA1700.Text = ELSecurityCommon.ReverseRunA1700TabLabel;
      tbpSystemErrorsA1140.Text = ELSecurityCommon.SystemErrorsTabLabel;
      tbpTamperA1140.Text = ELSecurityCommon.TamperTabLabel;
      tbpTimeDateA1700.Text = ELSecurityCommon.TimeDateTabLabel;
    }

    /// <summary>
    /// The invalid password and battery life warning logs exist only on A1140-03 meters.
    /// </summary>
    protected void SetA114003State(bool pIsA114003)
    {
      dgvInvalidPasswordAttemptA1140.Visible = pIsA114003;
      pnlInvalidPasswordAttemptA1140Header.Visible = pIsA114003;
      dgvInternalBatteryLifeWarningA1140.Visible = pIsA114003;
      pnlInternalBatteryLifeWarningA1140Header.Visible = pIsA114003;
    }

    /// <summary>
    /// A1700 PPP meters log power fail, reverse run, transient reset, ASIC and voltage imbalance
    /// events with start and end times, shown in the PPP grids in place of the plain ones.
    /// </summary>
    protected void SetHistoricalSecurityA1700State(bool pIsPPP)
    {
      foreach (Control lControl in new Control[] { dgvPowerFailA1700PPP, pnlPowerFailA1700HeaderPPP, dgvReverseRunA1700PPP, pnlReverseRunA1700PPP,
        dgvTransientResetA1700PPP, pnlTransientResetA1700PPP, dgvASICA1700PPP, pnlASICA1700PPP, dgvVoltImbA1700PPP, pnlVoltImbA1700PPP })
        lControl.Visible = pIsPPP;
      foreach (Control lControl in new Control[] { dgvPowerFailA1700, pnlPowerFailA1700, dgvReverseRunA1700, pnlReverseRunA1700,
        dgvTransientResetA1700, pnlTransientResetA1700, dgvASICA1700, pnlASICA1700, dgvVoltImbA1700, pnlVoltImbA1700 })
        lControl.Visible = !pIsPPP;
    }

    /// <summary>
    /// The current security of A1700 PPP meters shows the same PPP logs as their historical sets.
    /// </summary>
    protected void SetSecurityA1700PPP(bool pIsPPP)
    {
      SetHistoricalSecurityA1700State(pIsPPP);
    }

    /// <summary>
    /// The option board battery fail log is kept by PPP meters other than the China variant.
    /// </summary>
    protected void SetSecurityA1700OptBoard(bool pHasOptBoardLog)
    {
      dgvOptionBoardBatteryFailA1700.Visible = pHasOptBoardLog;
      pnlOptionBoardBatteryFailA1700.Visible = pHasOptBoardLog;
    }

    /// <summary>
    /// CoP2 meters differ only in the input module status rows, which the editor adds itself.
    /// </summary>
    protected void SetSecurityA1700CoP2(bool pIsCoP2)
    {
    }

    /// <summary>
    /// EVVANIX meters keep their own programming log (with a count) in place of the A1700 one.
    /// </summary>
    protected void SetSecurityA1700EVVANIXState(bool pIsEVVANIX)
    {
      dgvProgrammingEVVANIX.Visible = pIsEVVANIX;
      pnlProgrammingEVVANIXHeader.Visible = pIsEVVANIX;
      dgvProgrammingA1700.Visible = !pIsEVVANIX;
      pnlProgrammingA1700Header.Visible = !pIsEVVANIX;
    }
    /// <summary>
    /// DataGridView column dgcCol1.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCol1;
    /// <summary>
    /// DataGridView column dgcCol2.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCol2;
    /// <summary>
    /// Panel pnlProgrammingA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlProgrammingA1140Header;
    /// <summary>
    /// Panel pnlCTRatioProgrammingA1140.
    /// </summary>
    private System.Windows.Forms.Panel pnlCTRatioProgrammingA1140;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcProgrammingA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcProgrammingA1140User.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingA1140User;
    /// <summary>
    /// DataGridView column dgcProgrammingA1140Source.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingA1140Source;
    /// <summary>
    /// Panel pnlPhaseFailureA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlPhaseFailureA1140Header;
    /// <summary>
    /// Panel pnlPowerFailureA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlPowerFailureA1140Header;
    /// <summary>
    /// Panel pnlReverseRunA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlReverseRunA1140Header;
    /// <summary>
    /// Panel pnlTerminalCoverA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlTerminalCoverA1140Header;
    /// <summary>
    /// Panel pnlMainCoverA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlMainCoverA1140Header;
    /// <summary>
    /// DataGridView column dgcTerminalCoverA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminalCoverA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcMainCoverA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMainCoverA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcPhaseFailureA1140Phase.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1140Phase;
    /// <summary>
    /// DataGridView column dgcPhaseFailureA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcPowerFailureA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailureA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcReverseRunA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcCurrentStatusA1140Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusA1140Item;
    /// <summary>
    /// DataGridView column dgcCurrentStatusA1140Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusA1140Value;
    /// <summary>
    /// DataGridView column dgcSystemErrorsA1140Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSystemErrorsA1140Item;
    /// <summary>
    /// DataGridView column dgcSystemErrorsA1140Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSystemErrorsA1140Value;
    /// <summary>
    /// Panel pnlTransientResetA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlTransientResetA1140Header;
    /// <summary>
    /// Panel pnlInternalBatteryFailureA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlInternalBatteryFailureA1140Header;
    /// <summary>
    /// DataGridView column dgcTransientResetA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransientResetA1140Timestamp;
    /// <summary>
    /// Panel pnlBillingA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlBillingA1140Header;
    /// <summary>
    /// DataGridView column dgcInternalBatteryFailureA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInternalBatteryFailureA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcMeterErrorA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMeterErrorA1140Timestamp;
    /// <summary>
    /// Panel pnlMeterErrorA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlMeterErrorA1140Header;
    /// <summary>
    /// DataGridView column dgcBillingA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcBillingA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcBillingA1140Source.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcBillingA1140Source;
    /// <summary>
    /// DataGridView column dgcExternalBatteryFailureA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcExternalBatteryFailureA1140Timestamp;
    /// <summary>
    /// Panel pnlExternalBatteryFailureA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlExternalBatteryFailureA1140Header;
    /// <summary>
    /// DataGridView column dgcCTRatioProgrammingA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCTRatioProgrammingA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcCTRatioProgrammingA1140User.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCTRatioProgrammingA1140User;
    /// <summary>
    /// DataGridView column dgcCTRatioProgrammingA1140Source.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCTRatioProgrammingA1140Source;
    /// <summary>
    /// Panel for the power failure header.
    /// </summary>
    private System.Windows.Forms.Panel pnlPowerFailureAMIHeader;
    /// <summary>
    /// DataGridView column dgcReverseRunAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunAMITimestamp;
    /// <summary>
    /// Panel pnlReverseRunAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlReverseRunAMIHeader;
    /// <summary>
    /// Panel pnlTermicalCoverAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlTermicalCoverAMIHeader;
    /// <summary>
    /// Panel pnlMagneticAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlMagneticAMIHeader;
    /// <summary>
    /// Panel pnlMainCoverAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlMainCoverAMIHeader;
    /// <summary>
    /// DataGridView column dgcTerminalCoverAMITimestampStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminalCoverAMITimestampStart;
    /// <summary>
    /// DataGridView column dgcTerminalCoverAMITimestampEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminalCoverAMITimestampEnd;
    /// <summary>
    /// DataGridView column dgcMagneticAMITimestampStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMagneticAMITimestampStart;
    /// <summary>
    /// DataGridView column dgcMagneticAMITimestampEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMagneticAMITimestampEnd;
    /// <summary>
    /// DataGridView column dgcMainCoverAMITimestampStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMainCoverAMITimestampStart;
    /// <summary>
    /// DataGridView column dgcMainCoverAMITimestampEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMainCoverAMITimestampEnd;
    /// <summary>
    /// DataGridView column dgcPowerFailureAMITimestampStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailureAMITimestampStart;
    /// <summary>
    /// DataGridView column dgcPowerFailureAMITimestampEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailureAMITimestampEnd;
    /// <summary>
    /// DataGridView column dgcTransientResetAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransientResetAMITimestamp;
    /// <summary>
    /// Panel pnlTransientResetAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlTransientResetAMIHeader;
    /// <summary>
    /// Panel pnlMeterErrorAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlMeterErrorAMIHeader;
    /// <summary>
    /// DataGridView column dgcBillingAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcBillingAMITimestamp;
    /// <summary>
    /// DataGridView column dgcBillingAMISource.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcBillingAMISource;
    /// <summary>
    /// Panel pnlBillingAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlBillingAMIHeader;
    /// <summary>
    /// DataGridView column dgcMeterErrorAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMeterErrorAMITimestamp;
    /// <summary>
    /// DataGridView column dgcMeterErrorAMIInfo.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMeterErrorAMIInfo;
    /// <summary>
    /// DataGridView column dgcCurrentStatusAMIItem.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusAMIItem;
    /// <summary>
    /// DataGridView column dgcCurrentStatusAMIValue.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusAMIValue;
    /// <summary>
    /// DataGridView column dgcSystemErrorsAMIItem.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSystemErrorsAMIItem;
    /// <summary>
    /// DataGridView column dgcSystemErrorsAMIValue.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSystemErrorsAMIValue;
    /// <summary>
    /// DataGridView column dgcProgrammingAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingAMITimestamp;
    /// <summary>
    /// DataGridView column dgcProgrammingAMIProgrammer.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingAMIProgrammer;
    /// <summary>
    /// DataGridView column dgcProgrammingAMIInfo.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingAMIInfo;
    /// <summary>
    /// Panel pnlProgrammingAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlProgrammingAMIHeader;
    /// <summary>
    /// DataGridView column dgcFirmwareAMITimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcFirmwareAMITimestamp;
    /// <summary>
    /// DataGridView column dgcFirmwareAMIInfo.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcFirmwareAMIInfo;
    /// <summary>
    /// Panel pnlFirmwareAMIHeader.
    /// </summary>
    private System.Windows.Forms.Panel pnlFirmwareAMIHeader;
    /// <summary>
    /// Panel for the single-phase A1140 monitoring task.
    /// </summary>
    protected System.Windows.Forms.Panel pnlSecurityA1140;
    /// <summary>
    /// Panel for the AMI monitoring task.
    /// </summary>
    protected System.Windows.Forms.Panel pnlSecurityAMI;
    /// <summary>
    /// Panel for the multiphase monitoring task.
    /// </summary>
    protected System.Windows.Forms.Panel pnlA10XCSecurity;
    /// <summary>
    /// Values view.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvValues;
    /// <summary>
    /// TabControl for AMI data.
    /// </summary>
    protected System.Windows.Forms.TabControl tbcSecurityAMI;
    /// <summary>
    /// Athens Software Power tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMIPower;
    /// <summary>
    /// Athens Software Connectivity tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMIConnectivity;
    /// <summary>
    /// Athens Software Reverse Run tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMIReverseRun;
    /// <summary>
    /// DataGridView Reverse Run.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunAMI;
    /// <summary>
    /// Label Reverse Run.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunAMI;
    /// <summary>
    /// Athens Software Tamper tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMITamper;
    /// <summary>
    /// Athens Software Tamper Split Container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcTamperAMI;
    /// <summary>
    /// Athens Software Tamper Split Container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcTamperAMI2;
    /// <summary>
    /// DataGridView Terminal Cover.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTerminalCoverAMI;
    /// <summary>
    /// Label Terminal Cover.
    /// </summary>
    protected System.Windows.Forms.Label lblTerminalCoverAMI;
    /// <summary>
    /// Label Magnetic.
    /// </summary>
    protected System.Windows.Forms.Label lblMagneticAMI;
    /// <summary>
    /// Label Main Cover.
    /// </summary>
    protected System.Windows.Forms.Label lblMainCoverAMI;
    /// <summary>
    /// DataGridView Magnetic.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvMagneticAMI;
    /// <summary>
    /// DataGridView Main Cover.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvMainCoverAMI;
    /// <summary>
    /// DataGridView Power Failure.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPowerFailureAMI;
    /// <summary>
    /// Athens Software Miscellaneous tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMIMiscellaneous;
    /// <summary>
    /// Athens Software Miscellaneous split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcMiscellaneousAMI;
    /// <summary>
    /// Athens Software Miscellaneous split container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcMiscellaneousAMI2;
    /// <summary>
    /// DataGridView Transient Reset.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTransientResetAMI;
    /// <summary>
    /// Label Transient Reset.
    /// </summary>
    protected System.Windows.Forms.Label lblTransientResetAMI;
    /// <summary>
    /// DataGridView Meter Error.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvMeterErrorAMI;
    /// <summary>
    /// Label Meter Error.
    /// </summary>
    protected System.Windows.Forms.Label lblMeterErrorAMI;
    /// <summary>
    /// DataGridView Billing.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvBillingAMI;
    /// <summary>
    /// Label Billing.
    /// </summary>
    protected System.Windows.Forms.Label lblBillingAMI;
    /// <summary>
    /// Athens Current Status tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMICurrentStatus;
    /// <summary>
    /// Athens Current Status data grid view.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCurrentStatusAMI;
    /// <summary>
    /// Athens System Errors tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMISystemErrors;
    /// <summary>
    /// Athens System Errors data grid view.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvSystemErrorsAMI;
    /// <summary>
    /// Miscellaneous split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcMiscellaneousBR;
    /// <summary>
    /// Athens Tamper split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcTamperMCL;
    /// <summary>
    /// Reverse Run split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcReverseRun;
    /// <summary>
    /// Reverse Run split container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcReverseRunRRL;
    /// <summary>
    /// Power split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcPower;
    /// <summary>
    /// Power split container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcPowerPFL;
    /// <summary>
    /// Athens Software Programming tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpAMIProgramming;
    /// <summary>
    /// Programming split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcProgrammingAMI;
    /// <summary>
    /// Programming split container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcProgrammingPL;
    /// <summary>
    /// DataGridView Programming.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvProgrammingAMI;
    /// <summary>
    /// Firmware split container2.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcProgrammingAMIFDL;
    /// <summary>
    /// DataGridView Firmware Download.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvFirmwareAMI;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Programming tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpProgrammingA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Phase and Power Failures tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpPhasePowerA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Programming split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcProgrammingA1140;
    /// <summary>
    /// DataGridView A1140 Programming.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvProgrammingA1140;
    /// <summary>
    /// Label A1140 Programming.
    /// </summary>
    protected System.Windows.Forms.Label lblProgrammingA1140;
    /// <summary>
    /// DataGridView A1140 CT Ratio Programming.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCTRatioProgrammingA1140;
    /// <summary>
    /// Label A1140 CT Ratio Programming.
    /// </summary>
    protected System.Windows.Forms.Label lblCTRatioProgrammingA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Phase and Power Failures split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcPhasePowerA1140;
    /// <summary>
    /// DataGridView A1140 Phase Failure.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPhaseFailureA1140;
    /// <summary>
    /// Label A1140 Phase Failure.
    /// </summary>
    protected System.Windows.Forms.Label lblPhaseFailureA1140;
    /// <summary>
    /// DataGridView A1140 Power Failure.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPowerFailureA1140;
    /// <summary>
    /// Label A1140 Power Failure.
    /// </summary>
    protected System.Windows.Forms.Label lblPowerFailureA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Reverse Run tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpReverseRunA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Reverse Run split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcReverseRunA1140;
    /// <summary>
    /// DataGridView A1140 Reverse Run.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1140;
    /// <summary>
    /// Label A1140 Reverse Run.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 CurrentStatus tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpCurrentStatusA1140;
    /// <summary>
    /// DataGridView A1140 CurrentStatus.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCurrentStatusA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Tamper tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpTamperA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Tamper split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcTamperA1140;
    /// <summary>
    /// DataGridView A1140 Terminal Cover.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTerminalCoverA1140;
    /// <summary>
    /// Label A1140 Terminal Cover.
    /// </summary>
    protected System.Windows.Forms.Label lblTerminalCoverA1140;
    /// <summary>
    /// DataGridView A1140 Main Cover.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvMainCoverA1140;
    /// <summary>
    /// Label A1140 Main Cover.
    /// </summary>
    protected System.Windows.Forms.Label lblMainCoverA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 System Errors tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpSystemErrorsA1140;
    /// <summary>
    /// DataGridView A1140 SystemErrors.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvSystemErrorsA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Miscellaneous tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpMiscellaneousA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Miscellaneous split container.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcMiscellaneousA1140;
    /// <summary>
    /// DataGridView A1140 Transient Reset.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTransientResetA1140;
    /// <summary>
    /// Label A1140 Transient Reset.
    /// </summary>
    protected System.Windows.Forms.Label lblTransientResetA1140;
    /// <summary>
    /// DataGridView A1140 Internal Battery Failure.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInternalBatteryFailureA1140;
    /// <summary>
    /// Label A1140 Internal Battery Failure.
    /// </summary>
    public System.Windows.Forms.Label lblInternalBatteryFailureA1140;
    /// <summary>
    /// DataGridView A1140 Billing.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvBillingA1140;
    /// <summary>
    /// Label A1140 Billing.
    /// </summary>
    protected System.Windows.Forms.Label lblBillingA1140;
    /// <summary>
    /// DataGridView A1140 Meter Error.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvMeterErrorA1140;
    /// <summary>
    /// Label A1140 Meter Error.
    /// </summary>
    protected System.Windows.Forms.Label lblMeterErrorA1140;
    /// <summary>
    /// DataGridView A1140 External Battery Failure.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvExternalBatteryFailureA1140;
    /// <summary>
    /// Label A1140 External Battery Failure.
    /// </summary>
    protected System.Windows.Forms.Label lblExternalBatteryFailureA1140;
    /// <summary>
    /// Label Power Failure.
    /// </summary>
    protected System.Windows.Forms.Label lblPowerFailureAMI;
    /// <summary>
    /// Label Programming.
    /// </summary>
    protected System.Windows.Forms.Label lblProgrammingAMI;
    /// <summary>
    /// Label Firmware.
    /// </summary>
    protected System.Windows.Forms.Label lblFirmwareAMI;
    /// <summary>
    /// DataGridView Other.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOtherA1140;
    /// <summary>
    /// DataGridView column dgcOtherA1140Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOtherA1140Item;
    /// <summary>
    /// DataGridView column dgcOtherA1140Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOtherA1140Value;
    /// <summary>
    /// TabControl for A1140 data.
    /// </summary>
    protected System.Windows.Forms.TabControl tbcSecurityA1140;
    /// <summary>
    /// ANSI C12.19 100-001x A1140 Other tab.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpOtherA1140;
    /// <summary>
    /// Panel for the overvoltage header.
    /// </summary>
    private System.Windows.Forms.Panel pnlOverVoltageAMIHeader;
    /// <summary>
    /// Overvoltage label.
    /// </summary>
    protected System.Windows.Forms.Label lblOverVoltageAMI;
    /// <summary>
    /// Overvoltage data view.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOverVoltageAMI;
    /// <summary>
    /// Column for start timestamp for overvoltage.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOverVoltageAMITimestampStart;
    /// <summary>
    /// Column for end timestamp for overvoltage.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOverVoltageAMITimestampEnd;
    /// <summary>
    /// Athens Software Reverse Run split container 2.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcReverseRun2;
    /// <summary>
    /// Data grid view for Under Voltage.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvUnderVoltageAMI;
    /// <summary>
    /// Panel to contain the Under Voltage datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlUnderVoltageAMIHeader;
    /// <summary>
    /// Label for the Under Voltage Events list.
    /// </summary>
    protected System.Windows.Forms.Label lblUnderVoltageAMI;
    /// <summary>
    /// Column for the Under Voltage start timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcUnderVoltageAMITimestampStart;
    /// <summary>
    /// Column for the Under Voltage end timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcUnderVoltageAMITimestampEnd;
    /// <summary>
    /// TabPage for the Communications events.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMIComms;
    /// <summary>
    /// SpliContainer to separate the Optical and Module Comm datagrids.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIComms;
    /// <summary>
    /// Datagrid for Optical Communications Events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOpticalCommAMI;
    /// <summary>
    /// Panel to contain the Optical Communications data.
    /// </summary>
    private System.Windows.Forms.Panel pnlOpticalCommAMIHeader;
    /// <summary>
    /// Optical Comm data label.
    /// </summary>
    protected System.Windows.Forms.Label lblOpticalCommAMI;
    /// <summary>
    /// Data Grid view for Module Communications Events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvModuleCommAMI;
    /// <summary>
    /// Panel to contain the Module Communications Events datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlModuleCommAMIHeader;
    /// <summary>
    /// Module Communications Events label.
    /// </summary>
    protected System.Windows.Forms.Label lblModuleCommAMI;
    /// <summary>
    /// Optical Comm timestamp Start.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpticalCommAMITimestampStart;
    /// <summary>
    /// Optical Commm timestamp end.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpticalCommAMITimestampEnd;
    /// <summary>
    /// Module Comm timestamp start.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcModuleCommAMITimestampStart;
    /// <summary>
    /// Module Comm timestamp end.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcModuleCommAMITimestampEnd;
    /// <summary>
    /// TabControl to contain the Contactor events.
    /// </summary>
    private System.Windows.Forms.TabControl tbcAMIContactor;
    /// <summary>
    /// TabPage to contain the Load Monitor Contactor events.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMIContactorLoadMonitor;
    /// <summary>
    /// TabPage to contain the Optical Comm Contactor events.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMIContactorOptical;
    /// <summary>
    /// SplitContainer to split the Load Monitor Datagrid's, Part 1.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorLoadMonitor;
    /// <summary>
    /// SplitContainer to split the Load Monitor Datagrid's, Part 2.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorLoadMonitor2;
    /// <summary>
    /// TabPage to contain the Module Comm Contactor events.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMIContactorModule;
    /// <summary>
    /// TabPage to contain the Contactor Misc events.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMIContactorMisc;
    /// <summary>
    /// Data Grid View to show the Open - Load Monitor High Trip events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContOpenLMHigh;
    /// <summary>
    /// Column within the dgvAMIContOpenLMHigh.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenLMHighTimestamp;
    /// <summary>
    /// Column within the dgvAMIContOpenLMHigh.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenLMHighInfo;
    /// <summary>
    /// Panel to contain the Open - Load Monitor High Trip events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContOpenLMHigh;
    /// <summary>
    /// Label for the Open - Load Monitor High Trip events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContOpenLMHigh;
    /// <summary>
    /// Data Grid View to show the Open - Load Monitor Low Trip events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContOpenLMLow;
    /// <summary>
    /// Column within the dgvAMIContOpenLMLow.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenLMLowTimestamp;
    /// <summary>
    /// Column within the dgvAMIContOpenLMLow.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenLMLowInfo;
    /// <summary>
    /// Panel to contain the Open - Load Monitor Low Trip events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContOpenLMLow;
    /// <summary>
    /// Label for the Open - Load Monitor Low Trip events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContOpenLMLow;
    /// <summary>
    /// Data Grid View to show the Arm - Load Monitor events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContArmLM;
    /// <summary>
    /// Column within the dgvAMIContArmLM.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmLMTimestamp;
    /// <summary>
    /// Column within the dgvAMIContArmLM.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmLMInfo;
    /// <summary>
    /// Panel to contain the Arm - Load Monitor events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContArmLM;
    /// <summary>
    /// Label for the Arm - Load Monitor events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContArmLM;
    /// <summary>
    /// SplitContainer to split the Optical Contactor events in two.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorOptical;
    /// <summary>
    /// Data Grid View to show the Arm - Optical events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContArmOpt;
    /// <summary>
    /// Panel to contain the Arm - Optical events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContArmOpt;
    /// <summary>
    /// Label for the Arm - Optical events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContArmOpt;
    /// <summary>
    /// Split Container to split another one's panel into two.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorOptical2;
    /// <summary>
    /// Data Grid View to show the Open - Optical events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContOpenOpt;
    /// <summary>
    /// Panel to hold the Open - Optical events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContOpenOpt;
    /// <summary>
    /// Label for the Open - Optical events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContOpenOpt;
    /// <summary>
    /// Data Grid View to show the Close - Optical events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContCloseOpt;
    /// <summary>
    /// Panel to hold the Close - Optical events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContCloseOpt;
    /// <summary>
    /// Label for the Close - Optical events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContCloseOpt;
    /// <summary>
    /// Column for the dgvAMIContArmOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmOptTimestamp;
    /// <summary>
    /// Column for the dgvAMIContArmOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmOptInfo;
    /// <summary>
    /// Column for the dgvAMIContOpenOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenOptTimestamp;
    /// <summary>
    /// Column for the dgvAMIContOpenOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenOptInfo;
    /// <summary>
    /// Column for the dgvAMIContCloseOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseOptTimestamp;
    /// <summary>
    /// Column for the dgvAMIContCloseOpt events.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseOptInfo;
    /// <summary>
    /// SplitContainer to split the Module Comm Contactor events into two.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorModule;
    /// <summary>
    /// Data Grid View to show the Arm - Module events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContArmMod;
    /// <summary>
    /// Column within the dgvAMIContArmMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmModTimestamp;
    /// <summary>
    /// Column within the dgvAMIContArmMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmModInfo;
    /// <summary>
    /// Panel to contain the Arm - Module events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContArmMod;
    /// <summary>
    /// Label for the Arm - Module events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContArmMod;
    /// <summary>
    /// SplitContainer to split another one's panel into two.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorModule2;
    /// <summary>
    /// Data Grid View to show the Open - Module events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContOpenMod;
    /// <summary>
    /// Column within the dgvAMIContOpenMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenModTimestamp;
    /// <summary>
    /// Column within the dgvAMIContOpenMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenModInfo;
    /// <summary>
    /// Panel to contain the Open - Module events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContOpenMod;
    /// <summary>
    /// Label for the Open - Module events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContOpenMod;
    /// <summary>
    /// Data Grid View to show the Close - Module events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContCloseMod;
    /// <summary>
    /// Column within the dgvAMIContCloseMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseModTimestamp;
    /// <summary>
    /// Column within the dgvAMIContCloseMod.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseModInfo;
    /// <summary>
    /// Panel to contain the Close - Module events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContCloseMod;
    /// <summary>
    /// Label for the Close - Module events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContCloseMod;
    /// <summary>
    /// SplitContainer to split the Misc Contactor events into Arm/Open.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorMisc;
    /// <summary>
    /// Data Grid View to show the Arm - Disconnect events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContArmDisconnect;
    /// <summary>
    /// Column within the dgvAMIContArmDisconnect.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmDisconnectTimestamp;
    /// <summary>
    /// Column within the dgvAMIContArmDisconnect.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContArmDisconnectInfo;
    /// <summary>
    /// Panel to contain the Arm - Disconnect events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContArmDisconnect;
    /// <summary>
    /// Label for the Arm - Disconnect events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContArmDisconnect;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorMisc2;
    /// <summary>
    /// Data Grid View to show the Open - Auto Disconnect events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContOpenAutoDisconnect;
    /// <summary>
    /// Panel to contain the Open - Auto Disconnect events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContOpenAutoDisconnect;
    /// <summary>
    /// Label for the Open - Auto Disconnect events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContOpenAutoDisconnect;
    /// <summary>
    /// Data Grid View to show the Close - Button events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIContCloseBtn;
    /// <summary>
    /// Panel to contain the Close - Button events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIContCloseBtn;
    /// <summary>
    /// Label for the Close - Button events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIContCloseBtn;
    /// <summary>
    /// Column within the dgvAMIContOpenAutoDisconnect.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenAutoDisconnectTimestamp;
    /// <summary>
    /// Column within the dgvAMIContOpenAutoDisconnect.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContOpenAutoDisconnectInfo;
    /// <summary>
    /// Column within the dgvAMIContCloseBtn.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseBtnTimestamp;
    /// <summary>
    /// Column within the dgvAMIContCloseBtn.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIContCloseBtnInfo;
    /// <summary>
    /// Load Monitor Tabpage.
    /// </summary>
    private System.Windows.Forms.TabPage tbpAMILoadMonitor;
    /// <summary>
    /// Main Container for the Load monitor data grids.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcLoadMonitor;
    /// <summary>
    /// Data Grid View to show the Load Monitor Low Trip events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMILoadMonitorLowTrip;
    /// <summary>
    /// Panel to contain the Load Monitor Low Trip events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMILoadMonitorLowTrip;
    /// <summary>
    /// Label for the Load Monitor Low Trip events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMILoadMonitorLowTrip;
    /// <summary>
    /// Data Grid View to show the Load Monitor High Trip events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMILoadMonitorHighTrip;
    /// <summary>
    /// Panel to contain the Load Monitor High Trip events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMILoadMonitorHighTrip;
    /// <summary>
    /// Label for the Load Monitor High Trip events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMILoadMonitorHighTrip;
    /// <summary>
    /// Column within the dgvAMILoadMonitorLowTrip.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMILoadMonitorLowTripTimestamp;
    /// <summary>
    /// Column within the dgvAMILoadMonitorHighTrip.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMILoadMonitorHighTripTimestamp;
    /// <summary>
    /// DataGridView to show the Long Power Fail events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMILongPowerFail;
    /// <summary>
    /// Column within the dgvAMILongPowerFail that handles the Start timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMILongPowerFailStart;
    /// <summary>
    /// Column within the dgvAMILongPowerFail that handles the End timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMILongPowerFailEnd;
    /// <summary>
    /// Panel to contain the Long Power Fail events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMILongPowerFail;
    /// <summary>
    /// Label for the Long Power Fail events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMILongPowerFail;
    /// <summary>
    /// Data Grid View to show the Low Battery Voltage events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvAMIBatteryVoltageLow;
    /// <summary>
    /// Panel to contain the Low Battery Voltage events.
    /// </summary>
    private System.Windows.Forms.Panel pnlAMIBatteryVoltageLow;
    /// <summary>
    /// Label for Low Battery Voltage events.
    /// </summary>
    protected System.Windows.Forms.Label lblAMIBatteryVoltageLow;
    /// <summary>
    /// Column within the dgvAMIBatteryVoltageLow datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAMIBatteryVoltageLowTimestamp;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorLoadMonitor3;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorOptical3;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorModule3;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIContactorMisc3;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcAMIComms2;
    /// <summary>
    /// SplitContainer to split another one into two panels.
    /// </summary>
    private System.Windows.Forms.SplitContainer spcLoadMonitor2;
    /// <summary>
    /// DataGridView InvalidPasswordAttempt.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInvalidPasswordAttemptA1140;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcInvalidPasswordAttemptA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInvalidPasswordAttemptA1140Timestamp;
    /// <summary>
    /// DataGridView column dgcInvalidPasswordAttemptA1140Source.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInvalidPasswordAttemptA1140Source;
    /// <summary>
    /// Panel pnlInvalidPasswordAttemptA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlInvalidPasswordAttemptA1140Header;
    /// <summary>
    /// Label A1140 InvalidPasswordAttempt.
    /// </summary>
    protected System.Windows.Forms.Label lblInvalidPasswordAttemptA1140;
    /// <summary>
    /// DataGridView A1140 InternalBatteryLifeWarning.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInternalBatteryLifeWarningA1140;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcInternalBatteryLifeWarningA1140Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInternalBatteryLifeWarningA1140Timestamp;
    /// <summary>
    /// Panel pnlInternalBatteryLifeWarningA1140Header.
    /// </summary>
    private System.Windows.Forms.Panel pnlInternalBatteryLifeWarningA1140Header;
    /// <summary>
    /// Label A1140 InternalBatteryLifeWarning.
    /// </summary>
    public System.Windows.Forms.Label lblInternalBatteryLifeWarningA1140;
    /// <summary>
    /// Panel for the A1700 tab.
    /// </summary>
    protected System.Windows.Forms.Panel pnlSecurityA1700;
    /// <summary>
    /// TabControl for the A1700, A1800, and A1500 tabs.
    /// </summary>
    protected System.Windows.Forms.TabControl tbcSecurityA1700;
    /// <summary>
    /// TabPage for Programming.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpProgrammingA1700;
    /// <summary>
    /// Split container for the Programming events.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcProgrammingA1700;
    /// <summary>
    /// Datagrid view that shows the Programming events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvProgrammingA1700;
    /// <summary>
    /// The label on top of the dgvProgrammingA1700 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblProgrammingA1700;
    /// <summary>
    /// TabPage for the Phase and Power events.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpPhasePowerA1700;
    /// <summary>
    /// Main container for the Phase and Power tab items.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcPhasePowerA1700;
    /// <summary>
    /// Datagrid for Phase Failure events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPhaseFailureA1700;
    /// <summary>
    /// Label for the Phase Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPhaseFailureA1700;
    /// <summary>
    /// Datagrid for PowerFail events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPowerFailA1700;
    /// <summary>
    /// Label for the Power Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPowerFailA1700;
    /// <summary>
    /// Reverse Run TabPage.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpReverseRunA1700;
    /// <summary>
    /// Main container for the Reverse Run tabpage.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcReverseRunA1700;
    /// <summary>
    /// Datagrid for Reverse Run events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1700;
    /// <summary>
    /// Label for the Reverse Run datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1700;
    /// <summary>
    /// Current Status TabPage.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpCurrentStatusA1700;
    /// <summary>
    /// Datagrid for Current Status.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCurrentStatusA1700;
    /// <summary>
    /// TabPage for None-Persisted Events.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpInstEventA1700;
    /// <summary>
    /// Main container for the None-Pers Events tabpage.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcInstEventA1700;
    /// <summary>
    /// Datagrid for VoltImbA1700PPP None-Persisted Events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvVoltImbA1700PPP;
    /// <summary>
    /// Label for VoltImbA1700PPP None-Persisted datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblVoltImbA1700PPP;
    /// <summary>
    /// TabPage for Current Instantaneous Status.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpCurrentInstStatusA1700;
    /// <summary>
    /// Datagrid for current instantaneous status.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCurrentInstStatusA1700;
    /// <summary>
    /// Miscellaneous TabPage.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpMiscellaneousA1700;
    /// <summary>
    /// Main container for the Miscellaneous tabpage.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcMiscellaneousA1700;
    /// <summary>
    /// Datagrid for Miscellaneous events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOptionBoardBatteryFailA1700;
    /// <summary>
    /// Label for the OptionBoardBatteryFailA1700 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblOptionBoardBatteryFailA1700;
    /// <summary>
    /// Transient Reset for Miscellaneous events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTransientResetA1700PPP;
    /// <summary>
    /// Label for the TransientResetA1700PPP datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblTransientResetA1700PPP;
    /// <summary>
    /// Transient Reset for Miscellaneous events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTransientResetA1700;
    /// <summary>
    /// Label for the TransientResetA1700 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblTransientResetA1700;
    /// <summary>
    /// ASIC Checksum Failure for Miscellaneous events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvASICA1700PPP;
    /// <summary>
    /// Label for the dgvASICA1700PPP datagrid.
    /// </summary>
    public System.Windows.Forms.Label lblASICA1700PPP;
    /// <summary>
    /// ASIC Checksum Failure for Miscellaneous events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvASICA1700;
    /// <summary>
    /// Label for the dgvASICA1700 datagrid.
    /// </summary>
    public System.Windows.Forms.Label lblASICA1700;
    /// <summary>
    /// TabPage for the Historical Status.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpHistoricalStatusA1700;
    /// <summary>
    /// Datagrid for Historical Status.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvHistoricalStatusA1700;
    /// <summary>
    /// Datagrid for EVVANIX Programming.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvProgrammingEVVANIX;
    /// <summary>
    /// Label for the Programming EVVANIX datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblProgrammingEVVANIX;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcProgrammingEVVANIXTimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingEVVANIXTimestamp;
    /// <summary>
    /// DataGridView column dgcProgrammingEVVANIXUser.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingEVVANIXUser;
    /// <summary>
    /// Datagrid for Phase C Failure events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPhaseFailureA1700PhaseC;
    /// <summary>
    /// Label for the Phase C Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPhaseFailureA1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Failure events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPhaseFailureA1700PhaseB;
    /// <summary>
    /// Label for the Phase B Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPhaseFailureA1700HeaderPhaseB;
    /// <summary>
    /// Datagrid for Phase A Failure events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPhaseFailureA1700PhaseA;
    /// <summary>
    /// Column for Phase A power failure start timestamp in the Phase A events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseAStart;
    /// <summary>
    /// Column for Phase A power failure end timestamp in the Phase A events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseAEnd;
    /// <summary>
    /// Label for the Phase A Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPhaseFailureA1700PhaseA;
    /// <summary>
    /// Col for the PhaseFailure ID.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700Phase;
    /// <summary>
    /// Col for the PhaseFailure Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700Timestamp;
    /// <summary>
    /// Datagrid for PowerFailA1700PPP events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPowerFailA1700PPP;
    /// <summary>
    /// Label for the Power Failure datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPowerFailA1700PPP;
    /// <summary>
    /// Col for the Power Failure Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailA1700Timestamp;
    /// <summary>
    /// Datagrid for Incomplete Power Down events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvIncompletePowerDownA1700;
    /// <summary>
    /// Label for the Incomplete Power Down datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblIncompletePowerDownA1700;
    /// <summary>
    /// Datagrid for ReverseRunA1700PPP events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1700PPP;
    /// <summary>
    /// Column for Reverse Run PPP start timestamp in the Reverse Run events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PPPStart;
    /// <summary>
    /// Column for Reverse Run PPP end timestamp in the Reverse Run events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PPPEnd;
    /// <summary>
    /// Label for the Reverse Run A1700 PPP datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1700PPP;
    /// <summary>
    /// Col for the Reverse Run Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700Timestamp;
    /// <summary>
    /// Main container for the time/date change events and password changed events.
    /// </summary>
    protected System.Windows.Forms.SplitContainer spcTimeDateA1700;
    /// <summary>
    /// Datagrid for Time/Date change events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvTimeDateChangeA1700;
    /// <summary>
    /// Label for the Time/Date change datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblTimeDateChangeA1700;
    /// <summary>
    /// Datagrid for PasswordChanged events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvPasswordChangedA1700;
    /// <summary>
    /// Label for the PasswordChanged datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblPasswordChangedA1700;
    /// <summary>
    /// Column for Time/Date change start timestamp in the Time/Date change events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTimeDateChangeA1700Start;
    /// <summary>
    /// Column for Time/Date change end timestamp in the Time/Date change events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTimeDateChangeA1700End;
    /// <summary>
    /// TabControl to split the None-Pers events into separate pages.
    /// </summary>
    private System.Windows.Forms.TabControl tbcInstEventA1700;
    /// <summary>
    /// TabPage for None-Pers Event 1.
    /// </summary>
    private System.Windows.Forms.TabPage tbpInstEvent1A1700;
    /// <summary>
    /// TabPage for None-Pers Event 2.
    /// </summary>
    private System.Windows.Forms.TabPage tbpInstEvent2A1700;
    /// <summary>
    /// TabPage for None-Pers Event 3.
    /// </summary>
    private System.Windows.Forms.TabPage tbpInstEvent3A1700;
    /// <summary>
    /// TabPage for None-Pers Event 4.
    /// </summary>
    private System.Windows.Forms.TabPage tbpInstEvent4A1700;
    /// <summary>
    /// TabPage for None-Pers Event 5.
    /// </summary>
    private System.Windows.Forms.TabPage tbpInstEvent5A1700;
    /// <summary>
    /// Datagrid for Phase C Event 1 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent1A1700PhaseC;
    /// <summary>
    /// Column for InstEvent 1 Phase C timestamp start in the Phase C Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseCStart;
    /// <summary>
    /// Column for InstEvent 1 Phase C timestamp end in the Phase C Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseCEnd;
    /// <summary>
    /// Label for the Phase C Event 1 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent1A1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Event 1 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent1A1700PhaseB;
    /// <summary>
    /// Column for InstEvent 1 Phase B timestamp start in the Phase B Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseBStart;
    /// <summary>
    /// Column for InstEvent 1 Phase B timestamp end in the Phase B Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseBEnd;
    /// <summary>
    /// Label for the Phase B Event 1 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent1A1700PhaseB;
    /// <summary>
    /// Datagrid for Phase A Event 1 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent1A1700PhaseA;
    /// <summary>
    /// Column for InstEvent 1 Phase A timestamp start in the Phase A Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseAStart;
    /// <summary>
    /// Column for InstEvent 1 Phase A timestamp end in the Phase A Event 1 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent1A1700PhaseAEnd;
    /// <summary>
    /// Label for the Phase A Event 1 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent1A1700PhaseA;
    /// <summary>
    /// Datagrid for Phase C Event 2 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent2A1700PhaseC;
    /// <summary>
    /// Column for InstEvent 2 Phase C timestamp start in the Phase C Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseCStart;
    /// <summary>
    /// Column for InstEvent 2 Phase C timestamp end in the Phase C Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseCEnd;
    /// <summary>
    /// Panel for Phase C Event 2 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent2A1700PhaseC;
    /// <summary>
    /// Label for the Phase C Event 2 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent2A1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Event 2 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent2A1700PhaseB;
    /// <summary>
    /// Column for InstEvent 2 Phase B timestamp start in the Phase B Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseBStart;
    /// <summary>
    /// Column for InstEvent 2 Phase B timestamp end in the Phase B Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseBEnd;
    /// <summary>
    /// Panel for Phase B Event 2 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent2A1700PhaseB;
    /// <summary>
    /// Label for the Phase B Event 2 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent2A1700PhaseB;
    /// <summary>
    /// Datagrid for Phase A Event 2 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent2A1700PhaseA;
    /// <summary>
    /// Column for InstEvent 2 Phase A timestamp start in the Phase A Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseAStart;
    /// <summary>
    /// Column for InstEvent 2 Phase A timestamp end in the Phase A Event 2 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent2A1700PhaseAEnd;
    /// <summary>
    /// Panel for Phase A Event 2 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent2A1700PhaseA;
    /// <summary>
    /// Label for the Phase A Event 2 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent2A1700PhaseA;
    /// <summary>
    /// Datagrid for Phase C Event 3 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent3A1700PhaseC;
    /// <summary>
    /// Column for InstEvent 3 Phase C timestamp start in the Phase C Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseCStart;
    /// <summary>
    /// Column for InstEvent 3 Phase C timestamp end in the Phase C Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseCEnd;
    /// <summary>
    /// Panel for Phase C Event 3 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent3A1700PhaseC;
    /// <summary>
    /// Label for the Phase C Event 3 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent3A1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Event 3 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent3A1700PhaseB;
    /// <summary>
    /// Column for InstEvent 3 Phase B timestamp start in the Phase B Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseBStart;
    /// <summary>
    /// Column for InstEvent 3 Phase B timestamp end in the Phase B Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseBEnd;
    /// <summary>
    /// Panel for Phase B Event 3 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent3A1700PhaseB;
    /// <summary>
    /// Label for the Phase B Event 3 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent3A1700PhaseB;
    /// <summary>
    /// Datagrid for Phase A Event 3 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent3A1700PhaseA;
    /// <summary>
    /// Column for InstEvent 3 Phase A timestamp start in the Phase A Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseAStart;
    /// <summary>
    /// Column for InstEvent 3 Phase A timestamp end in the Phase A Event 3 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent3A1700PhaseAEnd;
    /// <summary>
    /// Panel for Phase A Event 3 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent3A1700PhaseA;
    /// <summary>
    /// Label for the Phase A Event 3 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent3A1700PhaseA;
    /// <summary>
    /// Datagrid for Phase C Event 4 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent4A1700PhaseC;
    /// <summary>
    /// Column for InstEvent 4 Phase C timestamp start in the Phase C Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseCStart;
    /// <summary>
    /// Column for InstEvent 4 Phase C timestamp end in the Phase C Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseCEnd;
    /// <summary>
    /// Panel for Phase C Event 4 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent4A1700PhaseC;
    /// <summary>
    /// Label for the Phase C Event 4 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent4A1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Event 4 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent4A1700PhaseB;
    /// <summary>
    /// Column for InstEvent 4 Phase B timestamp start in the Phase B Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseBStart;
    /// <summary>
    /// Column for InstEvent 4 Phase B timestamp end in the Phase B Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseBEnd;
    /// <summary>
    /// Panel for Phase B Event 4 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent4A1700PhaseB;
    /// <summary>
    /// Label for the Phase B Event 4 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent4A1700PhaseB;
    /// <summary>
    /// Datagrid for Phase A Event 4 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent4A1700PhaseA;
    /// <summary>
    /// Column for InstEvent 4 Phase A timestamp start in the Phase A Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseAStart;
    /// <summary>
    /// Column for InstEvent 4 Phase A timestamp end in the Phase A Event 4 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent4A1700PhaseAEnd;
    /// <summary>
    /// Panel for Phase A Event 4 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent4A1700PhaseA;
    /// <summary>
    /// Label for the Phase A Event 4 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent4A1700PhaseA;
    /// <summary>
    /// Datagrid for Phase C Event 5 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent5A1700PhaseC;
    /// <summary>
    /// Column for InstEvent 5 Phase C timestamp start in the Phase C Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseCStart;
    /// <summary>
    /// Column for InstEvent 5 Phase C timestamp end in the Phase C Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseCEnd;
    /// <summary>
    /// Panel for Phase C Event 5 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent5A1700PhaseC;
    /// <summary>
    /// Label for the Phase C Event 5 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent5A1700PhaseC;
    /// <summary>
    /// Datagrid for Phase B Event 5 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent5A1700PhaseB;
    /// <summary>
    /// Column for InstEvent 5 Phase B timestamp start in the Phase B Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseBStart;
    /// <summary>
    /// Column for InstEvent 5 Phase B timestamp end in the Phase B Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseBEnd;
    /// <summary>
    /// Panel for Phase B Event 5 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent5A1700PhaseB;
    /// <summary>
    /// Label for the Phase B Event 5 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent5A1700PhaseB;
    /// <summary>
    /// Datagrid for Phase A Event 5 None-Pers events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvInstEvent5A1700PhaseA;
    /// <summary>
    /// Column for InstEvent 5 Phase A timestamp start in the Phase A Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseAStart;
    /// <summary>
    /// Column for InstEvent 5 Phase A timestamp end in the Phase A Event 5 events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcInstEvent5A1700PhaseAEnd;
    /// <summary>
    /// Panel for Phase A Event 5 None-Pers datagrid.
    /// </summary>
    private System.Windows.Forms.Panel pnlInstEvent5A1700PhaseA;
    /// <summary>
    /// Label for the Phase A Event 5 datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblInstEvent5A1700PhaseA;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcVoltImbA1700PPPStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcVoltImbA1700PPPStart;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcVoltImbA1700PPPEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcVoltImbA1700PPPEnd;
    /// <summary>
    /// View to display the Historical Instantaneous Status.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvHistoricalInstStatusA1700;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcTransientResetA1700Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransientResetA1700Timestamp;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcASICA1700Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcASICA1700Timestamp;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcASICA1700PPPTimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcASICA1700PPPTimestamp;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcProgrammingA1700Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProgrammingA1700Timestamp;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseCStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseCStart;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseCEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseCEnd;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseBStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseBStart;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseBEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPhaseFailureA1700PhaseBEnd;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPowerFailA1700PPPStart.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailA1700PPPStart;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPowerFailA1700PPPEnd.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowerFailA1700PPPEnd;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcIncompletePowerDownA1700Start.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIncompletePowerDownA1700Start;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcIncompletePowerDownA1700End.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIncompletePowerDownA1700End;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcPasswordChangedA1700Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPasswordChangedA1700Timestamp;
    /// <summary>
    /// DataGridView column dgcCurrentStatusA1700Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusA1700Item;
    /// <summary>
    /// DataGridView column dgcCurrentStatusA1700Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentStatusA1700Value;
    /// <summary>
    /// DataGridView column dgcCurrentInstStatusA1700Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentInstStatusA1700Item;
    /// <summary>
    /// DataGridView column dgcCurrentInstStatusA1700Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCurrentInstStatusA1700Value;
    /// <summary>
    /// DataGridView column dgcHistoricalStatusA1700Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcHistoricalStatusA1700Item;
    /// <summary>
    /// DataGridView column dgcHistoricalStatusA1700Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcHistoricalStatusA1700Value;
    /// <summary>
    /// DataGridView column dgcHistoricalInstStatusA1700Item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcHistoricalInstStatusA1700Item;
    /// <summary>
    /// DataGridView column dgcHistoricalInstStatusA1700Value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcHistoricalInstStatusA1700Value;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcTransientResetA1700PPPTimestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTransientResetA1700PPPTimestamp;
    /// <summary>
    /// DataGridViewTextBoxColumn dgcOptionBoardBatteryFailA1700Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOptionBoardBatteryFailA1700Timestamp;
    /// <summary>
    /// Datagrid for OtherA1700 events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOtherA1700;
    /// <summary>
    /// OtherA1700 item.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOtherA1700Item;
    /// <summary>
    /// OtherA1700 value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOtherA1700Value;
    /// <summary>
    /// TabPage for Other events.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpOtherA1700;
    /// <summary>
    /// TabPage for TimeDateA1700 events.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpTimeDateA1700;
    /// <summary>
    /// TabPage for the Historical Instantaneous Status.
    /// </summary>
    protected System.Windows.Forms.TabPage tbpHistoricalInstStatusA1700;
    /// <summary>
    /// View to display the Cumulative Phase Failure occurrences.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvCumulativePhaseFailureA1700;
    /// <summary>
    /// View Item column for Cumulative Phase Failure occurrences.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCumulativePhaseFailA1700Phase;
    /// <summary>
    /// View Count column for Cumulative Phase Failure occurrences.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCumulativePhaseFailA1700Count;
    /// <summary>
    /// View Timestamp column for Cumulative Phase Failure occurrences.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcCumulativePhaseFailA1700Time;
    /// <summary>
    /// Label to accompany the Cumulative Phase Failures view.
    /// </summary>
    protected System.Windows.Forms.Label lblCumulativePhaseFailureA1700;
    /// <summary>
    /// View to display the Over-Current occurrences.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvOverCurrentA1700;
    /// <summary>
    /// View Phase column for Over-Current occurrences.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOverCurrentA1700Phase;
    /// <summary>
    /// View Timestamp column for Over-Current occurrences.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOverCurrentA1700Timestamp;
    /// <summary>
    /// Label to accompany the Over-Current view.
    /// </summary>
    protected System.Windows.Forms.Label lblOverCurrentA1700;
    /// <summary>
    /// Datagrid for ReverseRunA1700PhaseC events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1700PhaseC;
    /// <summary>
    /// Column for Reverse Run Phase C start timestamp in the Reverse Run Phase C events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseCStart;
    /// <summary>
    /// Column for Reverse Run Phase C end timestamp in the Reverse Run Phase C events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseCEnd;
    /// <summary>
    /// Label for the Reverse Run A1700 Phase C datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1700PhaseC;
    /// <summary>
    /// Datagrid for ReverseRunA1700PhaseB events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1700PhaseB;
    /// <summary>
    /// Column for Reverse Run Phase B start timestamp in the Reverse Run Phase B events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseBStart;
    /// <summary>
    /// Column for Reverse Run Phase B end timestamp in the Reverse Run Phase B events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseBEnd;
    /// <summary>
    /// Label for the Reverse Run A1700 Phase B datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1700PhaseB;
    /// <summary>
    /// Datagrid for ReverseRunA1700PhaseA events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvReverseRunA1700PhaseA;
    /// <summary>
    /// Column for Reverse Run Phase A start timestamp in the Reverse Run Phase A events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseAStart;
    /// <summary>
    /// Column for Reverse Run Phase A end timestamp in the Reverse Run Phase A events datagrid.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcReverseRunA1700PhaseAEnd;
    /// <summary>
    /// Label for the Reverse Run A1700 Phase A datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblReverseRunA1700PhaseA;
    /// <summary>
    /// Datagrid for Voltage Imbalance events.
    /// </summary>
    protected System.Windows.Forms.DataGridView dgvVoltImbA1700;
    /// <summary>
    /// Column for the Voltage Imbalance Timestamp.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcVoltImbA1700Timestamp;
    /// <summary>
    /// Label for the Voltage Imbalance datagrid.
    /// </summary>
    protected System.Windows.Forms.Label lblVoltImbA1700;
    /// <summary>
    /// Panel for the programming events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlProgrammingA1700Header;
    /// <summary>
    /// Panel for the phase failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPhaseFailureA1700;
    /// <summary>
    /// Panel for the power failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPowerFailA1700;
    /// <summary>
    /// Panel for the reverse run events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlReverseRunA1700;
    /// <summary>
    /// Panel for the instantaneous event data header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlVoltImbA1700PPP;
    /// <summary>
    /// Panel for the option board battery failure header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlOptionBoardBatteryFailA1700;
    /// <summary>
    /// Panel for the PPP transient reset event header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlTransientResetA1700PPP;
    /// <summary>
    /// Panel for the transient reset event header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlTransientResetA1700;
    /// <summary>
    /// Panel for the PPP ASIC invalid events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlASICA1700PPP;
    /// <summary>
    /// Panel for the ASIC invalid events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlASICA1700;
    /// <summary>
    /// Panel for the EVVANIX programming header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlProgrammingEVVANIXHeader;
    /// <summary>
    /// Panel for the Phase C Failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPhaseFailureA1700PhaseC;
    /// <summary>
    /// Panel for the Phase B Failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPhaseFailureA1700PhaseB;
    /// <summary>
    /// Panel for the Phase A Failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPhaseFailureA1700PhaseA;
    /// <summary>
    /// Panel for the Power Failure events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPowerFailA1700HeaderPPP;
    /// <summary>
    /// Panel for the Incomplete Power Down events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlIncompletePowerDownA1700;
    /// <summary>
    /// Panel for the PPP Reverse Run events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlReverseRunA1700PPP;
    /// <summary>
    /// Panel for the Time/Date change events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlTimeDateChangeA1700;
    /// <summary>
    /// Panel for the Password Changed events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlPasswordChangedA1700;
    /// <summary>
    /// Panel for the Phase C Event 1 None-Pers events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlInstEvent1A1700PhaseC;
    /// <summary>
    /// Panel for the Phase B Event 1 None-Pers events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlInstEvent1A1700PhaseB;
    /// <summary>
    /// Panel for the Phase A Event 1 None-Pers events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlInstEvent1A1700PhaseA;
    /// <summary>
    /// Panel for the Cumulative Phase Failure data view.
    /// </summary>
    protected System.Windows.Forms.Panel pnlCumulativePhaseFailureA1700;
    /// <summary>
    /// Panel for the Over-Current data view.
    /// </summary>
    protected System.Windows.Forms.Panel pnlOverCurrentA1700;
    /// <summary>
    /// Panel for the Reverse Run Phase C events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlReverseRunA1700PhaseC;
    /// <summary>
    /// Panel for the Reverse Run Phase B events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlReverseRunA1700PhaseB;
    /// <summary>
    /// Panel for the Reverse Run Phase A events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlReverseRunA1700PhaseA;
    /// <summary>
    /// Panel for the Voltage Imbalance events header.
    /// </summary>
    protected System.Windows.Forms.Panel pnlVoltImbA1700;
  }
}

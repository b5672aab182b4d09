/*
 * A Windows Forms editor derived from ECPMUEditor that declares the controls for meter
 * user-interface options, grouped into separate panels, along with one field for each ECSet
 * settings type it works with. The constructor hands the page and parent to the base editor and
 * then builds the controls. After population, DoPostPopulation decides whether the split container
 * holding the option layout stays on screen. That container is shown only when at least one of the
 * nineteen option panels it checks is visible.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECMeterUIOptionsEditor : TELLERA.PMU.ECPMUEditor
    {
        ECSetA10XCDisplayOptions FA10XCDisplayOptions;
        ECSetA10XCConfigDisplayOptions FA10XCConfigDisplayOptions;
        ECSetReverseRunLatchReset FReverseRunLatchReset;
        ECSetA103CDisplayOptions FA103CDisplayOptions;
        ECSetDialTestModeA10XC FDialTestModeA10XC;
        ECSetDialTestModeAMI FDialTestModeAMI;
        ECSetIrDADialTestMode FIrDADialTestMode;
        ECSetLEDMappingInForce FLEDMappingInForce;
        ECSetLEDModulation FLEDModulation;
        ECSetMeterError FMeterError;
        ECSetDisplayOverridesA1700 FDisplayOverridesA1700;
        ECSetDisplayOverridesA1700PPP FDisplayOverridesA1700PPP;
        ECSetDialTestModeA1120 FDialTestModeA1120;
        ECSetDialTestModeA1700 FDialTestModeA1700;
        ECSetDisplayTiming FDisplayTiming;
        ECSetDisplayTimingAMI FDisplayTimingAMI;
        ECSetDisplayTimingA1700 FDisplayTimingA1700;
        ECSetReverseRunIndicationBase FReverseRunIndicationBase;
        ECSetReverseRunIndicationA1140 FReverseRunIndicationA1140;
        ECSetErrorIcon FErrorIcon;
        ECSetCommunicationIndicator FCommunicationIndicator;
        ECSetQuadrantIcon FQuadrantIcon;
        ECSetQuadrantIconA1700 FQuadrantIconA1700;
        ECSetEndOfBilling FEndOfBilling;
        ECSetPhaseIdentifiers FPhaseIdentifiers;
        ECSetBillingLockoutBase FBillingLockoutBase;
        ECSetVoltagePhaseStatus FVoltagePhaseStatus;
        ECSetTurboModeA103C FTurboModeA103C;
        ECSetUIActions FUIActions;
        ECSetExternalMessageOverride FExternalMessageOverride;
        private const string HELP_KEYWORD_PAGE = "MeterUIOptionsPage";

        /// <summary>
        /// This is the Windows Forms designer container that tracks components so they can be
        /// disposed together with the editor.
        /// </summary>
        private IContainer components;
        private Panel pnlA10XCDisplayOptions;
        private ECCheckedGroupBox cgbA10XCDisplayOptions;
        private GroupBox gbSecurityData;
        private ECReadOnlyCheckBox ckReverseRunCount;
        private ECReadOnlyCheckBox ckPowerFailCount;
        private ECReadOnlyCheckBox ckAntiCreepTime;
        private ECReadOnlyCheckBox ckRate2Time;
        private ECReadOnlyCheckBox ckRate1Time;
        private ECReadOnlyCheckBox ckTotalTime;
        private ECReadOnlyCheckBox ckPFQuadrantDisplayEnable;
        private GroupBox gbGeneralOptions;
        private ECReadOnlyCheckBox ckErrorDisplay;
        private ECReadOnlyCheckBox ckSegmentTest;
        private ECReadOnlyComboBox cbScrollTime;
        private Label lblScrollTime;
        private Panel pnlReverseRunLatchReset;
        private GroupBox gbMDChars;
        private ECReadOnlyComboBox cbMDChar1;
        private Label lblMDChar1;
        private ECReadOnlyComboBox cbMDChar2;
        private Label lblMDChar2;
        private ECReadOnlyCheckBox ckEnablePF;
        private ECReadOnlyCheckBox ckBillingResetCount;
        private ECReadOnlyCheckBox ckEnableReverseRunIcon;
        private Label lblEnableReverseRunIcon;
        private Label lblBillingResetCount;
        private Label lblReverseRunCount;
        private Label lblPowerFailCount;
        private Label lblAntiCreepTime;
        private Label lblRate2Time;
        private Label lblRate1Time;
        private Label lblTotalTime;
        private Label lblEnablePF;
        private Label lblPFQuadrantDisplayEnable;
        private Label lblErrorDisplay;
        private Label lblSegmentTest;
        private Label lblReverseRunLatchReset;
        private ECReadOnlyComboBox cbReverseRunThreshold;
        private Label lblReverseRunThreshold;
        private Panel pnlIrDADialTestMode;
        private ECCheckedGroupBox cgbIrDADialTestMode;
        private ECReadOnlyComboBox cbIrDADialTestMode;
        private Label lblIrDADialTestMode;
        private Panel pnlLEDMappingInForce;
        private ECCheckedGroupBox cgbLEDMappingInForce;
        private Label lblLEDMappingInForce;
        private ECReadOnlyCheckBox ckLEDMappingInForce;
        /// <summary>
        /// This label is declared internal, unlike the private controls around it, so code
        /// elsewhere in the same assembly can reach the LED mapping warning label directly.
        /// </summary>
        internal Label lblLEDMappingInForceWarning;
        private ECCheckedGroupBox cgbReverseRunLatchReset;
        private Panel pnlDisplayOverrides;
        private ECCheckedGroupBox cgbDisplayOverrides;
        private ECReadOnlyCheckBox ckMeterError;
        private Label lblMeterError;
        private Panel pnlDisplayTiming;
        private ECCheckedGroupBox cgbDisplayTiming;
        private Label lblManualDwellTime;
        private Label lblAutoScrollTime;
        private ECReadOnlyNumericUpDown ecManualDwellTime;
        private ECReadOnlyNumericUpDown ecAutoScrollTime;
        private Panel pnlReverseRunIndication;
        private ECCheckedGroupBox cgbReverseRunIndication;
        private ECReadOnlyCheckBox ckPerPhaseReverseRunIndicator;
        private ECReadOnlyCheckBox ckSystemReverseRunIndicator;
        private Label lblSystemReverseRunIndicator;
        private Label lblPerPhaseReverseRunIndicator;
        private Panel pnlErrorIcon;
        private ECCheckedGroupBox cgbErrorIcon;
        private ECReadOnlyCheckBox ckErrorIcon;
        private Label lblErrorIconEnabled;
        private Panel pnlCommunicationIndicator;
        private ECCheckedGroupBox cgbCommunicationIndicator;
        private ECReadOnlyCheckBox ckCommunicationIndicator;
        private Label lblCommunicationIndicatorEnabled;
        private Panel pnlQuadrantIcon;
        private ECCheckedGroupBox cgbQuadrantIcon;
        private ECReadOnlyCheckBox ckQuadrantIcon;
        private Label lblQuadrantIconEnabled;
        private Panel pnlEndOfBilling;
        private ECCheckedGroupBox cgbEndOfBilling;
        private ECReadOnlyCheckBox ckEndOfBilling;
        private Label lblEndOfBillingEnabled;
        private Panel pnlPhaseIdentifiers;
        private ECCheckedGroupBox cgbPhaseIdentifiers;
        private Label lblPhaseIdentifiers;
        private ECReadOnlyComboBox cbPhaseIdentifiers;
        private Panel pnlBillingLockout;
        private ECCheckedGroupBox cgbBillingLockout;
        private ECReadOnlyNumericUpDown ecBillingLockoutMinutes;
        private Label lblMinutes;
        private Label lblLockout;
        private ECReadOnlyComboBox cbBillingLockoutType;
        private Panel pnlVoltagePhaseStatus;
        private ECCheckedGroupBox cgbVoltagePhaseStatus;
        private Label lblVoltagePhaseStatusIndication;
        private ECReadOnlyComboBox cbVoltagePhaseStatusSense;
        private ECReadOnlyCheckBox ckVoltagePhaseEnabled;
        private Label lblVoltagePhaseStatusEnabled;
        private Panel pnlTurboMode;
        private ECCheckedGroupBox cgbTurboMode;
        private Label lblTurboMode;
        private ECReadOnlyCheckBox ckTurboMode;
        /// <summary>
        /// DoPostPopulation sets the visibility of this outer container from the option panels, and
        /// it is the only control that method changes.
        /// </summary>
        private SplitContainer spcMeterUIOptions;
        private Panel pnlDialTestMode;
        private ECCheckedGroupBox cgbDialTestMode;
        private Panel pnlDialTestModeA10XCAMI;
        private Label lblEnableDialTestMode;
        private ECReadOnlyCheckBox ckEnableDialTestMode;
        private Panel pnlDialTestModeA1120;
        private Label lblPowerCycles;
        private ECReadOnlyNumericUpDown ecDecimalPlaces;
        private Label lblDecimalPlaces;
        private ECReadOnlyNumericUpDown ecPowerCycles;
        private Panel pnlUserInterfaceAction;
        private ECCheckedGroupBox cgbUIActions;
        private Panel pnlUIActionsGrid;
        /// <summary>
        /// The UI actions grid has four columns: a number, an enabled check box, an index and a
        /// main text column.
        /// </summary>
        private DataGridView dgvUIActions;
        private DataGridViewTextBoxColumn dgcUIActionNumber;
        private DataGridViewCheckBoxColumn dgcUIActionEnabled;
        private DataGridViewTextBoxColumn dgcUIActionIndex;
        private DataGridViewTextBoxColumn dgcUIActionMain;
        private Panel pnlExternalMessageOverride;
        private ECCheckedGroupBox cgbExternalMessageOverride;
        private ECReadOnlyCheckBox ckExternalMessageOverride;
        private Label lblExternalMessageOverride;
        private Panel pnlLEDModulation;
        private ECCheckedGroupBox cgbLEDModulation;
        private ECReadOnlyCheckBox ckLEDModulation;
        private Label lblLEDModulation;
        private Label lblErrorSwapTime;
        private Label lblLongButtonPressDuration;
        private ECReadOnlyNumericUpDown ecLongButtonPressDuration;
        private ECReadOnlyNumericUpDown ecErrorSwapTime;
        private Label lblBatteryFault;
        private ECReadOnlyCheckBox ckBatteryFault;
        private Label lblReverseRun;
        private ECReadOnlyCheckBox ckPhaseFailure;
        private Label lblPhaseFailure;
        private Label lblOverCurrent;
        private ECReadOnlyCheckBox ckVoltageImbalance;
        private ECReadOnlyCheckBox ckReverseRun;
        private Label lblInst1Event;
        private ECReadOnlyCheckBox ckInst2Event;
        private Label lblVoltageImbalance;
        private Label lblInst3Event;
        private ECReadOnlyCheckBox ckInst4Event;
        private ECReadOnlyCheckBox ckOverCurrent;
        private Label lblInst5Event;
        private Label lblInst2Event;
        private ECReadOnlyCheckBox ckInst1Event;
        private Label lblInst4Event;
        private ECReadOnlyCheckBox ckInst3Event;
        private ECReadOnlyCheckBox ckInst5Event;
        private Label lblQuadrantIconSet;
        private ECReadOnlyComboBox cbQuadrantIconSet;
        
        /// <summary>
        /// The base constructor runs first with the page and parent. InitializeComponent then
        /// creates the controls, so every control field stays null until it returns and nothing may
        /// touch the controls before that.
        /// </summary>
        public ECMeterUIOptionsEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This override hook hides the whole split container when none of the option panels has
        /// anything to show. That avoids leaving an empty frame on the page after the base editor
        /// has set each panel's visibility.
        /// </summary>
        protected override void DoPostPopulation()
        {
            // In Windows Forms the Visible getter returns false whenever any ancestor is hidden.
            // The container is therefore shown first, so the panels inside it report their own
            // visibility rather than inheriting a hidden state from a container left hidden by an
            // earlier call.
            this.spcMeterUIOptions.Show();
            // The container stays visible if any single panel is visible. For example, if only
            // pnlTurboMode is visible the result is true and the container stays shown. If all
            // nineteen are hidden the result is false, and the Show call above is undone. A new
            // panel added to the editor must also be added to this expression, or a page whose
            // only visible panel is the new one will be hidden.
            this.spcMeterUIOptions.Visible = (this.pnlUserInterfaceAction.Visible
                || this.pnlVoltagePhaseStatus.Visible
                || this.pnlBillingLockout.Visible
                || this.pnlPhaseIdentifiers.Visible
                || this.pnlDisplayTiming.Visible
                || this.pnlIrDADialTestMode.Visible
                || this.pnlDialTestMode.Visible
                || this.pnlLEDModulation.Visible
                || this.pnlExternalMessageOverride.Visible
                || this.pnlTurboMode.Visible
                || this.pnlCommunicationIndicator.Visible
                || this.pnlEndOfBilling.Visible
                || this.pnlQuadrantIcon.Visible
                || this.pnlErrorIcon.Visible
                || this.pnlReverseRunIndication.Visible
                || this.pnlDisplayOverrides.Visible
                || this.pnlLEDMappingInForce.Visible
                || this.pnlReverseRunLatchReset.Visible
                || this.pnlA10XCDisplayOptions.Visible);
        }
    }
}

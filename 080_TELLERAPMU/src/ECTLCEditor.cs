/*
 * Shows the values held in FHeader across tabs for the power line, the distribution transformer,
 * VT, CT and compensation, writing each value into its text box or combo box. UpdateCalculations
 * drives the work. It first copies the loss constants and the per-phase VT error, CT error and
 * phase-error values from FHeader into FLossConstants and FCTVTCompensation, then runs the five
 * refresh methods in turn. All three fields are shared state that must be non-null before that
 * call. Phase B controls are shown or enabled only for a Y secondary configuration, and the phase
 * B and C transformer panels are shown only for a Single transformer type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECTLCEditor : ECPMUEditor
    {
        #region Private Variables

        /// <summary>
        /// Source of every value this editor displays and of every value copied in
        /// UpdateCalculations; each refresh method dereferences it, so a null header throws on the
        /// first assignment of any refresh.
        /// </summary>
        private ECSetTLCHeader FHeader;
        /// <summary>
        /// Receives the four loss constants from FHeader in UpdateCalculations; nothing in this
        /// class reads them back.
        /// </summary>
        private ECSetLossConstants FLossConstants;
        /// <summary>
        /// Receives nine values from FHeader in UpdateCalculations: the VT error, CT error and TLC
        /// phase error for each of phases A, B and C.
        /// </summary>
        private ECSetCTVTCompensation FCTVTCompensation;

        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTLC;
        private ECCheckedGroupBox cgbTLC;
        private System.Windows.Forms.TabControl tbcTLC;
        private System.Windows.Forms.TabPage tbpPowerLine;
        private ECCheckedGroupBox cgbPowerLine;
        private System.Windows.Forms.TabPage tbpDistTran;
        private ECCheckedGroupBox cgbDistTran;
        private Panel pnlSecConfig;
        private Label lblSecConfig;
        private ECReadOnlyComboBox cbSecConfig;
        private TabPage tbpVT;
        private ECCheckedGroupBox cgbVTCompensation;
        private Panel pnlVTRatio;
        private ECTypedTextBox txtVTRatio;
        private Label lblVTRatio;
        private TabPage tbpCT;
        private ECCheckedGroupBox cgbCTCompensation;
        private Panel pnlCTRatio;
        private ECTypedTextBox txtCTRatio;
        private Label lblCTRatio;
        private TabPage tbpCompensation;
        private Panel pnlDisableCompensation;
        private GroupBox gbDisableCompensation;
        private Label lblDisableCompensation;
        private CheckBox ckDisableCompensation;
        private Panel pnlVTCTErrors;
        private GroupBox gbVTCTErrors;
        private Panel pnlDistTranLosses;
        private GroupBox gbDistTranLosses;
        private Panel pnlPowerLineLosses;
        private GroupBox gbPowerLineLosses;
        private Panel pnlSignOfLosses;
        private GroupBox gbSignOfLosses;
        private Label lblSignOfLosses;
        private CheckBox ckSignOfLosses;
        private Label lblHighVoltageSide;
        private ECTypedTextBox txtVoltP;
        private Label lblVoltP;
        private ECTypedTextBox txtLengthP;
        private Label lblLengthP;
        private Label lblLowVoltageSide;
        private Label lblVoltS;
        private Label lblResisP;
        private Label lblLengthS;
        private ECTypedTextBox txtResisP;
        private Label lblResisS;
        private ECTypedTextBox txtResisS;
        private Label lblReactP;
        private ECTypedTextBox txtLengthS;
        private Label lblReactS;
        private ECTypedTextBox txtReactP;
        private ECTypedTextBox txtVoltS;
        private ECTypedTextBox txtReactS;
        private ECReadOnlyComboBox cbTransformerType;
        private Label lblTransformerType;
        private Panel pnlVTPhaseA;
        private Label lblVTPhaseA;
        private Label lblTranVTVReA;
        private ECTypedTextBox txtTranVTRlA;
        private ECTypedTextBox txtTranVTVReA;
        private Label lblTranVTRlA;
        private Label lblTranVTVPeA;
        private ECTypedTextBox txtTranVTVPeA;
        private Panel pnlVTPhaseB;
        private Label lblVTPhaseB;
        private Label lblTranVTVReB;
        private ECTypedTextBox txtTranVTRlB;
        private ECTypedTextBox txtTranVTVReB;
        private Label lblTranVTRlB;
        private Label lblTranVTVPeB;
        private ECTypedTextBox txtTranVTVPeB;
        private Panel pnlVTPhaseC;
        private Label lblVTPhaseC;
        private Label lblTranVTVReC;
        private ECTypedTextBox txtTranVTRlC;
        private ECTypedTextBox txtTranVTVReC;
        private Label lblTranVTRlC;
        private Label lblTranVTVPeC;
        private ECTypedTextBox txtTranVTVPeC;
        private Panel pnlCTPhaseA;
        private Label lblCTPhaseA;
        private Label lblTranCTCPe2A;
        private Label lblTranCTCRe2A;
        private Label lblTranCTB2A;
        private Label lblTranCTCPe1A;
        private Label lblTranCTCRe1A;
        private Label lblTranCTB1A;
        private Label lblTranCTRcA;
        private Label lblTranCTInA;
        private ECTypedTextBox txtTranCTRcA;
        private ECTypedTextBox txtTranCTCPe2A;
        private ECTypedTextBox txtTranCTCRe2A;
        private ECTypedTextBox txtTranCTInA;
        private ECTypedTextBox txtTranCTCPe1A;
        private ECTypedTextBox txtTranCTCRe1A;
        private ECTypedTextBox txtTranCTB2A;
        private ECTypedTextBox txtTranCTB1A;
        private Panel pnlCTPhaseB;
        private Label lblCTPhaseB;
        private Label lblTranCTCPe2B;
        private Label lblTranCTCRe2B;
        private Label lblTranCTB2B;
        private Label lblTranCTCPe1B;
        private Label lblTranCTCRe1B;
        private Label lblTranCTB1B;
        private Label lblTranCTRcB;
        private Label lblTranCTInB;
        private ECTypedTextBox txtTranCTRcB;
        private ECTypedTextBox txtTranCTCPe2B;
        private ECTypedTextBox txtTranCTCRe2B;
        private ECTypedTextBox txtTranCTInB;
        private ECTypedTextBox txtTranCTCPe1B;
        private ECTypedTextBox txtTranCTCRe1B;
        private ECTypedTextBox txtTranCTB2B;
        private ECTypedTextBox txtTranCTB1B;
        private Panel pnlCTPhaseC;
        private Label lblCTPhaseC;
        private Label lblTranCTCPe2C;
        private Label lblTranCTCRe2C;
        private Label lblTranCTB2C;
        private Label lblTranCTCPe1C;
        private Label lblTranCTCRe1C;
        private Label lblTranCTB1C;
        private Label lblTranCTRcC;
        private Label lblTranCTInC;
        private ECTypedTextBox txtTranCTRcC;
        private ECTypedTextBox txtTranCTCPe2C;
        private ECTypedTextBox txtTranCTCRe2C;
        private ECTypedTextBox txtTranCTInC;
        private ECTypedTextBox txtTranCTCPe1C;
        private ECTypedTextBox txtTranCTCRe1C;
        private ECTypedTextBox txtTranCTB2C;
        private ECTypedTextBox txtTranCTB1C;
        private ECTypedTextBox txtVARLine;
        private Label lblVARLine;
        private ECTypedTextBox txtWline;
        private Label lblWline;
        private ECTypedTextBox txtVARCopperLoss;
        private Label lblVARCopperLoss;
        private ECTypedTextBox txtVARIronLoss;
        private Label lblWCopperLoss;
        private Label lblVARIronLoss;
        private ECTypedTextBox txtWCopperLoss;
        private Label lblWIronLoss;
        private ECTypedTextBox txtWIronLoss;
        private ECTypedTextBox txtVTErrorPhaseC;
        private ECTypedTextBox txtVTErrorPhaseB;
        private ECTypedTextBox txtVTErrorPhaseA;
        private Label lblVTCTPhaseC;
        private Label lblVTCTPhaseB;
        private Label lblVTCTPhaseA;
        private Label lblVTMag;
        private ECTypedTextBox txtCTPhasePhaseC;
        private ECTypedTextBox txtCTErrorPhaseC;
        private ECTypedTextBox txtVTPhasePhaseC;
        private ECTypedTextBox txtCTPhasePhaseB;
        private ECTypedTextBox txtCTErrorPhaseB;
        private ECTypedTextBox txtVTPhasePhaseB;
        private ECTypedTextBox txtCTPhasePhaseA;
        private ECTypedTextBox txtCTErrorPhaseA;
        private ECTypedTextBox txtVTPhasePhaseA;
        private Label lblCTPhase;
        private Label lblCTMag;
        private Label lblVTPhase;
        private Panel pnlTLPhases;
        private Panel pnlTLPhaseA;
        private Label lblPhaseA;
        private Label lblTranvaA;
        private ECTypedTextBox txtTranvaA;
        private ECTypedTextBox txtTranztA;
        private Label lblTranztA;
        private ECTypedTextBox txtTranflwlA;
        private ECTypedTextBox txtTranIxA;
        private Label lblTranflwlA;
        private Label lblTrannlwlA;
        private ECTypedTextBox txtTrannlwlA;
        private Label lblTranIxA;
        private Panel pnlTLPhaseB;
        private Label lblPhaseB;
        private Label lblTranvaB;
        private ECTypedTextBox txtTranvaB;
        private ECTypedTextBox txtTranztB;
        private Label lblTranztB;
        private ECTypedTextBox txtTranflwlB;
        private ECTypedTextBox txtTranIxB;
        private Label lblTranflwlB;
        private Label lblTrannlwlB;
        private ECTypedTextBox txtTrannlwlB;
        private Label lblTranIxB;
        private Panel pnlTLPhaseC;
        private Label lblPhaseC;
        private Label lblTranvaC;
        private ECTypedTextBox txtTranvaC;
        private ECTypedTextBox txtTranztC;
        private Label lblTranztC;
        private ECTypedTextBox txtTranflwlC;
        private ECTypedTextBox txtTranIxC;
        private Label lblTranflwlC;
        private Label lblTrannlwlC;
        private ECTypedTextBox txtTrannlwlC;
        private Label lblTranIxC;
        #endregion

        #region Constructors

        /// <summary>
        /// Passes the page and parent straight to ECPMUEditor, then builds the controls; FHeader
        /// and the two set objects are not assigned in this constructor, so they must be set before
        /// UpdateCalculations is called.
        /// </summary>
        public ECTLCEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            InitializeComponent();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Fills the compensation tab with the line and transformer loss values, then the per-phase
        /// VT and CT magnitude errors and phase values. Unlike the VT and CT tabs, phase B stays
        /// visible here; its four boxes are only enabled or disabled, and they are filled with
        /// FHeader's phase B values in either case.
        /// </summary>
        private void RefreshCompensation()
        {
            // Each value is turned into text with its own ToString, so the displayed format is
            // whatever that value's type produces by default.
            txtWline.Text = FHeader.WLine.ToString();
            txtVARLine.Text = FHeader.VARLine.ToString();
            txtWIronLoss.Text = FHeader.WIronLoss.ToString();
            txtWCopperLoss.Text = FHeader.WCopperLoss.ToString();
            txtVARIronLoss.Text = FHeader.VARIronLoss.ToString();
            txtVARCopperLoss.Text = FHeader.VARCopperLoss.ToString();
            // All four lines apply the same test: with SecondaryConfig equal to Y, all four phase
            // B boxes become editable, and for any other configuration all four are greyed out.
            txtVTErrorPhaseB.Enabled = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            txtCTErrorPhaseB.Enabled = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            txtVTPhasePhaseB.Enabled = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            txtCTPhasePhaseB.Enabled = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            txtVTErrorPhaseA.Text = FHeader.VTErrorPhaseA.ToString();
            txtVTErrorPhaseB.Text = FHeader.VTErrorPhaseB.ToString();
            txtVTErrorPhaseC.Text = FHeader.VTErrorPhaseC.ToString();
            txtCTErrorPhaseA.Text = FHeader.CTErrorPhaseA.ToString();
            txtCTErrorPhaseB.Text = FHeader.CTErrorPhaseB.ToString();
            txtCTErrorPhaseC.Text = FHeader.CTErrorPhaseC.ToString();
            txtVTPhasePhaseA.Text = FHeader.VTPhasePhaseA.ToString();
            txtVTPhasePhaseB.Text = FHeader.VTPhasePhaseB.ToString();
            txtVTPhasePhaseC.Text = FHeader.VTPhasePhaseC.ToString();
            txtCTPhasePhaseA.Text = FHeader.CTPhasePhaseA.ToString();
            txtCTPhasePhaseB.Text = FHeader.CTPhasePhaseB.ToString();
            txtCTPhasePhaseC.Text = FHeader.CTPhasePhaseC.ToString();
        }
        /// <summary>
        /// Fills the CT tab with the ratio and then eight values per phase. When SecondaryConfig is
        /// not Y, the phase B panel is hidden rather than disabled, but its text boxes are still
        /// written below, so they hold the header values whenever the panel is shown again.
        /// </summary>
        private void RefreshCT()
        {
            txtCTRatio.Text = FHeader.CTRatio.ToString();
            pnlCTPhaseB.Visible = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            // Within each phase the order is In, Rc, B1, CRe1, CPe1, B2, CRe2, CPe2, repeated for
            // B and C; a new per-phase value belongs in the same slot for all three phases.
            txtTranCTInA.Text = FHeader.CTInPhaseA.ToString();
            txtTranCTRcA.Text = FHeader.CTRcPhaseA.ToString();
            txtTranCTB1A.Text = FHeader.CTB1PhaseA.ToString();
            txtTranCTCRe1A.Text = FHeader.CTCRe1PhaseA.ToString();
            txtTranCTCPe1A.Text = FHeader.CTCPe1PhaseA.ToString();
            txtTranCTB2A.Text = FHeader.CTB2PhaseA.ToString();
            txtTranCTCRe2A.Text = FHeader.CTCRe2PhaseA.ToString();
            txtTranCTCPe2A.Text = FHeader.CTCPe2PhaseA.ToString();
            txtTranCTInB.Text = FHeader.CTInPhaseB.ToString();
            txtTranCTRcB.Text = FHeader.CTRcPhaseB.ToString();
            txtTranCTB1B.Text = FHeader.CTB1PhaseB.ToString();
            txtTranCTCRe1B.Text = FHeader.CTCRe1PhaseB.ToString();
            txtTranCTCPe1B.Text = FHeader.CTCPe1PhaseB.ToString();
            txtTranCTB2B.Text = FHeader.CTB2PhaseB.ToString();
            txtTranCTCRe2B.Text = FHeader.CTCRe2PhaseB.ToString();
            txtTranCTCPe2B.Text = FHeader.CTCPe2PhaseB.ToString();
            txtTranCTInC.Text = FHeader.CTInPhaseC.ToString();
            txtTranCTRcC.Text = FHeader.CTRcPhaseC.ToString();
            txtTranCTB1C.Text = FHeader.CTB1PhaseC.ToString();
            txtTranCTCRe1C.Text = FHeader.CTCRe1PhaseC.ToString();
            txtTranCTCPe1C.Text = FHeader.CTCPe1PhaseC.ToString();
            txtTranCTB2C.Text = FHeader.CTB2PhaseC.ToString();
            txtTranCTCRe2C.Text = FHeader.CTCRe2PhaseC.ToString();
            txtTranCTCPe2C.Text = FHeader.CTCPe2PhaseC.ToString();
        }

        /// <summary>
        /// Fills the distribution transformer tab: it selects the combo entries whose values equal
        /// the header's SecondaryConfig and TransformerType, then writes five values for each
        /// phase.
        /// </summary>
        private void RefreshDistTran()
        {
            cbSecConfig.SelectedValue = FHeader.SecondaryConfig;
            cbTransformerType.SelectedValue = FHeader.TransformerType;
            txtTranvaA.Text = FHeader.TranVAPhaseA.ToString();
            txtTranflwlA.Text = FHeader.TranFLWLPhaseA.ToString();
            txtTrannlwlA.Text = FHeader.TranNLWLPhaseA.ToString();
            txtTranIxA.Text = FHeader.TranIxPhaseA.ToString();
            txtTranztA.Text = FHeader.TranZtPhaseA.ToString();
            // For a Single transformer type, phase A gets its own per-phase caption and all three
            // phase panels are visible. For any other type, it gets the general
            // ELTLC.PhaseCharacteristics caption, matching the lines below that hide the phase B
            // and C panels.
            lblPhaseA.Text = FHeader.TransformerType == ENTransformerType.Single ? ELTLC.PhaseACharacteristics : ELTLC.PhaseCharacteristics;
            txtTranvaB.Text = FHeader.TranVAPhaseB.ToString();
            txtTranflwlB.Text = FHeader.TranFLWLPhaseB.ToString();
            txtTrannlwlB.Text = FHeader.TranNLWLPhaseB.ToString();
            txtTranIxB.Text = FHeader.TranIxPhaseB.ToString();
            txtTranztB.Text = FHeader.TranZtPhaseB.ToString();
            txtTranvaC.Text = FHeader.TranVAPhaseC.ToString();
            txtTranflwlC.Text = FHeader.TranFLWLPhaseC.ToString();
            txtTrannlwlC.Text = FHeader.TranNLWLPhaseC.ToString();
            txtTranIxC.Text = FHeader.TranIxPhaseC.ToString();
            txtTranztC.Text = FHeader.TranZtPhaseC.ToString();
            // Visibility is set after the text, so the phase B and C boxes hold FHeader data even
            // while hidden; the same Single test also picks the phase A caption above.
            pnlTLPhaseC.Visible = FHeader.TransformerType == ENTransformerType.Single;
            pnlTLPhaseB.Visible = FHeader.TransformerType == ENTransformerType.Single;
        }
        /// <summary>
        /// Copies the four P-suffixed and four S-suffixed power line values into their text boxes.
        /// Nothing here depends on SecondaryConfig or TransformerType, so this tab looks the same
        /// for every configuration.
        /// </summary>
        private void RefreshPowerLine()
        {
            txtVoltP.Text = FHeader.VoltP.ToString();
            txtLengthP.Text = FHeader.LengthP.ToString();
            txtResisP.Text = FHeader.ResisP.ToString();
            txtReactP.Text = FHeader.ReactP.ToString();
            txtVoltS.Text = FHeader.VoltS.ToString();
            txtLengthS.Text = FHeader.LengthS.ToString();
            txtResisS.Text = FHeader.ResisS.ToString();
            txtReactS.Text = FHeader.ReactS.ToString();
        }
        /// <summary>
        /// Follows the same pattern as RefreshCT for the VT tab: the ratio, then three values per
        /// phase in the order VRe, VPe, Rl, with the phase B panel visible only when
        /// SecondaryConfig is Y.
        /// </summary>
        private void RefreshVT()
        {
            txtVTRatio.Text = FHeader.VTRatio.ToString();
            pnlVTPhaseB.Visible = FHeader.SecondaryConfig == ENSecondaryConfig.Y;
            txtTranVTVReA.Text = FHeader.VTVRePhaseA.ToString();
            txtTranVTVPeA.Text = FHeader.VTVPePhaseA.ToString();
            txtTranVTRlA.Text = FHeader.VTRlPhaseA.ToString();
            txtTranVTVReB.Text = FHeader.VTVRePhaseB.ToString();
            txtTranVTVPeB.Text = FHeader.VTVPePhaseB.ToString();
            txtTranVTRlB.Text = FHeader.VTRlPhaseB.ToString();
            txtTranVTVReC.Text = FHeader.VTVRePhaseC.ToString();
            txtTranVTVPeC.Text = FHeader.VTVPePhaseC.ToString();
            txtTranVTRlC.Text = FHeader.VTRlPhaseC.ToString();
        }

        /// <summary>
        /// Pushes values from FHeader into the two set objects, then redraws every tab. Values are
        /// read at call time, so after any change to FHeader this method must run again for
        /// FLossConstants, FCTVTCompensation and the controls to match it.
        /// </summary>
        private void UpdateCalculations()
        {
            // The four loss constants are assigned field for field, so FLossConstants ends up
            // holding what FHeader reports at this moment.
            FLossConstants.FLWLC = FHeader.FLWLC;
            FLossConstants.FLVARLC = FHeader.FLVARLC;
            FLossConstants.NLWLC = FHeader.NLWLC;
            FLossConstants.NLVARLC = FHeader.NLVARLC;
            // Phase B errors are copied even when SecondaryConfig is not Y; the disabled phase B
            // boxes on the compensation tab do not stop these values from reaching
            // FCTVTCompensation.
            FCTVTCompensation.VTErrorPhaseA = FHeader.VTErrorPhaseA;
            FCTVTCompensation.VTErrorPhaseB = FHeader.VTErrorPhaseB;
            FCTVTCompensation.VTErrorPhaseC = FHeader.VTErrorPhaseC;
            FCTVTCompensation.CTErrorPhaseA = FHeader.CTErrorPhaseA;
            FCTVTCompensation.CTErrorPhaseB = FHeader.CTErrorPhaseB;
            FCTVTCompensation.CTErrorPhaseC = FHeader.CTErrorPhaseC;
            FCTVTCompensation.TLCPhaseErrorA = FHeader.TLCPhaseErrorA;
            FCTVTCompensation.TLCPhaseErrorB = FHeader.TLCPhaseErrorB;
            FCTVTCompensation.TLCPhaseErrorC = FHeader.TLCPhaseErrorC;

            // Every refresh takes its visibility, enabled and caption tests from FHeader rather
            // than from cbSecConfig or cbTransformerType, so none of them depends on the combo
            // selections that RefreshDistTran makes before RefreshVT, RefreshCT and
            // RefreshCompensation run.
            RefreshPowerLine();
            RefreshDistTran();
            RefreshVT();
            RefreshCT();
            RefreshCompensation();
        }
        #endregion
    }
}

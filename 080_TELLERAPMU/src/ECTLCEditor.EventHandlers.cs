/*
 * Event handlers and disposal for one part of a WinForms editor that edits three linked data
 * groups: FHeader, FLossConstants and FCTVTCompensation. On load, every caption is filled from the
 * ELTLC text resources. Checkable group boxes decide which groups are included, with cgbTLC as the
 * master switch over the others. Each text box and combo box copies its typed value into FHeader
 * and then calls UpdateCalculations. All change handlers return at once while IsPopulating is set,
 * so filling the controls from code never writes values back into the groups.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion
namespace TELLERA.PMU
{
  #region using Editor

  public partial class ECTLCEditor : ECPMUEditor
  {
    #region Event Handlers

    /// <summary>
    /// Sets every caption from ELTLC when the form loads. It does not check IsPopulating because it
    /// only writes label and tab text and never touches FHeader. The same resource strings are
    /// reused across sides and phases, so editing one resource changes every label that uses it.
    /// </summary>
    private void ECTLCEditor_Load(object sender, EventArgs e)
    {
      // The power-line labels below share the VoltageLabel, LengthLabel, ResistanceLabel and
      // ReactanceLabel strings between the high and low voltage sides; only the side headings
      // differ.
      cgbTLC.Text = ELTLC.TLCSection;
      tbpPowerLine.Text = ELTLC.PowerLineTabText;
      cgbPowerLine.Text = ELTLC.PowerLineSection;
      lblHighVoltageSide.Text = ELTLC.HighVoltageSideLabel;
      lblVoltP.Text = ELTLC.VoltageLabel;
      lblLengthP.Text = ELTLC.LengthLabel;
      lblResisP.Text = ELTLC.ResistanceLabel;
      lblReactP.Text = ELTLC.ReactanceLabel;
      lblLowVoltageSide.Text = ELTLC.LowVoltageSideLabel;
      lblVoltS.Text = ELTLC.VoltageLabel;
      lblLengthS.Text = ELTLC.LengthLabel;
      lblResisS.Text = ELTLC.ResistanceLabel;
      lblReactS.Text = ELTLC.ReactanceLabel;
      tbpDistTran.Text = ELTLC.DistTranTabText;
      lblSecConfig.Text = ELTLC.SecondaryConfigLabel;
      cgbDistTran.Text = ELTLC.DistTranSection;
      lblTransformerType.Text = ELTLC.TypeLabel;
      // string.Format puts the phase letter into the resource's {0} placeholder, which yields
      // three distinct headings from one string. If a resource has no placeholder, all three
      // phases show the same text.
      lblPhaseA.Text = string.Format(ELTLC.PhaseXCharacteristics, 'A');
      lblTranvaA.Text = ELTLC.RatingLabel;
      lblTranflwlA.Text = ELTLC.FullLoadLossLabel;
      lblTrannlwlA.Text = ELTLC.NoLoadLossLabel;
      lblTranIxA.Text = ELTLC.IxLabel;
      lblTranztA.Text = ELTLC.ZtLabel;

      // Phase B repeats phase A's label set with the letter 'B'; only the heading differs between
      // phases.
      lblPhaseB.Text = string.Format(ELTLC.PhaseXCharacteristics, 'B');
      lblTranvaB.Text = ELTLC.RatingLabel;
      lblTranflwlB.Text = ELTLC.FullLoadLossLabel;
      lblTrannlwlB.Text = ELTLC.NoLoadLossLabel;
      lblTranIxB.Text = ELTLC.IxLabel;
      lblTranztB.Text = ELTLC.ZtLabel;

      lblPhaseC.Text = string.Format(ELTLC.PhaseXCharacteristics, 'C');
      lblTranvaC.Text = ELTLC.RatingLabel;
      lblTranflwlC.Text = ELTLC.FullLoadLossLabel;
      lblTrannlwlC.Text = ELTLC.NoLoadLossLabel;
      lblTranIxC.Text = ELTLC.IxLabel;
      lblTranztC.Text = ELTLC.ZtLabel;
      // The VT tab uses PhaseXLabel rather than the PhaseXCharacteristics string used on the
      // transformer tab.
      tbpVT.Text = ELTLC.VTTabText;
      lblVTRatio.Text = ELTLC.VTRatioLabel;
      cgbVTCompensation.Text = ELTLC.VTCompensationSection;
      lblVTPhaseA.Text = string.Format(ELTLC.PhaseXLabel, 'A');
      lblTranVTVReA.Text = ELTLC.MagErrorLabel;
      lblTranVTVPeA.Text = ELTLC.PhaseErrorLabel;
      lblTranVTRlA.Text = ELTLC.LeadResLabel;

      lblVTPhaseB.Text = string.Format(ELTLC.PhaseXLabel, 'B');
      lblTranVTVReB.Text = ELTLC.MagErrorLabel;
      lblTranVTVPeB.Text = ELTLC.PhaseErrorLabel;
      lblTranVTRlB.Text = ELTLC.LeadResLabel;

      lblVTPhaseC.Text = string.Format(ELTLC.PhaseXLabel, 'C');
      lblTranVTVReC.Text = ELTLC.MagErrorLabel;
      lblTranVTVPeC.Text = ELTLC.PhaseErrorLabel;
      lblTranVTRlC.Text = ELTLC.LeadResLabel;

      // The CT tab captions follow, grouped per phase like the VT tab.
      tbpCT.Text = ELTLC.CTTabText;
      lblCTRatio.Text = ELTLC.CTRatioLabel;
      cgbCTCompensation.Text = ELTLC.CTCompensationSection;

      lblCTPhaseA.Text = string.Format(ELTLC.PhaseXLabel, 'A');
      lblTranCTInA.Text = ELTLC.InLabel;
      lblTranCTRcA.Text = ELTLC.RcLabel;
      lblTranCTB1A.Text = ELTLC.LowerTestBurdenLabel;
      lblTranCTB2A.Text = ELTLC.UpperTestBurdenLabel;
      // The numbers 1 and 2 are formatted into the error labels to pair them with the B1 and B2
      // burden fields of the same phase.
      lblTranCTCRe1A.Text = string.Format(ELTLC.MagErrorXLabel, 1);
      lblTranCTCRe2A.Text = string.Format(ELTLC.MagErrorXLabel, 2);
      lblTranCTCPe1A.Text = string.Format(ELTLC.PhaseErrorXLabel, 1);
      lblTranCTCPe2A.Text = string.Format(ELTLC.PhaseErrorXLabel, 2);

      lblCTPhaseB.Text = string.Format(ELTLC.PhaseXLabel, 'B');
      lblTranCTInB.Text = ELTLC.InLabel;
      lblTranCTRcB.Text = ELTLC.RcLabel;
      lblTranCTB1B.Text = ELTLC.LowerTestBurdenLabel;
      lblTranCTB2B.Text = ELTLC.UpperTestBurdenLabel;
      lblTranCTCRe1B.Text = string.Format(ELTLC.MagErrorXLabel, 1);
      lblTranCTCRe2B.Text = string.Format(ELTLC.MagErrorXLabel, 2);
      lblTranCTCPe1B.Text = string.Format(ELTLC.PhaseErrorXLabel, 1);
      lblTranCTCPe2B.Text = string.Format(ELTLC.PhaseErrorXLabel, 2);

      lblCTPhaseC.Text = string.Format(ELTLC.PhaseXLabel, 'C');
      lblTranCTInC.Text = ELTLC.InLabel;
      lblTranCTRcC.Text = ELTLC.RcLabel;
      lblTranCTB1C.Text = ELTLC.LowerTestBurdenLabel;
      lblTranCTB2C.Text = ELTLC.UpperTestBurdenLabel;
      lblTranCTCRe1C.Text = string.Format(ELTLC.MagErrorXLabel, 1);
      lblTranCTCRe2C.Text = string.Format(ELTLC.MagErrorXLabel, 2);
      lblTranCTCPe1C.Text = string.Format(ELTLC.PhaseErrorXLabel, 1);
      lblTranCTCPe2C.Text = string.Format(ELTLC.PhaseErrorXLabel, 2);
      // The compensation tab captions follow.
      tbpCompensation.Text = ELTLC.CompensationTabText;
      gbSignOfLosses.Text = ELTLC.SignOfLossesSection;
      lblSignOfLosses.Text = ELTLC.SignOfLossesLabel;

      // PowerLineSection and DistTranSection are reused here, so these loss group boxes carry the
      // same captions as the group boxes on the power-line and transformer tabs.
      gbPowerLineLosses.Text = ELTLC.PowerLineSection;
      lblWline.Text = ELTLC.WLineLabel;
      lblVARLine.Text = ELTLC.VARLineLabel;

      gbDistTranLosses.Text = ELTLC.DistTranSection;
      lblWIronLoss.Text = ELTLC.WIronLabel;
      lblWCopperLoss.Text = ELTLC.WCopperLabel;
      lblVARIronLoss.Text = ELTLC.VARIronLabel;
      lblVARCopperLoss.Text = ELTLC.VARCopperLabel;

      // The VT/CT error grid also uses PhaseXLabel for its row headings.
      gbVTCTErrors.Text = ELTLC.VTCTErrorsSection;
      lblVTCTPhaseA.Text = string.Format(ELTLC.PhaseXLabel, 'A');
      lblVTCTPhaseB.Text = string.Format(ELTLC.PhaseXLabel, 'B');
      lblVTCTPhaseC.Text = string.Format(ELTLC.PhaseXLabel, 'C');
      lblVTMag.Text = ELTLC.VTMagLabel;
      lblCTMag.Text = ELTLC.CTMagLabel;
      lblVTPhase.Text = ELTLC.VTPhaseLabel;
      lblCTPhase.Text = ELTLC.CTPhaseLabel;

      gbDisableCompensation.Text = ELTLC.DisableCompensationSection;
      lblDisableCompensation.Text = ELTLC.DisableCompensationLabel;
    }

    /// <summary>
    /// Master switch. Its checked state is copied straight into FHeader.Group.IsIncluded.
    /// Unchecking it also turns off every dependent box and both dependent groups.
    /// </summary>
    private void cgbTLC_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;
      // When the box becomes checked, the method returns here. The child boxes and the
      // FLossConstants and FCTVTCompensation groups keep their current state; those groups are
      // only recomputed when a child box changes.
      FHeader.Group.IsIncluded = cgbTLC.Checked;

      // Both groups are excluded before the child boxes are unchecked. Any handler run by the
      // unchecking therefore starts from an excluded state, and its formula evaluates to false
      // because cgbTLC is now unchecked.
      if (cgbTLC.Checked) return;
      FLossConstants.Group.IsIncluded = false;
      FCTVTCompensation.Group.IsIncluded = false;

      cgbPowerLine.Checked = false;
      cgbDistTran.Checked = false;
      // Both exclusions are repeated after the child boxes change, so the groups end up excluded
      // whatever the child handlers wrote along the way.
      FLossConstants.Group.IsIncluded = false;
      cgbVTCompensation.Checked = false;
      cgbCTCompensation.Checked = false;
      FCTVTCompensation.Group.IsIncluded = false;
    }

    /// <summary>
    /// ApplyMode runs first, then the header flag is set. FLossConstants is shared by this box and
    /// cgbDistTran, so it is included when the master is on and either box is checked. For example,
    /// with the master on, power line off and dist tran on, the group stays included; with both off
    /// it is excluded.
    /// </summary>
    private void cgbPowerLine_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;

      ApplyMode();
      // show/hide fields within the group box
      FHeader.IncludePowerLineLosses = cgbPowerLine.Checked;
      // This formula must match the one in cgbDistTran_CheckedChanged, because either handler may
      // be the last to set the shared flag.
      FLossConstants.Group.IsIncluded = cgbTLC.Checked && (cgbPowerLine.Checked || cgbDistTran.Checked);
    }

    /// <summary>
    /// Mirror of cgbPowerLine_CheckedChanged for the distribution transformer flag. It uses the
    /// same shared inclusion rule for FLossConstants.
    /// </summary>
    private void cgbDistTran_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;

      ApplyMode();
      // show/hide fields within the group box
      FHeader.IncludeDistributionTransformerLosses = cgbDistTran.Checked;
      FLossConstants.Group.IsIncluded = cgbTLC.Checked && (cgbPowerLine.Checked || cgbDistTran.Checked);
    }

    /// <summary>
    /// The VT and CT boxes both feed the single IncludeCTVT flag and the FCTVTCompensation group,
    /// so each handler copies its state to the other box. The pair only settles if CheckedChanged
    /// is not raised again when Checked is set to its current value; otherwise the two handlers
    /// would keep calling each other.
    /// </summary>
    private void cgbVTCompensation_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;

      ApplyMode();
      // show/hide fields within the group box
      FHeader.IncludeCTVT = cgbVTCompensation.Checked;
      FCTVTCompensation.Group.IsIncluded = cgbTLC.Checked && cgbVTCompensation.Checked;
      // The other box is synced only after the header and group are updated. When the other
      // handler then runs, it writes the same values again.
      cgbCTCompensation.Checked = cgbVTCompensation.Checked;
    }

    /// <summary>
    /// Counterpart of cgbVTCompensation_CheckedChanged, with the roles of the two boxes swapped.
    /// </summary>
    private void cgbCTCompensation_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;

      ApplyMode();
      // show/hide fields within the group box
      FHeader.IncludeCTVT = cgbCTCompensation.Checked;
      FCTVTCompensation.Group.IsIncluded = cgbTLC.Checked && cgbCTCompensation.Checked;
      cgbVTCompensation.Checked = cgbCTCompensation.Checked;
    }

    /// <summary>
    /// One checkbox drives two stored values, FLossConstants.ConsumerPays and FHeader.SignOfLosses,
    /// which keeps them equal. Unlike the value handlers, there is no null check on either group
    /// and no recalculation.
    /// </summary>
    private void ckSignOfLosses_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;

      FLossConstants.ConsumerPays = ckSignOfLosses.Checked;
      FHeader.SignOfLosses = ckSignOfLosses.Checked;
    }

    /// <summary>
    /// Only the header flag changes here; UpdateCalculations is not called.
    /// </summary>
    private void ckDisableCompensation_CheckedChanged(object sender, EventArgs e)
    {
      if (IsPopulating) return;


      FHeader.DisableCompensation = ckDisableCompensation.Checked;
    }

    /// <summary>
    /// Pattern for every value handler below: it runs on Validated, after the control has passed
    /// validation, so a typed value is read only once editing is finished. It skips the update
    /// while populating or before a header exists, writes the value into its matching FHeader
    /// property, and recalculates at once so derived fields reflect the new input.
    /// </summary>
    private void txtVoltP_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VoltP = txtVoltP.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// Line length on the high voltage side, read as float.
    /// </summary>
    private void txtLengthP_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.LengthP = txtLengthP.Get<float>();
      UpdateCalculations();
    }

    private void txtResisP_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.ResisP = txtResisP.Get<float>();
      UpdateCalculations();
    }

    private void txtReactP_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.ReactP = txtReactP.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// The four low voltage side handlers mirror the high voltage ones, writing the S-suffixed
    /// properties instead of the P-suffixed ones.
    /// </summary>
    private void txtVoltS_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VoltS = txtVoltS.Get<float>();
      UpdateCalculations();
    }

    private void txtLengthS_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.LengthS = txtLengthS.Get<float>();
      UpdateCalculations();
    }

    private void txtResisS_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.ResisS = txtResisS.Get<float>();
      UpdateCalculations();
    }

    private void txtReactS_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.ReactS = txtReactS.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// SelectedValue can be null, for example when nothing is selected. That case is skipped rather
    /// than cast, since casting null to the enum would throw. A non-null value is unboxed as
    /// ENSecondaryConfig.
    /// </summary>
    private void cbSecConfig_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null || cbSecConfig.SelectedValue == null) return;
      FHeader.SecondaryConfig = (ENSecondaryConfig)cbSecConfig.SelectedValue;
      UpdateCalculations();
    }

    /// <summary>
    /// Same guard and cast pattern as cbSecConfig, for the ENTransformerType enum.
    /// </summary>
    private void cbTransformerType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null || cbTransformerType.SelectedValue == null) return;
      FHeader.TransformerType = (ENTransformerType)cbTransformerType.SelectedValue;
      UpdateCalculations();
    }

    /// <summary>
    /// Transformer values for phase A. Each of the five fields is a float written to its PhaseA
    /// property; the phase B and C blocks below repeat this with their own suffixes.
    /// </summary>
    private void txtTranvaA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranVAPhaseA = txtTranvaA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranflwlA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranFLWLPhaseA = txtTranflwlA.Get<float>();
      UpdateCalculations();
    }

    private void txtTrannlwlA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranNLWLPhaseA = txtTrannlwlA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranIxA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranIxPhaseA = txtTranIxA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranztA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranZtPhaseA = txtTranztA.Get<float>();
      UpdateCalculations();
    }
    
    /// <summary>
    /// Phase B transformer values, same pattern as phase A.
    /// </summary>
    private void txtTranvaB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranVAPhaseB = txtTranvaB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranflwlB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranFLWLPhaseB = txtTranflwlB.Get<float>();
      UpdateCalculations();
    }

    private void txtTrannlwlB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranNLWLPhaseB = txtTrannlwlB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranIxB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranIxPhaseB = txtTranIxB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranztB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranZtPhaseB = txtTranztB.Get<float>();
      UpdateCalculations();
    }
    
    /// <summary>
    /// Phase C transformer values, same pattern as phase A.
    /// </summary>
    private void txtTranvaC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranVAPhaseC = txtTranvaC.Get<float>();
      UpdateCalculations();
    }

    private void txtTranflwlC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranFLWLPhaseC = txtTranflwlC.Get<float>();
      UpdateCalculations();
    }

    private void txtTrannlwlC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranNLWLPhaseC = txtTrannlwlC.Get<float>();
      UpdateCalculations();
    }

    private void txtTranIxC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranIxPhaseC = txtTranIxC.Get<float>();
      UpdateCalculations();
    }

    private void txtTranztC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.TranZtPhaseC = txtTranztC.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// The VT ratio is read as int, while the per-phase VT error values below are read as float.
    /// </summary>
    private void txtVTRatio_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTRatio = txtVTRatio.Get<int>();
      UpdateCalculations();
    }

    /// <summary>
    /// VT magnitude error per phase. These handlers are grouped by quantity rather than by phase.
    /// </summary>
    private void txtTranVTVReA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVRePhaseA = txtTranVTVReA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranVTVReB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVRePhaseB = txtTranVTVReB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranVTVReC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVRePhaseC = txtTranVTVReC.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// VT phase error per phase.
    /// </summary>
    private void txtTranVTVPeA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVPePhaseA = txtTranVTVPeA.Get<float>();
      UpdateCalculations();
    }
    
    private void txtTranVTVPeB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVPePhaseB = txtTranVTVPeB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranVTVPeC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTVPePhaseC = txtTranVTVPeC.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// VT lead resistance per phase.
    /// </summary>
    private void txtTranVTRlA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTRlPhaseA = txtTranVTRlA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranVTRlB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTRlPhaseB = txtTranVTRlB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranVTRlC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.VTRlPhaseC = txtTranVTRlC.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// The CT ratio, rated current and both burden fields are read as int; the CT error values and
    /// Rc values further down are read as float.
    /// </summary>
    private void txtCTRatio_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTRatio = txtCTRatio.Get<int>();
      UpdateCalculations();
    }

    /// <summary>
    /// Rated CT current per phase.
    /// </summary>
    private void txtTranCTInA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTInPhaseA = txtTranCTInA.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTInB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTInPhaseB = txtTranCTInB.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTInC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTInPhaseC = txtTranCTInC.Get<int>();
      UpdateCalculations();
    }

    /// <summary>
    /// Lower (B1) and upper (B2) test burdens, handled in pairs per phase.
    /// </summary>
    private void txtTranCTB1A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB1PhaseA = txtTranCTB1A.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTB2A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB2PhaseA = txtTranCTB2A.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTB1B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB1PhaseB = txtTranCTB1B.Get<int>();
      UpdateCalculations();
    }
    private void txtTranCTB2B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB2PhaseB = txtTranCTB2B.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTB1C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB1PhaseC = txtTranCTB1C.Get<int>();
      UpdateCalculations();
    }

    private void txtTranCTB2C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTB2PhaseC = txtTranCTB2C.Get<int>();
      UpdateCalculations();
    }
    
    /// <summary>
    /// CT magnitude errors 1 and 2 per phase, matching the numbered labels set on load.
    /// </summary>
    private void txtTranCTCRe1A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe1PhaseA = txtTranCTCRe1A.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCRe2A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe2PhaseA = txtTranCTCRe2A.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCRe1B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe1PhaseB = txtTranCTCRe1B.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCRe2B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe2PhaseB = txtTranCTCRe2B.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCRe1C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe1PhaseC = txtTranCTCRe1C.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCRe2C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCRe2PhaseC = txtTranCTCRe2C.Get<float>();
      UpdateCalculations();
    }
    
    /// <summary>
    /// Rc value per phase, read as float.
    /// </summary>
    private void txtTranCTRcA_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTRcPhaseA = txtTranCTRcA.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTRcB_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTRcPhaseB = txtTranCTRcB.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTRcC_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTRcPhaseC = txtTranCTRcC.Get<float>();
      UpdateCalculations();
    }

    /// <summary>
    /// CT phase errors 1 and 2 per phase. This is the last group of value handlers.
    /// </summary>
    private void txtTranCTCPe1A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe1PhaseA = txtTranCTCPe1A.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCPe2A_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe2PhaseA = txtTranCTCPe2A.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCPe1B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe1PhaseB = txtTranCTCPe1B.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCPe2B_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe2PhaseB = txtTranCTCPe2B.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCPe1C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe1PhaseC = txtTranCTCPe1C.Get<float>();
      UpdateCalculations();
    }

    private void txtTranCTCPe2C_Validated(object sender, EventArgs e)
    {
      if (IsPopulating || FHeader == null) return;
      FHeader.CTCPe2PhaseC = txtTranCTCPe2C.Get<float>();
      UpdateCalculations();
    }

    #endregion
    // -------------------------------------------------------------------------------------------------

    #region Private and Protected Functions

    protected override void Dispose(bool disposing)
    {
      // components is the designer's container and may be null if no designer component needed
      // one. It is disposed only on an explicit Dispose call, not from a finalizer. base.Dispose
      // is called in either case so the form itself is released.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    // -------------------------------------------------------------------------------------------------
  }
  #endregion
}

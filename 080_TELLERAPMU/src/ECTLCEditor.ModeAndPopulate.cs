/*
 * Drives the TLC section of the PMU editor form. ApplyMode turns each control on or off from three
 * inputs: read-only mode, the amend permission for TLC configuration, and the Checked state of the
 * group box above it. cgbTLC is the top box, and the power-line, distribution-transformer, VT and
 * CT boxes hang under it. The Populate methods copy the best set of a loaded group into fields,
 * and for the header into check boxes and combo boxes. ApplyMode reads Checked values as they
 * stand when it runs, so its result depends on what was populated or ticked before.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public partial class ECTLCEditor : ECPMUEditor
    {

        /// <summary>
        /// Recomputes every control's state from scratch, so it can be called again after any
        /// checkbox change. Labels test only read-only mode and their group box, while editable
        /// controls also require canAmend. A user who may view but not amend therefore sees live
        /// labels beside inactive inputs.
        /// </summary>
        public override void ApplyMode() {

            // Read once and reused for every control below, so all controls agree on the same
            // permission answer for this pass.
            bool canAmend = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainTLCConfiguration);

            // Throughout this method, SetState receives a condition that is true when the control
            // is to be inactive: read-only mode, an unchecked governing group box, or (for inputs)
            // no amend right.
            SetState(cgbTLC, IsReadOnly);
            // CheckEnabled governs whether the group box's own tick can be toggled, separately
            // from the state SetState gives its contents.
            cgbTLC.CheckEnabled = !IsReadOnly && canAmend;

            // The power-line box is inactive unless TLC is ticked, and its tick can be toggled
            // only when TLC is ticked and amending is allowed.
            SetState(cgbPowerLine, IsReadOnly || !cgbTLC.Checked);
            cgbPowerLine.CheckEnabled = !IsReadOnly && cgbTLC.Checked && canAmend;

            // The power-line fields test only cgbPowerLine.Checked and not cgbTLC.Checked. Their
            // state therefore follows whatever the power-line tick currently holds.
            SetState(lblHighVoltageSide,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(lblVoltP,
                IsReadOnly || !(cgbPowerLine.Checked));
            // Each text box repeats its label's condition plus !canAmend. For example, with
            // IsReadOnly false, the box ticked and canAmend false, the label is active but the
            // text box is not.
            SetState(txtVoltP,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblLengthP,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtLengthP,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblResisP,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtResisP,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblReactP,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtReactP,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblLowVoltageSide,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(lblVoltS,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtVoltS,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblLengthS,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtLengthS,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblResisS,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtResisS,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);
            SetState(lblReactS,
                IsReadOnly || !(cgbPowerLine.Checked));
            SetState(txtReactS,
                IsReadOnly || !(cgbPowerLine.Checked) || !canAmend);

            // Secondary configuration hangs directly off the top TLC box rather than off a
            // sub-box.
            SetState(lblSecConfig,
                IsReadOnly || !cgbTLC.Checked);
            SetState(cbSecConfig,
                IsReadOnly || !cgbTLC.Checked || !canAmend);

            // Same pattern as the power-line box: inactive without TLC, with its tick toggleable
            // only when TLC is ticked and amending is allowed.
            SetState(cgbDistTran, IsReadOnly || !cgbTLC.Checked);
            cgbDistTran.CheckEnabled = !IsReadOnly && cgbTLC.Checked && canAmend;

            // The transformer type and the three phase blocks below follow only
            // cgbDistTran.Checked.
            SetState(lblTransformerType,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(cbTransformerType,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);

            // Phases A, B and C each have the same five label/text pairs with identical
            // conditions, differing only in the phase letter.
            SetState(lblPhaseA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(lblTranvaA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranvaA,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranflwlA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranflwlA,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTrannlwlA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTrannlwlA,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranIxA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranIxA,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranztA,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranztA,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);

            SetState(lblPhaseB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(lblTranvaB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranvaB,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranflwlB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranflwlB,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTrannlwlB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTrannlwlB,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranIxB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranIxB,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranztB,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranztB,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);

            SetState(lblPhaseC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(lblTranvaC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranvaC,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranflwlC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranflwlC,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTrannlwlC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTrannlwlC,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranIxC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranIxC,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);
            SetState(lblTranztC,
                IsReadOnly || !cgbDistTran.Checked);
            SetState(txtTranztC,
                IsReadOnly || !cgbDistTran.Checked || !canAmend);


            // The VT ratio, like the CT ratio further down, depends on the top TLC box and not on
            // the VT compensation box.
            SetState(lblVTRatio,
                IsReadOnly || !cgbTLC.Checked);
            SetState(txtVTRatio,
                IsReadOnly || !cgbTLC.Checked || !canAmend);

            // VT compensation is a third ticked sub-box under TLC, built on the same rule as the
            // power-line and transformer boxes.
            SetState(cgbVTCompensation,
                IsReadOnly || !cgbTLC.Checked);
            cgbVTCompensation.CheckEnabled = !IsReadOnly && cgbTLC.Checked && canAmend ;

            // Three phase rows of three pairs each, all governed only by
            // cgbVTCompensation.Checked.
            SetState(lblVTPhaseA, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(lblTranVTVPeA, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVPeA, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTVReA, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVReA, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTRlA, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTRlA, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);

            SetState(lblVTPhaseB, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(lblTranVTVPeB, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVPeB, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTVReB, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVReB, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTRlB, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTRlB, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);

            SetState(lblVTPhaseC, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(lblTranVTVPeC, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVPeC, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTVReC, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTVReC, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);
            SetState(lblTranVTRlC, IsReadOnly || !cgbVTCompensation.Checked);
            SetState(txtTranVTRlC, IsReadOnly || !cgbVTCompensation.Checked || !canAmend);

            SetState(lblCTRatio,
                IsReadOnly || !cgbTLC.Checked);
            SetState(txtCTRatio,
                IsReadOnly || !cgbTLC.Checked || !canAmend);

            // The CT compensation box mirrors the VT one. PopulateHeader loads both ticks from the
            // same header flag, so they start out equal.
            SetState(cgbCTCompensation,
                IsReadOnly || !cgbTLC.Checked);
            cgbCTCompensation.CheckEnabled = !IsReadOnly && cgbTLC.Checked && canAmend;

            // Three phase rows of eight pairs each, all governed only by
            // cgbCTCompensation.Checked.
            SetState(lblCTPhaseA, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(lblTranCTInA, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTInA, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTRcA, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTRcA, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB1A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB1A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB2A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB2A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe1A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe1A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe2A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe2A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe1A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe1A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe2A, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe2A, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);

            SetState(lblCTPhaseB, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(lblTranCTInB, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTInB, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTRcB, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTRcB, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB1B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB1B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB2B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB2B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe1B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe1B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe2B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe2B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe1B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe1B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe2B, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe2B, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);

            SetState(lblCTPhaseC, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(lblTranCTInC, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTInC, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTRcC, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTRcC, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB1C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB1C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTB2C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTB2C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe1C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe1C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCRe2C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCRe2C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe1C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe1C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
            SetState(lblTranCTCPe2C, IsReadOnly || !cgbCTCompensation.Checked);
            SetState(txtTranCTCPe2C, IsReadOnly || !cgbCTCompensation.Checked || !canAmend);
                

            // Sign of losses is active when either the power-line or the transformer box is
            // ticked. With power line unticked and transformer ticked, the inner OR is true, so
            // the label is active.
            SetState(lblSignOfLosses,
                IsReadOnly || !(cgbPowerLine.Checked || cgbDistTran.Checked));

                    SetState(ckSignOfLosses,
                        IsReadOnly || !(cgbPowerLine.Checked || cgbDistTran.Checked) || !canAmend );
            SetState(lblWline,
                IsReadOnly || !(cgbPowerLine.Checked));
                    // Here Enabled is assigned directly, using the positive form of the SetState
                    // condition. With IsReadOnly false, the power-line box ticked and canAmend
                    // true, Enabled is true; flipping any one of the three gives false.
                    txtWline.Enabled =
                        !IsReadOnly && cgbPowerLine.Checked && canAmend;

                SetState(lblVARLine,
                    IsReadOnly || !(cgbPowerLine.Checked) );
                    txtVARLine.Enabled =
                        !IsReadOnly && cgbPowerLine.Checked && canAmend;

                // Iron and copper loss fields follow the transformer box, while the line loss
                // fields above follow the power-line box.
                SetState(lblWIronLoss,
                    IsReadOnly || !(cgbDistTran.Checked));
                    txtWIronLoss.Enabled =
                        !IsReadOnly && cgbDistTran.Checked && canAmend;

                SetState(lblVARIronLoss,
                    IsReadOnly || !(cgbDistTran.Checked) );
                    txtVARIronLoss.Enabled =
                        !IsReadOnly && cgbDistTran.Checked && canAmend;

                SetState(lblWCopperLoss,
                    IsReadOnly || !(cgbDistTran.Checked));
                    txtWCopperLoss.Enabled =
                        !IsReadOnly && cgbDistTran.Checked && canAmend;

                SetState(lblVARCopperLoss,
                    IsReadOnly || !(cgbDistTran.Checked));
                    txtVARCopperLoss.Enabled =
                        !IsReadOnly && cgbDistTran.Checked && canAmend;

            // The shared VT/CT error grid is active when either compensation box is ticked. This
            // lets one ticked box keep the whole grid usable.
            SetState(lblVTCTPhaseA,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));
            SetState(lblVTCTPhaseB,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));
            SetState(lblVTCTPhaseC,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));

            SetState(lblVTMag,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));
            SetState(lblVTPhase,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));

            SetState(lblCTMag,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));
            SetState(lblCTPhase,
                IsReadOnly || !(cgbVTCompensation.Checked || cgbCTCompensation.Checked));

            // All twelve grid inputs use the same condition, written in the positive Enabled form.
            // So with only CT ticked, the VT error and phase inputs are enabled too.
            txtVTErrorPhaseA.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtVTPhasePhaseA.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTErrorPhaseA.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTPhasePhaseA.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtVTErrorPhaseB.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtVTPhasePhaseB.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTErrorPhaseB.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTPhasePhaseB.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtVTErrorPhaseC.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtVTPhasePhaseC.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTErrorPhaseC.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;
            txtCTPhasePhaseC.Enabled = !IsReadOnly && (cgbVTCompensation.Checked || cgbCTCompensation.Checked) && canAmend;



            // Disable compensation depends on the top TLC box only, not on either compensation
            // box.
            SetState(lblDisableCompensation,
                IsReadOnly || !cgbTLC.Checked);

                    SetState(ckDisableCompensation,
                        IsReadOnly || !cgbTLC.Checked || !canAmend);
        }

        /// <summary>
        /// Loads a header group into FHeader and the form's TLC controls. It sets Checked values
        /// but does not call ApplyMode, so control states reflect the new ticks only after
        /// ApplyMode runs.
        /// </summary>
        public void PopulateHeader( ECGroupTLCHeader pGroup )
        {
            // Hiding first means every early exit leaves the panel hidden. That covers a null
            // group, a non-header set, and a matching header with no view right.
            pnlTLC.Visible = false;

            // A null group skips everything below, so FHeader keeps whatever value it had before
            // this call.
            if (pGroup != null)
            {
                // is combined with == true is the same test as the plain is, so the as cast in the
                // true branch always yields a non-null header.
                if( pGroup.BestSet is ECSetTLCHeader== true)
                {
                    // FHeader takes the set on a type match. If a group arrives with a
                    // different set type, the header is cleared so the panel stays hidden.
                    FHeader = pGroup.BestSet as ECSetTLCHeader;
                }
                else
                {
                    FHeader = null;
                }

                if ( FHeader != null )
                {
                    // Runs before any header property is read, so the values copied into the
                    // controls below come after the header's recalculation.
                    FHeader.UpdateCalculations();

                    // Visibility uses the view right, while ApplyMode uses the amend right. A
                    // view-only user sees the panel but gets no editable inputs.
                    pnlTLC.Visible = EGPMUSecurity.CanView( ENSecurityItem.MaintainTLCConfiguration );

                    // The top tick comes from the group's IsIncluded rather than from the header
                    // set.
                    cgbTLC.Checked = pGroup.IsIncluded;
                    cgbPowerLine.Checked = FHeader.IncludePowerLineLosses;
                    cgbDistTran.Checked = FHeader.IncludeDistributionTransformerLosses;
                    cgbVTCompensation.Checked = FHeader.IncludeCTVT;
                    // Both compensation boxes take the single IncludeCTVT flag, so they always
                    // start equal here even though ApplyMode treats them separately.
                    cgbCTCompensation.Checked = FHeader.IncludeCTVT;
                    ckDisableCompensation.Checked = FHeader.DisableCompensation;
                    // PopulateLossConstants also writes this box, from ConsumerPays, so whichever
                    // of the two runs later decides its value.
                    ckSignOfLosses.Checked = FHeader.SignOfLosses;  

                    // DisplayMember and ValueMember are set before DataSource. That way the
                    // binding attaches already knowing which properties to show and return.
                    cbSecConfig.DisplayMember = "Display";
                    cbSecConfig.ValueMember = "Value";
                    cbSecConfig.DataSource = FHeader.SecondaryConfigSelections;

                    cbTransformerType.DisplayMember = "Display";
                    cbTransformerType.ValueMember = "Value";
                    cbTransformerType.DataSource = FHeader.TransformerTypeSelections;
                
                    // Called only after the ticks and both combo data sources are set, so these
                    // refreshes see the header's current values.
                    RefreshPowerLine();
                    RefreshDistTran();
                    RefreshVT();
                    RefreshCT();
                    RefreshCompensation();
                }
            }

                
        }

        /// <summary>
        /// Stores the loss-constants set and sets the sign-of-losses tick from it. A null group
        /// changes nothing.
        /// </summary>
        public void PopulateLossConstants( ECGroupLossConstants pGroup )
        {
            if (pGroup != null)
            {
                // There is no else branch here, unlike in PopulateHeader. A group holding a
                // different set type leaves FLossConstants as it was, and the tick below is then
                // set from that earlier set, if any.
                if (pGroup.BestSet is ECSetLossConstants == true)
                {
                    FLossConstants = pGroup.BestSet as ECSetLossConstants;
                }

                if (FLossConstants != null)
                {
                    // Overwrites the value PopulateHeader took from the header, as long as
                    // FLossConstants is not null at this point.
                    ckSignOfLosses.Checked = FLossConstants.ConsumerPays;
                }
            }
        }

        /// <summary>
        /// Only keeps the compensation set in FCTVTCompensation and touches no control. A null
        /// group or a set of another type leaves the field unchanged.
        /// </summary>
        public void PopulateCTVTCompensation( ECGroupCTVTCompensation pGroup )
        {
            if (pGroup != null && pGroup.BestSet is ECSetCTVTCompensation == true)
            {
                FCTVTCompensation = pGroup.BestSet as ECSetCTVTCompensation;
            }
        }
    }
}

/*
 * Edits a meter's transformer constants: CT and VT connection and ratios, a billing-reset flag, CT
 * and VT error percentages, and how the CT ratio is displayed. Each Populate method takes a
 * group's BestSet and keeps it in a field when it has the expected type. It binds the controls to
 * that set and shows the panel only when a set is present and the user may view it. Control
 * handlers write edits back to the stored sets only while IsPopulating is false, then recompute
 * the read-only ratio boxes. SetCurrentState and SetVoltageState pick the A1120 or A1700 code by
 * which fields are non-null, and ApplyMode sets each control's state from read-only mode, the
 * group check boxes and security permissions.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Editor for setting and displaying the CT/VT Ratio
    /// </summary>
    public partial class ECMeterConstantsEditor : ECPMUEditor
    {
        /// <summary>
        /// Creates a new instance of ECMeterConstantsEditor.
        /// </summary>
        /// <param name="pPage">The parent EPage</param>
        /// <param name="pParent">The parent control</param>
        public ECMeterConstantsEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            // Builds the designer controls and wires every event handler; the set fields below
            // stay null until a Populate method assigns them.
            InitializeComponent();
        }

        /// <summary>
        /// The CT/VT Ratio A1120 object
        /// </summary>
        private ECSetCTRatioA1120Base FCTRatioA1120Base = null;

        /// <summary>
        /// The CT/VT Ratio A1120V object
        /// </summary>
        private ECSetCTVTRatioA1120V FCTVTRatioA1120V = null;

        /// <summary>
        /// The CT/VT Ratio A1700 object
        /// </summary>
        private ECSetCTVTRatioA1700 FCTRatioA1700 = null;

        /// <summary>
        /// Sets the display state
        /// </summary>
        private void SetCurrentState()
        {
            // Runs the branch for each non-null field. If both an A1120 and an A1700 ratio set are
            // held, both branches run, and the A1700 branch sets the combo text last.
            if (FCTRatioA1120Base != null)
            {
                SetCurrentStateA1120();
            }
            if( FCTRatioA1700 != null)
            {
                SetCurrentStateA1700();
            }
        }

        /// <summary>
        /// Sets the display state for A1120
        /// </summary>
        private void SetCurrentStateA1120()
        {
            // Skipped while populating, so the radio state just loaded from the set is not written
            // straight back to it.
            if (!IsPopulating)
            {
                FCTRatioA1120Base.IsCurrentDirect = rbCurrentDirect.Checked;
            }
            // Refreshes the combo text from the set; if the set rejected or adjusted a value, the
            // combo shows what the set actually holds.
            cbCurrentPrimary.Text = FCTRatioA1120Base.CTPrimary.ToString();
            cbCurrentSecondary.Text = FCTRatioA1120Base.CTSecondary.ToString();
            // The primary/secondary/ratio controls appear only for a CT connection; with Direct
            // selected the whole ratio row is hidden.
            lblCurrentPrimary.Visible = rbCurrentCT.Checked;
            lblCurrentSecondary.Visible = rbCurrentCT.Checked;
            lblCurrentRatio.Visible = rbCurrentCT.Checked;
            cbCurrentPrimary.Visible = rbCurrentCT.Checked;
            lblCurrentColon.Visible = rbCurrentCT.Checked;
            cbCurrentSecondary.Visible = rbCurrentCT.Checked;
            lblCurrentEquals.Visible = rbCurrentCT.Checked;
            txtCurrentRatio.Visible = rbCurrentCT.Checked;
            UpdateCTRatio();
            // The voltage section is handled only when the set is also an A1120V set; a plain
            // A1120 set has no VT values.
            if (FCTVTRatioA1120V != null)
            {
                // Direct current forces direct voltage. SetVoltageState then stores
                // IsVoltageDirect and hides the VT ratio row. All four voltage radio controls get
                // true, as in the rbCurrentDirect term in ApplyMode.
                if (rbCurrentDirect.Checked)
                {
                    rbVoltageDirect.Checked = true;
                    SetVoltageState();
                    SetState(lblVoltageDirect, true);
                    SetState(rbVoltageDirect, true);
                    SetState(lblVoltageVT, true);
                    SetState(rbVoltageVT, true);
                }
                else
                {
                    // With a CT connection, the voltage labels follow read-only mode and the group
                    // check box. The radio buttons also need TransformerRatios amend permission.
                    Boolean voltageCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.TransformerRatios);
                    SetState(lblVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked);
                    SetState(rbVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked || !voltageCanAmend);
                    SetState(lblVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked);
                    SetState(rbVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked || !voltageCanAmend);
                }
            }
        }

        /// <summary>
        /// Sets the display state for A1700
        /// </summary>
        private void SetCurrentStateA1700()
        {
            // Same as SetCurrentStateA1120, but there is no separate VT check, because the A1700
            // set holds both the CT and the VT values.
            if (!IsPopulating)
            {
                FCTRatioA1700.IsCurrentDirect = rbCurrentDirect.Checked;
            }
            cbCurrentPrimary.Text = FCTRatioA1700.CTPrimary.ToString();
            cbCurrentSecondary.Text = FCTRatioA1700.CTSecondary.ToString();
            lblCurrentPrimary.Visible = rbCurrentCT.Checked;
            lblCurrentSecondary.Visible = rbCurrentCT.Checked;
            lblCurrentRatio.Visible = rbCurrentCT.Checked;
            cbCurrentPrimary.Visible = rbCurrentCT.Checked;
            lblCurrentColon.Visible = rbCurrentCT.Checked;
            cbCurrentSecondary.Visible = rbCurrentCT.Checked;
            lblCurrentEquals.Visible = rbCurrentCT.Checked;
            txtCurrentRatio.Visible = rbCurrentCT.Checked;
            UpdateCTRatio();
            // Direct current forces direct voltage and locks the voltage radio controls, as in the
            // A1120 path.
            if (rbCurrentDirect.Checked)
            {
                rbVoltageDirect.Checked = true;
                SetVoltageState();
                SetState(lblVoltageDirect, true);
                SetState(rbVoltageDirect, true);
                SetState(lblVoltageVT, true);
                SetState(rbVoltageVT, true);
            }
            else
            {
                Boolean voltageCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.TransformerRatios);
                SetState(lblVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked);
                SetState(rbVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked || !voltageCanAmend);
                SetState(lblVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked);
                SetState(rbVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked || !voltageCanAmend);
            }
        }

        /// <summary>
        /// Sets the voltage display state
        /// </summary>
        private void SetVoltageState()
        {
            // Chooses the branch by the same fields as SetCurrentState; the A1120 branch reads the
            // VT values from FCTVTRatioA1120V.
            if (FCTRatioA1120Base != null)
            {
                SetVoltageStateA1120();
            }
            if( FCTRatioA1700 != null)
            {
                SetVoltageStateA1700();
            }
        }

        /// <summary>
        /// Sets the voltage display state for A1120
        /// </summary>
        private void SetVoltageStateA1120()
        {
            if (!IsPopulating)
            {
                FCTVTRatioA1120V.IsVoltageDirect = rbVoltageDirect.Checked;
            }
            cbVoltagePrimary.Text = FCTVTRatioA1120V.VTPrimary.ToString();
            cbVoltageSecondary.Text = FCTVTRatioA1120V.VTSecondary.ToString();
            // The VT ratio row is visible only when the VT radio button is checked.
            lblVoltagePrimary.Visible = rbVoltageVT.Checked;
            lblVoltageSecondary.Visible = rbVoltageVT.Checked;
            lblVoltageRatio.Visible = rbVoltageVT.Checked;
            cbVoltagePrimary.Visible = rbVoltageVT.Checked;
            lblVoltageColon.Visible = rbVoltageVT.Checked;
            cbVoltageSecondary.Visible = rbVoltageVT.Checked;
            lblVoltageEquals.Visible = rbVoltageVT.Checked;
            txtVoltageRatio.Visible = rbVoltageVT.Checked;
            UpdateVTRatio();
        }

        /// <summary>
        /// Sets the voltage display state for A1700
        /// </summary>
        private void SetVoltageStateA1700()
        {
            if (!IsPopulating)
            {
                FCTRatioA1700.IsVoltageDirect = rbVoltageDirect.Checked;
            }
            // The A1700 set keeps the VT primary and secondary on the same object as the CT
            // values.
            cbVoltagePrimary.Text = FCTRatioA1700.VTPrimary.ToString();
            cbVoltageSecondary.Text = FCTRatioA1700.VTSecondary.ToString();
            lblVoltagePrimary.Visible = rbVoltageVT.Checked;
            lblVoltageSecondary.Visible = rbVoltageVT.Checked;
            lblVoltageRatio.Visible = rbVoltageVT.Checked;
            cbVoltagePrimary.Visible = rbVoltageVT.Checked;
            lblVoltageColon.Visible = rbVoltageVT.Checked;
            cbVoltageSecondary.Visible = rbVoltageVT.Checked;
            lblVoltageEquals.Visible = rbVoltageVT.Checked;
            txtVoltageRatio.Visible = rbVoltageVT.Checked;
            UpdateVTRatio();
        }

        /// <summary>
        /// Updates the CT ratio
        /// </summary>
        private void UpdateCTRatio()
        {
            // The ratio is primary divided by secondary as a Double. For example, 200 and 5 give
            // 40, and 100 and 3 give 33.333 with the box's 3 decimal places. If the secondary is 0
            // the box keeps its previous value. When both sets are held, the A1700 result is
            // written last.
            if (FCTRatioA1120Base != null)
            {
                if (FCTRatioA1120Base.CTSecondary != 0)
                {
                    txtCurrentRatio.Set((Double)FCTRatioA1120Base.CTPrimary / (Double)FCTRatioA1120Base.CTSecondary);
                }
            }
            if (FCTRatioA1700 != null)
            {
                if (FCTRatioA1700.CTSecondary != 0)
                {
                    txtCurrentRatio.Set((Double)FCTRatioA1700.CTPrimary / (Double)FCTRatioA1700.CTSecondary);
                }
            }
        }

        /// <summary>
        /// Updates the VT ratio
        /// </summary>
        private void UpdateVTRatio()
        {
            // Same calculation for VT: for example, 11000 over 110 gives 100. A zero secondary
            // leaves the text box unchanged.
            if (FCTVTRatioA1120V != null)
            {
                if (FCTVTRatioA1120V.VTSecondary != 0)
                {
                    txtVoltageRatio.Set((Double)FCTVTRatioA1120V.VTPrimary / (Double)FCTVTRatioA1120V.VTSecondary);
                }
            }
            if (FCTRatioA1700 != null)
            {
                if (FCTRatioA1700.VTSecondary != 0)
                {
                    txtVoltageRatio.Set((Double)FCTRatioA1700.VTPrimary / (Double)FCTRatioA1700.VTSecondary);
                }
            }
        }

        /// <summary>
        /// Applies the mode
        /// </summary>
        public override void ApplyMode()
        {
            // The permission is read once and used for the ratio and display groups. Group boxes
            // follow only IsReadOnly, while their check box is enabled only with amend permission.
            // Labels follow read-only mode and the group check. Input controls also need amend
            // permission.
            Boolean ctVtRatioCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.TransformerRatios);
            SetState(cgbCTVTRatio, IsReadOnly);
            cgbCTVTRatio.CheckEnabled = ctVtRatioCanAmend;
            SetState(lblCurrentDirect, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(rbCurrentDirect, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblCurrentCT, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(rbCurrentCT, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblCurrentPrimary, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(cbCurrentPrimary, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblCurrentSecondary, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(cbCurrentSecondary, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblCurrentColon, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(lblCurrentRatio, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(lblCurrentBillingReset, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(ckCurrentBillingReset, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            // The voltage radio controls are also locked while Direct current is checked, because
            // a direct current connection forces direct voltage in SetCurrentState.
            SetState(lblVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked || rbCurrentDirect.Checked);
            SetState(rbVoltageDirect, IsReadOnly || !cgbCTVTRatio.Checked || rbCurrentDirect.Checked || !ctVtRatioCanAmend);
            SetState(lblVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked || rbCurrentDirect.Checked);
            SetState(rbVoltageVT, IsReadOnly || !cgbCTVTRatio.Checked || rbCurrentDirect.Checked || !ctVtRatioCanAmend);
            SetState(lblVoltagePrimary, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(cbVoltagePrimary, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblVoltageSecondary, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(cbVoltageSecondary, IsReadOnly || !cgbCTVTRatio.Checked || !ctVtRatioCanAmend);
            SetState(lblVoltageColon, IsReadOnly || !cgbCTVTRatio.Checked);
            SetState(lblVoltageRatio, IsReadOnly || !cgbCTVTRatio.Checked);

            // The CT ratio display group uses the TransformerRatios permission, the same one as
            // the ratio group.
            SetState(cgbCTRatioDisplay, IsReadOnly);
            cgbCTRatioDisplay.CheckEnabled = ctVtRatioCanAmend;
            SetState(lblCTRatioDisplay, IsReadOnly || !cgbCTRatioDisplay.Checked);
            SetState(cbDisplayedAs, IsReadOnly || !cgbCTRatioDisplay.Checked || !ctVtRatioCanAmend);

            // The error group uses its own TransformerErrors permission, so a user may amend
            // errors but not ratios, or the reverse.
            Boolean ctErrorCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.TransformerErrors);
            SetState(cgbCTError, IsReadOnly);
            cgbCTError.CheckEnabled = ctErrorCanAmend;
            SetState(lblCTError, IsReadOnly || !cgbCTError.Checked);
            SetState(nudCTError, IsReadOnly || !cgbCTError.Checked || !ctErrorCanAmend);
            SetState(lblVTError, IsReadOnly || !cgbCTError.Checked);
            SetState(nudVTError, IsReadOnly || !cgbCTError.Checked || !ctErrorCanAmend);
        }

        /// <summary>
        /// Populates the editor
        /// </summary>
        /// <param name="pGroup">The group</param>
        public void PopulateCTVTRatioA1120(ECGroupCTVTRatioA1120 pGroup)
        {
            // The panel is hidden and the A1120 fields are cleared first, so a null group or a
            // BestSet of another type leaves no stale A1120 set. FCTRatioA1700 is not cleared
            // here.
            pnlCTVTRatio.Visible = false;
            FCTRatioA1120Base = null;
            FCTVTRatioA1120V = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetCTRatioA1120Base))
            {
                FCTRatioA1120Base = pGroup.BestSet as ECSetCTRatioA1120Base;
                // Setting Checked, SelectedValue or the radio buttons raises the wired handlers;
                // those write to the set only when IsPopulating is false.
                cgbCTVTRatio.Checked = pGroup.IsIncluded;

                // DisplayMember and ValueMember are set before DataSource, so binding shows each
                // selection's Display and returns its Value. SelectedValue then picks the entry
                // whose Value equals the stored primary.
                cbCurrentPrimary.DisplayMember = "Display";
                cbCurrentPrimary.ValueMember = "Value";
                cbCurrentPrimary.DataSource = FCTRatioA1120Base.CTPrimarySelections;
                cbCurrentPrimary.SelectedValue = FCTRatioA1120Base.CTPrimary;

                cbCurrentSecondary.DisplayMember = "Display";
                cbCurrentSecondary.ValueMember = "Value";
                cbCurrentSecondary.DataSource = FCTRatioA1120Base.CTSecondarySelections;
                cbCurrentSecondary.SelectedValue = FCTRatioA1120Base.CTSecondary;

                // Both radio buttons are set explicitly from IsCurrentDirect, so exactly one of
                // them is checked.
                rbCurrentDirect.Checked = FCTRatioA1120Base.IsCurrentDirect;
                rbCurrentCT.Checked = !FCTRatioA1120Base.IsCurrentDirect;

                ckCurrentBillingReset.Checked = FCTRatioA1120Base.DoBillingReset;

                // The panel starts sized for the current section only. With the designer height of
                // 93, this gives 93 + 27 = 120.
                pnlVoltageConnection.Visible = false;
                pnlCTVTRatio.Height = pnlCurrentConnection.Height + 27;

                // This set passes both type checks, so it also carries VT primary and secondary
                // values.
                if (pGroup.BestSet is ECSetCTVTRatioA1120V)
                {
                    FCTVTRatioA1120V = pGroup.BestSet as ECSetCTVTRatioA1120V;

                    cbVoltagePrimary.DisplayMember = "Display";
                    cbVoltagePrimary.ValueMember = "Value";
                    // No SelectedValue is set for the voltage combos; in the non-reading branch
                    // their text comes from SetVoltageStateA1120.
                    cbVoltagePrimary.DataSource = FCTVTRatioA1120V.VTPrimarySelections;

                    cbVoltageSecondary.DisplayMember = "Display";
                    cbVoltageSecondary.ValueMember = "Value";
                    cbVoltageSecondary.DataSource = FCTVTRatioA1120V.VTSecondarySelections;
                    lblCurrentRatio.Text = ELMeterConstants.RatioLabel;
                    // When the group is in reading, one CT/VT choice covers both current and
                    // voltage, so the voltage panel stays hidden and the height stays at 120.
                    if (pGroup.IsInReading == true)
                    {
                        gbCurrentConnection.Text = ELMeterConstants.CurrentAndVoltageConnection;
                        lblCurrentCT.Text = ELMeterConstants.CTVTConnection;
                    }
                    else
                    {
                        gbCurrentConnection.Text = ELMeterConstants.CurrentConnectionSection;
                        lblCurrentCT.Text = ELMeterConstants.CTConnection;

                        // The voltage radio buttons are loaded before SetVoltageState, which uses
                        // them to decide whether to show the VT ratio row.
                        rbVoltageDirect.Checked = FCTVTRatioA1120V.IsVoltageDirect;
                        rbVoltageVT.Checked = !FCTVTRatioA1120V.IsVoltageDirect;

                        SetVoltageState();

                        pnlVoltageConnection.Visible = true;
                        // With the designer heights this gives 93 + 72 + 27 = 192, the designer
                        // height of pnlCTVTRatio.
                        pnlCTVTRatio.Height = pnlCurrentConnection.Height + pnlVoltageConnection.Height + 27;
                    }
                }
                else
                {
                    // The ratio label shows the set's MaxCTRatio through the RatioLabelWithMax
                    // format string.
                    lblCurrentRatio.Text = string.Format(ELMeterConstants.RatioLabelWithMax, FCTRatioA1120Base.MaxCTRatio);
                    gbCurrentConnection.Text = ELMeterConstants.CurrentConnectionSection;
                    lblCurrentCT.Text = ELMeterConstants.CTConnection;
                }
                // Applies row visibility, the CT ratio, and the voltage locking that depends on
                // the current connection.
                SetCurrentState();
            }
            // The panel is shown if either ratio field is set, including one left from an earlier
            // A1700 populate, and only with view permission.
            pnlCTVTRatio.Visible = ((FCTRatioA1120Base != null || FCTRatioA1700 != null) && EGPMUSecurity.CanView(ENSecurityItem.TransformerRatios));

        }

        /// <summary>
        /// Populates the editor
        /// </summary>
        /// <param name="pGroup">The group</param>
        public void PopulateCTVTRatioA1700(ECGroupCTVTRatioA1700 pGroup)
        {
            // Only the A1700 field is cleared; the A1120 ratio fields keep whatever an earlier
            // populate left in them.
            pnlCTVTRatio.Visible = false;
            FCTRatioA1700 = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetCTVTRatioA1700))
            {
                // The billing-reset check box and its label are hidden for A1700 sets, whose
                // handler writes to the A1120 set.
                ckCurrentBillingReset.Visible = false;
                lblCurrentBillingReset.Visible = false;
                FCTRatioA1700 = pGroup.BestSet as ECSetCTVTRatioA1700;
                cgbCTVTRatio.Checked = pGroup.IsIncluded;

                cbCurrentPrimary.DisplayMember = "Display";
                cbCurrentPrimary.ValueMember = "Value";
                cbCurrentPrimary.DataSource = FCTRatioA1700.CTPrimarySelections;
                cbCurrentPrimary.SelectedValue = FCTRatioA1700.CTPrimary;

                cbCurrentSecondary.DisplayMember = "Display";
                cbCurrentSecondary.ValueMember = "Value";
                cbCurrentSecondary.DataSource = FCTRatioA1700.CTSecondarySelections;
                cbCurrentSecondary.SelectedValue = FCTRatioA1700.CTSecondary;

                rbCurrentDirect.Checked = FCTRatioA1700.IsCurrentDirect;
                rbCurrentCT.Checked = !FCTRatioA1700.IsCurrentDirect;

                // The voltage panel is hidden while its combos are rebound and shown again below.
                // The panel height is left as it is here.
                pnlVoltageConnection.Visible = false;

                // Initialise the voltage combos
                cbVoltagePrimary.DisplayMember = "Display";
                cbVoltagePrimary.ValueMember = "Value";
                cbVoltagePrimary.DataSource = FCTRatioA1700.VTPrimarySelections;
                cbVoltagePrimary.SelectedValue = FCTRatioA1700.VTPrimary;

                cbVoltageSecondary.DisplayMember = "Display";
                cbVoltageSecondary.ValueMember = "Value";
                cbVoltageSecondary.DataSource = FCTRatioA1700.VTSecondarySelections;
                cbVoltageSecondary.SelectedValue = FCTRatioA1700.VTSecondary;

                lblCurrentRatio.Text = ELMeterConstants.RatioLabel;
                gbCurrentConnection.Text = ELMeterConstants.CurrentConnectionSection;
                lblCurrentCT.Text = ELMeterConstants.CTConnection;

                // Loaded before SetVoltageState so the VT row visibility matches the stored
                // connection.
                rbVoltageDirect.Checked = FCTRatioA1700.IsVoltageDirect;
                rbVoltageVT.Checked = !FCTRatioA1700.IsVoltageDirect;
                                                                
                SetVoltageState();
                pnlVoltageConnection.Visible = true;
                // Runs after the voltage setup; if current is direct, it forces the voltage radio
                // button back to Direct.
                SetCurrentState();
            }
            pnlCTVTRatio.Visible = ((FCTRatioA1120Base != null || FCTRatioA1700 != null) && EGPMUSecurity.CanView(ENSecurityItem.TransformerRatios));
        }

        /// <summary>
        /// The CT Error A1120 object
        /// </summary>
        private ECSetCTErrorA1120 FCTErrorA1120 = null;

        /// <summary>
        /// The CT Error A1700 object
        /// </summary>
        private ECSetCTErrorA1700 FCTErrorA1700 = null;

        /// <summary>
        /// Populates the editor
        /// </summary>
        /// <param name="pGroup">The group</param>
        public void PopulateCTError( ECGroupCTError pGroup )
        {
            // Hides the panel and clears only the A1120 error field; the A1700 field is reset only
            // by PopulateCTErrorA1700.
            pnlCTError.Visible = false;
            FCTErrorA1120 = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetCTErrorA1120))
            {
                FCTErrorA1120 = pGroup.BestSet as ECSetCTErrorA1120;
                cgbCTError.Checked = pGroup.IsIncluded;
                // Minimum and Maximum are set before Value, because NumericUpDown throws
                // ArgumentOutOfRangeException for a Value outside its current range.
                nudCTError.Minimum = FCTErrorA1120.MinError;
                nudCTError.Maximum = FCTErrorA1120.MaxError;
                nudCTError.Value = FCTErrorA1120.ErrorPercentage;
                // A1120 error sets have a single error value, so the VT error controls are hidden.
                lblVTError.Visible = false;
                nudVTError.Visible = false;
            }
            // The panel is shown if either error field is set and the user has TransformerErrors
            // view permission.
            pnlCTError.Visible = ((FCTErrorA1120 != null || FCTErrorA1700 != null) && EGPMUSecurity.CanView(ENSecurityItem.TransformerErrors));
        }

        /// <summary>
        /// Populates the editor
        /// </summary>
        /// <param name="pGroup">The group</param>
        public void PopulateCTErrorA1700(ECGroupCTErrorA1700 pGroup)
        {
            pnlCTError.Visible = false;
            FCTErrorA1700 = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetCTErrorA1700))
            {
                FCTErrorA1700 = pGroup.BestSet as ECSetCTErrorA1700;
                cgbCTError.Checked = pGroup.IsIncluded;
                nudCTError.Minimum = FCTErrorA1700.MinError;
                nudCTError.Maximum = FCTErrorA1700.MaxError;
                // The CT and VT spinners share the set's MinError and MaxError range; bounds again
                // come before each Value.
                nudCTError.Value = FCTErrorA1700.CTErrorPercentage;		
                
                nudVTError.Minimum = FCTErrorA1700.MinError;
                nudVTError.Maximum = FCTErrorA1700.MaxError;
                nudVTError.Value = FCTErrorA1700.VTErrorPercentage;
                
                lblVTError.Visible = true;
                nudVTError.Visible = true;
                
            }
            pnlCTError.Visible = ((FCTErrorA1120 != null || FCTErrorA1700 != null) && EGPMUSecurity.CanView(ENSecurityItem.TransformerErrors));
        }

        /// <summary>
        /// The CT Ratio Display A1120 object
        /// </summary>
        private ECSetCTRatioDisplayA1120 FCTRatioDisplayA1120 = null;

        /// <summary>
        /// Populates the editor
        /// </summary>
        /// <param name="pGroup">The group</param>
        public void PopulateCTRatioDisplay(ECGroupCTRatioDisplay pGroup)
        {
            // Unlike the other Populate methods, visibility is decided inside the type check, so a
            // null or mismatched group leaves the panel hidden.
            pnlCTRatioDisplay.Visible = false;
            FCTRatioDisplayA1120 = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetCTRatioDisplayA1120))
            {
                pnlCTRatioDisplay.Visible = EGPMUSecurity.CanView(ENSecurityItem.TransformerRatios);
                FCTRatioDisplayA1120 = pGroup.BestSet as ECSetCTRatioDisplayA1120;
                cgbCTRatioDisplay.Checked = pGroup.IsIncluded;
                cbDisplayedAs.DisplayMember = "Display";
                cbDisplayedAs.ValueMember = "Value";
                cbDisplayedAs.DataSource = FCTRatioDisplayA1120.DisplayAsRatioSelections;
                // The selection Values are Boolean, as the cast in
                // cbDisplayedAs_SelectedIndexChanged shows; the stored DisplayAsRatio picks the
                // matching entry.
                cbDisplayedAs.SelectedValue = FCTRatioDisplayA1120.DisplayAsRatio;
            }
        }

        /// <summary>
        /// Replaces designer texts with ELMeterConstants strings. It leaves lblCurrentRatio,
        /// lblCurrentCT and gbCurrentConnection alone, because the Populate methods choose those
        /// texts for each set.
        /// </summary>
        private void ECMeterConstantsEditor_Load(object sender, EventArgs e)
        {
            cgbCTVTRatio.Text = ELMeterConstants.CTVTRatioSection;
            lblCurrentDirect.Text = ELMeterConstants.DirectConnection;
            lblCurrentPrimary.Text = ELMeterConstants.PrimaryLabel;
            lblCurrentSecondary.Text = ELMeterConstants.SecondaryLabel;
            lblCurrentBillingReset.Text = ELMeterConstants.CurrentBillingResetLabel;
            gbVoltageConnection.Text = ELMeterConstants.VoltageConnectionSection;
            lblVoltageDirect.Text = ELMeterConstants.DirectConnection;
            lblVoltageVT.Text = ELMeterConstants.VTConnection;
            lblVoltagePrimary.Text = ELMeterConstants.PrimaryLabel;
            lblVoltageSecondary.Text = ELMeterConstants.SecondaryLabel;
            lblVoltageRatio.Text = ELMeterConstants.RatioLabel;
            cgbCTError.Text = ELMeterConstants.CTErrorSection;
            lblCTError.Text = ELMeterConstants.CTErrorLabel;
            cgbCTRatioDisplay.Text = ELMeterConstants.CTRatioDisplaySection;
            lblCTRatioDisplay.Text = ELMeterConstants.CTRatioDisplayLabel;
        }

        /// <summary>
        /// The group check box writes IsIncluded to the owning Group of each held ratio set.
        /// </summary>
        private void cgbCTVTRatio_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FCTRatioA1120Base != null)
                {
                    FCTRatioA1120Base.Group.IsIncluded = cgbCTVTRatio.Checked;
                }
                if (FCTRatioA1700 != null)
                {
                    FCTRatioA1700.Group.IsIncluded = cgbCTVTRatio.Checked;
                }
            }
        }

        /// <summary>
        /// In a radio pair one click raises CheckedChanged on both buttons, so SetCurrentState runs
        /// once for the button that clears and once for the one that is checked.
        /// </summary>
        private void rbCurrentDirect_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                SetCurrentState();
            }
        }

        private void rbCurrentCT_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                SetCurrentState();
            }
        }

        /// <summary>
        /// Stores the billing-reset flag on the A1120 set, which is the only set that has this
        /// option.
        /// </summary>
        private void ckCurrentBillingReset_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FCTRatioA1120Base.DoBillingReset = ckCurrentBillingReset.Checked;
            }
        }

        /// <summary>
        /// Both voltage radio buttons refresh the voltage row and write IsVoltageDirect back
        /// through SetVoltageState.
        /// </summary>
        private void rbVoltageDirect_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                SetVoltageState();
            }
        }

        private void rbVoltageVT_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                SetVoltageState();
            }
        }

        /// <summary>
        /// Updates IsIncluded on the group of each held error set.
        /// </summary>
        private void cgbCTError_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if(FCTErrorA1120 != null)
                {
                    FCTErrorA1120.Group.IsIncluded = cgbCTError.Checked;
                }
                if(FCTErrorA1700 != null)
                {
                    FCTErrorA1700.Group.IsIncluded = cgbCTError.Checked;
                }
            }
        }

        /// <summary>
        /// The CT spinner writes ErrorPercentage on an A1120 set or CTErrorPercentage on an A1700
        /// set.
        /// </summary>
        private void nudCTError_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                if (FCTErrorA1120 != null)
                {
                    FCTErrorA1120.ErrorPercentage = nudCTError.Value;
                }
                if(FCTErrorA1700 != null)
                {
                    FCTErrorA1700.CTErrorPercentage = nudCTError.Value;
                }
            }
        }

        /// <summary>
        /// Updates IsIncluded on the group of the display set.
        /// </summary>
        private void cgbCTRatioDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FCTRatioDisplayA1120.Group.IsIncluded = cgbCTRatioDisplay.Checked;
            }
        }

        private void cbDisplayedAs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // SelectedValue is the bound Value of the chosen entry and is cast to Boolean.
                FCTRatioDisplayA1120.DisplayAsRatio = (Boolean)cbDisplayedAs.SelectedValue;
            }
        }

        /// <summary>
        /// Parses the combo text as UInt32 and assigns it to each held set. A setter's
        /// EXValidationException is shown, and the text is reset to the value the set kept. This
        /// handler catches only EXValidationException; the Validating handlers below also catch
        /// parse errors.
        /// </summary>
        private void cbCurrentPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTRatioA1120Base != null)
                    {
                        FCTRatioA1120Base.CTPrimary = UInt32.Parse(cbCurrentPrimary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.CTPrimary = UInt32.Parse(cbCurrentPrimary.Text);
                    }
                    // Runs only if every assignment succeeded, so the ratio box shows the stored
                    // values.
                    UpdateCTRatio();
                }
                catch (EXValidationException ex)
                {
                    EGFwk.ShowError(ex.Message);
                    if (FCTRatioA1120Base != null)
                    {
                        cbCurrentPrimary.Text = FCTRatioA1120Base.CTPrimary.ToString();
                    }
                    if (FCTRatioA1700 != null)
                    {
                        cbCurrentPrimary.Text = FCTRatioA1700.CTPrimary.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the CT secondary. A 0 accepted by the set leaves the ratio box
        /// unchanged, because UpdateCTRatio skips division by zero.
        /// </summary>
        private void cbCurrentSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTRatioA1120Base != null)
                    {
                        FCTRatioA1120Base.CTSecondary = UInt32.Parse(cbCurrentSecondary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.CTSecondary = UInt32.Parse(cbCurrentSecondary.Text);
                    }
                    UpdateCTRatio();
                }
                catch (EXValidationException ex)
                {
                    EGFwk.ShowError(ex.Message);
                    if (FCTRatioA1120Base != null)
                    {
                        cbCurrentSecondary.Text = FCTRatioA1120Base.CTSecondary.ToString();
                    }
                    if (FCTRatioA1700 != null)
                    {
                        cbCurrentSecondary.Text = FCTRatioA1700.CTSecondary.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the VT primary, on the A1120V set and the A1700 set.
        /// </summary>
        private void cbVoltagePrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTVTRatioA1120V != null)
                    {
                        FCTVTRatioA1120V.VTPrimary = UInt32.Parse(cbVoltagePrimary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.VTPrimary = UInt32.Parse(cbVoltagePrimary.Text);
                    }
                    UpdateVTRatio();
                }
                catch (EXValidationException ex)
                {
                    EGFwk.ShowError(ex.Message);
                    if (FCTVTRatioA1120V != null)
                    {
                        cbVoltagePrimary.Text = FCTVTRatioA1120V.VTPrimary.ToString();
                    }
                    if (FCTRatioA1700 != null)
                    {
                        cbVoltagePrimary.Text = FCTRatioA1700.VTPrimary.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the VT secondary; the ratio box recomputes only for a non-zero
        /// secondary.
        /// </summary>
        private void cbVoltageSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTVTRatioA1120V != null)
                    {
                        FCTVTRatioA1120V.VTSecondary = UInt32.Parse(cbVoltageSecondary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.VTSecondary = UInt32.Parse(cbVoltageSecondary.Text);
                    }
                    UpdateVTRatio();
                }
                catch (EXValidationException ex)
                {
                    EGFwk.ShowError(ex.Message);
                    if (FCTVTRatioA1120V != null)
                    {
                        cbVoltageSecondary.Text = FCTVTRatioA1120V.VTSecondary.ToString();
                    }
                    if (FCTRatioA1700 != null)
                    {
                        cbVoltageSecondary.Text = FCTRatioA1700.VTSecondary.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Handles text typed into the combo when focus leaves it. For example, "abc" throws
        /// FormatException, and "-1" or "5000000000" (above 4294967295) throw OverflowException.
        /// </summary>
        private void cbCurrentPrimary_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTRatioA1120Base != null)
                    {
                        FCTRatioA1120Base.CTPrimary = UInt32.Parse(cbCurrentPrimary.Text);
                    }
                    if(FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.CTPrimary = UInt32.Parse(cbCurrentPrimary.Text);
                    }
                    UpdateCTRatio();
                }
                catch (Exception ex) when (ex is EXValidationException || ex is FormatException || ex is OverflowException)
                {
                    EGFwk.ShowError(ex.Message);
                    // Cancelling keeps focus in the combo; unlike the SelectedIndexChanged path,
                    // the bad text is not replaced with the stored value.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same validation for the CT secondary; a rejected value keeps focus in the combo until
        /// the user corrects it.
        /// </summary>
        private void cbCurrentSecondary_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTRatioA1120Base != null)
                    {
                        FCTRatioA1120Base.CTSecondary = UInt32.Parse(cbCurrentSecondary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.CTSecondary = UInt32.Parse(cbCurrentSecondary.Text);
                    }
                    UpdateCTRatio();
                }
                catch (Exception ex) when (ex is EXValidationException || ex is FormatException || ex is OverflowException)
                {
                    EGFwk.ShowError(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same validation for the VT primary, writing to the A1120V set and/or the A1700 set.
        /// </summary>
        private void cbVoltagePrimary_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTVTRatioA1120V != null)
                    {
                        FCTVTRatioA1120V.VTPrimary = UInt32.Parse(cbVoltagePrimary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.VTPrimary = UInt32.Parse(cbVoltagePrimary.Text);
                    }
                    UpdateVTRatio();
                }
                catch (Exception ex) when (ex is EXValidationException || ex is FormatException || ex is OverflowException)
                {
                    EGFwk.ShowError(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same validation for the VT secondary; on success UpdateVTRatio recomputes the ratio box.
        /// </summary>
        private void cbVoltageSecondary_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsPopulating)
            {
                try
                {
                    if (FCTVTRatioA1120V != null)
                    {
                        FCTVTRatioA1120V.VTSecondary = UInt32.Parse(cbVoltageSecondary.Text);
                    }
                    if (FCTRatioA1700 != null)
                    {
                        FCTRatioA1700.VTSecondary = UInt32.Parse(cbVoltageSecondary.Text);
                    }
                    UpdateVTRatio();
                }
                catch (Exception ex) when (ex is EXValidationException || ex is FormatException || ex is OverflowException)
                {
                    EGFwk.ShowError(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The VT spinner is shown only for A1700 error sets, so it writes VTErrorPercentage there.
        /// </summary>
        private void nudVTError_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FCTErrorA1700.VTErrorPercentage = nudVTError.Value;
            }
        }
    }
}

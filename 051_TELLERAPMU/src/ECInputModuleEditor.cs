/*
 * Provides an editor control for input module settings on two tabs: one sets each input's
 * function, offset, units, scaling, debounce and transition mode, plus the install and
 * synchronisation sections; the other sets cumulative and demand register formats for each input.
 * The Populate methods fill the editor in a fixed order. Each header method creates a fresh
 * FInputs or FRegisters list, each per-input call appends to it, and each End method selects the
 * first entry and shows it. FInputs and FRegisters are matched by index, so position i in both
 * lists, and in the selector controls, is the same input. Event handlers write user edits back
 * into the current set objects, only when IsPopulating is false, and then refresh the dependent
 * displays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    /// <summary>
    /// Editor page for input modules; all edits go straight into the set objects held in the fields
    /// below.
    /// </summary>
    internal class ECInputModuleEditor : ECPMUEditor
    {
        /// <summary>
        /// Header set for the configuration section; its group's IsIncluded follows the
        /// configuration check box.
        /// </summary>
        private ECSetConfigurationHeader FConfigurationHeader;
        /// <summary>
        /// Header set for the register format section; its group's IsIncluded follows the register
        /// format check box.
        /// </summary>
        private ECSetRegisterFormatHeader FRegisterFormatHeader;

        /// <summary>
        /// One configuration set per input, in the same order as the items of lbInput and
        /// cbCurrentInput; recreated by PopulateConfigurationHeader, so that method must run before
        /// any PopulateInputModuleConfiguration call.
        /// </summary>
        private List<ECSetInputModuleConfiguration> FInputs;
        /// <summary>
        /// The input whose settings the configuration controls show; the edit handlers write into
        /// it.
        /// </summary>
        private ECSetInputModuleConfiguration FCurrentInput;
        /// <summary>
        /// Install section set, or null when the group has no set of that type; the panel is hidden
        /// in that case.
        /// </summary>
        private ECSetInputModuleInstall FInputModuleInstall;
        /// <summary>
        /// Synchronisation section set, or null when absent; holds the external end-of-integration
        /// flag edited by the check box.
        /// </summary>
        private ECSetInputModuleSynchronisation FInputModuleSynchronisation;

        /// <summary>
        /// One register format set per input, matched by index with FInputs and with
        /// cbRegisterFormatSelectedInput; recreated by PopulateRegisterFormatHeader, which must run
        /// before any PopulateInputModuleRegisterFormat call.
        /// </summary>
        private List<ECSetInputModuleRegisterFormat> FRegisters;
        /// <summary>
        /// The register format currently shown; the digit, decimal and scale handlers read and
        /// write its fields.
        /// </summary>
        private ECSetInputModuleRegisterFormat FCurrentRegister;

        /// <summary>
        /// Key passed to the scheme manager to find a help topic for the configuration panel.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "InputModulePage";

        private IContainer components;
        private Panel pnlConfigurationHeader;
        private TabControl tbcInputModule;
        private ECCheckedTabPage tbpConfiguration;
        private ECCheckedTabPage tbpRegisterFormat;
        private ECCheckedGroupBox cgbConfigurationHeader;
        private Panel pnlRegisterFormatHeader;
        private ECCheckedGroupBox cgbRegisterFormatHeader;
        /// <summary>
        /// Holds the configuration set objects themselves, so each row's text comes from the set's
        /// ToString and is rebuilt by RefreshInputList after every edit.
        /// </summary>
        private ListBox lbInput;
        private Label lblUnits;
        private Label lblFunction;
        private Label lblInputNumber;
        private ECReadOnlyComboBox cbFunction;
        /// <summary>
        /// Holds one formatted caption per input, built from the group index plus one, so group
        /// index 0 shows as input 1.
        /// </summary>
        private ECReadOnlyComboBox cbCurrentInput;
        private ECTypedTextBox txtUnits;
        private GroupBox grpInitialOffset;
        private ECTypedTextBox txtInitialOffset;
        private RadioButton rbInitialOffsetNotSet;
        private RadioButton rbInitialOffsetSet;
        private ECTypedTextBox txtScalingFactor;
        private Label lblScalingFactor;
        private Label lblTransitionMode;
        private Label lblDebounceTime;
        private ECReadOnlyComboBox cbTransitionMode;
        private ECReadOnlyComboBox cbDebounceTime;
        private Label lblInitialOffsetValue;
        private Panel pnlInputModuleInstall;
        private ECCheckedGroupBox cgbInputModuleInstall;
        private Label lblInputModuleInstall;
        private Panel pnlInputModuleSynchronisation;
        private ECCheckedGroupBox cgbInputModuleSynchronisation;
        private ECReadOnlyCheckBox ckExternalEndOfIntegrationInputMode;
        private Label lblExternalEndOfIntegrationInputMode;
        private Label lblRegisterFormatInputNumber;
        private ECReadOnlyComboBox cbRegisterFormatSelectedInput;
        private GroupBox gbCumulativeRegister;
        private Label lblDisplayedAsCumReg;
        private Label lblCumulativeNumberOfDigits;
        private Label lblExampleCumReg;
        private ECTypedTextBox txtDisplayedAsCumReg;
        private ECReadOnlyNumericUpDown nudCumDigits;
        private Label lblCumulativeDisplayScale;
        private Label lblCumulativeNumberOfDecimals;
        private ECReadOnlyComboBox cbCumulativeDisplayScale;
        private ECTypedTextBox txtExampleCumReg;
        private ECReadOnlyNumericUpDown nudCumDecimals;
        private GroupBox gbDemandRegisters;
        private ECTypedTextBox txtDisplayedAsDemReg;
        private Label lblDisplayedAsDemReg;
        private ECTypedTextBox txtExampleDemReg;
        private Label lblExampleDemReg;
        private ECReadOnlyComboBox cbDemandDisplayScale;
        private Label lblDemandDisplayScale;
        private Label lblDemandNumberOfDecimals;
        private ECReadOnlyNumericUpDown nudDemDecimals;
        private Label lblDemandNumberOfDigits;
        private ECReadOnlyNumericUpDown nudDemDigits;
        private Label lblRegisterFormatFunctionLabel;
        private Label lblRegisterFormatFunction;


        /// <summary>
        /// Builds the designer layout; the data arrives later through the Populate methods.
        /// </summary>
        internal ECInputModuleEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }


        /// <summary>
        /// Shows one input's settings; a null input leaves the controls unchanged. Offset, units
        /// and scaling are filled only for Pulse mode. Debounce and transition mode are filled for
        /// Pulse, EndOfBillingPeriod and EndOfDemandPeriod. Fields that do not apply are hidden,
        /// not cleared. Editability needs both the configuration check box and the amend right.
        /// </summary>
        private void DisplayInput(ECSetInputModuleConfiguration pInput)
        {
            if (pInput != null)
            {
                // Keeps the number combo in step with the list; setting the same index again
                // raises no change event, so the two selectors do not loop.
                cbCurrentInput.SelectedIndex = lbInput.SelectedIndex;
                FCurrentInput = pInput;
                RefreshStarted();

                // Rebinding the function list for each input lets each set offer its own choices;
                // the value binding members were set in PopulateConfigurationHeader.
                cbFunction.DataSource = FCurrentInput.ModeSelections;
                cbFunction.SelectedValue = FCurrentInput.Mode;

                // Amend right for input module configuration; without it, values are shown but
                // locked.
                bool lAuthorised = EGPMUSecurity.CanAmend(ENSecurityItem.InputModuleConfiguration);

                if (FCurrentInput.Mode == ENInputMode.Pulse)
                {
                    rbInitialOffsetNotSet.Enabled = cgbConfigurationHeader.Checked && lAuthorised;
                    rbInitialOffsetSet.Enabled = cgbConfigurationHeader.Checked && lAuthorised;

                    rbInitialOffsetSet.Checked = FCurrentInput.OffsetEnabled;
                    rbInitialOffsetNotSet.Checked = !FCurrentInput.OffsetEnabled;

                    // The offset value is editable only when Set is chosen, the section is
                    // included and the user may amend. For example, choosing Not set makes the
                    // text box read-only while it still shows the stored offset.
                    lblInitialOffsetValue.Enabled = rbInitialOffsetSet.Checked && cgbConfigurationHeader.Checked && lAuthorised;
                    txtInitialOffset.ReadOnly = !(rbInitialOffsetSet.Checked && cgbConfigurationHeader.Checked && lAuthorised);
                    // Offset and scaling are shown with three decimals, matching the DecimalPlaces
                    // of 3 given to both text boxes.
                    txtInitialOffset.Text = FCurrentInput.Offset.ToString("0.000");

                    lblUnits.Enabled = cgbConfigurationHeader.Checked;
                    txtUnits.ReadOnly = !cgbConfigurationHeader.Checked || !lAuthorised;
                    txtUnits.Text = FCurrentInput.Units;

                    lblScalingFactor.Enabled = cgbConfigurationHeader.Checked;
                    txtScalingFactor.ReadOnly = !cgbConfigurationHeader.Checked || !lAuthorised;
                    txtScalingFactor.Text = FCurrentInput.Scaling.ToString("0.000");
                }

                if (FCurrentInput.Mode == ENInputMode.Pulse ||
                    FCurrentInput.Mode == ENInputMode.EndOfBillingPeriod ||
                    FCurrentInput.Mode == ENInputMode.EndOfDemandPeriod)
                {
                    lblDebounceTime.Enabled = cgbConfigurationHeader.Checked;

                    cbDebounceTime.ReadOnly = !cgbConfigurationHeader.Checked || !lAuthorised;
                    cbDebounceTime.DataSource = FCurrentInput.DebounceSelections;
                    cbDebounceTime.SelectedValue = FCurrentInput.Debounce;

                    lblTransitionMode.Enabled = cgbConfigurationHeader.Checked;

                    cbTransitionMode.ReadOnly = !cgbConfigurationHeader.Checked || !lAuthorised;
                    cbTransitionMode.DataSource = FCurrentInput.TransmitionModeSelections;
                    cbTransitionMode.SelectedValue = FCurrentInput.TransmitionMode;
                }

                // Visibility is set on every call, for every mode, so switching from Pulse to
                // another mode hides the pulse-only fields left over from the previous input.
                txtUnits.Visible = FCurrentInput.Mode == ENInputMode.Pulse;
                lblUnits.Visible = FCurrentInput.Mode == ENInputMode.Pulse;
                grpInitialOffset.Visible = FCurrentInput.Mode == ENInputMode.Pulse;
                lblDebounceTime.Visible = FCurrentInput.Mode == ENInputMode.Pulse ||
                                          FCurrentInput.Mode == ENInputMode.EndOfBillingPeriod ||
                                          FCurrentInput.Mode == ENInputMode.EndOfDemandPeriod;
                cbDebounceTime.Visible = FCurrentInput.Mode == ENInputMode.Pulse ||
                                         FCurrentInput.Mode == ENInputMode.EndOfBillingPeriod ||
                                         FCurrentInput.Mode == ENInputMode.EndOfDemandPeriod;
                lblTransitionMode.Visible = FCurrentInput.Mode == ENInputMode.Pulse ||
                                            FCurrentInput.Mode == ENInputMode.EndOfBillingPeriod ||
                                            FCurrentInput.Mode == ENInputMode.EndOfDemandPeriod;
                cbTransitionMode.Visible = FCurrentInput.Mode == ENInputMode.Pulse ||
                                            FCurrentInput.Mode == ENInputMode.EndOfBillingPeriod ||
                                            FCurrentInput.Mode == ENInputMode.EndOfDemandPeriod;
                lblScalingFactor.Visible = FCurrentInput.Mode == ENInputMode.Pulse;
                txtScalingFactor.Visible = FCurrentInput.Mode == ENInputMode.Pulse;

                RefreshCompleted();
            }
        }


        /// <summary>
        /// Shows the register format of the input chosen in cbRegisterFormatSelectedInput. The same
        /// index reads FInputs for the function and FRegisters for the format, so the two lists
        /// must be the same length and order. Does nothing while no entry is selected.
        /// </summary>
        private void DisplayRegisterFormat()
        {
            if (cbRegisterFormatSelectedInput.SelectedIndex < 0)
                return;

            ECSetInputModuleConfiguration lInput = FInputs[cbRegisterFormatSelectedInput.SelectedIndex];
            FCurrentRegister = FRegisters[cbRegisterFormatSelectedInput.SelectedIndex];

            if (lInput != null)
            {
                // Shows the input's function as text, because the register fields apply only to
                // Pulse inputs.
                lblRegisterFormatFunction.Text = lInput.InputModeAsString(lInput.Mode);

                RefreshRegisterCategory();

                bool lAuthorised = EGPMUSecurity.CanAmend(ENSecurityItem.InputModuleConfiguration);

                // The flag passed to SetState is true when the control should be locked, as in
                // ApplyMode. Every register field is locked unless the section is included and the
                // input is in Pulse mode. Edit controls also need the amend right, while labels
                // ignore it.
                SetState(lblCumulativeNumberOfDigits, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(nudCumDigits, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);
                SetState(lblCumulativeNumberOfDecimals, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(nudCumDecimals, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);
                SetState(lblCumulativeDisplayScale, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(cbCumulativeDisplayScale, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);
                SetState(lblDemandNumberOfDigits, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(nudDemDigits, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);
                SetState(lblDemandNumberOfDecimals, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(nudDemDecimals, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);
                SetState(lblDemandDisplayScale, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse);
                SetState(cbDemandDisplayScale, !cgbRegisterFormatHeader.Checked || lInput.Mode != ENInputMode.Pulse || !lAuthorised);

                RefreshCompleted();
            }
        }


        /// <summary>
        /// Copies the register's rendered cumulative text into the display box; the set computes it
        /// from its current length, start and scale.
        /// </summary>
        private void RefreshCumulativeDisplayedAs()
        {
            txtDisplayedAsCumReg.Text = FCurrentRegister.CumulativeDisplayedAs;
        }


        /// <summary>
        /// Copies the register's rendered demand text into the display box, after the demand
        /// handlers have changed the set.
        /// </summary>
        private void RefreshDemandDisplayedAs()
        {
            txtDisplayedAsDemReg.Text = FCurrentRegister.DemandDisplayedAs;
        }


        /// <summary>
        /// Rebuilds the list so each row's text reflects edits to its set, then restores the
        /// selection. Clearing sets the selection to -1, and restoring it raises
        /// SelectedIndexChanged again. Outside population this calls DisplayInput through
        /// lbInput_SelectedIndexChanged, which refreshes dependent states such as the offset box's
        /// read-only flag.
        /// </summary>
        private void RefreshInputList()
        {
            int lSelectedIndex = lbInput.SelectedIndex;

            lbInput.Items.Clear();

            foreach (ECSetInputModuleConfiguration lSet in FInputs)
            {
                lbInput.Items.Add(lSet);
            }

            lbInput.SelectedIndex = lSelectedIndex;
        }


        /// <summary>
        /// Loads the current register into the controls, converting stored fields to on-screen
        /// values. Digits is length plus one. Decimals is first + length - decimal places. For
        /// example, length 5, first 0 and 3 decimal places give 6 digits and 2 decimals.
        /// </summary>
        private void RefreshRegisterCategory()
        {
            RefreshStarted();

            nudCumDigits.Value = FCurrentRegister.CumulativeLength + 1;
            nudCumDecimals.Value = FCurrentRegister.CumulativeFirst + FCurrentRegister.CumulativeLength - FCurrentRegister.CumulativeDecimalPlaces;
            cbCumulativeDisplayScale.SelectedValue = FCurrentRegister.CumulativeDecimalPlaces;
            txtExampleCumReg.Text = FCurrentRegister.CumulativeExample;
            RefreshCumulativeDisplayedAs();

            nudDemDigits.Value = FCurrentRegister.DemandLength + 1;
            nudDemDecimals.Value = FCurrentRegister.DemandFirst + FCurrentRegister.DemandLength - FCurrentRegister.DemandDecimalPlaces;
            cbDemandDisplayScale.SelectedValue = FCurrentRegister.DemandDecimalPlaces;
            txtExampleDemReg.Text = FCurrentRegister.DemandExample;
            RefreshDemandDisplayedAs();

            RefreshCompleted();
        }


        /// <summary>
        /// Puts both tab pages back before each population, so a tab dropped by RemoveEmptyTabs on
        /// an earlier pass can appear again.
        /// </summary>
        protected override void DoPrePopulation()
        {
            tbcInputModule.TabPages.Clear();

            tbcInputModule.TabPages.Add(tbpConfiguration);
            tbcInputModule.TabPages.Add(tbpRegisterFormat);
        }


        /// <summary>
        /// Drops tabs left empty after population, then tells each tab which sets it shows:
        /// configuration, install and synchronisation on the first, the register format header on
        /// the second.
        /// </summary>
        protected override void DoPostPopulation()
        {
            EGFwk.RemoveEmptyTabs(tbcInputModule);

            tbpConfiguration.Sets = new IEPMUSet[] { FConfigurationHeader, FInputModuleInstall, FInputModuleSynchronisation };
            tbpRegisterFormat.Sets = new IEPMUSet[] { FRegisterFormatHeader };
        }


        /// <summary>
        /// Finishes the configuration pass. If at least one input was added, it rebuilds the list,
        /// selects the first input and shows it directly, since the selection event does nothing
        /// while populating.
        /// </summary>
        internal void PopulateConfigurationEnd()
        {
            if (lbInput.Items.Count > 0)
            {
                RefreshInputList();

                lbInput.SelectedIndex = 0;
                DisplayInput(lbInput.SelectedItem as ECSetInputModuleConfiguration);
            }
        }


        /// <summary>
        /// Starts the configuration pass. It always resets FInputs, and it shows the panel only
        /// when the group's best set is a configuration header and the user may view it. The
        /// display and value member names are set here so the later DataSource assignments in
        /// DisplayInput bind to each choice's Display and Value.
        /// </summary>
        internal void PopulateConfigurationHeader(ECGroupConfigurationHeader pGroup)
        {
            pnlConfigurationHeader.Visible = false;

            FInputs = new List<ECSetInputModuleConfiguration>();

            if (pGroup != null && pGroup.BestSet is ECSetConfigurationHeader)
            {
                FConfigurationHeader = pGroup.BestSet as ECSetConfigurationHeader;

                pnlConfigurationHeader.Visible = EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration);
                cgbConfigurationHeader.Checked = pGroup.IsIncluded;

                cbFunction.DisplayMember = "Display";
                cbFunction.ValueMember = "Value";

                cbDebounceTime.DisplayMember = "Display";
                cbDebounceTime.ValueMember = "Value";

                cbTransitionMode.DisplayMember = "Display";
                cbTransitionMode.ValueMember = "Value";

                cbCurrentInput.Items.Clear();
            }
        }


        /// <summary>
        /// Adds one input. The set is appended to FInputs and to lbInput, and a caption is added to
        /// cbCurrentInput, keeping the three matched by index. FCurrentInput ends as the last input
        /// added.
        /// </summary>
        internal void PopulateInputModuleConfiguration(ECGroupInputModuleConfiguration pGroup)
        {
            FCurrentInput = null;
            if (pGroup.BestSet is ECSetInputModuleConfiguration)
            {
                FCurrentInput = pGroup.BestSet as ECSetInputModuleConfiguration;
                FInputs.Add(FCurrentInput);
                lbInput.Items.Add(FCurrentInput);
                cbCurrentInput.Items.Add(string.Format(ELInputModule.InputModuleSection, FCurrentInput.Group.GroupIndex + 1));
            }
        }


        /// <summary>
        /// Shows the install section only when the group holds an install set and the user may view
        /// it; the check box mirrors the group's inclusion.
        /// </summary>
        internal void PopulateInputModuleInstall(ECGroupInputModuleInstall pGroup)
        {
            pnlInputModuleInstall.Visible = false;

            FInputModuleInstall = null;

            if (pGroup != null && pGroup.BestSet is ECSetInputModuleInstall)
            {
                FInputModuleInstall = pGroup.BestSet as ECSetInputModuleInstall;

                pnlInputModuleInstall.Visible = EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration);
                cgbInputModuleInstall.Checked = pGroup.IsIncluded;
            }
        }


        /// <summary>
        /// Adds one register format to FRegisters and a caption to the selector, and loads its
        /// values into the controls. The values of the last register added stay on screen until
        /// PopulateRegisterFormatEnd shows the first one.
        /// </summary>
        internal void PopulateInputModuleRegisterFormat(ECGroupInputModuleRegisterFormat pGroup)
        {
            FCurrentRegister = null;

            if (pGroup.BestSet is ECSetInputModuleRegisterFormat)
            {
                FCurrentRegister = pGroup.BestSet as ECSetInputModuleRegisterFormat;
                FRegisters.Add(FCurrentRegister);
                cbRegisterFormatSelectedInput.Items.Add(string.Format(ELInputModule.InputModuleSection, FCurrentRegister.Group.GroupIndex + 1));

                // Minimum and Maximum are set before Value so the new value is checked against
                // these runtime ranges, which replace the designer's. Cumulative allows 1 to 8
                // digits and 0 to 6 decimals. Demand allows 1 to 8 digits and 0 to 7 decimals.
                nudCumDigits.Minimum = 1;
                nudCumDigits.Maximum = 8;
                nudCumDigits.Value = FCurrentRegister.CumulativeLength + 1;

                nudCumDecimals.Minimum = 0;
                nudCumDecimals.Maximum = 6;
                nudCumDecimals.Value = FCurrentRegister.CumulativeFirst + FCurrentRegister.CumulativeLength - FCurrentRegister.CumulativeDecimalPlaces;

                lblCumulativeDisplayScale.Visible = true;
                cbCumulativeDisplayScale.Visible = true;
                cbCumulativeDisplayScale.DisplayMember = "Display";
                cbCumulativeDisplayScale.ValueMember = "Value";
                // The display scale list comes from the set, and its Value is matched against the
                // stored decimal places.
                cbCumulativeDisplayScale.DataSource = FCurrentRegister.CumulativeDisplayScaleSelections;
                cbCumulativeDisplayScale.SelectedValue = FCurrentRegister.CumulativeDecimalPlaces;

                nudDemDigits.Minimum = 1;
                nudDemDigits.Maximum = 8;
                nudDemDigits.Value = FCurrentRegister.DemandLength + 1;

                nudDemDecimals.Minimum = 0;
                nudDemDecimals.Maximum = 7;
                nudDemDecimals.Value = FCurrentRegister.DemandFirst + FCurrentRegister.DemandLength - FCurrentRegister.DemandDecimalPlaces;

                lblDemandDisplayScale.Visible = true;
                cbDemandDisplayScale.Visible = true;
                cbDemandDisplayScale.DisplayMember = "Display";
                cbDemandDisplayScale.ValueMember = "Value";
                cbDemandDisplayScale.DataSource = FCurrentRegister.DemandDisplayScaleSelections;
                cbDemandDisplayScale.SelectedValue = FCurrentRegister.DemandDecimalPlaces;
            }
        }


        /// <summary>
        /// Shows the synchronisation section only when the group holds a synchronisation set and
        /// the user may view it, then loads the external end-of-integration flag into the check
        /// box.
        /// </summary>
        internal void PopulateInputModuleSynchronisation(ECGroupInputModuleSynchronisation pGroup)
        {
            pnlInputModuleSynchronisation.Visible = false;

            FInputModuleSynchronisation = null;

            if (pGroup != null && pGroup.BestSet is ECSetInputModuleSynchronisation)
            {
                FInputModuleSynchronisation = pGroup.BestSet as ECSetInputModuleSynchronisation;

                pnlInputModuleSynchronisation.Visible = EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration);
                cgbInputModuleSynchronisation.Checked = pGroup.IsIncluded;
                ckExternalEndOfIntegrationInputMode.Checked = FInputModuleSynchronisation.ExternalEndOfIntegrationInputMode;
            }
        }


        /// <summary>
        /// Finishes the register pass by selecting and showing the first register;
        /// DisplayRegisterFormat is called directly because the selection handler is skipped while
        /// populating.
        /// </summary>
        internal void PopulateRegisterFormatEnd()
        {
            if (cbRegisterFormatSelectedInput.Items.Count > 0)
            {
                cbRegisterFormatSelectedInput.SelectedIndex = 0;
                DisplayRegisterFormat();
            }
        }


        /// <summary>
        /// Starts the register pass. It always resets FRegisters and clears the input selector when
        /// a header set is present. The panel is hidden unless the header exists and the user may
        /// view it.
        /// </summary>
        internal void PopulateRegisterFormatHeader(ECGroupRegisterFormatHeader pGroup)
        {
            pnlRegisterFormatHeader.Visible = false;

            FRegisters = new List<ECSetInputModuleRegisterFormat>();

            if (pGroup != null && pGroup.BestSet is ECSetRegisterFormatHeader)
            {
                FRegisterFormatHeader = pGroup.BestSet as ECSetRegisterFormatHeader;

                pnlRegisterFormatHeader.Visible = EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration);
                cgbRegisterFormatHeader.Checked = pGroup.IsIncluded;

                cbRegisterFormatSelectedInput.Items.Clear();
            }
        }


        /// <summary>
        /// Sets the lock state of every control from the editor's read-only mode, each section's
        /// check box and the amend right. The list and the register input selector depend only on
        /// their section being checked, so inputs can still be browsed in read-only mode. Each
        /// CheckEnabled is set from the amend right, and labels ignore that right.
        /// </summary>
        public override void ApplyMode()
        {
            bool lAuthorised = EGPMUSecurity.CanAmend(ENSecurityItem.InputModuleConfiguration);

            SetState(cgbConfigurationHeader, IsReadOnly);
            cgbConfigurationHeader.CheckEnabled = lAuthorised;

            SetState(lbInput, !cgbConfigurationHeader.Checked);
            SetState(lblInputNumber, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(cbCurrentInput, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(lblFunction, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(cbFunction, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);
            SetState(lblUnits, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(txtUnits, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);

            SetState(grpInitialOffset, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(rbInitialOffsetSet, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);
            SetState(rbInitialOffsetNotSet, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);
            SetState(lblInitialOffsetValue, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(txtInitialOffset, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);

            SetState(lblDebounceTime, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(cbDebounceTime, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);
            SetState(lblTransitionMode, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(cbTransitionMode, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);

            SetState(lblScalingFactor, IsReadOnly || !cgbConfigurationHeader.Checked);
            SetState(txtScalingFactor, IsReadOnly || !cgbConfigurationHeader.Checked || !lAuthorised);

            SetState(cgbInputModuleInstall, IsReadOnly);
            cgbInputModuleInstall.CheckEnabled = lAuthorised;
            SetState(lblInputModuleInstall, IsReadOnly || !cgbInputModuleInstall.Checked);

            SetState(cgbInputModuleSynchronisation, IsReadOnly);
            cgbInputModuleSynchronisation.CheckEnabled = lAuthorised;
            SetState(lblExternalEndOfIntegrationInputMode,IsReadOnly || !cgbInputModuleSynchronisation.Checked);
            SetState(ckExternalEndOfIntegrationInputMode, IsReadOnly || !cgbInputModuleSynchronisation.Checked || !lAuthorised);

            SetState(cgbRegisterFormatHeader, IsReadOnly);
            cgbRegisterFormatHeader.CheckEnabled = lAuthorised;
            SetState(cbRegisterFormatSelectedInput, !cgbRegisterFormatHeader.Checked);
        }


        /// <summary>
        /// Fills captions from the localised strings and attaches a help topic to the configuration
        /// panel when the scheme defines one. Any failure goes to the framework's exception
        /// handler.
        /// </summary>
        private void ECInputModuleEditor_Load(object sender, EventArgs e)
        {
            try
            {
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(pnlConfigurationHeader, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlConfigurationHeader, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                }

                tbpConfiguration.Text = ELInputModule.InputModuleTitle;
                tbpRegisterFormat.Text = ELInputModule.RegisterFormatTitle;

                cgbConfigurationHeader.Text = ELInputModule.ConfigurationTitle;
                cgbRegisterFormatHeader.Text = ELInputModule.RegisterFormatTitle;

                lblInputNumber.Text = ELInputModule.InputNumberLabel;
                lblFunction.Text = ELInputModule.FunctionLabel;
                lblUnits.Text = ELInputModule.UnitsLabel;
                grpInitialOffset.Text = ELInputModule.InitialOffsetLabel;
                lblInitialOffsetValue.Text = ELInputModule.ValueLabel;
                rbInitialOffsetSet.Text = ELInputModule.SetLabel;
                rbInitialOffsetNotSet.Text = ELInputModule.NotSetLabel;
                lblDebounceTime.Text = ELInputModule.DebounceLabel;
                lblTransitionMode.Text = ELInputModule.TransitionModeLabel;
                lblScalingFactor.Text = ELInputModule.ScalingFactorLabel;

                cgbInputModuleInstall.Text = ELInputModule.InputModuleInstallSection;
                lblInputModuleInstall.Text = ELInputModule.InputModuleInstallLabel;

                cgbInputModuleSynchronisation.Text = ELInputModule.InputModuleSynchronisationSection;
                lblExternalEndOfIntegrationInputMode.Text = ELInputModule.ExternalEndOfIntegrationInputModeLabel;

                lblRegisterFormatInputNumber.Text = ELInputModule.InputNumberLabel;
                gbCumulativeRegister.Text = ELInputModule.CumulativeRegisterSection;
                lblCumulativeNumberOfDigits.Text = ELInputModule.CumulativeRegisterNoOfDigitsLabel;
                lblCumulativeNumberOfDecimals.Text = ELInputModule.CumulativeRegisterNoOfDecimalsLabel;
                lblCumulativeDisplayScale.Text = ELInputModule.CumulativeRegisterDisplayScaleLabel;
                lblExampleCumReg.Text = ELInputModule.RegisterExampleLabel;
                lblDisplayedAsCumReg.Text = ELInputModule.RegisterDisplayedAsLabel;

                gbDemandRegisters.Text = ELInputModule.DemandRegisterSection;
                lblDemandNumberOfDigits.Text = ELInputModule.DemandRegisterNoOfDigitsLabel;
                lblDemandNumberOfDecimals.Text = ELInputModule.DemandRegisterNoOfDecimalsLabel;
                lblDemandDisplayScale.Text = ELInputModule.DemandRegisterDisplayScaleLabel;
                lblExampleDemReg.Text = ELInputModule.RegisterExampleLabel;
                lblDisplayedAsDemReg.Text = ELInputModule.RegisterDisplayedAsLabel;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Toggling the configuration section, in either direction, resets every input to Leave
        /// mode and rebuilds the list. It then sets each register's inclusion to the register
        /// section's check box AND the matching input's inclusion, before redisplaying the register
        /// format. FInputs must have an entry for each register index.
        /// </summary>
        private void cgbInputModuleHeader_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FConfigurationHeader.Group.IsIncluded = cgbConfigurationHeader.Checked;

                    foreach (ECSetInputModuleConfiguration lSet in FInputs)
                    {
                        lSet.Mode = ENInputMode.Leave;
                    }

                    RefreshInputList();

                    for (int i = 0; i < FRegisters.Count; i++)
                    {
                        FRegisters[i].Group.IsIncluded = cgbRegisterFormatHeader.Checked && FInputs[i].Group.IsIncluded;
                    }

                    DisplayRegisterFormat();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Writes the register section's inclusion to its header, then gives each register the same
        /// AND of section and input inclusion as the configuration handler, so the register groups
        /// stay consistent with both check boxes.
        /// </summary>
        private void cgbRegisterFormatHeader_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FRegisterFormatHeader.Group.IsIncluded = cgbRegisterFormatHeader.Checked;

                    for (int i = 0; i < FRegisters.Count; i++)
                    {
                        FRegisters[i].Group.IsIncluded = cgbRegisterFormatHeader.Checked && FInputs[i].Group.IsIncluded;
                    }

                    DisplayRegisterFormat();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Shows the selected input only when a configuration set is selected; the -1 selection
        /// raised while RefreshInputList clears the list is skipped.
        /// </summary>
        private void lbInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbInput.SelectedItem is ECSetInputModuleConfiguration)
                    {
                        DisplayInput(lbInput.SelectedItem as ECSetInputModuleConfiguration);
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Forwards a choice from the number combo to the list, whose own handler then displays the
        /// input.
        /// </summary>
        private void cbCurrentInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    lbInput.SelectedIndex = cbCurrentInput.SelectedIndex;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the new function on the current input and rebuilds the list. Because a mode
        /// change can change the input's inclusion and the Pulse-only locking, it then recomputes
        /// register inclusion and redisplays the register format.
        /// </summary>
        private void cbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (lbInput.SelectedItem != null)
                    {
                        FCurrentInput.Mode = (ENInputMode)cbFunction.SelectedValue;
                        
                        RefreshInputList();

                        for (int i = 0; i < FRegisters.Count; i++)
                        {
                            FRegisters[i].Group.IsIncluded = cgbRegisterFormatHeader.Checked && FInputs[i].Group.IsIncluded;
                        }

                        DisplayRegisterFormat();
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// The selected value is the debounce value from the set's own selection list, stored as an
        /// int.
        /// </summary>
        private void cbDebounceTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentInput.Debounce = (int)cbDebounceTime.SelectedValue;
                    RefreshInputList();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// The transition selection is a bool value stored in the set's TransmitionMode.
        /// </summary>
        private void cbTransitionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentInput.TransmitionMode = (bool)cbTransitionMode.SelectedValue;
                    RefreshInputList();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Both radio buttons raise CheckedChanged when the choice flips; only the one becoming
        /// checked writes, so each switch updates OffsetEnabled once.
        /// </summary>
        private void rbInitialOffsetSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (rbInitialOffsetSet.Checked)
                    {
                        FCurrentInput.OffsetEnabled = true;

                        RefreshInputList();
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        private void rbInitialOffsetNotSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (rbInitialOffsetNotSet.Checked)
                    {
                        FCurrentInput.OffsetEnabled = false;

                        RefreshInputList();
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Runs after validation has accepted the text; the typed box converts it to a double
        /// within its 0 to 9.999999999999998E+12 range.
        /// </summary>
        private void txtInitialOffset_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FCurrentInput != null)
                {
                    FCurrentInput.Offset = txtInitialOffset.Get<double>();

                    RefreshInputList();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the unit text, which the designer limits to 6 characters.
        /// </summary>
        private void txtUnits_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FCurrentInput != null)
                {
                    FCurrentInput.Units = txtUnits.Text;

                    RefreshInputList();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the scaling factor, limited by the text box to 0 through 99999.999.
        /// </summary>
        private void txtScalingFactor_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FCurrentInput != null)
                {
                    FCurrentInput.Scaling = txtScalingFactor.Get<double>();

                    RefreshInputList();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Mirrors the install check box into its group's inclusion.
        /// </summary>
        private void cgbInputModuleInstall_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FInputModuleInstall.Group.IsIncluded = cgbInputModuleInstall.Checked;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Mirrors the synchronisation check box into its group's inclusion; the flag inside is
        /// changed only by the handler below.
        /// </summary>
        private void cgbInputModuleSynchronisation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FInputModuleSynchronisation.Group.IsIncluded = cgbInputModuleSynchronisation.Checked;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the external end-of-integration flag on the synchronisation set.
        /// </summary>
        private void ckExternalEndOfIntegrationInputMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FInputModuleSynchronisation.ExternalEndOfIntegrationInputMode = ckExternalEndOfIntegrationInputMode.Checked;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores length as digits minus one, then derives the start from the unchanged decimals as
        /// decimals - length + decimal places. The start is kept only if it is at most 12, decimals
        /// is below digits, and start plus decimals is at most 16. Otherwise the decimals box is
        /// reset from the stored fields. For example, 6 digits, 2 decimals and 3 places give length
        /// 5 and start 0, which passes.
        /// </summary>
        private void nudCumDigits_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentRegister.CumulativeLength = (byte)(nudCumDigits.Value - 1);
                    byte lCumulativeFirst = (byte)(nudCumDecimals.Value - FCurrentRegister.CumulativeLength + FCurrentRegister.CumulativeDecimalPlaces);
                    if (lCumulativeFirst <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        lCumulativeFirst + nudCumDecimals.Value <= 16
                       )
                        FCurrentRegister.CumulativeFirst = lCumulativeFirst;
                    else
                        nudCumDecimals.Value = FCurrentRegister.CumulativeFirst + FCurrentRegister.CumulativeLength - FCurrentRegister.CumulativeDecimalPlaces;
                    
                    RefreshCumulativeDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Derives the start from the new decimals as decimals - length + decimal places, with the
        /// same three limits as the digits handler. A rejected value is replaced by the one implied
        /// by the stored fields, and that reset raises this handler again with a value that maps
        /// back to the stored start.
        /// </summary>
        private void nudCumDecimals_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    byte lCumulativeFirst = (byte)(nudCumDecimals.Value - FCurrentRegister.CumulativeLength + FCurrentRegister.CumulativeDecimalPlaces);
                    if (lCumulativeFirst <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        lCumulativeFirst + nudCumDecimals.Value <= 16
                       )
                        FCurrentRegister.CumulativeFirst = lCumulativeFirst;
                    else
                        nudCumDecimals.Value = FCurrentRegister.CumulativeFirst + FCurrentRegister.CumulativeLength - FCurrentRegister.CumulativeDecimalPlaces;
                    
                    RefreshCumulativeDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the chosen number of decimal places first, so the start derived next uses it. For
        /// example, length 5, 2 decimals and a new scale of 4 places give start 1. A rejected start
        /// resets the decimals box instead.
        /// </summary>
        private void cbCumulativeDisplayScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentRegister.CumulativeDecimalPlaces = (byte)cbCumulativeDisplayScale.SelectedValue;
                    byte lCumulativeFirst = (byte)(nudCumDecimals.Value - FCurrentRegister.CumulativeLength + FCurrentRegister.CumulativeDecimalPlaces);
                    if (lCumulativeFirst <= 12 &&
                        nudCumDecimals.Value < nudCumDigits.Value &&
                        lCumulativeFirst + nudCumDecimals.Value <= 16
                       )
                        FCurrentRegister.CumulativeFirst = lCumulativeFirst;
                    else
                        nudCumDecimals.Value = FCurrentRegister.CumulativeFirst + FCurrentRegister.CumulativeLength - FCurrentRegister.CumulativeDecimalPlaces;

                    RefreshCumulativeDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Demand version of the digits rule with tighter bounds: the start must lie between 2 and
        /// 12, and start plus decimals must be at most 14. For example, length 5, 3 decimals and 4
        /// places give start 2, which is accepted.
        /// </summary>
        private void nudDemDigits_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentRegister.DemandLength = (byte)(nudDemDigits.Value - 1);
                    byte lDemFirst = (byte)(nudDemDecimals.Value - FCurrentRegister.DemandLength + FCurrentRegister.DemandDecimalPlaces);
                    if (lDemFirst >= 2 && lDemFirst <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        lDemFirst + nudDemDecimals.Value <= 14
                        )
                        FCurrentRegister.DemandFirst = lDemFirst;
                    else
                        nudDemDecimals.Value = FCurrentRegister.DemandFirst + FCurrentRegister.DemandLength - FCurrentRegister.DemandDecimalPlaces;

                    RefreshDemandDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Derives the demand start from the new decimals under the 2 to 12 and at-most-14 limits.
        /// A rejected value is reset from the stored start, length and decimal places.
        /// </summary>
        private void nudDemDecimals_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    byte lDemFirst = (byte)(nudDemDecimals.Value - FCurrentRegister.DemandLength + FCurrentRegister.DemandDecimalPlaces);
                    if (lDemFirst >= 2 && lDemFirst <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        lDemFirst + nudDemDecimals.Value <= 14
                        )
                        FCurrentRegister.DemandFirst = lDemFirst;
                    else
                        nudDemDecimals.Value = FCurrentRegister.DemandFirst + FCurrentRegister.DemandLength - FCurrentRegister.DemandDecimalPlaces;

                    RefreshDemandDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Stores the demand decimal places, then re-derives and checks the demand start as the
        /// other demand handlers do, before refreshing the displayed text.
        /// </summary>
        private void cbDemandDisplayScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCurrentRegister.DemandDecimalPlaces = (byte)cbDemandDisplayScale.SelectedValue;
                    byte lDemFirst = (byte)(nudDemDecimals.Value - FCurrentRegister.DemandLength + FCurrentRegister.DemandDecimalPlaces);
                    if (lDemFirst >= 2 && lDemFirst <= 12 &&
                        nudDemDecimals.Value < nudDemDigits.Value &&
                        lDemFirst + nudDemDecimals.Value <= 14
                        )
                        FCurrentRegister.DemandFirst = lDemFirst;
                    else
                        nudDemDecimals.Value = FCurrentRegister.DemandFirst + FCurrentRegister.DemandLength - FCurrentRegister.DemandDecimalPlaces;

                    RefreshDemandDisplayedAs();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Redisplays the register format for the newly chosen input.
        /// </summary>
        private void cbRegisterFormatSelectedInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    DisplayRegisterFormat();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }


        /// <summary>
        /// Disposes the designer component container, which owns the typed boxes, combos and
        /// spinners created with it, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: it creates the controls, nests the section panels and group boxes in
        /// the two tab pages, sets initial ranges and captions, and wires every change event to the
        /// handlers above. Layout is suspended until all of it is in place.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlConfigurationHeader = new Panel();
            cgbConfigurationHeader = new ECCheckedGroupBox();
            grpInitialOffset = new GroupBox();
            lblInitialOffsetValue = new Label();
            txtInitialOffset = new ECTypedTextBox(components);
            rbInitialOffsetNotSet = new RadioButton();
            rbInitialOffsetSet = new RadioButton();
            txtScalingFactor = new ECTypedTextBox(components);
            txtUnits = new ECTypedTextBox(components);
            lblUnits = new Label();
            lblTransitionMode = new Label();
            lblDebounceTime = new Label();
            lblFunction = new Label();
            lblInputNumber = new Label();
            cbTransitionMode = new ECReadOnlyComboBox(components);
            cbDebounceTime = new ECReadOnlyComboBox(components);
            lblScalingFactor = new Label();
            cbFunction = new ECReadOnlyComboBox(components);
            cbCurrentInput = new ECReadOnlyComboBox(components);
            lbInput = new ListBox();
            tbcInputModule = new TabControl();
            tbpConfiguration = new ECCheckedTabPage();
            pnlInputModuleSynchronisation = new Panel();
            cgbInputModuleSynchronisation = new ECCheckedGroupBox();
            ckExternalEndOfIntegrationInputMode = new ECReadOnlyCheckBox(components);
            lblExternalEndOfIntegrationInputMode = new Label();
            pnlInputModuleInstall = new Panel();
            cgbInputModuleInstall = new ECCheckedGroupBox();
            lblInputModuleInstall = new Label();
            tbpRegisterFormat = new ECCheckedTabPage();
            pnlRegisterFormatHeader = new Panel();
            cgbRegisterFormatHeader = new ECCheckedGroupBox();
            gbCumulativeRegister = new GroupBox();
            lblDisplayedAsCumReg = new Label();
            lblCumulativeNumberOfDigits = new Label();
            lblExampleCumReg = new Label();
            txtDisplayedAsCumReg = new ECTypedTextBox(components);
            nudCumDigits = new ECReadOnlyNumericUpDown(components);
            lblCumulativeDisplayScale = new Label();
            lblCumulativeNumberOfDecimals = new Label();
            cbCumulativeDisplayScale = new ECReadOnlyComboBox(components);
            txtExampleCumReg = new ECTypedTextBox(components);
            nudCumDecimals = new ECReadOnlyNumericUpDown(components);
            gbDemandRegisters = new GroupBox();
            txtDisplayedAsDemReg = new ECTypedTextBox(components);
            lblDisplayedAsDemReg = new Label();
            txtExampleDemReg = new ECTypedTextBox(components);
            lblExampleDemReg = new Label();
            cbDemandDisplayScale = new ECReadOnlyComboBox(components);
            lblDemandDisplayScale = new Label();
            lblDemandNumberOfDecimals = new Label();
            nudDemDecimals = new ECReadOnlyNumericUpDown(components);
            lblDemandNumberOfDigits = new Label();
            nudDemDigits = new ECReadOnlyNumericUpDown(components);
            lblRegisterFormatFunctionLabel = new Label();
            cbRegisterFormatSelectedInput = new ECReadOnlyComboBox(components);
            lblRegisterFormatInputNumber = new Label();
            lblRegisterFormatFunction = new Label();
            pnlConfigurationHeader.SuspendLayout();
            cgbConfigurationHeader.SuspendLayout();
            grpInitialOffset.SuspendLayout();
            tbcInputModule.SuspendLayout();
            tbpConfiguration.SuspendLayout();
            pnlInputModuleSynchronisation.SuspendLayout();
            cgbInputModuleSynchronisation.SuspendLayout();
            pnlInputModuleInstall.SuspendLayout();
            cgbInputModuleInstall.SuspendLayout();
            tbpRegisterFormat.SuspendLayout();
            pnlRegisterFormatHeader.SuspendLayout();
            cgbRegisterFormatHeader.SuspendLayout();
            gbCumulativeRegister.SuspendLayout();
            ((ISupportInitialize)nudCumDigits).BeginInit();
            ((ISupportInitialize)nudCumDecimals).BeginInit();
            gbDemandRegisters.SuspendLayout();
            ((ISupportInitialize)nudDemDecimals).BeginInit();
            ((ISupportInitialize)nudDemDigits).BeginInit();
            SuspendLayout();
            // 
            // pnlConfigurationHeader
            // 
            pnlConfigurationHeader.AutoSize = true;
            pnlConfigurationHeader.Controls.Add(cgbConfigurationHeader);
            pnlConfigurationHeader.Dock = DockStyle.Top;
            pnlConfigurationHeader.Location = new Point(3, 3);
            pnlConfigurationHeader.Name = "pnlConfigurationHeader";
            pnlConfigurationHeader.Padding = new Padding(4);
            pnlConfigurationHeader.Size = new Size(618, 256);
            pnlConfigurationHeader.TabIndex = 1;
            // 
            // cgbConfigurationHeader
            // 
            cgbConfigurationHeader.AutoSize = true;
            cgbConfigurationHeader.Checked = false;
            cgbConfigurationHeader.CheckEnabled = true;
            cgbConfigurationHeader.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            cgbConfigurationHeader.CheckVisible = true;
            cgbConfigurationHeader.Controls.Add(grpInitialOffset);
            cgbConfigurationHeader.Controls.Add(txtScalingFactor);
            cgbConfigurationHeader.Controls.Add(txtUnits);
            cgbConfigurationHeader.Controls.Add(lblUnits);
            cgbConfigurationHeader.Controls.Add(lblTransitionMode);
            cgbConfigurationHeader.Controls.Add(lblDebounceTime);
            cgbConfigurationHeader.Controls.Add(lblFunction);
            cgbConfigurationHeader.Controls.Add(lblInputNumber);
            cgbConfigurationHeader.Controls.Add(cbTransitionMode);
            cgbConfigurationHeader.Controls.Add(cbDebounceTime);
            cgbConfigurationHeader.Controls.Add(lblScalingFactor);
            cgbConfigurationHeader.Controls.Add(cbFunction);
            cgbConfigurationHeader.Controls.Add(cbCurrentInput);
            cgbConfigurationHeader.Controls.Add(lbInput);
            cgbConfigurationHeader.Dock = DockStyle.Top;
            cgbConfigurationHeader.Location = new Point(4, 4);
            cgbConfigurationHeader.Name = "cgbConfigurationHeader";
            cgbConfigurationHeader.Size = new Size(610, 248);
            cgbConfigurationHeader.TabIndex = 0;
            cgbConfigurationHeader.TabStop = false;
            cgbConfigurationHeader.Text = "Input Module Configuration";
            cgbConfigurationHeader.CheckedChanged += new EventHandler(cgbInputModuleHeader_CheckedChanged);
            // 
            // grpInitialOffset
            // 
            grpInitialOffset.Controls.Add(lblInitialOffsetValue);
            grpInitialOffset.Controls.Add(txtInitialOffset);
            grpInitialOffset.Controls.Add(rbInitialOffsetNotSet);
            grpInitialOffset.Controls.Add(rbInitialOffsetSet);
            grpInitialOffset.Location = new Point(9, 129);
            grpInitialOffset.Name = "grpInitialOffset";
            grpInitialOffset.Size = new Size(213, 100);
            grpInitialOffset.TabIndex = 7;
            grpInitialOffset.TabStop = false;
            grpInitialOffset.Text = "InitialOffset";
            // 
            // lblInitialOffsetValue
            // 
            lblInitialOffsetValue.AutoSize = true;
            lblInitialOffsetValue.Location = new Point(88, 21);
            lblInitialOffsetValue.Name = "lblInitialOffsetValue";
            lblInitialOffsetValue.Size = new Size(34, 13);
            lblInitialOffsetValue.TabIndex = 6;
            lblInitialOffsetValue.Text = "Value";
            // 
            // txtInitialOffset
            // 
            txtInitialOffset.AllowBlank = true;
            txtInitialOffset.DataType = ENTTBDataType.Float;
            txtInitialOffset.DecimalPlaces = 3;
            txtInitialOffset.ErrorIndicator = null;
            txtInitialOffset.Location = new Point(125, 18);
            txtInitialOffset.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtInitialOffset.MaxValue = 9.999999999999998E+12;
            txtInitialOffset.MinDateTime = new DateTime(0L);
            txtInitialOffset.MinValue = 0D;
            txtInitialOffset.Name = "txtInitialOffset";
            txtInitialOffset.ShowHoursIfZero = false;
            txtInitialOffset.ShowSeconds = true;
            txtInitialOffset.Size = new Size(82, 20);
            txtInitialOffset.TabIndex = 1;
            txtInitialOffset.Validated += new EventHandler(txtInitialOffset_Validated);
            // 
            // rbInitialOffsetNotSet
            // 
            rbInitialOffsetNotSet.AutoSize = true;
            rbInitialOffsetNotSet.Location = new Point(6, 66);
            rbInitialOffsetNotSet.Name = "rbInitialOffsetNotSet";
            rbInitialOffsetNotSet.Size = new Size(82, 17);
            rbInitialOffsetNotSet.TabIndex = 0;
            rbInitialOffsetNotSet.TabStop = true;
            rbInitialOffsetNotSet.Text = "LeaveAlone";
            rbInitialOffsetNotSet.UseVisualStyleBackColor = true;
            rbInitialOffsetNotSet.CheckedChanged += new EventHandler(rbInitialOffsetNotSet_CheckedChanged);
            // 
            // rbInitialOffsetSet
            // 
            rbInitialOffsetSet.AutoSize = true;
            rbInitialOffsetSet.Location = new Point(6, 19);
            rbInitialOffsetSet.Name = "rbInitialOffsetSet";
            rbInitialOffsetSet.Size = new Size(41, 17);
            rbInitialOffsetSet.TabIndex = 0;
            rbInitialOffsetSet.TabStop = true;
            rbInitialOffsetSet.Text = "Set";
            rbInitialOffsetSet.UseVisualStyleBackColor = true;
            rbInitialOffsetSet.CheckedChanged += new EventHandler(rbInitialOffsetSet_CheckedChanged);
            // 
            // txtScalingFactor
            // 
            txtScalingFactor.AllowBlank = true;
            txtScalingFactor.DataType = ENTTBDataType.Float;
            txtScalingFactor.DecimalPlaces = 3;
            txtScalingFactor.ErrorIndicator = null;
            txtScalingFactor.Location = new Point(347, 196);
            txtScalingFactor.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtScalingFactor.MaxValue = 99999.999D;
            txtScalingFactor.MinDateTime = new DateTime(0L);
            txtScalingFactor.MinValue = 0D;
            txtScalingFactor.Name = "txtScalingFactor";
            txtScalingFactor.ShowHoursIfZero = false;
            txtScalingFactor.ShowSeconds = true;
            txtScalingFactor.Size = new Size(90, 20);
            txtScalingFactor.TabIndex = 6;
            txtScalingFactor.Validated += new EventHandler(txtScalingFactor_Validated);
            // 
            // txtUnits
            // 
            txtUnits.AllowBlank = true;
            txtUnits.DataType = ENTTBDataType.Text;
            txtUnits.DecimalPlaces = 2;
            txtUnits.ErrorIndicator = null;
            txtUnits.Location = new Point(490, 85);
            txtUnits.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtUnits.MaxLength = 6;
            txtUnits.MaxValue = double.MaxValue;
            txtUnits.MinDateTime = new DateTime(0L);
            txtUnits.MinValue = double.MinValue;
            txtUnits.Name = "txtUnits";
            txtUnits.ShowHoursIfZero = false;
            txtUnits.ShowSeconds = true;
            txtUnits.Size = new Size(100, 20);
            txtUnits.TabIndex = 6;
            txtUnits.Validated += new EventHandler(txtUnits_Validated);
            // 
            // lblUnits
            // 
            lblUnits.AutoSize = true;
            lblUnits.Location = new Point(453, 88);
            lblUnits.Name = "lblUnits";
            lblUnits.Size = new Size(31, 13);
            lblUnits.TabIndex = 5;
            lblUnits.Text = "Units";
            // 
            // lblTransitionMode
            // 
            lblTransitionMode.AutoSize = true;
            lblTransitionMode.Location = new Point(258, 166);
            lblTransitionMode.Name = "lblTransitionMode";
            lblTransitionMode.Size = new Size(83, 13);
            lblTransitionMode.TabIndex = 5;
            lblTransitionMode.Text = "Transition Mode";
            // 
            // lblDebounceTime
            // 
            lblDebounceTime.AutoSize = true;
            lblDebounceTime.Location = new Point(236, 133);
            lblDebounceTime.Name = "lblDebounceTime";
            lblDebounceTime.Size = new Size(105, 13);
            lblDebounceTime.TabIndex = 5;
            lblDebounceTime.Text = "Debounce Time (ms)";
            // 
            // lblFunction
            // 
            lblFunction.AutoSize = true;
            lblFunction.Location = new Point(197, 88);
            lblFunction.Name = "lblFunction";
            lblFunction.Size = new Size(48, 13);
            lblFunction.TabIndex = 5;
            lblFunction.Text = "Function";
            // 
            // lblInputNumber
            // 
            lblInputNumber.AutoSize = true;
            lblInputNumber.Location = new Point(6, 88);
            lblInputNumber.Name = "lblInputNumber";
            lblInputNumber.Size = new Size(24, 13);
            lblInputNumber.TabIndex = 5;
            lblInputNumber.Text = "No.";
            // 
            // cbTransitionMode
            // 
            cbTransitionMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTransitionMode.FormattingEnabled = true;
            cbTransitionMode.Location = new Point(347, 163);
            cbTransitionMode.Name = "cbTransitionMode";
            cbTransitionMode.ReadOnly = false;
            cbTransitionMode.Size = new Size(90, 21);
            cbTransitionMode.TabIndex = 4;
            cbTransitionMode.SelectedIndexChanged += new EventHandler(cbTransitionMode_SelectedIndexChanged);
            // 
            // cbDebounceTime
            // 
            cbDebounceTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDebounceTime.FormattingEnabled = true;
            cbDebounceTime.Location = new Point(347, 130);
            cbDebounceTime.Name = "cbDebounceTime";
            cbDebounceTime.ReadOnly = false;
            cbDebounceTime.Size = new Size(90, 21);
            cbDebounceTime.TabIndex = 4;
            cbDebounceTime.SelectedIndexChanged += new EventHandler(cbDebounceTime_SelectedIndexChanged);
            // 
            // lblScalingFactor
            // 
            lblScalingFactor.AutoSize = true;
            lblScalingFactor.Location = new Point(299, 199);
            lblScalingFactor.Name = "lblScalingFactor";
            lblScalingFactor.Size = new Size(42, 13);
            lblScalingFactor.TabIndex = 5;
            lblScalingFactor.Text = "Scaling";
            // 
            // cbFunction
            // 
            cbFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFunction.FormattingEnabled = true;
            cbFunction.Location = new Point(251, 85);
            cbFunction.Name = "cbFunction";
            cbFunction.ReadOnly = false;
            cbFunction.Size = new Size(147, 21);
            cbFunction.TabIndex = 4;
            cbFunction.SelectedIndexChanged += new EventHandler(cbFunction_SelectedIndexChanged);
            // 
            // cbCurrentInput
            // 
            cbCurrentInput.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCurrentInput.FormattingEnabled = true;
            cbCurrentInput.Location = new Point(47, 85);
            cbCurrentInput.Name = "cbCurrentInput";
            cbCurrentInput.ReadOnly = false;
            cbCurrentInput.Size = new Size(120, 21);
            cbCurrentInput.TabIndex = 4;
            cbCurrentInput.SelectedIndexChanged += new EventHandler(cbCurrentInput_SelectedIndexChanged);
            // 
            // lbInput
            // 
            lbInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbInput.FormattingEnabled = true;
            lbInput.Location = new Point(3, 23);
            lbInput.Name = "lbInput";
            lbInput.Size = new Size(604, 56);
            lbInput.TabIndex = 2;
            lbInput.SelectedIndexChanged += new EventHandler(lbInput_SelectedIndexChanged);
            // 
            // tbcInputModule
            // 
            tbcInputModule.Controls.Add(tbpConfiguration);
            tbcInputModule.Controls.Add(tbpRegisterFormat);
            tbcInputModule.Dock = DockStyle.Fill;
            tbcInputModule.Location = new Point(4, 4);
            tbcInputModule.Name = "tbcInputModule";
            tbcInputModule.SelectedIndex = 0;
            tbcInputModule.Size = new Size(632, 490);
            tbcInputModule.TabIndex = 2;
            // 
            // tbpConfiguration
            // 
            tbpConfiguration.Controls.Add(pnlInputModuleSynchronisation);
            tbpConfiguration.Controls.Add(pnlInputModuleInstall);
            tbpConfiguration.Controls.Add(pnlConfigurationHeader);
            tbpConfiguration.Groups = null;
            tbpConfiguration.Location = new Point(4, 22);
            tbpConfiguration.Name = "tbpConfiguration";
            tbpConfiguration.Padding = new Padding(3);
            tbpConfiguration.Size = new Size(624, 464);
            tbpConfiguration.TabControls = null;
            tbpConfiguration.TabIndex = 0;
            tbpConfiguration.Text = "Input Module";
            tbpConfiguration.UseVisualStyleBackColor = true;
            // 
            // pnlInputModuleSynchronisation
            // 
            pnlInputModuleSynchronisation.Controls.Add(cgbInputModuleSynchronisation);
            pnlInputModuleSynchronisation.Dock = DockStyle.Top;
            pnlInputModuleSynchronisation.Location = new Point(3, 352);
            pnlInputModuleSynchronisation.Name = "pnlInputModuleSynchronisation";
            pnlInputModuleSynchronisation.Padding = new Padding(4);
            pnlInputModuleSynchronisation.Size = new Size(618, 64);
            pnlInputModuleSynchronisation.TabIndex = 19;
            // 
            // cgbInputModuleSynchronisation
            // 
            cgbInputModuleSynchronisation.Checked = false;
            cgbInputModuleSynchronisation.CheckEnabled = true;
            cgbInputModuleSynchronisation.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            cgbInputModuleSynchronisation.CheckVisible = true;
            cgbInputModuleSynchronisation.Controls.Add(ckExternalEndOfIntegrationInputMode);
            cgbInputModuleSynchronisation.Controls.Add(lblExternalEndOfIntegrationInputMode);
            cgbInputModuleSynchronisation.Dock = DockStyle.Fill;
            cgbInputModuleSynchronisation.Location = new Point(4, 4);
            cgbInputModuleSynchronisation.Name = "cgbInputModuleSynchronisation";
            cgbInputModuleSynchronisation.Size = new Size(610, 56);
            cgbInputModuleSynchronisation.TabIndex = 0;
            cgbInputModuleSynchronisation.TabStop = false;
            cgbInputModuleSynchronisation.Text = "Integration Period Reset Synchronization";
            cgbInputModuleSynchronisation.CheckedChanged += new EventHandler(cgbInputModuleSynchronisation_CheckedChanged);
            // 
            // ckExternalEndOfIntegrationInputMode
            // 
            ckExternalEndOfIntegrationInputMode.AutoSize = true;
            ckExternalEndOfIntegrationInputMode.Location = new Point(14, 24);
            ckExternalEndOfIntegrationInputMode.Name = "ckExternalEndOfIntegrationInputMode";
            ckExternalEndOfIntegrationInputMode.ReadOnly = false;
            ckExternalEndOfIntegrationInputMode.Size = new Size(15, 14);
            ckExternalEndOfIntegrationInputMode.TabIndex = 2;
            ckExternalEndOfIntegrationInputMode.UseVisualStyleBackColor = true;
            ckExternalEndOfIntegrationInputMode.CheckedChanged += new EventHandler(ckExternalEndOfIntegrationInputMode_CheckedChanged);
            // 
            // lblExternalEndOfIntegrationInputMode
            // 
            lblExternalEndOfIntegrationInputMode.AutoSize = true;
            lblExternalEndOfIntegrationInputMode.Location = new Point(35, 24);
            lblExternalEndOfIntegrationInputMode.Name = "lblExternalEndOfIntegrationInputMode";
            lblExternalEndOfIntegrationInputMode.Size = new Size(89, 13);
            lblExternalEndOfIntegrationInputMode.TabIndex = 1;
            lblExternalEndOfIntegrationInputMode.Text = "Enable Detection";
            // 
            // pnlInputModuleInstall
            // 
            pnlInputModuleInstall.Controls.Add(cgbInputModuleInstall);
            pnlInputModuleInstall.Dock = DockStyle.Top;
            pnlInputModuleInstall.Location = new Point(3, 259);
            pnlInputModuleInstall.Name = "pnlInputModuleInstall";
            pnlInputModuleInstall.Padding = new Padding(4);
            pnlInputModuleInstall.Size = new Size(618, 93);
            pnlInputModuleInstall.TabIndex = 18;
            // 
            // cgbInputModuleInstall
            // 
            cgbInputModuleInstall.Checked = false;
            cgbInputModuleInstall.CheckEnabled = true;
            cgbInputModuleInstall.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            cgbInputModuleInstall.CheckVisible = true;
            cgbInputModuleInstall.Controls.Add(lblInputModuleInstall);
            cgbInputModuleInstall.Dock = DockStyle.Fill;
            cgbInputModuleInstall.Location = new Point(4, 4);
            cgbInputModuleInstall.Name = "cgbInputModuleInstall";
            cgbInputModuleInstall.Size = new Size(610, 85);
            cgbInputModuleInstall.TabIndex = 0;
            cgbInputModuleInstall.TabStop = false;
            cgbInputModuleInstall.Text = "Install and Configure Module";
            cgbInputModuleInstall.CheckedChanged += new EventHandler(cgbInputModuleInstall_CheckedChanged);
            // 
            // lblInputModuleInstall
            // 
            lblInputModuleInstall.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblInputModuleInstall.Location = new Point(14, 24);
            lblInputModuleInstall.Name = "lblInputModuleInstall";
            lblInputModuleInstall.Size = new Size(590, 58);
            lblInputModuleInstall.TabIndex = 1;
            lblInputModuleInstall.Text = "Allow an input module to be installed and configured or to be removed.";
            // 
            // tbpRegisterFormat
            // 
            tbpRegisterFormat.Controls.Add(pnlRegisterFormatHeader);
            tbpRegisterFormat.Groups = null;
            tbpRegisterFormat.Location = new Point(4, 22);
            tbpRegisterFormat.Name = "tbpRegisterFormat";
            tbpRegisterFormat.Padding = new Padding(3);
            tbpRegisterFormat.Size = new Size(624, 464);
            tbpRegisterFormat.TabControls = null;
            tbpRegisterFormat.TabIndex = 1;
            tbpRegisterFormat.Text = "Register Format";
            tbpRegisterFormat.UseVisualStyleBackColor = true;
            // 
            // pnlRegisterFormatHeader
            // 
            pnlRegisterFormatHeader.AutoSize = true;
            pnlRegisterFormatHeader.Controls.Add(cgbRegisterFormatHeader);
            pnlRegisterFormatHeader.Dock = DockStyle.Top;
            pnlRegisterFormatHeader.Location = new Point(3, 3);
            pnlRegisterFormatHeader.Name = "pnlRegisterFormatHeader";
            pnlRegisterFormatHeader.Padding = new Padding(4);
            pnlRegisterFormatHeader.Size = new Size(618, 309);
            pnlRegisterFormatHeader.TabIndex = 2;
            // 
            // cgbRegisterFormatHeader
            // 
            cgbRegisterFormatHeader.AutoSize = true;
            cgbRegisterFormatHeader.Checked = false;
            cgbRegisterFormatHeader.CheckEnabled = true;
            cgbRegisterFormatHeader.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            cgbRegisterFormatHeader.CheckVisible = true;
            cgbRegisterFormatHeader.Controls.Add(gbCumulativeRegister);
            cgbRegisterFormatHeader.Controls.Add(gbDemandRegisters);
            cgbRegisterFormatHeader.Controls.Add(lblRegisterFormatFunctionLabel);
            cgbRegisterFormatHeader.Controls.Add(cbRegisterFormatSelectedInput);
            cgbRegisterFormatHeader.Controls.Add(lblRegisterFormatInputNumber);
            cgbRegisterFormatHeader.Controls.Add(lblRegisterFormatFunction);
            cgbRegisterFormatHeader.Dock = DockStyle.Top;
            cgbRegisterFormatHeader.Location = new Point(4, 4);
            cgbRegisterFormatHeader.Name = "cgbRegisterFormatHeader";
            cgbRegisterFormatHeader.Size = new Size(610, 301);
            cgbRegisterFormatHeader.TabIndex = 0;
            cgbRegisterFormatHeader.TabStop = false;
            cgbRegisterFormatHeader.Text = "Register Format";
            cgbRegisterFormatHeader.CheckedChanged += new EventHandler(cgbRegisterFormatHeader_CheckedChanged);
            // 
            // gbCumulativeRegister
            // 
            gbCumulativeRegister.Controls.Add(lblDisplayedAsCumReg);
            gbCumulativeRegister.Controls.Add(lblCumulativeNumberOfDigits);
            gbCumulativeRegister.Controls.Add(lblExampleCumReg);
            gbCumulativeRegister.Controls.Add(txtDisplayedAsCumReg);
            gbCumulativeRegister.Controls.Add(nudCumDigits);
            gbCumulativeRegister.Controls.Add(lblCumulativeDisplayScale);
            gbCumulativeRegister.Controls.Add(lblCumulativeNumberOfDecimals);
            gbCumulativeRegister.Controls.Add(cbCumulativeDisplayScale);
            gbCumulativeRegister.Controls.Add(txtExampleCumReg);
            gbCumulativeRegister.Controls.Add(nudCumDecimals);
            gbCumulativeRegister.Location = new Point(6, 79);
            gbCumulativeRegister.Name = "gbCumulativeRegister";
            gbCumulativeRegister.Size = new Size(272, 203);
            gbCumulativeRegister.TabIndex = 8;
            gbCumulativeRegister.TabStop = false;
            gbCumulativeRegister.Text = "Cumulative registers";
            // 
            // lblDisplayedAsCumReg
            // 
            lblDisplayedAsCumReg.AutoSize = true;
            lblDisplayedAsCumReg.Location = new Point(6, 162);
            lblDisplayedAsCumReg.Name = "lblDisplayedAsCumReg";
            lblDisplayedAsCumReg.Size = new Size(68, 13);
            lblDisplayedAsCumReg.TabIndex = 8;
            lblDisplayedAsCumReg.Text = "Displayed As";
            // 
            // lblCumulativeNumberOfDigits
            // 
            lblCumulativeNumberOfDigits.AutoSize = true;
            lblCumulativeNumberOfDigits.Location = new Point(6, 51);
            lblCumulativeNumberOfDigits.Name = "lblCumulativeNumberOfDigits";
            lblCumulativeNumberOfDigits.Size = new Size(83, 13);
            lblCumulativeNumberOfDigits.TabIndex = 0;
            lblCumulativeNumberOfDigits.Text = "Number of digits";
            // 
            // lblExampleCumReg
            // 
            lblExampleCumReg.AutoSize = true;
            lblExampleCumReg.Location = new Point(6, 133);
            lblExampleCumReg.Name = "lblExampleCumReg";
            lblExampleCumReg.Size = new Size(119, 13);
            lblExampleCumReg.TabIndex = 6;
            lblExampleCumReg.Text = "Example Register Value";
            // 
            // txtDisplayedAsCumReg
            // 
            txtDisplayedAsCumReg.AllowBlank = true;
            txtDisplayedAsCumReg.BackColor = Color.Black;
            txtDisplayedAsCumReg.DataType = ENTTBDataType.Text;
            txtDisplayedAsCumReg.DecimalPlaces = 2;
            txtDisplayedAsCumReg.ErrorIndicator = null;
            txtDisplayedAsCumReg.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDisplayedAsCumReg.ForeColor = Color.Yellow;
            txtDisplayedAsCumReg.Location = new Point(154, 154);
            txtDisplayedAsCumReg.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtDisplayedAsCumReg.MaxValue = double.MaxValue;
            txtDisplayedAsCumReg.MinDateTime = new DateTime(0L);
            txtDisplayedAsCumReg.MinValue = double.MinValue;
            txtDisplayedAsCumReg.Name = "txtDisplayedAsCumReg";
            txtDisplayedAsCumReg.ReadOnly = true;
            txtDisplayedAsCumReg.ShowHoursIfZero = false;
            txtDisplayedAsCumReg.ShowSeconds = true;
            txtDisplayedAsCumReg.Size = new Size(109, 26);
            txtDisplayedAsCumReg.TabIndex = 9;
            txtDisplayedAsCumReg.Text = "567890 k";
            txtDisplayedAsCumReg.TextAlign = HorizontalAlignment.Center;
            // 
            // nudCumDigits
            // 
            nudCumDigits.Location = new Point(154, 49);
            nudCumDigits.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            nudCumDigits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudCumDigits.Name = "nudCumDigits";
            nudCumDigits.Size = new Size(43, 20);
            nudCumDigits.TabIndex = 1;
            nudCumDigits.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudCumDigits.ValueChanged += new EventHandler(nudCumDigits_ValueChanged);
            // 
            // lblCumulativeDisplayScale
            // 
            lblCumulativeDisplayScale.AutoSize = true;
            lblCumulativeDisplayScale.Location = new Point(6, 104);
            lblCumulativeDisplayScale.Name = "lblCumulativeDisplayScale";
            lblCumulativeDisplayScale.Size = new Size(69, 13);
            lblCumulativeDisplayScale.TabIndex = 4;
            lblCumulativeDisplayScale.Text = "Display scale";
            // 
            // lblCumulativeNumberOfDecimals
            // 
            lblCumulativeNumberOfDecimals.AutoSize = true;
            lblCumulativeNumberOfDecimals.Location = new Point(6, 77);
            lblCumulativeNumberOfDecimals.Name = "lblCumulativeNumberOfDecimals";
            lblCumulativeNumberOfDecimals.Size = new Size(100, 13);
            lblCumulativeNumberOfDecimals.TabIndex = 2;
            lblCumulativeNumberOfDecimals.Text = "Number of decimals";
            // 
            // cbCumulativeDisplayScale
            // 
            cbCumulativeDisplayScale.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCumulativeDisplayScale.FormattingEnabled = true;
            cbCumulativeDisplayScale.Location = new Point(154, 101);
            cbCumulativeDisplayScale.Name = "cbCumulativeDisplayScale";
            cbCumulativeDisplayScale.ReadOnly = false;
            cbCumulativeDisplayScale.Size = new Size(68, 21);
            cbCumulativeDisplayScale.TabIndex = 5;
            cbCumulativeDisplayScale.SelectedIndexChanged += new EventHandler(cbCumulativeDisplayScale_SelectedIndexChanged);
            // 
            // txtExampleCumReg
            // 
            txtExampleCumReg.AllowBlank = true;
            txtExampleCumReg.DataType = ENTTBDataType.Text;
            txtExampleCumReg.DecimalPlaces = 2;
            txtExampleCumReg.ErrorIndicator = null;
            txtExampleCumReg.Location = new Point(154, 128);
            txtExampleCumReg.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtExampleCumReg.MaxValue = double.MaxValue;
            txtExampleCumReg.MinDateTime = new DateTime(0L);
            txtExampleCumReg.MinValue = double.MinValue;
            txtExampleCumReg.Name = "txtExampleCumReg";
            txtExampleCumReg.ReadOnly = true;
            txtExampleCumReg.ShowHoursIfZero = false;
            txtExampleCumReg.ShowSeconds = true;
            txtExampleCumReg.Size = new Size(109, 20);
            txtExampleCumReg.TabIndex = 7;
            txtExampleCumReg.Text = "1234567890123.456";
            txtExampleCumReg.TextAlign = HorizontalAlignment.Center;
            // 
            // nudCumDecimals
            // 
            nudCumDecimals.Location = new Point(154, 75);
            nudCumDecimals.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            nudCumDecimals.Name = "nudCumDecimals";
            nudCumDecimals.Size = new Size(43, 20);
            nudCumDecimals.TabIndex = 3;
            nudCumDecimals.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudCumDecimals.ValueChanged += new EventHandler(nudCumDecimals_ValueChanged);
            // 
            // gbDemandRegisters
            // 
            gbDemandRegisters.Controls.Add(txtDisplayedAsDemReg);
            gbDemandRegisters.Controls.Add(lblDisplayedAsDemReg);
            gbDemandRegisters.Controls.Add(txtExampleDemReg);
            gbDemandRegisters.Controls.Add(lblExampleDemReg);
            gbDemandRegisters.Controls.Add(cbDemandDisplayScale);
            gbDemandRegisters.Controls.Add(lblDemandDisplayScale);
            gbDemandRegisters.Controls.Add(lblDemandNumberOfDecimals);
            gbDemandRegisters.Controls.Add(nudDemDecimals);
            gbDemandRegisters.Controls.Add(lblDemandNumberOfDigits);
            gbDemandRegisters.Controls.Add(nudDemDigits);
            gbDemandRegisters.Location = new Point(284, 79);
            gbDemandRegisters.Name = "gbDemandRegisters";
            gbDemandRegisters.Size = new Size(272, 203);
            gbDemandRegisters.TabIndex = 9;
            gbDemandRegisters.TabStop = false;
            gbDemandRegisters.Text = "Demand registers";
            // 
            // txtDisplayedAsDemReg
            // 
            txtDisplayedAsDemReg.AllowBlank = true;
            txtDisplayedAsDemReg.BackColor = Color.Black;
            txtDisplayedAsDemReg.DataType = ENTTBDataType.Text;
            txtDisplayedAsDemReg.DecimalPlaces = 2;
            txtDisplayedAsDemReg.ErrorIndicator = null;
            txtDisplayedAsDemReg.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDisplayedAsDemReg.ForeColor = Color.Yellow;
            txtDisplayedAsDemReg.Location = new Point(155, 154);
            txtDisplayedAsDemReg.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtDisplayedAsDemReg.MaxValue = double.MaxValue;
            txtDisplayedAsDemReg.MinDateTime = new DateTime(0L);
            txtDisplayedAsDemReg.MinValue = double.MinValue;
            txtDisplayedAsDemReg.Name = "txtDisplayedAsDemReg";
            txtDisplayedAsDemReg.ReadOnly = true;
            txtDisplayedAsDemReg.ShowHoursIfZero = false;
            txtDisplayedAsDemReg.ShowSeconds = true;
            txtDisplayedAsDemReg.Size = new Size(109, 26);
            txtDisplayedAsDemReg.TabIndex = 9;
            txtDisplayedAsDemReg.Text = "7890.12 k";
            txtDisplayedAsDemReg.TextAlign = HorizontalAlignment.Center;
            // 
            // lblDisplayedAsDemReg
            // 
            lblDisplayedAsDemReg.AutoSize = true;
            lblDisplayedAsDemReg.Location = new Point(6, 162);
            lblDisplayedAsDemReg.Name = "lblDisplayedAsDemReg";
            lblDisplayedAsDemReg.Size = new Size(68, 13);
            lblDisplayedAsDemReg.TabIndex = 8;
            lblDisplayedAsDemReg.Text = "Displayed As";
            // 
            // txtExampleDemReg
            // 
            txtExampleDemReg.AllowBlank = true;
            txtExampleDemReg.DataType = ENTTBDataType.Text;
            txtExampleDemReg.DecimalPlaces = 2;
            txtExampleDemReg.ErrorIndicator = null;
            txtExampleDemReg.Location = new Point(155, 128);
            txtExampleDemReg.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            txtExampleDemReg.MaxValue = double.MaxValue;
            txtExampleDemReg.MinDateTime = new DateTime(0L);
            txtExampleDemReg.MinValue = double.MinValue;
            txtExampleDemReg.Name = "txtExampleDemReg";
            txtExampleDemReg.ReadOnly = true;
            txtExampleDemReg.ShowHoursIfZero = false;
            txtExampleDemReg.ShowSeconds = true;
            txtExampleDemReg.Size = new Size(109, 20);
            txtExampleDemReg.TabIndex = 7;
            txtExampleDemReg.Text = "34567890123.456";
            txtExampleDemReg.TextAlign = HorizontalAlignment.Center;
            // 
            // lblExampleDemReg
            // 
            lblExampleDemReg.AutoSize = true;
            lblExampleDemReg.Location = new Point(6, 133);
            lblExampleDemReg.Name = "lblExampleDemReg";
            lblExampleDemReg.Size = new Size(119, 13);
            lblExampleDemReg.TabIndex = 6;
            lblExampleDemReg.Text = "Example Register Value";
            // 
            // cbDemandDisplayScale
            // 
            cbDemandDisplayScale.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDemandDisplayScale.FormattingEnabled = true;
            cbDemandDisplayScale.Location = new Point(155, 101);
            cbDemandDisplayScale.Name = "cbDemandDisplayScale";
            cbDemandDisplayScale.ReadOnly = false;
            cbDemandDisplayScale.Size = new Size(68, 21);
            cbDemandDisplayScale.TabIndex = 5;
            cbDemandDisplayScale.SelectedIndexChanged += new EventHandler(cbDemandDisplayScale_SelectedIndexChanged);
            // 
            // lblDemandDisplayScale
            // 
            lblDemandDisplayScale.AutoSize = true;
            lblDemandDisplayScale.Location = new Point(6, 104);
            lblDemandDisplayScale.Name = "lblDemandDisplayScale";
            lblDemandDisplayScale.Size = new Size(69, 13);
            lblDemandDisplayScale.TabIndex = 4;
            lblDemandDisplayScale.Text = "Display scale";
            // 
            // lblDemandNumberOfDecimals
            // 
            lblDemandNumberOfDecimals.AutoSize = true;
            lblDemandNumberOfDecimals.Location = new Point(6, 77);
            lblDemandNumberOfDecimals.Name = "lblDemandNumberOfDecimals";
            lblDemandNumberOfDecimals.Size = new Size(100, 13);
            lblDemandNumberOfDecimals.TabIndex = 2;
            lblDemandNumberOfDecimals.Text = "Number of decimals";
            // 
            // nudDemDecimals
            // 
            nudDemDecimals.Location = new Point(155, 75);
            nudDemDecimals.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            nudDemDecimals.Name = "nudDemDecimals";
            nudDemDecimals.Size = new Size(43, 20);
            nudDemDecimals.TabIndex = 3;
            nudDemDecimals.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudDemDecimals.ValueChanged += new EventHandler(nudDemDecimals_ValueChanged);
            // 
            // lblDemandNumberOfDigits
            // 
            lblDemandNumberOfDigits.AutoSize = true;
            lblDemandNumberOfDigits.Location = new Point(6, 51);
            lblDemandNumberOfDigits.Name = "lblDemandNumberOfDigits";
            lblDemandNumberOfDigits.Size = new Size(83, 13);
            lblDemandNumberOfDigits.TabIndex = 0;
            lblDemandNumberOfDigits.Text = "Number of digits";
            // 
            // nudDemDigits
            // 
            nudDemDigits.Location = new Point(155, 49);
            nudDemDigits.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            nudDemDigits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDemDigits.Name = "nudDemDigits";
            nudDemDigits.Size = new Size(43, 20);
            nudDemDigits.TabIndex = 1;
            nudDemDigits.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudDemDigits.ValueChanged += new EventHandler(nudDemDigits_ValueChanged);
            // 
            // lblRegisterFormatFunctionLabel
            // 
            lblRegisterFormatFunctionLabel.AutoSize = true;
            lblRegisterFormatFunctionLabel.Location = new Point(284, 41);
            lblRegisterFormatFunctionLabel.Name = "lblRegisterFormatFunctionLabel";
            lblRegisterFormatFunctionLabel.Size = new Size(48, 13);
            lblRegisterFormatFunctionLabel.TabIndex = 10;
            lblRegisterFormatFunctionLabel.Text = "Function";
            // 
            // cbRegisterFormatSelectedInput
            // 
            cbRegisterFormatSelectedInput.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegisterFormatSelectedInput.FormattingEnabled = true;
            cbRegisterFormatSelectedInput.Location = new Point(158, 38);
            cbRegisterFormatSelectedInput.Name = "cbRegisterFormatSelectedInput";
            cbRegisterFormatSelectedInput.ReadOnly = false;
            cbRegisterFormatSelectedInput.Size = new Size(120, 21);
            cbRegisterFormatSelectedInput.TabIndex = 6;
            cbRegisterFormatSelectedInput.SelectedIndexChanged += new EventHandler(cbRegisterFormatSelectedInput_SelectedIndexChanged);
            // 
            // lblRegisterFormatInputNumber
            // 
            lblRegisterFormatInputNumber.AutoSize = true;
            lblRegisterFormatInputNumber.Location = new Point(117, 41);
            lblRegisterFormatInputNumber.Name = "lblRegisterFormatInputNumber";
            lblRegisterFormatInputNumber.Size = new Size(24, 13);
            lblRegisterFormatInputNumber.TabIndex = 7;
            lblRegisterFormatInputNumber.Text = "No.";
            // 
            // lblRegisterFormatFunction
            // 
            lblRegisterFormatFunction.AutoSize = true;
            lblRegisterFormatFunction.Location = new Point(338, 41);
            lblRegisterFormatFunction.Name = "lblRegisterFormatFunction";
            lblRegisterFormatFunction.Size = new Size(112, 13);
            lblRegisterFormatFunction.TabIndex = 10;
            lblRegisterFormatFunction.Text = "Leave as programmed";
            // 
            // ECInputModuleEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(tbcInputModule);
            hlpEditor.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            Name = "ECInputModuleEditor";
            hlpEditor.SetShowHelp(this, true);
            Size = new Size(640, 589);
            Load += new EventHandler(ECInputModuleEditor_Load);
            Controls.SetChildIndex(tbcInputModule, 0);
            pnlConfigurationHeader.ResumeLayout(false);
            pnlConfigurationHeader.PerformLayout();
            cgbConfigurationHeader.ResumeLayout(false);
            cgbConfigurationHeader.PerformLayout();
            grpInitialOffset.ResumeLayout(false);
            grpInitialOffset.PerformLayout();
            tbcInputModule.ResumeLayout(false);
            tbpConfiguration.ResumeLayout(false);
            tbpConfiguration.PerformLayout();
            pnlInputModuleSynchronisation.ResumeLayout(false);
            cgbInputModuleSynchronisation.ResumeLayout(false);
            cgbInputModuleSynchronisation.PerformLayout();
            pnlInputModuleInstall.ResumeLayout(false);
            cgbInputModuleInstall.ResumeLayout(false);
            cgbInputModuleInstall.PerformLayout();
            tbpRegisterFormat.ResumeLayout(false);
            tbpRegisterFormat.PerformLayout();
            pnlRegisterFormatHeader.ResumeLayout(false);
            pnlRegisterFormatHeader.PerformLayout();
            cgbRegisterFormatHeader.ResumeLayout(false);
            cgbRegisterFormatHeader.PerformLayout();
            gbCumulativeRegister.ResumeLayout(false);
            gbCumulativeRegister.PerformLayout();
            ((ISupportInitialize)nudCumDigits).EndInit();
            ((ISupportInitialize)nudCumDecimals).EndInit();
            gbDemandRegisters.ResumeLayout(false);
            gbDemandRegisters.PerformLayout();
            ((ISupportInitialize)nudDemDecimals).EndInit();
            ((ISupportInitialize)nudDemDigits).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

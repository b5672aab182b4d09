/*
 * Edits four optional settings groups of an instrumentation profile on a WinForms page:
 * per-channel value, phase and storage definitions, an integration period, an A1700 period with
 * capture modes and an event mask edited as 30 check items, and a clear-data request. Each
 * Populate method takes a group and keeps the matching set from its BestSet in a field. It then
 * loads the controls from that set, or hides the panel when the group is null or its BestSet is of
 * another type. Change handlers write edits straight back into those set objects, and do nothing
 * while IsPopulating is true. ApplyMode then locks or unlocks controls from the read-only flag,
 * each section's include box and the user's amend rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   
    /// <summary>
    /// The page is hosted by an IEPage inside a parent control. IsReadOnly, IsPopulating, SetState,
    /// RefreshStarted, RefreshCompleted and hlpEditor come from ECPMUEditor.
    /// </summary>
    internal class ECInstrumentationProfileConfigEditor : ECPMUEditor
    {
#region FIELDS

        /// <summary>
        /// The set shown in the channel section. PopulateChannels resets it to null and reassigns
        /// it only when the group's BestSet has this type. The channel handlers read
        /// ChannelDefinitions through it and change its entries in place.
        /// </summary>
        private ECSetInstrProfChannelDefinitionBase FInstrProfChannelDefinition = null;
        /// <summary>
        /// The set behind the clear section. Only its Group.IsIncluded is edited here, from
        /// cgbClearInstrProfile.
        /// </summary>
        private ECSetInstrProfClear FInstrProfClear = null;
        /// <summary>
        /// The set behind the standard period section. cbPeriod_SelectedIndexChanged writes
        /// InstrProfPeriod into it, and cgbPeriod toggles its group's inclusion.
        /// </summary>
        private ECSetInstrProfPeriod FInstrProfPeriod = null;
        /// <summary>
        /// The set behind the A1700 section. It holds the period, the three mode flags and the
        /// event mask that the A1700 handlers edit.
        /// </summary>
        private ECSetInstrProfPeriodA1700 FInstrProfPeriodA1700 = null;
        /// <summary>
        /// The key passed to EGScheme.Manager.GetHelpKeyword on load. When it resolves, the
        /// channel, period and clear panels get that help topic.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "InstrumentationProfileConfigPage";

        /// <summary>
        /// The container that owns the ECReadOnly combo and check boxes created with it in
        /// InitializeComponent, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblChannel;
        private ECReadOnlyComboBox cbChannel;
        private System.Windows.Forms.ListBox lbChannels;
        private System.Windows.Forms.Label lblValue;
        private ECReadOnlyComboBox cbValue;
        private ECReadOnlyComboBox cbStorage;
        private System.Windows.Forms.Label lblStorage;
        private System.Windows.Forms.Panel pnlChannels;
        private ECCheckedGroupBox cgbChannels;
        private System.Windows.Forms.Panel pnlPeriod;
        private ECCheckedGroupBox cgbPeriod;
        private System.Windows.Forms.Label lblPeriod;
        private ECReadOnlyComboBox cbPeriod;
        private System.Windows.Forms.Panel pnlClearInstrProfile;
        private ECCheckedGroupBox cgbClearInstrProfile;
        private System.Windows.Forms.Label lblClearInstrProfile;
        private System.Windows.Forms.Label lblPhase;
        private ECReadOnlyComboBox cbPhase;
        private System.Windows.Forms.Panel pnlPeriodA1700;
        private ECCheckedGroupBox cgbPeriodA1700;
        private System.Windows.Forms.Label lblPeriodA1700;
        private ECReadOnlyComboBox cbPeriodA1700;
        private System.Windows.Forms.Label lblInstrumentationModeEvent;
        private ECReadOnlyCheckBox ckInstrumentationModeEvent;
        private System.Windows.Forms.Label lblInstrumentationModeContinuous;
        private ECReadOnlyCheckBox ckInstrumentationModeContinuous;
        private System.Windows.Forms.CheckedListBox lbEventMask;
        private System.Windows.Forms.Label lblInstrumentationModeSnapshot;
        private ECReadOnlyCheckBox ckInstrumentationModeSnapshot;
        private System.Windows.Forms.Label lblEventMask;
#endregion
#region INITIALIZATION

        /// <summary>
        /// Only builds the controls. Nothing is shown until the Populate methods are called with
        /// their groups.
        /// </summary>
        internal ECInstrumentationProfileConfigEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            InitializeComponent();
        }
        #endregion
#region METHODS

        /// <summary>
        /// Builds one row per channel definition, in ChannelDefinitions order, so a row's index
        /// equals the definition's position in that list; lbChannels_SelectedIndexChanged relies on
        /// this. Clearing the items also drops the current selection.
        /// </summary>
        private void RefreshChannelList()
        {
            lbChannels.Items.Clear();
            foreach (IEChannelDefinition lChDef in FInstrProfChannelDefinition.ChannelDefinitions)
            {
                // ChannelName is joined into the format string itself. The one-based number (Index
                // 0 gives 1) therefore appears only if ChannelName holds a {0} placeholder, and
                // any other braces in it are read as format items. The other three fields are the
                // set's display strings for value, phase and storage.
                lbChannels.Items.Add(String.Format(ELInstrumentationProfileConfig.ChannelName + ": {1}: {2}: {3}", lChDef.Index + 1,
                       FInstrProfChannelDefinition.ValueToString(lChDef.ValueConfiguration),
                       FInstrProfChannelDefinition.PhaseToString(lChDef.PhaseConfiguration),
                       FInstrProfChannelDefinition.StorageToString(lChDef.StorageConfiguration)));
            }
        }

        /// <summary>
        /// Refresh selections for Phase
        /// </summary>
        private void RefreshPhaseSelections(IEChannelDefinition _pChannel)
        {
            // The allowed phases depend on the channel, so the list is rebound on every call. It
            // must hold at least one entry for the fallback below.
            cbPhase.DataSource = FInstrProfChannelDefinition.GetPhaseConfigurationSelectionsForChannel(_pChannel);
            cbPhase.SelectedValue = _pChannel.PhaseConfiguration;
            // SelectedIndex is -1 when the channel's stored phase is not among the new choices,
            // for example after its value configuration changed. The first choice is then selected
            // and written back, so the channel never keeps a phase the list cannot show.
            if (cbPhase.SelectedIndex < 0)
            {
                cbPhase.SelectedIndex = 0;
                _pChannel.PhaseConfiguration = (ENPhaseConfiguration)cbPhase.SelectedValue;
            }
        }

        /// <summary>
        /// Resets the section first, so a null group or a BestSet of another type leaves the panel
        /// hidden and the field null. Otherwise visibility follows only the view right; whether the
        /// controls can be edited is decided later by ApplyMode.
        /// </summary>
        internal void PopulateChannels(ECGroupInstrProfChannelDefinition _pGroup)
        {
            pnlChannels.Visible = false;
            FInstrProfChannelDefinition = null;
            if (_pGroup != null)
                if (null != (_pGroup.BestSet as ECSetInstrProfChannelDefinitionBase))
                {
                    pnlChannels.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileChannels);
                    cgbChannels.Checked = _pGroup.IsIncluded;
                    FInstrProfChannelDefinition = _pGroup.BestSet as ECSetInstrProfChannelDefinitionBase;

                    //Chanel Definition List
                    this.RefreshChannelList();
                    //Chanel Channel definition
                    cbChannel.DisplayMember = "Display";
                    // The members are set before DataSource so the binding uses Display and Value
                    // from the start. A channel option's Value is the IEChannelDefinition itself,
                    // which the handlers read back with an as cast.
                    cbChannel.ValueMember = "Value";
                    cbChannel.DataSource = FInstrProfChannelDefinition.ChannelSelections;
                    // The section opens on the first definition, so ChannelDefinitions must not be
                    // empty. The value, phase and storage boxes below are loaded from that same
                    // entry.
                    cbChannel.SelectedValue = FInstrProfChannelDefinition.ChannelDefinitions[0];

                    //Chanel Definition Value
                    cbValue.DisplayMember = "Display";
                    cbValue.ValueMember = "Value";
                    cbValue.DataSource = FInstrProfChannelDefinition.ValueConfigurationSelections;
                    cbValue.SelectedValue = FInstrProfChannelDefinition.ChannelDefinitions[0].ValueConfiguration;

                    //Chanel Definition Phase
                    cbPhase.DisplayMember = "Display";
                    cbPhase.ValueMember = "Value";
                    // Phase choices are taken for the first channel, to match the channel
                    // preselected above.
                    cbPhase.DataSource = FInstrProfChannelDefinition.GetPhaseConfigurationSelectionsForChannel(FInstrProfChannelDefinition.ChannelDefinitions[0]);
                    cbPhase.SelectedValue = FInstrProfChannelDefinition.ChannelDefinitions[0].PhaseConfiguration;

                    //Chanel Definition Storage
                    cbStorage.DisplayMember = "Display";
                    cbStorage.ValueMember = "Value";
                    cbStorage.DataSource = FInstrProfChannelDefinition.StorageConfigurationSelections;
                    cbStorage.SelectedValue = FInstrProfChannelDefinition.ChannelDefinitions[0].StorageConfiguration;
                }
        }

        /// <summary>
        /// Same reset-then-load pattern as PopulateChannels, for the standard period. The panel
        /// stays hidden unless BestSet is an ECSetInstrProfPeriod.
        /// </summary>
        internal void PopulateInstrProfPeriod(ECGroupInstrProfPeriod _pGroup)
        {
            pnlPeriod.Visible = false;
            FInstrProfPeriod = null;
            if (_pGroup != null)
                if (null != (_pGroup.BestSet as ECSetInstrProfPeriod))
                {
                    pnlPeriod.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileIntegrationPeriod);
                    cgbPeriod.Checked = _pGroup.IsIncluded;
                    FInstrProfPeriod = _pGroup.BestSet as ECSetInstrProfPeriod;

                    //Period
                    cbPeriod.DisplayMember = "Display";
                    cbPeriod.ValueMember = "Value";
                    // Like the other combo boxes, the selection is matched on Value, so a stored
                    // period is found only if InstrProfPeriodSelections contains it.
                    cbPeriod.DataSource = FInstrProfPeriod.InstrProfPeriodSelections;
                    cbPeriod.SelectedValue = FInstrProfPeriod.InstrProfPeriod;
                }
        }

        /// <summary>
        /// Loads the A1700 section. It checks the same view right as the standard period section,
        /// so the right shows or hides both panels alike when their groups are present.
        /// </summary>
        internal void PopulateInstrProfPeriodA1700(ECGroupInstrProfConfigPeriodA1700 _pGroup)
        {
            pnlPeriodA1700.Visible = false;
            FInstrProfPeriodA1700 = null;
            if (_pGroup != null)
                if (null != (_pGroup.BestSet as ECSetInstrProfPeriodA1700))
                {
                    pnlPeriodA1700.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileIntegrationPeriod);
                    cgbPeriodA1700.Checked = _pGroup.IsIncluded;
                    FInstrProfPeriodA1700 = _pGroup.BestSet as ECSetInstrProfPeriodA1700;

                    //Period
                    cbPeriodA1700.DisplayMember = "Display";
                    cbPeriodA1700.ValueMember = "Value";
                    cbPeriodA1700.DataSource = FInstrProfPeriodA1700.InstrProfPeriodSelections;
                    cbPeriodA1700.SelectedValue = FInstrProfPeriodA1700.InstrProfPeriod;
                    //InstrProfMode
                    ckInstrumentationModeContinuous.Checked = FInstrProfPeriodA1700.InstrumentationModeContinuous;
                    ckInstrumentationModeSnapshot.Checked = FInstrProfPeriodA1700.InstrumentationModeSnapshot;
                    ckInstrumentationModeEvent.Checked = FInstrProfPeriodA1700.InstrumentationModeEvent;

                    //InstrProfEventMask
                    lbEventMask.Items.Clear();
                    // Each entry starts checked when its flag is set in InstrumentationEventMask.
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemUpperLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseASystemUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemLowerLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseASystemLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBUpperLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseBUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBLowerLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseBLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCUpperLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseCUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCLowerLabel, 1), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventXPhaseCLower) != 0);

                    // The second group uses the same six labels with 2 and fills entries 6 to 11.
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemUpperLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseASystemUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemLowerLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseASystemLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBUpperLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseBUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBLowerLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseBLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCUpperLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseCUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCLowerLabel, 2), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX2PhaseCLower) != 0);

                    // The third group fills entries 12 to 17.
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemUpperLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseASystemUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemLowerLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseASystemLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBUpperLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseBUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBLowerLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseBLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCUpperLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseCUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCLowerLabel, 3), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX3PhaseCLower) != 0);

                    // The fourth group fills entries 18 to 23.
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemUpperLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseASystemUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemLowerLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseASystemLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBUpperLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseBUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBLowerLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseBLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCUpperLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseCUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCLowerLabel, 4), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX4PhaseCLower) != 0);

                    // The fifth group fills entries 24 to 29, so bit 29 is the highest bit the
                    // ItemCheck handler can change.
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemUpperLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseASystemUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseASystemLowerLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseASystemLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBUpperLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseBUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseBLowerLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseBLower) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCUpperLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseCUpper) != 0);
                    lbEventMask.Items.Add(String.Format(ELInstrumentationProfileConfig.EventXPhaseCLowerLabel, 5), (FInstrProfPeriodA1700.InstrumentationEventMask & (UInt32)ENInstrProfEvent.EventX5PhaseCLower) != 0);
                }
        }

        /// <summary>
        /// The clear section has no value of its own; only its group's inclusion flag is shown and
        /// edited.
        /// </summary>
        internal void PopulateInstrProfClear(ECGroupInstrProfClear _pGroup)
        {
            pnlClearInstrProfile.Visible = false;
            FInstrProfClear = null;
            if (_pGroup != null)
                if (null != (_pGroup.BestSet as ECSetInstrProfClear))
                {
                    pnlClearInstrProfile.Visible = EGPMUSecurity.CanView(ENSecurityItem.ClearInstrumentationProfile);
                    cgbClearInstrProfile.Checked = _pGroup.IsIncluded;
                    FInstrProfClear = _pGroup.BestSet as ECSetInstrProfClear;
                }
        }

        /// <summary>
        /// Recomputes every control's state from IsReadOnly, each section's include box and the
        /// amend right of that section's security item. The flag given to SetState is true when the
        /// editor is read-only or the section is excluded. Input controls also take !lCanAmend,
        /// while labels follow only the read-only and inclusion states. Each include box accepts
        /// clicks only with the amend right.
        /// </summary>
        public override void ApplyMode()
        {
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.InstrumentationProfileChannels);

            // The group box itself follows only IsReadOnly; its checkbox is enabled separately,
            // from the amend right.
            this.SetState(cgbChannels, this.IsReadOnly);
            this.cgbChannels.CheckEnabled = lCanAmend;
            this.SetState(this.lbChannels, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.lblChannel, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.cbChannel, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.lblValue, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.cbValue, this.IsReadOnly || !cgbChannels.Checked || !lCanAmend);
            this.SetState(this.lblPhase, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.cbPhase, this.IsReadOnly || !cgbChannels.Checked || !lCanAmend);
            this.SetState(this.lblStorage, this.IsReadOnly || !cgbChannels.Checked);
            this.SetState(this.cbStorage, this.IsReadOnly || !cgbChannels.Checked || !lCanAmend);

            // lCanAmend is reused: from here it holds the clear right, and below it holds the
            // period right.
            lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.ClearInstrumentationProfile);
            this.SetState(cgbClearInstrProfile, this.IsReadOnly);
            this.cgbClearInstrProfile.CheckEnabled = lCanAmend;
            this.SetState(this.lblClearInstrProfile, this.IsReadOnly || !cgbClearInstrProfile.Checked);


            // One right covers both period sections, matching the view right used in both of their
            // Populate methods.
            lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.InstrumentationProfileIntegrationPeriod);
            //A1500Platform
            this.SetState(cgbPeriod, this.IsReadOnly);
            this.cgbPeriod.CheckEnabled = lCanAmend;
            this.SetState(this.lblPeriod, this.IsReadOnly || !cgbPeriod.Checked);
            this.SetState(this.cbPeriod, this.IsReadOnly || !cgbPeriod.Checked || !lCanAmend);
            //A1700

            this.SetState(this.cgbPeriodA1700, this.IsReadOnly);
            this.cgbPeriodA1700.CheckEnabled = lCanAmend;
            this.SetState(this.lblPeriodA1700, this.IsReadOnly || !cgbPeriodA1700.Checked);
            this.SetState(this.cbPeriodA1700, this.IsReadOnly || !cgbPeriodA1700.Checked || !lCanAmend);

            this.SetState(this.lblEventMask, this.IsReadOnly || !cgbPeriodA1700.Checked);
            // The event list takes only the inclusion state. Read-only and amend checks for it
            // happen in lbEventMask_ItemCheck, which reverts a change while the group is being
            // read or when the amend right is missing.
            this.SetState(this.lbEventMask, !cgbPeriodA1700.Checked);
            this.SetState(this.ckInstrumentationModeContinuous, this.IsReadOnly || !cgbPeriodA1700.Checked || !lCanAmend);
            this.SetState(this.lblInstrumentationModeContinuous, this.IsReadOnly || !cgbPeriodA1700.Checked);
            this.SetState(this.ckInstrumentationModeEvent, this.IsReadOnly || !cgbPeriodA1700.Checked || !lCanAmend);
            this.SetState(this.lblInstrumentationModeEvent, this.IsReadOnly || !cgbPeriodA1700.Checked);
            this.SetState(this.ckInstrumentationModeSnapshot, this.IsReadOnly || !cgbPeriodA1700.Checked || !lCanAmend);
            this.SetState(this.lblInstrumentationModeSnapshot, this.IsReadOnly || !cgbPeriodA1700.Checked);
        }
        #endregion
#region EVENT HANDLERS

        /// <summary>
        /// Rows map one to one to ChannelDefinitions, so the row index picks the definition. A -1
        /// index occurs when RefreshChannelList clears the list, and it is skipped. The
        /// programmatic selections are made between RefreshStarted and RefreshCompleted, the same
        /// bracket used around the other refreshes in this class.
        /// </summary>
        private void lbChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
              if (lbChannels.SelectedIndex != -1)
              {
                RefreshStarted();
                cbChannel.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lbChannels.SelectedIndex];
                cbValue.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lbChannels.SelectedIndex].ValueConfiguration;
                RefreshPhaseSelections(this.FInstrProfChannelDefinition.ChannelDefinitions[lbChannels.SelectedIndex]);
                // RefreshPhaseSelections has already selected the stored phase, or written its
                // fallback into the channel, so this selects that same value.
                cbPhase.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lbChannels.SelectedIndex].PhaseConfiguration;
                cbStorage.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lbChannels.SelectedIndex].StorageConfiguration;
              RefreshCompleted();
            }
        }

        /// <summary>
        /// Runs when the page loads. It applies the page help topic to the channel, period and
        /// clear panels when the keyword resolves, then replaces the designer texts with
        /// ELInstrumentationProfileConfig strings. Any exception goes to EGFwk.HandleException
        /// instead of leaving the Load event.
        /// </summary>
        private void ECInstrumentationProfileConfigEditor_Load(object sender, EventArgs e)
        {
            try
            {
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    //Activer un onglet d'aide specifique a l'editeur
                    this.hlpEditor.SetHelpNavigator(this.pnlChannels, HelpNavigator.Topic);
                    this.hlpEditor.SetHelpKeyword(this.pnlChannels, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    this.hlpEditor.SetHelpNavigator(this.pnlClearInstrProfile, HelpNavigator.Topic);
                    this.hlpEditor.SetHelpKeyword(this.pnlClearInstrProfile, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    this.hlpEditor.SetHelpNavigator(this.pnlPeriod, HelpNavigator.Topic);
                    this.hlpEditor.SetHelpKeyword(this.pnlPeriod, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    
                }
                //En-têtes des groupes
                this.cgbChannels.Text = ELInstrumentationProfileConfig.ChannelsSection;
                this.lblChannel.Text = ELInstrumentationProfileConfig.ChannelLabel;
                this.lblValue.Text = ELInstrumentationProfileConfig.ValueLabel;
                this.lblStorage.Text = ELInstrumentationProfileConfig.StorageLabel;
                this.cgbPeriod.Text = ELInstrumentationProfileConfig.PeriodSection;
                this.lblPeriod.Text = ELInstrumentationProfileConfig.PeriodLabel;
                this.cgbClearInstrProfile.Text = ELInstrumentationProfileConfig.ClearInstrProfileSection;
                this.lblClearInstrProfile.Text = ELInstrumentationProfileConfig.ClearInstrProfileLabel;
                this.lblInstrumentationModeContinuous.Text = ELInstrumentationProfileConfig.InstrumentationModeContinuousLabel;
                this.lblInstrumentationModeEvent.Text = ELInstrumentationProfileConfig.InstrumentationModeEventLabel;
                this.lblInstrumentationModeSnapshot.Text = ELInstrumentationProfileConfig.InstrumentationModeSnapshotLabel;
                // The A1700 section reuses the standard period section's title and label texts.
                this.cgbPeriodA1700.Text = ELInstrumentationProfileConfig.PeriodSection;
                this.lblPeriodA1700.Text = ELInstrumentationProfileConfig.PeriodLabel;
                this.lblEventMask.Text = ELInstrumentationProfileConfig.InstrumentationEventMaskLabel;
                
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Include boxes write straight to their set's Group.IsIncluded. The IsPopulating guard
        /// skips the write while the editor is loading values.
        /// </summary>
        private void cgbChannels_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    // This uses the field set by PopulateChannels, so it reaches the group whose
                    // BestSet was loaded, not necessarily the group object that was passed in.
                    FInstrProfChannelDefinition.Group.IsIncluded = cgbChannels.Checked;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cgbPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    FInstrProfPeriod.Group.IsIncluded = cgbPeriod.Checked;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cgbClearInstrProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    FInstrProfClear.Group.IsIncluded = cgbClearInstrProfile.Checked;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Shows the chosen channel's value, phase and storage. lItem.Index is used as a position
        /// in ChannelDefinitions, so Index must match each definition's place in that list, as
        /// RefreshChannelList also assumes.
        /// </summary>
        private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    IEChannelDefinition lItem = this.cbChannel.SelectedValue as IEChannelDefinition;
                    if (lItem != null)
                    {
                        // This selection is made outside the refresh bracket.
                        // cbValue_SelectedIndexChanged may therefore run for it and store the same
                        // value back into the chosen channel.
                        this.cbValue.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lItem.Index].ValueConfiguration;
                        RefreshStarted();
                        RefreshPhaseSelections(this.FInstrProfChannelDefinition.ChannelDefinitions[lItem.Index]);
                        RefreshCompleted();
                        this.cbStorage.SelectedValue = this.FInstrProfChannelDefinition.ChannelDefinitions[lItem.Index].StorageConfiguration;
                    }
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Stores the new value configuration on the selected channel. It then rebuilds the phase
        /// choices, because they depend on the value; if the old phase is no longer offered,
        /// RefreshPhaseSelections switches the channel to the first choice. The rows are redrawn
        /// last to show both changes.
        /// </summary>
        private void cbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    IEChannelDefinition lItem = this.cbChannel.SelectedValue as IEChannelDefinition;
                    if (lItem != null)
                    {
                        // SelectedValue is unboxed straight to ENValueConfiguration, so the Value
                        // of each ValueConfigurationSelections entry must be of that enum type.
                        lItem.ValueConfiguration = (ENValueConfiguration)this.cbValue.SelectedValue;
                        RefreshStarted();
                        RefreshPhaseSelections(lItem);
                        RefreshCompleted();
                    }
                    // RefreshChannelList clears lbChannels and with it the row selection.
                    // lbChannels_SelectedIndexChanged skips the -1 index, so this does not reload
                    // the combo boxes.
                    RefreshChannelList();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cbStorage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    IEChannelDefinition lItem = this.cbChannel.SelectedValue as IEChannelDefinition;
                    if (lItem != null)
                    {
                        // The direct unbox requires the Value of each
                        // StorageConfigurationSelections entry to be an ENStorageConfiguration.
                        lItem.StorageConfiguration = (ENStorageConfiguration)this.cbStorage.SelectedValue;
                    }
                    RefreshChannelList();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
        private void cbPhase_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    IEChannelDefinition lItem = this.cbChannel.SelectedValue as IEChannelDefinition;
                    if (lItem != null)
                    {
                        // The phase comes from the list last built by RefreshPhaseSelections, so
                        // it is one of the choices allowed for this channel.
                        lItem.PhaseConfiguration = (ENPhaseConfiguration)this.cbPhase.SelectedValue;
                    }
                    RefreshChannelList();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    // The period is written as soon as it is picked; the set's inclusion is
                    // controlled separately by cgbPeriod.
                    this.FInstrProfPeriod.InstrProfPeriod = (ENPeriod)this.cbPeriod.SelectedValue;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
        /// <summary>
        /// ItemCheck fires before the check state changes, so setting NewValue back to CurrentValue
        /// cancels the click. That is how the list is kept read-only while the group is being read
        /// or the amend right is missing. Otherwise the entry's index is its bit: checking entry 3
        /// ORs in 0x8, and unchecking it ANDs with ~0x8. Any new state other than Checked clears
        /// the bit.
        /// </summary>
        private void lbEventMask_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    //check readoly
                    if (this.FInstrProfPeriodA1700.Group.IsInReading || (!EGPMUSecurity.CanAmend(ENSecurityItem.InstrumentationProfileIntegrationPeriod)))
                        e.NewValue = e.CurrentValue;
                    else
                    {
                        if (e.NewValue == CheckState.Checked)
                            this.FInstrProfPeriodA1700.InstrumentationEventMask |= (UInt32)1 << e.Index;
                        else
                            this.FInstrProfPeriodA1700.InstrumentationEventMask &= ~((UInt32)1 << e.Index);
                    }
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cgbPeriodA1700_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    // The include box writes to the A1700 set's group only; the mode and mask
                    // values stay in the set either way.
                    FInstrProfPeriodA1700.Group.IsIncluded = cgbPeriodA1700.Checked;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Continuous and Event exclude each other, and at least one mode must stay on. Each
        /// Checked assignment here raises the other box's handler, which stores that flag in the
        /// set and applies its own rules. Example: with only Continuous on, unchecking it turns
        /// Snapshot on, and the Snapshot handler then stores true and calls ApplyMode.
        /// </summary>
        private void ckInstrumentationModeContinuous_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    this.FInstrProfPeriodA1700.InstrumentationModeContinuous = (this.ckInstrumentationModeContinuous.Checked);
                    if (!this.ckInstrumentationModeContinuous.Checked && !this.ckInstrumentationModeSnapshot.Checked && !this.ckInstrumentationModeEvent.Checked)
                        this.ckInstrumentationModeSnapshot.Checked = true;

                    // Checking Continuous while Event is on clears Event, and Event's handler then
                    // stores false.
                    if (this.ckInstrumentationModeContinuous.Checked && this.ckInstrumentationModeEvent.Checked)
                        this.ckInstrumentationModeEvent.Checked = false;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Event mode needs Snapshot and excludes Continuous. Trace from Continuous alone: checking
        /// Event stores true and sets Snapshot, whose handler stores true and calls ApplyMode. It
        /// then clears Continuous, whose handler stores false and finds other modes on, leaving
        /// Event plus Snapshot. Unchecking Event only stores false.
        /// </summary>
        private void ckInstrumentationModeEvent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    this.FInstrProfPeriodA1700.InstrumentationModeEvent = (this.ckInstrumentationModeEvent.Checked);
                    if (this.ckInstrumentationModeEvent.Checked)
                    {
                        this.ckInstrumentationModeSnapshot.Checked = true;
                        this.ckInstrumentationModeContinuous.Checked = false;
                    }
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Event cannot stay on without Snapshot, so clearing Snapshot clears Event. If that leaves
        /// no mode on, Continuous is switched on. For example, with only Snapshot on, unchecking it
        /// ends with Continuous alone.
        /// </summary>
        private void ckInstrumentationModeSnapshot_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    this.FInstrProfPeriodA1700.InstrumentationModeSnapshot = (this.ckInstrumentationModeSnapshot.Checked);
                    if (!this.ckInstrumentationModeSnapshot.Checked)
                        this.ckInstrumentationModeEvent.Checked = false;

                    if (!this.ckInstrumentationModeContinuous.Checked && !this.ckInstrumentationModeSnapshot.Checked && !this.ckInstrumentationModeEvent.Checked)
                        this.ckInstrumentationModeContinuous.Checked = true;

                    // Re-evaluates every control state after each Snapshot change made while not
                    // populating, including changes that come from the other mode handlers.
                    ApplyMode();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void cbPeriodA1700_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPopulating)
                {
                    // As with cbPeriod, the Value of each InstrProfPeriodSelections entry must be
                    // an ENPeriod for this unbox to succeed.
                    FInstrProfPeriodA1700.InstrProfPeriod = (ENPeriod)this.cbPeriodA1700.SelectedValue;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
        #endregion
#region COMPONENT DESIGNER

        /// <summary>
        /// components owns the ECReadOnly combo and check boxes built with it. The remaining
        /// controls are children of this control and are released by the base Dispose along with
        /// the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds four panels, each holding one checked group box, and wires every
        /// change handler. Most texts set here are replaced in the Load handler. The SetChildIndex
        /// calls leave pnlPeriodA1700 at the front of the z-order. WinForms docks from the back of
        /// that order, so pnlChannels, pnlPeriod and pnlClearInstrProfile stack from the top in
        /// that order, and pnlPeriodA1700 fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblChannel = new System.Windows.Forms.Label();
            this.cbChannel = new ECReadOnlyComboBox(this.components);
            this.lbChannels = new System.Windows.Forms.ListBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.cbValue = new ECReadOnlyComboBox(this.components);
            this.cbStorage = new ECReadOnlyComboBox(this.components);
            this.lblStorage = new System.Windows.Forms.Label();
            this.pnlChannels = new System.Windows.Forms.Panel();
            this.cgbChannels = new ECCheckedGroupBox();
            this.lblPhase = new System.Windows.Forms.Label();
            this.cbPhase = new ECReadOnlyComboBox(this.components);
            this.pnlPeriod = new System.Windows.Forms.Panel();
            this.cgbPeriod = new ECCheckedGroupBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cbPeriod = new ECReadOnlyComboBox(this.components);
            this.pnlClearInstrProfile = new System.Windows.Forms.Panel();
            this.cgbClearInstrProfile = new ECCheckedGroupBox();
            this.lblClearInstrProfile = new System.Windows.Forms.Label();
            this.pnlPeriodA1700 = new System.Windows.Forms.Panel();
            this.cgbPeriodA1700 = new ECCheckedGroupBox();
            this.lblInstrumentationModeSnapshot = new System.Windows.Forms.Label();
            this.ckInstrumentationModeSnapshot = new ECReadOnlyCheckBox(this.components);
            this.lblInstrumentationModeEvent = new System.Windows.Forms.Label();
            this.ckInstrumentationModeEvent = new ECReadOnlyCheckBox(this.components);
            this.lblPeriodA1700 = new System.Windows.Forms.Label();
            this.cbPeriodA1700 = new ECReadOnlyComboBox(this.components);
            this.lblInstrumentationModeContinuous = new System.Windows.Forms.Label();
            this.ckInstrumentationModeContinuous = new ECReadOnlyCheckBox(this.components);
            this.lbEventMask = new System.Windows.Forms.CheckedListBox();
            this.lblEventMask = new System.Windows.Forms.Label();
            this.pnlChannels.SuspendLayout();
            this.cgbChannels.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            this.cgbPeriod.SuspendLayout();
            this.pnlClearInstrProfile.SuspendLayout();
            this.cgbClearInstrProfile.SuspendLayout();
            this.pnlPeriodA1700.SuspendLayout();
            this.cgbPeriodA1700.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(4, 134);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(46, 13);
            this.lblChannel.TabIndex = 1;
            this.lblChannel.Text = "Channel";
            // 
            // cbChannel
            // 
            this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannel.FormattingEnabled = true;
            this.cbChannel.Location = new System.Drawing.Point(55, 130);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.ReadOnly = false;
            this.cbChannel.Size = new System.Drawing.Size(125, 21);
            this.cbChannel.TabIndex = 2;
            this.cbChannel.SelectedIndexChanged += new System.EventHandler(this.cbChannel_SelectedIndexChanged);
            // 
            // lbChannels
            // 
            this.lbChannels.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbChannels.FormattingEnabled = true;
            this.lbChannels.Location = new System.Drawing.Point(4, 17);
            this.lbChannels.Name = "lbChannels";
            this.lbChannels.Size = new System.Drawing.Size(616, 108);
            this.lbChannels.TabIndex = 0;
            this.lbChannels.SelectedIndexChanged += new System.EventHandler(this.lbChannels_SelectedIndexChanged);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(186, 134);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 3;
            this.lblValue.Text = "Value";
            // 
            // cbValue
            // 
            this.cbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValue.FormattingEnabled = true;
            this.cbValue.Location = new System.Drawing.Point(247, 130);
            this.cbValue.Name = "cbValue";
            this.cbValue.ReadOnly = false;
            this.cbValue.Size = new System.Drawing.Size(151, 21);
            this.cbValue.TabIndex = 4;
            this.cbValue.SelectedIndexChanged += new System.EventHandler(this.cbValue_SelectedIndexChanged);
            // 
            // cbStorage
            // 
            this.cbStorage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStorage.FormattingEnabled = true;
            this.cbStorage.Location = new System.Drawing.Point(247, 184);
            this.cbStorage.Name = "cbStorage";
            this.cbStorage.ReadOnly = false;
            this.cbStorage.Size = new System.Drawing.Size(95, 21);
            this.cbStorage.TabIndex = 8;
            this.cbStorage.SelectedIndexChanged += new System.EventHandler(this.cbStorage_SelectedIndexChanged);
            // 
            // lblStorage
            // 
            this.lblStorage.AutoSize = true;
            this.lblStorage.Location = new System.Drawing.Point(186, 188);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Size = new System.Drawing.Size(44, 13);
            this.lblStorage.TabIndex = 7;
            this.lblStorage.Text = "Storage";
            // 
            // pnlChannels
            // 
            this.pnlChannels.Controls.Add(this.cgbChannels);
            this.pnlChannels.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChannels.Location = new System.Drawing.Point(4, 4);
            this.pnlChannels.Name = "pnlChannels";
            this.pnlChannels.Padding = new System.Windows.Forms.Padding(4);
            this.pnlChannels.Size = new System.Drawing.Size(632, 230);
            this.pnlChannels.TabIndex = 3;
            // 
            // cgbChannels
            // 
            this.cgbChannels.Checked = false;
            this.cgbChannels.CheckEnabled = true;
            this.cgbChannels.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbChannels.Text = "Channel Definition";
            this.cgbChannels.CheckVisible = true;
            this.cgbChannels.Controls.Add(this.lblPhase);
            this.cgbChannels.Controls.Add(this.cbPhase);
            this.cgbChannels.Controls.Add(this.lbChannels);
            this.cgbChannels.Controls.Add(this.lblChannel);
            this.cgbChannels.Controls.Add(this.cbChannel);
            this.cgbChannels.Controls.Add(this.lblStorage);
            this.cgbChannels.Controls.Add(this.cbValue);
            this.cgbChannels.Controls.Add(this.lblValue);
            this.cgbChannels.Controls.Add(this.cbStorage);
            this.cgbChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbChannels.Location = new System.Drawing.Point(4, 4);
            this.cgbChannels.Name = "cgbChannels";
            this.cgbChannels.Padding = new System.Windows.Forms.Padding(4);
            this.cgbChannels.Size = new System.Drawing.Size(624, 222);
            this.cgbChannels.TabIndex = 0;
            this.cgbChannels.TabStop = false;
            this.cgbChannels.Text = "      Channel Definition";
            this.cgbChannels.CheckedChanged += new System.EventHandler(this.cgbChannels_CheckedChanged);
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Location = new System.Drawing.Point(186, 161);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(37, 13);
            this.lblPhase.TabIndex = 5;
            this.lblPhase.Text = "Phase";
            // 
            // cbPhase
            // 
            this.cbPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhase.FormattingEnabled = true;
            this.cbPhase.Location = new System.Drawing.Point(247, 157);
            this.cbPhase.Name = "cbPhase";
            this.cbPhase.ReadOnly = false;
            this.cbPhase.Size = new System.Drawing.Size(95, 21);
            this.cbPhase.TabIndex = 6;
            this.cbPhase.SelectedIndexChanged += new System.EventHandler(this.cbPhase_SelectedIndexChanged);
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.cgbPeriod);
            this.pnlPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPeriod.Location = new System.Drawing.Point(4, 234);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPeriod.Size = new System.Drawing.Size(632, 74);
            this.pnlPeriod.TabIndex = 4;
            // 
            // cgbPeriod
            // 
            this.cgbPeriod.Checked = false;
            this.cgbPeriod.CheckEnabled = true;
            this.cgbPeriod.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPeriod.Text = "Instrumentation Period";
            this.cgbPeriod.CheckVisible = true;
            this.cgbPeriod.Controls.Add(this.lblPeriod);
            this.cgbPeriod.Controls.Add(this.cbPeriod);
            this.cgbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPeriod.Location = new System.Drawing.Point(4, 4);
            this.cgbPeriod.Name = "cgbPeriod";
            this.cgbPeriod.Size = new System.Drawing.Size(624, 66);
            this.cgbPeriod.TabIndex = 0;
            this.cgbPeriod.TabStop = false;
            this.cgbPeriod.Text = "      Instrumentation Period";
            this.cgbPeriod.CheckedChanged += new System.EventHandler(this.cgbPeriod_CheckedChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(6, 29);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(125, 13);
            this.lblPeriod.TabIndex = 1;
            this.lblPeriod.Text = "Période d'instrumentation";
            // 
            // cbPeriod
            // 
            this.cbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriod.FormattingEnabled = true;
            this.cbPeriod.Location = new System.Drawing.Point(137, 26);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.ReadOnly = false;
            this.cbPeriod.Size = new System.Drawing.Size(121, 21);
            this.cbPeriod.TabIndex = 2;
            this.cbPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPeriod_SelectedIndexChanged);
            // 
            // pnlClearInstrProfile
            // 
            this.pnlClearInstrProfile.Controls.Add(this.cgbClearInstrProfile);
            this.pnlClearInstrProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClearInstrProfile.Location = new System.Drawing.Point(4, 308);
            this.pnlClearInstrProfile.Name = "pnlClearInstrProfile";
            this.pnlClearInstrProfile.Padding = new System.Windows.Forms.Padding(4);
            this.pnlClearInstrProfile.Size = new System.Drawing.Size(632, 67);
            this.pnlClearInstrProfile.TabIndex = 5;
            // 
            // cgbClearInstrProfile
            // 
            this.cgbClearInstrProfile.Checked = false;
            this.cgbClearInstrProfile.CheckEnabled = true;
            this.cgbClearInstrProfile.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbClearInstrProfile.Text = "Clear Instrumentation Profile Data";
            this.cgbClearInstrProfile.CheckVisible = true;
            this.cgbClearInstrProfile.Controls.Add(this.lblClearInstrProfile);
            this.cgbClearInstrProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbClearInstrProfile.Location = new System.Drawing.Point(4, 4);
            this.cgbClearInstrProfile.Name = "cgbClearInstrProfile";
            this.cgbClearInstrProfile.Size = new System.Drawing.Size(624, 59);
            this.cgbClearInstrProfile.TabIndex = 0;
            this.cgbClearInstrProfile.TabStop = false;
            this.cgbClearInstrProfile.Text = "      Clear Instrumentation Profile Data";
            this.cgbClearInstrProfile.CheckedChanged += new System.EventHandler(this.cgbClearInstrProfile_CheckedChanged);
            // 
            // lblClearInstrProfile
            // 
            this.lblClearInstrProfile.AutoSize = true;
            this.lblClearInstrProfile.Location = new System.Drawing.Point(9, 30);
            this.lblClearInstrProfile.Name = "lblClearInstrProfile";
            this.lblClearInstrProfile.Size = new System.Drawing.Size(454, 13);
            this.lblClearInstrProfile.TabIndex = 1;
            this.lblClearInstrProfile.Text = "Clear all instrumentation profile data (WARNING: data cannot be recovered after this operation)";
            // 
            // pnlPeriodA1700
            // 
            this.pnlPeriodA1700.Controls.Add(this.cgbPeriodA1700);
            this.pnlPeriodA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPeriodA1700.Location = new System.Drawing.Point(4, 375);
            this.pnlPeriodA1700.Name = "pnlPeriodA1700";
            this.pnlPeriodA1700.Padding = new System.Windows.Forms.Padding(4);
            this.pnlPeriodA1700.Size = new System.Drawing.Size(632, 332);
            this.pnlPeriodA1700.TabIndex = 6;
            // 
            // cgbPeriodA1700
            // 
            this.cgbPeriodA1700.Checked = false;
            this.cgbPeriodA1700.CheckEnabled = true;
            this.cgbPeriodA1700.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            this.cgbPeriodA1700.Text = "Instrumentation Period A1700";
            this.cgbPeriodA1700.CheckVisible = true;
            this.cgbPeriodA1700.Controls.Add(this.lblPeriodA1700);
            this.cgbPeriodA1700.Controls.Add(this.cbPeriodA1700);
            this.cgbPeriodA1700.Controls.Add(this.ckInstrumentationModeSnapshot);
            this.cgbPeriodA1700.Controls.Add(this.lblInstrumentationModeSnapshot);
            this.cgbPeriodA1700.Controls.Add(this.lblInstrumentationModeContinuous);
            this.cgbPeriodA1700.Controls.Add(this.ckInstrumentationModeContinuous);
            this.cgbPeriodA1700.Controls.Add(this.lblInstrumentationModeEvent);
            this.cgbPeriodA1700.Controls.Add(this.lbEventMask);
            this.cgbPeriodA1700.Controls.Add(this.ckInstrumentationModeEvent);
            this.cgbPeriodA1700.Controls.Add(this.lblEventMask);
            this.cgbPeriodA1700.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbPeriodA1700.Location = new System.Drawing.Point(4, 4);
            this.cgbPeriodA1700.Name = "cgbPeriodA1700";
            this.cgbPeriodA1700.Size = new System.Drawing.Size(624, 324);
            this.cgbPeriodA1700.TabIndex = 0;
            this.cgbPeriodA1700.TabStop = false;
            this.cgbPeriodA1700.Text = "      Instrumentation Period A1700";
            this.cgbPeriodA1700.CheckedChanged += new System.EventHandler(this.cgbPeriodA1700_CheckedChanged);
            // 
            // lblInstrumentationModeSnapshot
            // 
            this.lblInstrumentationModeSnapshot.AutoSize = true;
            this.lblInstrumentationModeSnapshot.Location = new System.Drawing.Point(28, 86);
            this.lblInstrumentationModeSnapshot.Name = "lblInstrumentationModeSnapshot";
            this.lblInstrumentationModeSnapshot.Size = new System.Drawing.Size(35, 13);
            this.lblInstrumentationModeSnapshot.TabIndex = 5;
            this.lblInstrumentationModeSnapshot.Text = "label4";
            // 
            // ckInstrumentationModeSnapshot
            // 
            this.ckInstrumentationModeSnapshot.AutoSize = true;
            this.ckInstrumentationModeSnapshot.Location = new System.Drawing.Point(7, 86);
            this.ckInstrumentationModeSnapshot.Name = "ckInstrumentationModeSnapshot";
            this.ckInstrumentationModeSnapshot.ReadOnly = false;
            this.ckInstrumentationModeSnapshot.Size = new System.Drawing.Size(15, 14);
            this.ckInstrumentationModeSnapshot.TabIndex = 4;
            this.ckInstrumentationModeSnapshot.UseVisualStyleBackColor = true;
            this.ckInstrumentationModeSnapshot.CheckedChanged += new System.EventHandler(this.ckInstrumentationModeSnapshot_CheckedChanged);
            // 
            // lblInstrumentationModeEvent
            // 
            this.lblInstrumentationModeEvent.AutoSize = true;
            this.lblInstrumentationModeEvent.Location = new System.Drawing.Point(28, 109);
            this.lblInstrumentationModeEvent.Name = "lblInstrumentationModeEvent";
            this.lblInstrumentationModeEvent.Size = new System.Drawing.Size(35, 13);
            this.lblInstrumentationModeEvent.TabIndex = 7;
            this.lblInstrumentationModeEvent.Text = "label3";
            // 
            // ckInstrumentationModeEvent
            // 
            this.ckInstrumentationModeEvent.AutoSize = true;
            this.ckInstrumentationModeEvent.Location = new System.Drawing.Point(7, 109);
            this.ckInstrumentationModeEvent.Name = "ckInstrumentationModeEvent";
            this.ckInstrumentationModeEvent.ReadOnly = false;
            this.ckInstrumentationModeEvent.Size = new System.Drawing.Size(15, 14);
            this.ckInstrumentationModeEvent.TabIndex = 6;
            this.ckInstrumentationModeEvent.UseVisualStyleBackColor = true;
            this.ckInstrumentationModeEvent.CheckedChanged += new System.EventHandler(this.ckInstrumentationModeEvent_CheckedChanged);
            // 
            // lblPeriodA1700
            // 
            this.lblPeriodA1700.AutoSize = true;
            this.lblPeriodA1700.Location = new System.Drawing.Point(6, 29);
            this.lblPeriodA1700.Name = "lblPeriodA1700";
            this.lblPeriodA1700.Size = new System.Drawing.Size(125, 13);
            this.lblPeriodA1700.TabIndex = 0;
            this.lblPeriodA1700.Text = "Période d'instrumentation";
            // 
            // cbPeriodA1700
            // 
            this.cbPeriodA1700.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodA1700.FormattingEnabled = true;
            this.cbPeriodA1700.Location = new System.Drawing.Point(137, 26);
            this.cbPeriodA1700.MaxDropDownItems = 11;
            this.cbPeriodA1700.Name = "cbPeriodA1700";
            this.cbPeriodA1700.ReadOnly = false;
            this.cbPeriodA1700.Size = new System.Drawing.Size(121, 21);
            this.cbPeriodA1700.TabIndex = 1;
            this.cbPeriodA1700.SelectedIndexChanged += new System.EventHandler(this.cbPeriodA1700_SelectedIndexChanged);
            // 
            // lblInstrumentationModeContinuous
            // 
            this.lblInstrumentationModeContinuous.AutoSize = true;
            this.lblInstrumentationModeContinuous.Location = new System.Drawing.Point(28, 64);
            this.lblInstrumentationModeContinuous.Name = "lblInstrumentationModeContinuous";
            this.lblInstrumentationModeContinuous.Size = new System.Drawing.Size(35, 13);
            this.lblInstrumentationModeContinuous.TabIndex = 3;
            this.lblInstrumentationModeContinuous.Text = "label2";
            // 
            // ckInstrumentationModeContinuous
            // 
            this.ckInstrumentationModeContinuous.AutoSize = true;
            this.ckInstrumentationModeContinuous.Location = new System.Drawing.Point(7, 63);
            this.ckInstrumentationModeContinuous.Name = "ckInstrumentationModeContinuous";
            this.ckInstrumentationModeContinuous.ReadOnly = false;
            this.ckInstrumentationModeContinuous.Size = new System.Drawing.Size(15, 14);
            this.ckInstrumentationModeContinuous.TabIndex = 2;
            this.ckInstrumentationModeContinuous.UseVisualStyleBackColor = true;
            this.ckInstrumentationModeContinuous.CheckedChanged += new System.EventHandler(this.ckInstrumentationModeContinuous_CheckedChanged);
            // 
            // lbEventMask
            // 
            this.lbEventMask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEventMask.CheckOnClick = true;
            this.lbEventMask.FormattingEnabled = true;
            this.lbEventMask.Location = new System.Drawing.Point(281, 26);
            this.lbEventMask.Name = "lbEventMask";
            this.lbEventMask.Size = new System.Drawing.Size(326, 274);
            this.lbEventMask.TabIndex = 9;
            this.lbEventMask.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbEventMask_ItemCheck);
            // 
            // lblEventMask
            // 
            this.lblEventMask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventMask.AutoSize = true;
            this.lblEventMask.Location = new System.Drawing.Point(278, 10);
            this.lblEventMask.Name = "lblEventMask";
            this.lblEventMask.Size = new System.Drawing.Size(88, 13);
            this.lblEventMask.TabIndex = 8;
            this.lblEventMask.Text = "Qualifying events";
            // 
            // ECInstrumentationProfileConfigEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlPeriodA1700);
            this.Controls.Add(this.pnlClearInstrProfile);
            this.Controls.Add(this.pnlPeriod);
            this.Controls.Add(this.pnlChannels);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECInstrumentationProfileConfigEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 802);
            this.Load += new System.EventHandler(this.ECInstrumentationProfileConfigEditor_Load);
            this.Controls.SetChildIndex(this.pnlChannels, 0);
            this.Controls.SetChildIndex(this.pnlPeriod, 0);
            this.Controls.SetChildIndex(this.pnlClearInstrProfile, 0);
            this.Controls.SetChildIndex(this.pnlPeriodA1700, 0);
            this.pnlChannels.ResumeLayout(false);
            this.cgbChannels.ResumeLayout(false);
            this.cgbChannels.PerformLayout();
            this.pnlPeriod.ResumeLayout(false);
            this.cgbPeriod.ResumeLayout(false);
            this.cgbPeriod.PerformLayout();
            this.pnlClearInstrProfile.ResumeLayout(false);
            this.cgbClearInstrProfile.ResumeLayout(false);
            this.cgbClearInstrProfile.PerformLayout();
            this.pnlPeriodA1700.ResumeLayout(false);
            this.cgbPeriodA1700.ResumeLayout(false);
            this.cgbPeriodA1700.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

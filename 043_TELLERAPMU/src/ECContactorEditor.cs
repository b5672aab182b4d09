/*
 * A Windows Forms property page that shows and edits two setting blocks of a PMU: contactor load
 * limiting and contactor auto-disconnect after remote closure. PopulateLoadLimiting and
 * PopulateAutoDisconnect take a group, keep its BestSet in a field when it is of the AMI type,
 * show the matching panel only if view permission allows it, and copy the set's values into the
 * controls. Each control's change or Validating handler writes back to the stored set, but only
 * while IsPopulating is false. ApplyMode locks or unlocks each control from the page mode, the
 * group check boxes, the LoadLimitingEnabled choice and the amend permissions. It reads the stored
 * sets, so it reflects a newly populated set only when it runs after the Populate call. The
 * check-box and numeric handlers use the stored set without a null test, so they rely on Populate
 * having found a set first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{	
	// Contactor property page for Power Measurement Units (PMUs)...
	internal class ECContactorEditor : ECPMUEditor
	{
        /// <summary>
        /// Set only by PopulateLoadLimiting. It is null when the group is null or its BestSet is
        /// not an ECSetLoadLimitingAMI, and ApplyMode then locks every level control.
        /// </summary>
        ECSetLoadLimitingAMI FLoadLimitingAMI;
        /// <summary>
        /// Set only by PopulateAutoDisconnect, with the same null rule. The auto-disconnect
        /// Validating handlers skip their write while it is null.
        /// </summary>
        ECSetAutoDisconnectAMI FAutoDisconnectAMI;


        /// <summary>
        /// Looked up through EGScheme.Manager.GetHelpKeyword when the page loads. Both panels
        /// receive the same keyword.
        /// </summary>
        const string HELP_KEYWORD_PAGE = "ContactorPage";

        /// <summary>
        /// The framework controls are constructed with this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlLoadLimitingAMI;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbLoadLimitingAMI;
        private System.Windows.Forms.Label lblLoadLimitingEnabled;
        private System.Windows.Forms.Label lblHigherLevel;
        private System.Windows.Forms.Label lblTripDuration;
        private System.Windows.Forms.Label lblLowerLevel;
        private System.Windows.Forms.Label lblTripThreshold;
        private System.Windows.Forms.Label lblAutoArmPeriod;
        private System.Windows.Forms.Label lblAutoArmPeriodZero;
        private System.Windows.Forms.Label lblTripThresholdDesc;
        private TELLERA.AppFwk.ECReadOnlyCheckBox ckHigherContactorOpen;
        private System.Windows.Forms.Label lblContactorOpen;
        private TELLERA.AppFwk.ECReadOnlyCheckBox ckLowerContactorOpen;
        private System.Windows.Forms.Panel pnlAutoDisconnect;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbAutoDisconnect;
        private System.Windows.Forms.Label lblAutoDisconnectAutoArmPeriodZero;
        private System.Windows.Forms.Label lblAutoDisconnectAutoArmPeriod;
        private System.Windows.Forms.Label lblAutoDisconnectDuration;
        private System.Windows.Forms.Label lblAutoDisconnectThreshold;
        /// <summary>
        /// Its Minimum and Maximum are reset in PopulateLoadLimiting, so the designer's 0–120 range
        /// holds only until a group is populated.
        /// </summary>
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudLowerLevelTripThreshold;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudHigherLevelTripThreshold;
        /// <summary>
        /// Its items are bound in PopulateLoadLimiting as two selections whose values are true and
        /// false.
        /// </summary>
        private TELLERA.AppFwk.ECReadOnlyComboBox cbLoadLimitingEnabled;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudAutoDisconnectThreshold;
        private System.Windows.Forms.Label lblAutoDisconnectThresholdUnits;
        private System.Windows.Forms.Label lblAutoDisconnectDurationUnits;
        /// <summary>
        /// The designer caps this at 255, and the handler converts it with Convert.ToByte, so the
        /// value always fits a byte.
        /// </summary>
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudLowerAutoArmPeriod;
        private TELLERA.AppFwk.ECReadOnlyNumericUpDown nudHigherAutoArmPeriod;
        /// <summary>
        /// This is a time-typed box. Its text is written with Set from a TimeSpan string and read
        /// back in its Validating handler.
        /// </summary>
        private TELLERA.AppFwk.ECTypedTextBox txtHigherLevelTripDuration;
        private TELLERA.AppFwk.ECTypedTextBox txtLowerLevelTripDuration;
        private TELLERA.AppFwk.ECTypedTextBox txtAutoDisconnectAutoArmPeriod;
        private TELLERA.AppFwk.ECTypedTextBox txtAutoDisconnectDuration;

        /// <summary>
        /// Only builds the controls. The stored sets stay null until a Populate method is called.
        /// </summary>
        public ECContactorEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region Events...
		/// <summary>
		/// The flag passed to SetState is built up condition by condition. Labels leave out the
		/// amend permission, so they look active whenever the section is active, while the input
		/// controls also lock when the user cannot amend. Example: page editable, group checked,
		/// load limiting enabled, but CanAmend false gives false for lblTripDuration and true for
		/// txtLowerLevelTripDuration.
		/// </summary>
		public override void ApplyMode()
        {
            bool vAmendLoadLimiting;
            bool vAmendAutoDisconnect;

            // Update the read-only permissions of the controls...
            SetState(cgbLoadLimitingAMI, IsReadOnly);

            // The same permission decides whether the group's own check box can be toggled,
            // through CheckEnabled.
            vAmendLoadLimiting = EGPMUSecurity.CanAmend(ENSecurityItem.LoadLimiting);
            cgbLoadLimitingAMI.CheckEnabled = vAmendLoadLimiting;

            // The enabled combo and its label do not depend on LoadLimitingEnabled, so the user
            // can always switch limiting back on.
            SetState(lblLoadLimitingEnabled, IsReadOnly || !cgbLoadLimitingAMI.Checked);
            SetState(cbLoadLimitingEnabled, IsReadOnly || !cgbLoadLimitingAMI.Checked || !vAmendLoadLimiting);

            // The null test comes before LoadLimitingEnabled is read. Because || short-circuits, a
            // missing set locks the control instead of throwing.
            SetState(lblLowerLevel, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblHigherLevel, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);

            SetState(lblTripThreshold, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblTripThresholdDesc, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblTripDuration, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblContactorOpen, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblAutoArmPeriod, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);
            SetState(lblAutoArmPeriodZero, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled);

            // The input controls add the amend permission to the label condition.
            SetState(nudLowerLevelTripThreshold, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(txtLowerLevelTripDuration, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(ckLowerContactorOpen, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(nudLowerAutoArmPeriod, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);

            SetState(nudHigherLevelTripThreshold, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(txtHigherLevelTripDuration, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(ckHigherContactorOpen, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);
            SetState(nudHigherAutoArmPeriod, IsReadOnly || !cgbLoadLimitingAMI.Checked || FLoadLimitingAMI == null || !FLoadLimitingAMI.LoadLimitingEnabled || !vAmendLoadLimiting);

            // Auto-disconnect has no enabled selector, so its fields depend only on page mode,
            // group check and this permission.
            vAmendAutoDisconnect = EGPMUSecurity.CanAmend(ENSecurityItem.ContactorAutoDisconnect);
            SetState(cgbAutoDisconnect, IsReadOnly);
            cgbAutoDisconnect.CheckEnabled = vAmendAutoDisconnect;

            SetState(lblAutoDisconnectThreshold, IsReadOnly || !cgbAutoDisconnect.Checked );
            SetState(nudAutoDisconnectThreshold, IsReadOnly || !cgbAutoDisconnect.Checked || !vAmendAutoDisconnect );

            SetState(lblAutoDisconnectDuration, IsReadOnly || !cgbAutoDisconnect.Checked );
            SetState(txtAutoDisconnectDuration, IsReadOnly || !cgbAutoDisconnect.Checked || !vAmendAutoDisconnect );

            SetState(lblAutoDisconnectAutoArmPeriod, IsReadOnly || !cgbAutoDisconnect.Checked );
            SetState(txtAutoDisconnectAutoArmPeriod, IsReadOnly || !cgbAutoDisconnect.Checked || !vAmendAutoDisconnect );
            SetState(lblAutoDisconnectAutoArmPeriodZero, IsReadOnly || !cgbAutoDisconnect.Checked);
		}


        /// <summary>
        /// The AMI block is hidden and the stored set cleared first. A null group, or a BestSet of
        /// another type, therefore leaves nothing stale from a previous call.
        /// </summary>
        public void PopulateLoadLimiting(ECGroupLoadLimiting pGroup)
        {
            pnlLoadLimitingAMI.Visible = false;   // Make sure the AMI block is not visible
            FLoadLimitingAMI = null;         // The AMI block does not exist

            // Make the group visible and populate the AMI block if it is necessary...
            if ((pGroup != null) && (pGroup.BestSet is ECSetLoadLimitingAMI))
            {
                // Update the AMI block reference and make the block visible...
                FLoadLimitingAMI = pGroup.BestSet as ECSetLoadLimitingAMI;
                // The set stays stored even when view permission hides the panel.
                pnlLoadLimitingAMI.Visible = EGPMUSecurity.CanView(ENSecurityItem.LoadLimiting);

                // Setup the group...
                cgbLoadLimitingAMI.Checked = pGroup.IsIncluded;

                // LoadLimitingEnabled
                cbLoadLimitingEnabled.DisplayMember = "Display";
                // DisplayMember and ValueMember are set before DataSource. Each selection pairs a
                // localized label with a bool.
                cbLoadLimitingEnabled.ValueMember = "Value";
                // Binding a new list may raise SelectedIndexChanged. Its handler writes back only
                // when IsPopulating is false.
                cbLoadLimitingEnabled.DataSource = new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection<bool>( ELContactor.Enabled, true ),
                    EGFwk.Factory.NewSelection<bool>( ELContactor.Disabled, false )
                };
                // The entry is chosen by its bool value, so true selects the Enabled entry and
                // false selects the Disabled one.
                cbLoadLimitingEnabled.SelectedValue = FLoadLimitingAMI.LoadLimitingEnabled;

                // The threshold range depends on where the group lives. It is set before the
                // values below are assigned, so the new bounds apply to them.
                if (pGroup.IsInReading)
                {
                    // The group is in the Reading
                    nudLowerLevelTripThreshold.Minimum = Decimal.Zero;
                    // In a reading, both thresholds accept 0 to 6553.5.
                    nudLowerLevelTripThreshold.Maximum = (Decimal)6553.5;
                    nudHigherLevelTripThreshold.Minimum = Decimal.Zero;
                    nudHigherLevelTripThreshold.Maximum = (Decimal)6553.5;
                }
                else
                {
                    // The group is in the scheme
                    nudLowerLevelTripThreshold.Minimum = (Decimal)0.0;
                    // In a scheme, the lower threshold accepts 0–120 and the higher one 0–150, the
                    // same maxima the designer sets.
                    nudLowerLevelTripThreshold.Maximum = (Decimal)120.0;
                    nudHigherLevelTripThreshold.Minimum = (Decimal)0.0;
                    nudHigherLevelTripThreshold.Maximum = (Decimal)150.0;
                }

                // LowerLevelTripThreshold
                nudLowerLevelTripThreshold.Value = Convert.ToDecimal(FLoadLimitingAMI.LowerLevelTripThreshold);

                // LowerLevelTripDuration
                txtLowerLevelTripDuration.Set(FLoadLimitingAMI.LowerLevelTripDurationAsTimeSpan.ToString());

                // LowerContactorOpenEnabled
                ckLowerContactorOpen.Checked = FLoadLimitingAMI.LowerContactorOpenEnabled;

                // LowerAutoArmPeriod
                nudLowerAutoArmPeriod.Value = FLoadLimitingAMI.LowerAutoArmPeriod;

                // HigherLevelTripThreshold
                nudHigherLevelTripThreshold.Value = Convert.ToDecimal(FLoadLimitingAMI.HigherLevelTripThreshold);

                // HigherLevelTripDuration                
                txtHigherLevelTripDuration.Set(FLoadLimitingAMI.HigherLevelTripDurationAsTimeSpan.ToString());

                // HigherContactorOpenEnabled
                ckHigherContactorOpen.Checked = FLoadLimitingAMI.HigherContactorOpenEnabled;

                // HigherAutoArmPeriod
                nudHigherAutoArmPeriod.Value = FLoadLimitingAMI.HigherAutoArmPeriod;
            }
        }

        /// <summary>
        /// Follows the same pattern as PopulateLoadLimiting. The threshold is not re-ranged, so it
        /// keeps the designer's 0–120 range with one decimal place.
        /// </summary>
        public void PopulateAutoDisconnect(ECGroupAutoDisconnect pGroup)
        {
            // Hidden and cleared first, for the same reason as in PopulateLoadLimiting.
            pnlAutoDisconnect.Visible = false;   // Make sure the AMI block is not visible
            FAutoDisconnectAMI = null;         // The AMI block does not exist

            // Make the group visible and populate the AMI block if it is necessary...
            if ((pGroup != null) && (pGroup.BestSet is ECSetAutoDisconnectAMI))
            {
                // Update the AMI block reference and make the block visible...
                FAutoDisconnectAMI = pGroup.BestSet as ECSetAutoDisconnectAMI;
                // The panel shows only with view permission for ContactorAutoDisconnect. The set
                // is stored either way.
                pnlAutoDisconnect.Visible = EGPMUSecurity.CanView(ENSecurityItem.ContactorAutoDisconnect);

                // Setup the group...
                cgbAutoDisconnect.Checked = pGroup.IsIncluded;

                // Threshold
                nudAutoDisconnectThreshold.Value = Convert.ToDecimal(FAutoDisconnectAMI.Threshold);

                // Duration                
                txtAutoDisconnectDuration.Set(FAutoDisconnectAMI.DurationAsTimeSpan.ToString());

                // AutoArmPeriod
                txtAutoDisconnectAutoArmPeriod.Set(FAutoDisconnectAMI.AutoArmPeriodAsTimeSpan.ToString());
            }
        }
        #endregion

        #region Private event handlers...
        /// <summary>
        /// The help navigator and keyword are attached to both panels only when the scheme manager
        /// returns a keyword for this page. The label texts below always replace the designer's
        /// text.
        /// </summary>
        private void ECContactorEditor_Load(object sender, EventArgs e)
        {
            // Set the help keyword for this page....
            if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
            {
                // Load limiting section...
                hlpEditor.SetHelpNavigator(pnlLoadLimitingAMI, HelpNavigator.Topic);
                // The keyword is fetched again here rather than cached from the test above.
                hlpEditor.SetHelpKeyword(pnlLoadLimitingAMI, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                // Auto Disconnect section...
                hlpEditor.SetHelpNavigator(pnlAutoDisconnect, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlAutoDisconnect, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
            }

            // Load Limiting section...
            cgbLoadLimitingAMI.Text = ELContactor.LoadLimitingSection;
            // All captions come from ELContactor, so the fixed text set in InitializeComponent is
            // not what the user sees.
            lblLoadLimitingEnabled.Text = ELContactor.LoadLimitingEnabledLabel;
            lblLowerLevel.Text = ELContactor.LowerLevelLabel;
            lblHigherLevel.Text = ELContactor.HigherLevelLabel;
            lblTripThreshold.Text = ELContactor.TripThresholdLabel;
            lblTripThresholdDesc.Text = ELContactor.TripThresholdDescription;
            lblTripDuration.Text = ELContactor.TripDurationLabel;
            lblContactorOpen.Text = ELContactor.ContactorOpenLabel;
            lblAutoArmPeriod.Text = ELContactor.AutoArmPeriodLabel;
            lblAutoArmPeriodZero.Text = ELContactor.AutoArmPeriodZeroLabel;

            // Auto Discconnect section...
            cgbAutoDisconnect.Text = ELContactor.AutoDisconnectSection;
            // Each unit and zero-hint label is localized the same way as its field label.
            lblAutoDisconnectThreshold.Text = ELContactor.AutoDisconnectThresholdLabel;
            lblAutoDisconnectThresholdUnits.Text = ELContactor.AutoDisconnectThresholdUnitsLabel;
            lblAutoDisconnectDuration.Text = ELContactor.AutoDisconnectDurationLabel;
            lblAutoDisconnectDurationUnits.Text = ELContactor.AutoDisconnectDurationUnitsLabel;
            lblAutoDisconnectAutoArmPeriod.Text = ELContactor.AutoDisconnectAutoArmPeriodLabel;
            lblAutoDisconnectAutoArmPeriodZero.Text = ELContactor.AutoDisconnectAutoArmPeriodZeroLabel;
        }

        /// <summary>
        /// Writes through the set's own Group, not through the group object passed to
        /// PopulateLoadLimiting.
        /// </summary>
        private void cgbLoadLimitingAMI_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the checked status of the group to the property...
                FLoadLimitingAMI.Group.IsIncluded = cgbLoadLimitingAMI.Checked;
            }
        }

        /// <summary>
        /// The lower-level flag is stored as soon as the box changes, with no separate validation
        /// step.
        /// </summary>
        private void ckLowerContactorOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the LowerContactorOpenEnabled...
                FLoadLimitingAMI.LowerContactorOpenEnabled = ckLowerContactorOpen.Checked;
            }
        }

        /// <summary>
        /// The same as the lower-level handler, for the higher-level flag.
        /// </summary>
        private void ckHigherContactorOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the HigherContactorOpenEnabled...
                FLoadLimitingAMI.HigherContactorOpenEnabled = ckHigherContactorOpen.Checked;
            }
        }
        /// <summary>
        /// Writes IsIncluded on the auto-disconnect set's own Group.
        /// </summary>
        private void cgbAutoDisconnect_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the checked status of the group to the property...
                FAutoDisconnectAMI.Group.IsIncluded = cgbAutoDisconnect.Checked;
            }
        }

        /// <summary>
        /// The decimal shown by the control is converted to the double the set stores.
        /// </summary>
        private void nudLowerLevelTripThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the value of the NumericUpDown to the property...
                FLoadLimitingAMI.LowerLevelTripThreshold = Convert.ToDouble(nudLowerLevelTripThreshold.Value);
            }
        }

        private void nudHigherLevelTripThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the value of the NumericUpDown to the property...
                FLoadLimitingAMI.HigherLevelTripThreshold = Convert.ToDouble(nudHigherLevelTripThreshold.Value);
            }
        }

        private void nudAutoDisconnectThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the value of the NumericUpDown to the property...
                FAutoDisconnectAMI.Threshold = Convert.ToDouble(nudAutoDisconnectThreshold.Value);
            }
        }

        /// <summary>
        /// Convert.ToByte rounds to the nearest integer. With the control's 0–255 range and no
        /// decimal places, the value always fits.
        /// </summary>
        private void nudLowerAutoArmPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the value of the NumericUpDown to the property...
                FLoadLimitingAMI.LowerAutoArmPeriod = Convert.ToByte(nudLowerAutoArmPeriod.Value);
            }
        }

        private void nudHigherAutoArmPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // Assign the value of the NumericUpDown to the property...
                FLoadLimitingAMI.HigherAutoArmPeriod = Convert.ToByte(nudHigherAutoArmPeriod.Value);
            }
        }

        /// <summary>
        /// The bound value is the bool from the selection list, so the cast matches the items built
        /// in PopulateLoadLimiting. ApplyMode then runs so the level controls lock or unlock at
        /// once. Choosing Disabled, for example, passes true for every threshold, duration, check
        /// box and period field.
        /// </summary>
        private void cbLoadLimitingEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                FLoadLimitingAMI.LoadLimitingEnabled = (bool)cbLoadLimitingEnabled.SelectedValue;

                // Update the read-only status...
                ApplyMode();
            }
        }

        /// <summary>
        /// Parses the text as a time of day and keeps only TimeOfDay, so the stored duration is
        /// always under 24 hours; "00:05:30" gives a TimeSpan of 5 minutes 30 seconds. Text that
        /// the box itself refused (it has shown the error and cancelled) is not parsed. Only
        /// EXValidationException is caught here; any other exception from parsing or from the
        /// setter passes to the caller.
        /// </summary>
        private void txtLowerLevelTripDuration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The try also covers the property setter, so an EXValidationException raised there is
            // shown as an error as well. e.Cancel is tested first so that an earlier cancellation
            // is not overridden.
            try
            {
                // Update the property value if we are not populating the control...
                if (!IsPopulating && FLoadLimitingAMI != null && !e.Cancel)
                {
                    // Parse the string representation of the Time Span from the text box...
                    FLoadLimitingAMI.LowerLevelTripDurationAsTimeSpan = DateTime.Parse(txtLowerLevelTripDuration.Get<string>()).TimeOfDay;
                }
            }
            catch (EXValidationException ex)
            {
                // Display the error message to the user and cancel the event...
                EGFwk.ShowError(ex.Message);
                // Cancelling the Validating event keeps the focus in the box until the text is
                // accepted.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Parses and stores the higher-level duration with the same TimeOfDay rule and exception
        /// handling as the lower-level handler.
        /// </summary>
        private void txtHigherLevelTripDuration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Update the property value if we are not populating the control...
                if (!IsPopulating && FLoadLimitingAMI != null && !e.Cancel)
                {
                    // Parse the string representation of the Time Span from the text box...
                    FLoadLimitingAMI.HigherLevelTripDurationAsTimeSpan = DateTime.Parse(txtHigherLevelTripDuration.Get<string>()).TimeOfDay;
                }
            }
            catch (EXValidationException ex)
            {
                // Display the error message to the user and cancel the event...
                EGFwk.ShowError(ex.Message);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Stores the auto-disconnect duration with the same parsing and catch rules as the
        /// trip-duration handlers.
        /// </summary>
        private void txtAutoDisconnectDuration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Update the property value if we are not populating the control...
                if (!IsPopulating && FAutoDisconnectAMI != null && !e.Cancel)
                {
                    // Parse the string representation of the Time Span from the text box...
                    FAutoDisconnectAMI.DurationAsTimeSpan = DateTime.Parse(txtAutoDisconnectDuration.Get<string>()).TimeOfDay;
                }
            }
            catch (EXValidationException ex)
            {
                // Display the error message to the user and cancel the event...
                EGFwk.ShowError(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Stores the auto-arm period of the auto-disconnect block with the same parsing and catch
        /// rules.
        /// </summary>
        private void txtAutoDisconnectAutoArmPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Update the property value if we are not populating the control...
                if (!IsPopulating && FAutoDisconnectAMI != null && !e.Cancel)
                {
                    // Parse the string representation of the Time Span from the text box...
                    FAutoDisconnectAMI.AutoArmPeriodAsTimeSpan = DateTime.Parse(txtAutoDisconnectAutoArmPeriod.Get<string>()).TimeOfDay;
                }
            }
            catch (EXValidationException ex)
            {
                // Display the error message to the user and cancel the event...
                EGFwk.ShowError(ex.Message);
                e.Cancel = true;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the container the framework controls were registered with, then lets the base
        /// class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires each change and Validating handler. The
        /// handlers are therefore connected from construction, before either Populate method runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLoadLimitingAMI = new System.Windows.Forms.Panel();
            this.cgbLoadLimitingAMI = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblLoadLimitingEnabled = new System.Windows.Forms.Label();
            this.lblHigherLevel = new System.Windows.Forms.Label();
            this.txtHigherLevelTripDuration = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtLowerLevelTripDuration = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.cbLoadLimitingEnabled = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblLowerLevel = new System.Windows.Forms.Label();
            this.nudHigherAutoArmPeriod = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudLowerAutoArmPeriod = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudLowerLevelTripThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.nudHigherLevelTripThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.ckHigherContactorOpen = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblContactorOpen = new System.Windows.Forms.Label();
            this.lblAutoArmPeriod = new System.Windows.Forms.Label();
            this.lblTripThresholdDesc = new System.Windows.Forms.Label();
            this.ckLowerContactorOpen = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblTripThreshold = new System.Windows.Forms.Label();
            this.lblAutoArmPeriodZero = new System.Windows.Forms.Label();
            this.lblTripDuration = new System.Windows.Forms.Label();
            this.pnlAutoDisconnect = new System.Windows.Forms.Panel();
            this.cgbAutoDisconnect = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.txtAutoDisconnectDuration = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.txtAutoDisconnectAutoArmPeriod = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblAutoDisconnectDuration = new System.Windows.Forms.Label();
            this.nudAutoDisconnectThreshold = new TELLERA.AppFwk.ECReadOnlyNumericUpDown(this.components);
            this.lblAutoDisconnectAutoArmPeriod = new System.Windows.Forms.Label();
            this.lblAutoDisconnectThreshold = new System.Windows.Forms.Label();
            this.lblAutoDisconnectDurationUnits = new System.Windows.Forms.Label();
            this.lblAutoDisconnectAutoArmPeriodZero = new System.Windows.Forms.Label();
            this.lblAutoDisconnectThresholdUnits = new System.Windows.Forms.Label();
            this.pnlLoadLimitingAMI.SuspendLayout();
            this.cgbLoadLimitingAMI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHigherAutoArmPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerAutoArmPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerLevelTripThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHigherLevelTripThreshold)).BeginInit();
            this.pnlAutoDisconnect.SuspendLayout();
            this.cgbAutoDisconnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoDisconnectThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLoadLimitingAMI
            // 
            this.pnlLoadLimitingAMI.Controls.Add(this.cgbLoadLimitingAMI);
            this.pnlLoadLimitingAMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoadLimitingAMI.Location = new System.Drawing.Point(4, 4);
            this.pnlLoadLimitingAMI.Name = "pnlLoadLimitingAMI";
            this.pnlLoadLimitingAMI.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLoadLimitingAMI.Size = new System.Drawing.Size(632, 203);
            this.pnlLoadLimitingAMI.TabIndex = 1;
            // 
            // cgbLoadLimitingAMI
            // 
            this.cgbLoadLimitingAMI.Checked = false;
            this.cgbLoadLimitingAMI.CheckEnabled = true;
            this.cgbLoadLimitingAMI.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLoadLimitingAMI.Text = "Load Limiting";
            this.cgbLoadLimitingAMI.CheckVisible = true;
            this.cgbLoadLimitingAMI.Controls.Add(this.lblLoadLimitingEnabled);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblHigherLevel);
            this.cgbLoadLimitingAMI.Controls.Add(this.txtHigherLevelTripDuration);
            this.cgbLoadLimitingAMI.Controls.Add(this.txtLowerLevelTripDuration);
            this.cgbLoadLimitingAMI.Controls.Add(this.cbLoadLimitingEnabled);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblLowerLevel);
            this.cgbLoadLimitingAMI.Controls.Add(this.nudHigherAutoArmPeriod);
            this.cgbLoadLimitingAMI.Controls.Add(this.nudLowerAutoArmPeriod);
            this.cgbLoadLimitingAMI.Controls.Add(this.nudLowerLevelTripThreshold);
            this.cgbLoadLimitingAMI.Controls.Add(this.nudHigherLevelTripThreshold);
            this.cgbLoadLimitingAMI.Controls.Add(this.ckHigherContactorOpen);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblContactorOpen);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblAutoArmPeriod);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblTripThresholdDesc);
            this.cgbLoadLimitingAMI.Controls.Add(this.ckLowerContactorOpen);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblTripThreshold);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblAutoArmPeriodZero);
            this.cgbLoadLimitingAMI.Controls.Add(this.lblTripDuration);
            this.cgbLoadLimitingAMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbLoadLimitingAMI.Location = new System.Drawing.Point(4, 4);
            this.cgbLoadLimitingAMI.Name = "cgbLoadLimitingAMI";
            this.cgbLoadLimitingAMI.Size = new System.Drawing.Size(624, 195);
            this.cgbLoadLimitingAMI.TabIndex = 0;
            this.cgbLoadLimitingAMI.TabStop = false;
            this.cgbLoadLimitingAMI.Text = "      Load Limiting";
            this.cgbLoadLimitingAMI.CheckedChanged += new System.EventHandler(this.cgbLoadLimitingAMI_CheckedChanged);
            // 
            // lblLoadLimitingEnabled
            // 
            this.lblLoadLimitingEnabled.AutoSize = true;
            this.lblLoadLimitingEnabled.Location = new System.Drawing.Point(6, 25);
            this.lblLoadLimitingEnabled.Name = "lblLoadLimitingEnabled";
            this.lblLoadLimitingEnabled.Size = new System.Drawing.Size(102, 13);
            this.lblLoadLimitingEnabled.TabIndex = 0;
            this.lblLoadLimitingEnabled.Text = "Limitation de charge";
            // 
            // lblHigherLevel
            // 
            this.lblHigherLevel.AutoSize = true;
            this.lblHigherLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHigherLevel.Location = new System.Drawing.Point(6, 107);
            this.lblHigherLevel.Name = "lblHigherLevel";
            this.lblHigherLevel.Size = new System.Drawing.Size(103, 13);
            this.lblHigherLevel.TabIndex = 11;
            this.lblHigherLevel.Text = "Niveau supérieur";
            // 
            // txtHigherLevelTripDuration
            // 
            this.txtHigherLevelTripDuration.AllowBlank = true;
            this.txtHigherLevelTripDuration.DataType = TELLERA.AppFwk.ENTTBDataType.Time;
            this.txtHigherLevelTripDuration.DecimalPlaces = 0;
            this.txtHigherLevelTripDuration.ErrorIndicator = null;
            this.txtHigherLevelTripDuration.Location = new System.Drawing.Point(200, 106);
            this.txtHigherLevelTripDuration.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtHigherLevelTripDuration.MaxValue = 1.7976931348623157E+308;
            this.txtHigherLevelTripDuration.MinDateTime = new System.DateTime(((long)(0)));
            this.txtHigherLevelTripDuration.MinValue = -1.7976931348623157E+308;
            this.txtHigherLevelTripDuration.Name = "txtHigherLevelTripDuration";
            this.txtHigherLevelTripDuration.ShowHoursIfZero = true;
            this.txtHigherLevelTripDuration.ShowSeconds = true;
            this.txtHigherLevelTripDuration.Size = new System.Drawing.Size(58, 20);
            this.txtHigherLevelTripDuration.TabIndex = 13;
            this.txtHigherLevelTripDuration.Validating += new System.ComponentModel.CancelEventHandler(this.txtHigherLevelTripDuration_Validating);
            // 
            // txtLowerLevelTripDuration
            // 
            this.txtLowerLevelTripDuration.AllowBlank = true;
            this.txtLowerLevelTripDuration.DataType = TELLERA.AppFwk.ENTTBDataType.Time;
            this.txtLowerLevelTripDuration.DecimalPlaces = 0;
            this.txtLowerLevelTripDuration.ErrorIndicator = null;
            this.txtLowerLevelTripDuration.Location = new System.Drawing.Point(200, 80);
            this.txtLowerLevelTripDuration.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLowerLevelTripDuration.MaxValue = 1.7976931348623157E+308;
            this.txtLowerLevelTripDuration.MinDateTime = new System.DateTime(((long)(0)));
            this.txtLowerLevelTripDuration.MinValue = -1.7976931348623157E+308;
            this.txtLowerLevelTripDuration.Name = "txtLowerLevelTripDuration";
            this.txtLowerLevelTripDuration.ShowHoursIfZero = true;
            this.txtLowerLevelTripDuration.ShowSeconds = true;
            this.txtLowerLevelTripDuration.Size = new System.Drawing.Size(58, 20);
            this.txtLowerLevelTripDuration.TabIndex = 8;
            this.txtLowerLevelTripDuration.Validating += new System.ComponentModel.CancelEventHandler(this.txtLowerLevelTripDuration_Validating);
            // 
            // cbLoadLimitingEnabled
            // 
            this.cbLoadLimitingEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoadLimitingEnabled.FormattingEnabled = true;
            this.cbLoadLimitingEnabled.Location = new System.Drawing.Point(121, 22);
            this.cbLoadLimitingEnabled.Name = "cbLoadLimitingEnabled";
            this.cbLoadLimitingEnabled.ReadOnly = false;
            this.cbLoadLimitingEnabled.Size = new System.Drawing.Size(73, 21);
            this.cbLoadLimitingEnabled.TabIndex = 1;
            this.cbLoadLimitingEnabled.SelectedIndexChanged += new System.EventHandler(this.cbLoadLimitingEnabled_SelectedIndexChanged);
            // 
            // lblLowerLevel
            // 
            this.lblLowerLevel.AutoSize = true;
            this.lblLowerLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowerLevel.Location = new System.Drawing.Point(6, 82);
            this.lblLowerLevel.Name = "lblLowerLevel";
            this.lblLowerLevel.Size = new System.Drawing.Size(97, 13);
            this.lblLowerLevel.TabIndex = 6;
            this.lblLowerLevel.Text = "Niveau inférieur";
            // 
            // nudHigherAutoArmPeriod
            // 
            this.nudHigherAutoArmPeriod.Location = new System.Drawing.Point(365, 106);
            this.nudHigherAutoArmPeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudHigherAutoArmPeriod.Name = "nudHigherAutoArmPeriod";
            this.nudHigherAutoArmPeriod.Size = new System.Drawing.Size(58, 20);
            this.nudHigherAutoArmPeriod.TabIndex = 15;
            this.nudHigherAutoArmPeriod.ValueChanged += new System.EventHandler(this.nudHigherAutoArmPeriod_ValueChanged);
            // 
            // nudLowerAutoArmPeriod
            // 
            this.nudLowerAutoArmPeriod.Location = new System.Drawing.Point(365, 80);
            this.nudLowerAutoArmPeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLowerAutoArmPeriod.Name = "nudLowerAutoArmPeriod";
            this.nudLowerAutoArmPeriod.Size = new System.Drawing.Size(58, 20);
            this.nudLowerAutoArmPeriod.TabIndex = 10;
            this.nudLowerAutoArmPeriod.ValueChanged += new System.EventHandler(this.nudLowerAutoArmPeriod_ValueChanged);
            // 
            // nudLowerLevelTripThreshold
            // 
            this.nudLowerLevelTripThreshold.Location = new System.Drawing.Point(121, 80);
            this.nudLowerLevelTripThreshold.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudLowerLevelTripThreshold.Name = "nudLowerLevelTripThreshold";
            this.nudLowerLevelTripThreshold.Size = new System.Drawing.Size(58, 20);
            this.nudLowerLevelTripThreshold.TabIndex = 7;
            this.nudLowerLevelTripThreshold.ValueChanged += new System.EventHandler(this.nudLowerLevelTripThreshold_ValueChanged);
            // 
            // nudHigherLevelTripThreshold
            // 
            this.nudHigherLevelTripThreshold.Location = new System.Drawing.Point(121, 106);
            this.nudHigherLevelTripThreshold.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nudHigherLevelTripThreshold.Name = "nudHigherLevelTripThreshold";
            this.nudHigherLevelTripThreshold.Size = new System.Drawing.Size(58, 20);
            this.nudHigherLevelTripThreshold.TabIndex = 12;
            this.nudHigherLevelTripThreshold.ValueChanged += new System.EventHandler(this.nudHigherLevelTripThreshold_ValueChanged);
            // 
            // ckHigherContactorOpen
            // 
            this.ckHigherContactorOpen.AutoSize = true;
            this.ckHigherContactorOpen.Location = new System.Drawing.Point(300, 108);
            this.ckHigherContactorOpen.Name = "ckHigherContactorOpen";
            this.ckHigherContactorOpen.ReadOnly = false;
            this.ckHigherContactorOpen.Size = new System.Drawing.Size(15, 14);
            this.ckHigherContactorOpen.TabIndex = 14;
            this.ckHigherContactorOpen.UseVisualStyleBackColor = true;
            this.ckHigherContactorOpen.CheckedChanged += new System.EventHandler(this.ckHigherContactorOpen_CheckedChanged);
            // 
            // lblContactorOpen
            // 
            this.lblContactorOpen.Location = new System.Drawing.Point(262, 16);
            this.lblContactorOpen.Name = "lblContactorOpen";
            this.lblContactorOpen.Size = new System.Drawing.Size(90, 62);
            this.lblContactorOpen.TabIndex = 4;
            this.lblContactorOpen.Text = "Contactor Open Enabled?";
            this.lblContactorOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblAutoArmPeriod
            // 
            this.lblAutoArmPeriod.Location = new System.Drawing.Point(350, 16);
            this.lblAutoArmPeriod.Name = "lblAutoArmPeriod";
            this.lblAutoArmPeriod.Size = new System.Drawing.Size(89, 61);
            this.lblAutoArmPeriod.TabIndex = 5;
            this.lblAutoArmPeriod.Text = "Période d\'enclenchement automatique (Minutes)";
            this.lblAutoArmPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblTripThresholdDesc
            // 
            this.lblTripThresholdDesc.Location = new System.Drawing.Point(76, 134);
            this.lblTripThresholdDesc.Name = "lblTripThresholdDesc";
            this.lblTripThresholdDesc.Size = new System.Drawing.Size(144, 59);
            this.lblTripThresholdDesc.TabIndex = 16;
            this.lblTripThresholdDesc.Text = "Pourcentage du taux du système (charge équilibrée, Un, Imax, UPF)";
            this.lblTripThresholdDesc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ckLowerContactorOpen
            // 
            this.ckLowerContactorOpen.AutoSize = true;
            this.ckLowerContactorOpen.Location = new System.Drawing.Point(300, 83);
            this.ckLowerContactorOpen.Name = "ckLowerContactorOpen";
            this.ckLowerContactorOpen.ReadOnly = false;
            this.ckLowerContactorOpen.Size = new System.Drawing.Size(15, 14);
            this.ckLowerContactorOpen.TabIndex = 9;
            this.ckLowerContactorOpen.UseVisualStyleBackColor = true;
            this.ckLowerContactorOpen.CheckedChanged += new System.EventHandler(this.ckLowerContactorOpen_CheckedChanged);
            // 
            // lblTripThreshold
            // 
            this.lblTripThreshold.AutoSize = true;
            this.lblTripThreshold.Location = new System.Drawing.Point(115, 63);
            this.lblTripThreshold.Name = "lblTripThreshold";
            this.lblTripThreshold.Size = new System.Drawing.Size(71, 13);
            this.lblTripThreshold.TabIndex = 2;
            this.lblTripThreshold.Text = "Threshold (%)";
            this.lblTripThreshold.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblAutoArmPeriodZero
            // 
            this.lblAutoArmPeriodZero.AutoSize = true;
            this.lblAutoArmPeriodZero.Location = new System.Drawing.Point(319, 134);
            this.lblAutoArmPeriodZero.Name = "lblAutoArmPeriodZero";
            this.lblAutoArmPeriodZero.Size = new System.Drawing.Size(142, 13);
            this.lblAutoArmPeriodZero.TabIndex = 17;
            this.lblAutoArmPeriodZero.Text = "Définir à 0 pour déconnecter";
            this.lblAutoArmPeriodZero.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTripDuration
            // 
            this.lblTripDuration.Location = new System.Drawing.Point(190, 62);
            this.lblTripDuration.Name = "lblTripDuration";
            this.lblTripDuration.Size = new System.Drawing.Size(80, 15);
            this.lblTripDuration.TabIndex = 3;
            this.lblTripDuration.Text = "Duration";
            this.lblTripDuration.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlAutoDisconnect
            // 
            this.pnlAutoDisconnect.Controls.Add(this.cgbAutoDisconnect);
            this.pnlAutoDisconnect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAutoDisconnect.Location = new System.Drawing.Point(4, 207);
            this.pnlAutoDisconnect.Name = "pnlAutoDisconnect";
            this.pnlAutoDisconnect.Padding = new System.Windows.Forms.Padding(4);
            this.pnlAutoDisconnect.Size = new System.Drawing.Size(632, 116);
            this.pnlAutoDisconnect.TabIndex = 2;
            // 
            // cgbAutoDisconnect
            // 
            this.cgbAutoDisconnect.Checked = false;
            this.cgbAutoDisconnect.CheckEnabled = true;
            this.cgbAutoDisconnect.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbAutoDisconnect.Text = "Contactor Auto-Disconnect after Remote Closure";
            this.cgbAutoDisconnect.CheckVisible = true;
            this.cgbAutoDisconnect.Controls.Add(this.txtAutoDisconnectDuration);
            this.cgbAutoDisconnect.Controls.Add(this.txtAutoDisconnectAutoArmPeriod);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectDuration);
            this.cgbAutoDisconnect.Controls.Add(this.nudAutoDisconnectThreshold);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectAutoArmPeriod);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectThreshold);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectDurationUnits);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectAutoArmPeriodZero);
            this.cgbAutoDisconnect.Controls.Add(this.lblAutoDisconnectThresholdUnits);
            this.cgbAutoDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbAutoDisconnect.Location = new System.Drawing.Point(4, 4);
            this.cgbAutoDisconnect.Name = "cgbAutoDisconnect";
            this.cgbAutoDisconnect.Size = new System.Drawing.Size(624, 108);
            this.cgbAutoDisconnect.TabIndex = 0;
            this.cgbAutoDisconnect.TabStop = false;
            this.cgbAutoDisconnect.Text = "      Contactor Auto-Disconnect after Remote Closure";
            this.cgbAutoDisconnect.CheckedChanged += new System.EventHandler(this.cgbAutoDisconnect_CheckedChanged);
            // 
            // txtAutoDisconnectDuration
            // 
            this.txtAutoDisconnectDuration.AllowBlank = true;
            this.txtAutoDisconnectDuration.DataType = TELLERA.AppFwk.ENTTBDataType.Time;
            this.txtAutoDisconnectDuration.DecimalPlaces = 0;
            this.txtAutoDisconnectDuration.ErrorIndicator = null;
            this.txtAutoDisconnectDuration.Location = new System.Drawing.Point(121, 48);
            this.txtAutoDisconnectDuration.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtAutoDisconnectDuration.MaxValue = 1.7976931348623157E+308;
            this.txtAutoDisconnectDuration.MinDateTime = new System.DateTime(((long)(0)));
            this.txtAutoDisconnectDuration.MinValue = -1.7976931348623157E+308;
            this.txtAutoDisconnectDuration.Name = "txtAutoDisconnectDuration";
            this.txtAutoDisconnectDuration.ShowHoursIfZero = true;
            this.txtAutoDisconnectDuration.ShowSeconds = true;
            this.txtAutoDisconnectDuration.Size = new System.Drawing.Size(58, 20);
            this.txtAutoDisconnectDuration.TabIndex = 4;
            this.txtAutoDisconnectDuration.Validating += new System.ComponentModel.CancelEventHandler(this.txtAutoDisconnectDuration_Validating);
            // 
            // txtAutoDisconnectAutoArmPeriod
            // 
            this.txtAutoDisconnectAutoArmPeriod.AllowBlank = true;
            this.txtAutoDisconnectAutoArmPeriod.DataType = TELLERA.AppFwk.ENTTBDataType.Time;
            this.txtAutoDisconnectAutoArmPeriod.DecimalPlaces = 0;
            this.txtAutoDisconnectAutoArmPeriod.ErrorIndicator = null;
            this.txtAutoDisconnectAutoArmPeriod.Location = new System.Drawing.Point(121, 74);
            this.txtAutoDisconnectAutoArmPeriod.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtAutoDisconnectAutoArmPeriod.MaxValue = 1.7976931348623157E+308;
            this.txtAutoDisconnectAutoArmPeriod.MinDateTime = new System.DateTime(((long)(0)));
            this.txtAutoDisconnectAutoArmPeriod.MinValue = -1.7976931348623157E+308;
            this.txtAutoDisconnectAutoArmPeriod.Name = "txtAutoDisconnectAutoArmPeriod";
            this.txtAutoDisconnectAutoArmPeriod.ShowHoursIfZero = true;
            this.txtAutoDisconnectAutoArmPeriod.ShowSeconds = true;
            this.txtAutoDisconnectAutoArmPeriod.Size = new System.Drawing.Size(58, 20);
            this.txtAutoDisconnectAutoArmPeriod.TabIndex = 7;
            this.txtAutoDisconnectAutoArmPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtAutoDisconnectAutoArmPeriod_Validating);
            // 
            // lblAutoDisconnectDuration
            // 
            this.lblAutoDisconnectDuration.AutoSize = true;
            this.lblAutoDisconnectDuration.Location = new System.Drawing.Point(6, 51);
            this.lblAutoDisconnectDuration.Name = "lblAutoDisconnectDuration";
            this.lblAutoDisconnectDuration.Size = new System.Drawing.Size(47, 13);
            this.lblAutoDisconnectDuration.TabIndex = 3;
            this.lblAutoDisconnectDuration.Text = "Duration";
            // 
            // nudAutoDisconnectThreshold
            // 
            this.nudAutoDisconnectThreshold.DecimalPlaces = 1;
            this.nudAutoDisconnectThreshold.Location = new System.Drawing.Point(121, 23);
            this.nudAutoDisconnectThreshold.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudAutoDisconnectThreshold.Name = "nudAutoDisconnectThreshold";
            this.nudAutoDisconnectThreshold.Size = new System.Drawing.Size(58, 20);
            this.nudAutoDisconnectThreshold.TabIndex = 1;
            this.nudAutoDisconnectThreshold.ValueChanged += new System.EventHandler(this.nudAutoDisconnectThreshold_ValueChanged);
            // 
            // lblAutoDisconnectAutoArmPeriod
            // 
            this.lblAutoDisconnectAutoArmPeriod.Location = new System.Drawing.Point(6, 63);
            this.lblAutoDisconnectAutoArmPeriod.Name = "lblAutoDisconnectAutoArmPeriod";
            this.lblAutoDisconnectAutoArmPeriod.Size = new System.Drawing.Size(109, 41);
            this.lblAutoDisconnectAutoArmPeriod.TabIndex = 6;
            this.lblAutoDisconnectAutoArmPeriod.Text = "Période d\'enclenchement automatique";
            this.lblAutoDisconnectAutoArmPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoDisconnectThreshold
            // 
            this.lblAutoDisconnectThreshold.AutoSize = true;
            this.lblAutoDisconnectThreshold.Location = new System.Drawing.Point(6, 25);
            this.lblAutoDisconnectThreshold.Name = "lblAutoDisconnectThreshold";
            this.lblAutoDisconnectThreshold.Size = new System.Drawing.Size(54, 13);
            this.lblAutoDisconnectThreshold.TabIndex = 0;
            this.lblAutoDisconnectThreshold.Text = "Threshold";
            // 
            // lblAutoDisconnectDurationUnits
            // 
            this.lblAutoDisconnectDurationUnits.AutoSize = true;
            this.lblAutoDisconnectDurationUnits.Location = new System.Drawing.Point(185, 51);
            this.lblAutoDisconnectDurationUnits.Name = "lblAutoDisconnectDurationUnits";
            this.lblAutoDisconnectDurationUnits.Size = new System.Drawing.Size(210, 13);
            this.lblAutoDisconnectDurationUnits.TabIndex = 5;
            this.lblAutoDisconnectDurationUnits.Text = "Set to 00:00:00 to disable Auto-Disconnect";
            // 
            // lblAutoDisconnectAutoArmPeriodZero
            // 
            this.lblAutoDisconnectAutoArmPeriodZero.AutoSize = true;
            this.lblAutoDisconnectAutoArmPeriodZero.Location = new System.Drawing.Point(185, 77);
            this.lblAutoDisconnectAutoArmPeriodZero.Name = "lblAutoDisconnectAutoArmPeriodZero";
            this.lblAutoDisconnectAutoArmPeriodZero.Size = new System.Drawing.Size(174, 13);
            this.lblAutoDisconnectAutoArmPeriodZero.TabIndex = 8;
            this.lblAutoDisconnectAutoArmPeriodZero.Text = "Set to 00:00:00 to disable Auto-Arm";
            // 
            // lblAutoDisconnectThresholdUnits
            // 
            this.lblAutoDisconnectThresholdUnits.AutoSize = true;
            this.lblAutoDisconnectThresholdUnits.Location = new System.Drawing.Point(185, 25);
            this.lblAutoDisconnectThresholdUnits.Name = "lblAutoDisconnectThresholdUnits";
            this.lblAutoDisconnectThresholdUnits.Size = new System.Drawing.Size(33, 13);
            this.lblAutoDisconnectThresholdUnits.TabIndex = 2;
            this.lblAutoDisconnectThresholdUnits.Text = "Amps";
            // 
            // ECContactorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlAutoDisconnect);
            this.Controls.Add(this.pnlLoadLimitingAMI);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECContactorEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECContactorEditor_Load);
            this.Controls.SetChildIndex(this.pnlLoadLimitingAMI, 0);
            this.Controls.SetChildIndex(this.pnlAutoDisconnect, 0);
            this.pnlLoadLimitingAMI.ResumeLayout(false);
            this.cgbLoadLimitingAMI.ResumeLayout(false);
            this.cgbLoadLimitingAMI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHigherAutoArmPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerAutoArmPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerLevelTripThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHigherLevelTripThreshold)).EndInit();
            this.pnlAutoDisconnect.ResumeLayout(false);
            this.cgbAutoDisconnect.ResumeLayout(false);
            this.cgbAutoDisconnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoDisconnectThreshold)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

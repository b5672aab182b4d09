/*
 * Binds a deferred tariff change-over setting to the controls of this editor.
 * PopulateDeferredSetup takes the group's best set, keeps it in FDeferredSetup and loads its
 * enabled flag, date, hour, minute and billing-reset option into the controls. Control events
 * write edits back to that set, but only while IsPopulating is false, so loading values does not
 * echo them back. ApplyMode decides which controls are read-only from the editor mode, the group
 * box check, the enabled flag and the amend permission. The change-over combo calls it after each
 * change so the dependent fields follow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    partial class ECDeferredSetupEditor : ECPMUEditor
    {
        /// <summary>
        /// Null until PopulateDeferredSetup finds an ECSetDeferredSetup; the date and time handlers
        /// skip their write while it is null.
        /// </summary>
        private ECSetDeferredSetup FDeferredSetup;

        /// <summary>
        /// Looked up in the scheme manager on load; a non-null result becomes the panel's help
        /// topic.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "DeferredSetupPage";

        #region Constructor

        public ECDeferredSetupEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Keeps only the calendar date from the picker and takes the time from the spinners, with
        /// seconds set to zero. For example, a picker on 5 March with hour 14 and minutes 30 gives
        /// 5 March 14:30:00. The designer maxima of 23 and 59 keep both spinner values in range for
        /// DateTime.
        /// </summary>
        private DateTime GetChangeOverDateTime()
        {
            return new DateTime(dtpChangeOverDate.Value.Year, dtpChangeOverDate.Value.Month, dtpChangeOverDate.Value.Day,
                Convert.ToInt32(nudHour.Value), Convert.ToInt32(nudMinutes.Value), 0);
        }
        #endregion

        #region IEPMUEditor Members

        public override void ApplyMode()
        {
            bool vCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.DeferredTariffChangeOverDate);
            SetState(cgbDeferredSetup, IsReadOnly);
            // The group box check can be toggled only when the editor is not read-only and the
            // user may amend this item.
            cgbDeferredSetup.CheckEnabled = !IsReadOnly & vCanAmend;
            // Labels depend only on mode and state, while each input also needs amend permission,
            // so a user with view rights alone sees the values but cannot edit them.
            SetState(lblChangeOverEnabled, IsReadOnly || !cgbDeferredSetup.Checked);
            SetState(cbChangeoverEnabled, IsReadOnly || !cgbDeferredSetup.Checked || !vCanAmend);
            // Date, time and billing-reset controls also need a loaded set with change-over
            // enabled; choosing Disabled in the combo makes all of them read-only.
            SetState(lblChangeOverDate, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled);
            SetState(dtpChangeOverDate, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled || !vCanAmend);
            SetState(lblChangeOverTime, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled);
            SetState(nudHour, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled || !vCanAmend);
            SetState(lblHour, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled);
            SetState(nudMinutes, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled || !vCanAmend);
            SetState(lblMinutes, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled);
            SetState(lblDoBillingReset, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled);
            SetState(ckDoBillingReset, IsReadOnly || !cgbDeferredSetup.Checked || FDeferredSetup == null || !FDeferredSetup.IsChangeOverEnabled || !vCanAmend);
        }

        public void PopulateDeferredSetup(ECGroupDeferredSetup pGroup)
        {
            // The panel is hidden and the set cleared first, so a null group or one whose best set
            // has another type leaves nothing shown or bound.
            pnlDeferredSetup.Visible = false;
            FDeferredSetup = null;
            if (pGroup != null && pGroup.BestSet is ECSetDeferredSetup)
            {
                //Only want to show the config page if the user can view it.
                pnlDeferredSetup.Visible = EGPMUSecurity.CanView(ENSecurityItem.DeferredTariffChangeOverDate);
                cgbDeferredSetup.Checked = pGroup.IsIncluded;

                FDeferredSetup = pGroup.BestSet as ECSetDeferredSetup;
                cbChangeoverEnabled.DisplayMember = "Display";
                cbChangeoverEnabled.ValueMember = "Value";
                // Enabled maps to true and Disabled to false; the SelectedValue assignment below
                // selects the entry whose value matches the stored flag.
                cbChangeoverEnabled.DataSource = new List<IESelection<bool>>()
                {
                    EGFwk.Factory.NewSelection<bool>(ELDeferredSetup.Enabled, true),
                    EGFwk.Factory.NewSelection<bool>(ELDeferredSetup.Disabled, false)
                };
                cbChangeoverEnabled.SelectedValue = FDeferredSetup.IsChangeOverEnabled;
                // The stored date-time is split across three controls; GetChangeOverDateTime joins
                // them again when any of them is validated.
                dtpChangeOverDate.Value = FDeferredSetup.ChangeOverDateTime.Date;
                nudHour.Value = FDeferredSetup.ChangeOverDateTime.Hour;
                nudMinutes.Value = FDeferredSetup.ChangeOverDateTime.Minute;
                //Do not want to show the CheckBox if in a config scheme
                cgbDeferredSetup.CheckVisible = !pGroup.IsInConfigScheme;
                ckDoBillingReset.Checked = FDeferredSetup.DoBillingReset;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sets the help keyword when one exists and replaces designer captions with the
        /// ELDeferredSetup texts; any exception goes to EGFwk.HandleException.
        /// </summary>
        private void ECDeferredSetupEditor_Load(object sender, EventArgs e)
        {
            try
            {
                if (EGScheme.Manager.GetHelpKeyword(ECDeferredSetupEditor.HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(this.pnlDeferredSetup, System.Windows.Forms.HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(this.pnlDeferredSetup, EGScheme.Manager.GetHelpKeyword(ECDeferredSetupEditor.HELP_KEYWORD_PAGE));
                }

                cgbDeferredSetup.Text = ELDeferredSetup.DeferredSetupSection;
                lblChangeOverEnabled.Text = ELDeferredSetup.ChangeOverEnabledLabel;
                lblChangeOverDate.Text = ELDeferredSetup.ChangeOverDateTimeLabel;
                lblHour.Text = ELDeferredSetup.HourLabel;
                lblMinutes.Text = ELDeferredSetup.MinuteLabel;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void cgbDeferredSetup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // The group box check decides whether the whole group is included.
                    FDeferredSetup.Group.IsIncluded = cgbDeferredSetup.Checked;
                }
            }
            catch (Exception vException)
            {
                EGFwk.HandleException(vException);
            }
        }

        /// <summary>
        /// Handles Validated rather than each value change, so the set is updated once the control
        /// passes validation. Each of the three handlers rebuilds the full date-time from all three
        /// controls, so changing one part keeps the other two.
        /// </summary>
        private void dtpChangeOverDate_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDeferredSetup != null)
                {
                    FDeferredSetup.ChangeOverDateTime = GetChangeOverDateTime();
                }
            }
            catch (Exception vException)
            {
                EGFwk.HandleException(vException);
            }
        }

        private void nudHour_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDeferredSetup != null)
                {
                    FDeferredSetup.ChangeOverDateTime = GetChangeOverDateTime();
                }
            }
            catch (Exception vException)
            {
                EGFwk.HandleException(vException);
            }
        }

        private void nudMinutes_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FDeferredSetup != null)
                {
                    FDeferredSetup.ChangeOverDateTime = GetChangeOverDateTime();
                }
            }
            catch (Exception vException)
            {
                EGFwk.HandleException(vException);
            }
        }

        private void ckDoBillingReset_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FDeferredSetup.DoBillingReset = ckDoBillingReset.Checked;
                }
            }
            catch (Exception vException)
            {
                EGFwk.HandleException(vException);
            }
        }
        #endregion

        private void cbChangeoverEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
            {
                // After the flag is stored, ApplyMode is run so the date, time and billing-reset
                // controls become editable or read-only to match the new choice.
                FDeferredSetup.IsChangeOverEnabled = (bool)cbChangeoverEnabled.SelectedValue;
                ApplyMode();
            }
        }
    }
}

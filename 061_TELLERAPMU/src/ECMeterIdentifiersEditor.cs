/*
 * Shows up to five meter identifier sections (scheme ID, name plate serial number, manufacturing
 * serial number, configuration number and outstation number), each a checked group box docked on
 * its own panel. A Populate method takes a group, shows the panel only when the group's BestSet is
 * the matching set type and the user may view it, stores that set in a field and copies its value
 * into the text box. ApplyMode then enables or locks the controls from the read-only mode, the
 * section's checkbox and the security rights. On the way back, each Validated handler writes the
 * edited value into the stored set, and each CheckedChanged handler writes the section's include
 * flag into that set's Group. The Enter and Validating handlers strip and add dash padding so the
 * user edits the bare value while the set receives the fixed-width form.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides ability to edit Meter Identifiers: Scheme ID, Name Plate Serial Number and Manufacturing Serial Number
    /// </summary>
	public partial class ECMeterIdentifiersEditor : ECPMUEditor
	{
		#region Private Members

		/// <summary>
		/// Sets stored by the Populate methods; each stays null until a Populate call finds a
		/// BestSet of the right type, and the event handlers below read and write through them.
		/// </summary>
		private ECSetMeterSchemeID FMeterSchemeID; 
		private ECSetNamePlateSerialNumber FNamePlateSerialNumber;
		private ECSetManufacturingSerialNumber FManufacturingSerialNumber;
        private ECSetConfigurationNumber FConfigurationNumber;
        private ECSetOutstationNumber FOutstationNumber;

        /// <summary>
        /// Fixed width for the name plate serial number; the designer also uses it as the text box
        /// MaxLength, so typed text never exceeds it and PadLeft only ever adds dashes.
        /// </summary>
        private const int SERIAL_NUMBER_LENGTH = 16;

		#endregion
		#region Private Const

		/// <summary>
		/// Key looked up in Load; a non-null result becomes the help topic for every panel.
		/// </summary>
		private const string HELP_KEYWORD_PAGE = "MeterIdentifiersPage";

		#endregion

		#region Constructors

		/// <summary>
		/// Standard class constructor
		/// </summary>
		/// <param name="pPage">The page which the editor belongs to</param>
		/// <param name="pParent">Parent control to contain editor</param>
		/// <exception cref="EApplicationException">Thrown if an application exception occurs</exception>
		/// <exception cref="ESecurityException">Thrown if a Security exception occurs</exception>
		/// <exception cref="EDataException">Thrown if a data exception occurs</exception>
        public ECMeterIdentifiersEditor(IEPage pPage, System.Windows.Forms.Control pParent)
            : base(pPage, pParent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		#endregion

		#region Base Class Overrides

        /// <summary>
        /// Needed to update the editor GUI to reflect the current mode
        /// </summary>
        public override void ApplyMode()
        {
            // Meter Scheme ID checked group
            bool wCanAmendMeterSchemeIDSection = EGPMUSecurity.CanAmend(ENSecurityItem.SchemeIdentifier);
            // The group box follows read-only mode, while CheckEnabled follows the amend right on
            // its own, so a user without that right still sees the section but cannot toggle its
            // inclusion.
            SetState(cgbMeterSchemeID, IsReadOnly);
            cgbMeterSchemeID.CheckEnabled = wCanAmendMeterSchemeIDSection;

            // The label is locked when read-only or when the section is unchecked; the text box is
            // also locked without the amend right, so an included section still cannot be edited
            // by such a user.
            SetState(lblMeterSchemeID, IsReadOnly || !cgbMeterSchemeID.Checked);
            SetState(txtMeterSchemeID, IsReadOnly || !cgbMeterSchemeID.Checked || !wCanAmendMeterSchemeIDSection);

            // Name plate serial number checked group
            bool wCanAmendNamePlateSerialNumberSection = EGPMUSecurity.CanAmend(ENSecurityItem.SerialNumber);
            // Same three-step pattern as the scheme ID section, keyed on the SerialNumber security
            // item.
            SetState(cgbNamePlateSerialNumber, IsReadOnly);
            cgbNamePlateSerialNumber.CheckEnabled = wCanAmendNamePlateSerialNumberSection;

            SetState(lblNamePlateSerialNumber, IsReadOnly || !cgbNamePlateSerialNumber.Checked);
            SetState(txtNamePlateSerialNumber, IsReadOnly || !cgbNamePlateSerialNumber.Checked || !wCanAmendNamePlateSerialNumberSection);

            // Manufacturing serial number checked group
            bool wCanAmendManufacturingSerialNumberSection = EGPMUSecurity.CanAmend(ENSecurityItem.ManufacturingSerialNumber);
            // Same pattern, keyed on ManufacturingSerialNumber.
            SetState(cgbManufacturingSerialNumber, IsReadOnly);
            cgbManufacturingSerialNumber.CheckEnabled = wCanAmendManufacturingSerialNumberSection;

            SetState(lblManufactureSerialNumber, IsReadOnly || !cgbManufacturingSerialNumber.Checked);
            SetState(txtManufactureSerialNumber, IsReadOnly || !cgbManufacturingSerialNumber.Checked || !wCanAmendManufacturingSerialNumberSection);

            // Configuration number checked group
            bool wCanAmendConfigurationNumberSection = EGPMUSecurity.CanAmend(ENSecurityItem.ConfigurationNumber);
            // Same pattern, keyed on ConfigurationNumber.
            SetState(cgbConfigurationNumber, IsReadOnly);
            cgbConfigurationNumber.CheckEnabled = wCanAmendConfigurationNumberSection;

            SetState(lblConfigurationNumber, IsReadOnly || !cgbConfigurationNumber.Checked);
            SetState(txtConfigurationNumber, IsReadOnly || !cgbConfigurationNumber.Checked || !wCanAmendConfigurationNumberSection);

            // Outstation number checked group
            bool wCanAmendOutstationNumberSection = EGPMUSecurity.CanAmend(ENSecurityItem.OutstationNumber);
            // Same pattern, keyed on OutstationNumber.
            SetState(cgbOutstationNumber, IsReadOnly);
            cgbOutstationNumber.CheckEnabled = wCanAmendOutstationNumberSection;

            SetState(lblOutstationNumber, IsReadOnly || !cgbOutstationNumber.Checked);
            SetState(txtOutstationNumber, IsReadOnly || !cgbOutstationNumber.Checked || !wCanAmendOutstationNumberSection);
        }
		#endregion

		#region Public Methods / Functions

        /// <summary>
        /// Populate Meter Scheme ID group
        /// </summary>
		public void PopulateMeterSchemeIDGroup(ECGroupMeterSchemeID pGroup)
		{
			// Hidden first so the panel stays hidden when the group is null or its BestSet is
			// another type; the field and text box then keep their previous contents.
			pnlMeterSchemeID.Visible = false;

            if (pGroup != null && (pGroup.BestSet is ECSetMeterSchemeID))
			{
				pnlMeterSchemeID.Visible = EGPMUSecurity.CanView(ENSecurityItem.SchemeIdentifier);
				// Setting Checked can raise CheckedChanged; that handler writes back to the set
				// only when IsPopulating is false.
				cgbMeterSchemeID.Checked = pGroup.IsIncluded;
				FMeterSchemeID = pGroup.BestSet as ECSetMeterSchemeID;
				txtMeterSchemeID.Text = FMeterSchemeID.MeterSchemeID;
                // The inclusion checkbox is hidden for groups that are in the config scheme.
                cgbMeterSchemeID.CheckVisible = !pGroup.IsInConfigScheme;
			}
		}

        /// <summary>
        /// Populate Name Plate Serial Number group
        /// </summary>
		public void PopulateNamePlateSerialNumberGroup(ECGroupNamePlateSerialNumber pGroup)
		{
			pnlNamePlateSerialNumber.Visible = false;

            if (pGroup != null && (pGroup.BestSet is ECSetNamePlateSerialNumber))
			{
				pnlNamePlateSerialNumber.Visible = EGPMUSecurity.CanView(ENSecurityItem.SerialNumber);
				cgbNamePlateSerialNumber.Checked = pGroup.IsIncluded;
				FNamePlateSerialNumber = pGroup.BestSet as ECSetNamePlateSerialNumber;
				txtNamePlateSerialNumber.Text = FNamePlateSerialNumber.NamePlateSerialNumber;
                cgbNamePlateSerialNumber.CheckVisible = !pGroup.IsInConfigScheme;
			}

		}

        /// <summary>
        /// Populate Manufacturing Serial Number group
        /// </summary>
		public void PopulateManufacturingSerialNumberGroup(ECGroupManufacturingSerialNumber pGroup)
		{
			pnlManufacturingSerialNumber.Visible = false;

            if (pGroup != null && (pGroup.BestSet is ECSetManufacturingSerialNumber))
            {
                pnlManufacturingSerialNumber.Visible = EGPMUSecurity.CanView(ENSecurityItem.ManufacturingSerialNumber);
                cgbManufacturingSerialNumber.Checked = pGroup.IsIncluded;

                FManufacturingSerialNumber = pGroup.BestSet as ECSetManufacturingSerialNumber;
                // Set is used instead of Text because this box is typed as Integer with a 0 to
                // 16776959 range.
                txtManufactureSerialNumber.Set(FManufacturingSerialNumber.ManufactureSerialNumber);

                cgbManufacturingSerialNumber.CheckVisible = !pGroup.IsInConfigScheme;
            }
		}

        /// <summary>
        /// Populate configuration number group
        /// </summary>
        public void PopulateConfigurationNumberGroup(ECGroupConfigurationNumber pGroup)
        {
            pnlConfigurationNumber.Visible = false;

            if (pGroup != null && (pGroup.BestSet is ECSetConfigurationNumber))
            {
                pnlConfigurationNumber.Visible = EGPMUSecurity.CanView(ENSecurityItem.ConfigurationNumber);
                cgbConfigurationNumber.Checked = pGroup.IsIncluded;

                FConfigurationNumber = pGroup.BestSet as ECSetConfigurationNumber;
                // Integer box with range 0 to 65535, which is the full UInt16 range read back in
                // txtConfigurationNumber_Validated.
                txtConfigurationNumber.Set(FConfigurationNumber.ConfigurationNumber);

                cgbConfigurationNumber.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// Populate outstation number group
        /// </summary>
        public void PopulateOutstationNumberGroup(ECGroupOutstationNumber pGroup)
        {
            pnlOutstationNumber.Visible = false;

            if (pGroup != null && (pGroup.BestSet is ECSetOutstationNumber))
            {
                pnlOutstationNumber.Visible = EGPMUSecurity.CanView(ENSecurityItem.OutstationNumber);
                cgbOutstationNumber.Checked = pGroup.IsIncluded;

                FOutstationNumber = pGroup.BestSet as ECSetOutstationNumber;
                txtOutstationNumber.Text = FOutstationNumber.OutstationNumber;
                // The set's MaxLength replaces the designer value of 32, so the limit follows the
                // populated set.
                txtOutstationNumber.MaxLength = FOutstationNumber.MaxLength;

                cgbOutstationNumber.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }
		#endregion

        /// <summary>
        /// Copies the checkbox state to the set's Group. It assumes PopulateMeterSchemeIDGroup has
        /// already stored FMeterSchemeID.
        /// </summary>
        private void cgbMeterSchemeID_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!IsPopulating)
            {
                FMeterSchemeID.Group.IsIncluded = cgbMeterSchemeID.Checked;
            }
        }

        private void cgbNamePlateSerialNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!IsPopulating)
            {
                FNamePlateSerialNumber.Group.IsIncluded = cgbNamePlateSerialNumber.Checked;
            }
        }

        /// <summary>
        /// Runs after Validating has padded the text, so the set receives the 8-character form.
        /// </summary>
        private void txtMeterSchemeID_Validated(object sender, System.EventArgs e)
        {
            if (!IsPopulating && FMeterSchemeID != null)
                FMeterSchemeID.MeterSchemeID = txtMeterSchemeID.Text;
        }

        private void txtNamePlateSerialNumber_Validated(object sender, System.EventArgs e)
        {
            if (!IsPopulating && FNamePlateSerialNumber != null)
                FNamePlateSerialNumber.NamePlateSerialNumber = txtNamePlateSerialNumber.Text;
        }

        /// <summary>
        /// Get&lt;uint&gt; is safe here because the box only accepts integers from 0 to 16776959.
        /// </summary>
        private void txtManufactureSerialNumber_Validated(object sender, System.EventArgs e)
        {
            if (!IsPopulating && FManufacturingSerialNumber != null)
                FManufacturingSerialNumber.ManufactureSerialNumber = txtManufactureSerialNumber.Get<uint>();
        }

        /// <summary>
        /// The box's 0 to 65535 range matches UInt16 exactly, so Get&lt;UInt16&gt; covers every
        /// accepted value.
        /// </summary>
        private void txtConfigurationNumber_Validated(object sender, System.EventArgs e)
        {
            if (!IsPopulating && FConfigurationNumber != null)
                FConfigurationNumber.ConfigurationNumber = txtConfigurationNumber.Get<UInt16>();
        }

        /// <summary>
        /// Runs once when the control loads and replaces the captions set in InitializeComponent
        /// with the ELMeterIdentifiers strings.
        /// </summary>
        private void ECMeterIdentifiersEditor_Load(object sender, System.EventArgs e)
        {
            // When no keyword is returned, the panels get no per-panel help topic and keep the
            // TableOfContents navigator set on the editor itself.
            if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
            {
                hlpEditor.SetHelpNavigator(pnlMeterSchemeID, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlMeterSchemeID, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                hlpEditor.SetHelpNavigator(pnlOutstationNumber, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlOutstationNumber, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                hlpEditor.SetHelpNavigator(pnlConfigurationNumber, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlConfigurationNumber, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                
                hlpEditor.SetHelpNavigator(pnlManufacturingSerialNumber, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlManufacturingSerialNumber, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

                hlpEditor.SetHelpNavigator(pnlNamePlateSerialNumber, HelpNavigator.Topic);
                hlpEditor.SetHelpKeyword(pnlNamePlateSerialNumber, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
            }

            // These assignments overwrite both group box and label texts, so designer text changes
            // have no effect at run time.
            cgbMeterSchemeID.Text = ELMeterIdentifiers.MeterSchemeIDSection;
            lblMeterSchemeID.Text = ELMeterIdentifiers.MeterSchemeIDLabel;

            cgbNamePlateSerialNumber.Text = ELMeterIdentifiers.NamePlateSerialNumberSection;
            lblNamePlateSerialNumber.Text = ELMeterIdentifiers.NamePlateSerialNumberLabel;

            cgbManufacturingSerialNumber.Text = ELMeterIdentifiers.ManufacturingSerialNumberSection;
            lblManufactureSerialNumber.Text = ELMeterIdentifiers.ManufactureSerialNumberLabel;

            cgbConfigurationNumber.Text = ELMeterIdentifiers.ConfigNumberSection;
            lblConfigurationNumber.Text = ELMeterIdentifiers.ConfigNumberLabel;

            cgbOutstationNumber.Text = ELMeterIdentifiers.OutstationNumberSection;
            lblOutstationNumber.Text = ELMeterIdentifiers.OutstationNumberLabel;
        }

        /// <summary>
        /// Same include-flag write-back as the other sections, and it assumes
        /// FManufacturingSerialNumber was populated.
        /// </summary>
        private void cgbManufacturingSerialNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!IsPopulating)
            {
                FManufacturingSerialNumber.Group.IsIncluded = cgbManufacturingSerialNumber.Checked;
            }
        }
        /// <summary>
        /// Same include-flag write-back as the other sections, and it assumes FConfigurationNumber
        /// was populated.
        /// </summary>
        private void cgbConfigurationNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!IsPopulating)
            {
                FConfigurationNumber.Group.IsIncluded = cgbConfigurationNumber.Checked;
            }
        }

        /// <summary>
        /// Pads on the left to SERIAL_NUMBER_LENGTH, so "AB12" becomes twelve dashes followed by
        /// "AB12"; text already at full length is left unchanged. It is skipped when read-only so a
        /// displayed value is not altered.
        /// </summary>
        private void txtNamePlateSerialNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The name plate serial number must be a fixed size of SERIAL_NUMBER_LENGTH, for other device compatibility.
            // Pad from the left with '-'
            if (!txtNamePlateSerialNumber.ReadOnly)
                txtNamePlateSerialNumber.Text = txtNamePlateSerialNumber.Text.PadLeft(SERIAL_NUMBER_LENGTH, '-');
        }

        /// <summary>
        /// Undoes the Validating padding when focus arrives, so the user edits the bare value; any
        /// leading dash the user typed as part of the value is also removed.
        /// </summary>
        private void txtNamePlateSerialNumber_Enter(object sender, System.EventArgs e)
        {
            if (!txtNamePlateSerialNumber.ReadOnly)
            {
                // The length check stops the loop on an all-dash value, which ends up empty.
                while( txtNamePlateSerialNumber.Text.Length > 0 && txtNamePlateSerialNumber.Text[0] == '-' )
                    txtNamePlateSerialNumber.Text = txtNamePlateSerialNumber.Text.Remove(0, 1);
            }
        }

        /// <summary>
        /// Pads on the right to 8, which matches the designer MaxLength of 8, so "A1" becomes "A1"
        /// followed by six dashes.
        /// </summary>
        private void txtMeterSchemeID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The scheme ID must be a fixed size, for other device compatibility.
            // Pad from the right with '-'
            if (!txtMeterSchemeID.ReadOnly)
                txtMeterSchemeID.Text = txtMeterSchemeID.Text.PadRight(8, '-');
        }

        /// <summary>
        /// Mirror of the Validating step, removing trailing dashes on entry; an all-dash value
        /// becomes empty.
        /// </summary>
        private void txtMeterSchemeID_Enter(object sender, System.EventArgs e)
        {
            if (!txtMeterSchemeID.ReadOnly)
            {
                while (txtMeterSchemeID.Text.Length > 0 && txtMeterSchemeID.Text[txtMeterSchemeID.Text.Length - 1] == '-')
                    txtMeterSchemeID.Text = txtMeterSchemeID.Text.Remove(txtMeterSchemeID.Text.Length - 1, 1);
            }
        }

        /// <summary>
        /// Filters keystrokes only; control characters pass so Backspace and clipboard shortcuts
        /// still work. Text that arrives without a KeyPress, such as a paste, is checked again in
        /// txtOutstationNumber_Validating.
        /// </summary>
        private void txtOutstationNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)           // Control characters are ok
                && !Char.IsLetterOrDigit(e.KeyChar)  // Letters and numbers are ok
                && e.KeyChar != ' ')                 // Spaces are ok (relevant to ASCII)
                e.Handled = true;                    // All other characters are rejected
        }

        /// <summary>
        /// Writes the text to the set and then reads it back, so the box shows whatever the set
        /// actually stored.
        /// </summary>
        private void txtOutstationNumber_Validated(object sender, System.EventArgs e)
        {
            if (!IsPopulating && FOutstationNumber != null)
            {
                FOutstationNumber.OutstationNumber = txtOutstationNumber.Text;

                // Reflect minor adjustments to input (e.g. truncated text)
                txtOutstationNumber.Text = FOutstationNumber.OutstationNumber;
            }
        }

        /// <summary>
        /// Include-flag write-back for the outstation section; it assumes
        /// PopulateOutstationNumberGroup has stored FOutstationNumber.
        /// </summary>
        private void cgbOutstationNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!IsPopulating)
            {
                FOutstationNumber.Group.IsIncluded = cgbOutstationNumber.Checked;
            }
        }

        /// <summary>
        /// Rejects any character that is not a letter, digit or space, shows an error and sets
        /// Cancel, which keeps focus in the box and skips Validated so the set is not updated.
        /// Empty text passes because Any finds nothing.
        /// </summary>
        private void txtOutstationNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Currently restricted to Ascii
            if (txtOutstationNumber.Text.Any(pChar => !char.IsLetterOrDigit(pChar) && pChar != ' '))
            {
                EGFwk.ShowError(ELMeterIdentifiers.InvalidOutstationNumber);
                e.Cancel = true;
            } 
        }

	}
}

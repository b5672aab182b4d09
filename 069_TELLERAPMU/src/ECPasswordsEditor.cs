/*
 * Shows and edits three password sections, one for each of levels 1 to 3, each with a checkbox
 * group, a label and an upper-case text box of up to eight characters. The Populate methods bind
 * each section to its set object and show the section according to view rights, and ApplyMode
 * locks controls according to read-only mode and amend rights. After that, ticking a checkbox
 * writes the group's inclusion flag. Leaving a text box first filters its characters and pads it
 * to eight characters in Validating, then stores the text in the bound set in Validated. Every
 * handler skips writing while IsPopulating is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Public Types

    public class ECPasswordsEditor : ECPMUEditor
	{
        // Fields

		private ECSetLevel1Password FLevel1Password;
		/// <summary>
		/// These fields hold the set last bound by the matching Populate method and stay null until
		/// then. The event handlers write the user's edits straight into them.
		/// </summary>
		private ECSetLevel2Password FLevel2Password;
		private ECSetLevel3Password FLevel3Password;

        /// <summary>
        /// The Load handler looks up a help keyword under this key and applies it to all three
        /// panels.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "PasswordsPage";
        
		// Construction

		public ECPasswordsEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
		{
			// Creates the controls and wires their CheckedChanged, KeyPress, Validating, Validated
			// and Load handlers.
			InitializeComponent();
		}

		// Public Methods

        public override void ApplyMode()
        {
            // Each SetState flag is an OR of conditions, so any one of them is enough. The group
            // box takes only read-only mode, the label also takes an unticked section, and the
            // text box also takes missing amend rights. For example, with read-only false, the box
            // ticked and no amend rights, only the text box flag is true, and the checkbox cannot
            // be toggled.
            Boolean lCanAmend;

            lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Passwords);
            SetState(cgbLevel1Password, IsReadOnly);
            cgbLevel1Password.CheckEnabled = lCanAmend;
            SetState(lblLevel1Password, IsReadOnly || !cgbLevel1Password.Checked);
            SetState(txtLevel1Password, IsReadOnly || !cgbLevel1Password.Checked || !lCanAmend);

            SetState(cgbLevel2Password, IsReadOnly);
            cgbLevel2Password.CheckEnabled = lCanAmend;
            SetState(lblLevel2Password, IsReadOnly || !cgbLevel2Password.Checked);
            SetState(txtLevel2Password, IsReadOnly || !cgbLevel2Password.Checked || !lCanAmend);

            SetState(cgbLevel3Password, IsReadOnly);
            cgbLevel3Password.CheckEnabled = lCanAmend;
            SetState(lblLevel3Password, IsReadOnly || !cgbLevel3Password.Checked);
            SetState(txtLevel3Password, IsReadOnly || !cgbLevel3Password.Checked || !lCanAmend);
        }

        /// <summary>
        /// The panel is hidden first, so a group whose BestSet is not a level 1 set leaves the
        /// section hidden and the field unchanged. The checkbox is hidden when the group is in the
        /// config scheme.
        /// </summary>
        public void PopulateLevel1PasswordGroup(ECGroupLevel1Password pGroup)
		{
            pnlLevel1Password.Visible = false;
			if (pGroup.BestSet is ECSetLevel1Password)
			{
                pnlLevel1Password.Visible = EGPMUSecurity.CanView(ENSecurityItem.Passwords);
                cgbLevel1Password.Checked = pGroup.IsIncluded;
                FLevel1Password = pGroup.BestSet as ECSetLevel1Password;
                txtLevel1Password.Text = FLevel1Password.Level1Password;
                cgbLevel1Password.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// Same steps as the level 1 method, for the level 2 section.
        /// </summary>
        public void PopulateLevel2PasswordGroup(ECGroupLevel2Password pGroup)
        {
            pnlLevel2Password.Visible = false;
            if (pGroup.BestSet is ECSetLevel2Password)
            {
                pnlLevel2Password.Visible = EGPMUSecurity.CanView(ENSecurityItem.Passwords);
                cgbLevel2Password.Checked = pGroup.IsIncluded;
                FLevel2Password = pGroup.BestSet as ECSetLevel2Password;
                txtLevel2Password.Text = FLevel2Password.Level2Password;
                cgbLevel2Password.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }
        /// <summary>
        /// Same steps as the level 1 method, for the level 3 section.
        /// </summary>
        public void PopulateLevel3PasswordGroup(ECGroupLevel3Password pGroup)
        {
            pnlLevel3Password.Visible = false;
            if (pGroup.BestSet is ECSetLevel3Password)
            {
                pnlLevel3Password.Visible = EGPMUSecurity.CanView(ENSecurityItem.Passwords);
                cgbLevel3Password.Checked = pGroup.IsIncluded;
				FLevel3Password = pGroup.BestSet as ECSetLevel3Password;
                txtLevel3Password.Text = FLevel3Password.Level3Password;
                cgbLevel3Password.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        // Event Handlers

		private void cgbLevel1Password_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
                // The guard keeps ticks made by code during population from being written back as
                // user changes to the group.
                if (!IsPopulating)
                    FLevel1Password.Group.IsIncluded = cgbLevel1Password.Checked;
			}
			catch (Exception lException)
			{
				// Exceptions go to the framework handler instead of escaping the event.
				EGFwk.HandleException(lException);
			}
		}

        private void cgbLevel2Password_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FLevel2Password.Group.IsIncluded = cgbLevel2Password.Checked;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void cgbLevel3Password_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                    FLevel3Password.Group.IsIncluded = cgbLevel3Password.Checked;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void txtLevel1Password_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated fires only when Validating did not cancel, so the stored text has
                // already passed the character check and been padded. The null check skips the
                // write when no set was bound.
                if (!IsPopulating && FLevel1Password != null)
                    FLevel1Password.Level1Password = txtLevel1Password.Text;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void txtLevel2Password_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FLevel2Password != null)
                    FLevel2Password.Level2Password = txtLevel2Password.Text;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void txtLevel3Password_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FLevel3Password != null)
                    FLevel3Password.Level3Password = txtLevel3Password.Text;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

		private void ECPasswordsEditor_Load(object sender, EventArgs e)
		{
			try
			{
                // If no keyword is found, the panels get no help topic and keep the table of
                // contents navigator set on the editor.
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    hlpEditor.SetHelpNavigator(pnlLevel1Password, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlLevel1Password, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    hlpEditor.SetHelpNavigator(pnlLevel2Password, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlLevel2Password, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    hlpEditor.SetHelpNavigator(pnlLevel3Password, HelpNavigator.Topic);
                    hlpEditor.SetHelpKeyword(pnlLevel3Password, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                }

                // These localized texts replace the texts set by InitializeComponent.
                cgbLevel1Password.Text = ELPasswords.Level1PasswordSection;
                lblLevel1Password.Text = ELPasswords.Level1PasswordLabel;

                cgbLevel2Password.Text = ELPasswords.Level2PasswordSection;
                lblLevel2Password.Text = ELPasswords.Level2PasswordLabel;

                cgbLevel3Password.Text = ELPasswords.Level3PasswordSection;
                lblLevel3Password.Text = ELPasswords.Level3PasswordLabel;
            }
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Allowed characters are letters, digits, '-' and '_', and Char.IsLetterOrDigit accepts
		/// any Unicode letter or digit. An editable valid entry is padded with '-' up to eight
		/// characters: "AB12" becomes "AB12----", and an empty box becomes "--------". A read-only
		/// box is not padded, so its displayed value stays as it was populated.
		/// </summary>
		private void txtLevel1Password_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validate that all characters are valid XIA Passwords characters
				if (txtLevel1Password.Text.Any(pChar => !Char.IsLetterOrDigit(pChar) && pChar != '-' && pChar != '_'))
				{
					EGFwk.ShowError(ELPasswords.InvalidPassword);
					// Cancelling keeps the focus in the box and stops Validated from firing, so
					// the bound set keeps its old password.
					e.Cancel = true;
				}
				else if (!txtLevel1Password.ReadOnly)
				{
					// Pad password with '-'s to desired length
					txtLevel1Password.Text = txtLevel1Password.Text.PadRight(8, '-');
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

        /// <summary>
        /// Same check and padding as level 1, for the level 2 box.
        /// </summary>
        private void txtLevel2Password_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Validate that all characters are valid XIA Passwords characters
                if (txtLevel2Password.Text.Any(pChar => !Char.IsLetterOrDigit(pChar) && pChar != '-' && pChar != '_'))
                {
                    EGFwk.ShowError(ELPasswords.InvalidPassword);
                    e.Cancel = true;
                }
                else if (!txtLevel2Password.ReadOnly)
                {
                    // Pad password with '-'s to desired length
                    txtLevel2Password.Text = txtLevel2Password.Text.PadRight(8, '-');
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Same check and padding as level 1, for the level 3 box.
        /// </summary>
        private void txtLevel3Password_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Validate that all characters are valid XIA Passwords characters
                if (txtLevel3Password.Text.Any(pChar => !Char.IsLetterOrDigit(pChar) && pChar != '-' && pChar != '_'))
                {
                    EGFwk.ShowError(ELPasswords.InvalidPassword);
                    e.Cancel = true;
                }
                else if (!txtLevel3Password.ReadOnly)
                {
                    // Pad password with '-'s to desired length
                    txtLevel3Password.Text = txtLevel3Password.Text.PadRight(8, '-');
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

		/// <summary>
		/// All three boxes share this handler. Control characters such as backspace pass through so
		/// editing still works, and any other disallowed key is dropped by setting Handled. Text
		/// that arrives without key presses, such as pasted text, is checked only by the Validating
		/// handlers.
		/// </summary>
		private void txtLevelXPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Suppress any non-XIA Passwords characters   
				if (!Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '_')
					e.Handled = true;
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		// Protected Methods

		protected override void Dispose(bool disposing)
		{
			// The container owns the three text boxes and the error provider, which were created
			// with it.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
        private Panel pnlLevel1Password;
        private ECCheckedGroupBox cgbLevel1Password;
        private Label lblLevel1Password;
		private ECTypedTextBox txtLevel1Password;
		private ErrorProvider erpIndicator;
        private Panel pnlLevel3Password;
        private ECCheckedGroupBox cgbLevel3Password;
        private Label lblLevel3Password;
        private ECTypedTextBox txtLevel3Password;
        private Panel pnlLevel2Password;
        private ECCheckedGroupBox cgbLevel2Password;
        private Label lblLevel2Password;
        private ECTypedTextBox txtLevel2Password;
		/// <summary>
		/// All three panels dock to the top. Because the SetChildIndex calls leave level 3 at the
		/// front, which docks last, the panels stack as level 1, then 2, then 3, matching their Y
		/// positions of 4, 74 and 144. One error provider serves all three text boxes.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlLevel1Password = new System.Windows.Forms.Panel();
            this.cgbLevel1Password = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblLevel1Password = new System.Windows.Forms.Label();
            this.txtLevel1Password = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.erpIndicator = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlLevel2Password = new System.Windows.Forms.Panel();
            this.cgbLevel2Password = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblLevel2Password = new System.Windows.Forms.Label();
            this.txtLevel2Password = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlLevel3Password = new System.Windows.Forms.Panel();
            this.cgbLevel3Password = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.lblLevel3Password = new System.Windows.Forms.Label();
            this.txtLevel3Password = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.pnlLevel1Password.SuspendLayout();
            this.cgbLevel1Password.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpIndicator)).BeginInit();
            this.pnlLevel2Password.SuspendLayout();
            this.cgbLevel2Password.SuspendLayout();
            this.pnlLevel3Password.SuspendLayout();
            this.cgbLevel3Password.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLevel1Password
            // 
            this.pnlLevel1Password.AutoSize = true;
            this.pnlLevel1Password.Controls.Add(this.cgbLevel1Password);
            this.pnlLevel1Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLevel1Password.Location = new System.Drawing.Point(4, 4);
            this.pnlLevel1Password.Name = "pnlLevel1Password";
            this.pnlLevel1Password.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLevel1Password.Size = new System.Drawing.Size(632, 70);
            this.pnlLevel1Password.TabIndex = 0;
            // 
            // cgbLevel1Password
            // 
            this.cgbLevel1Password.AutoSize = true;
            this.cgbLevel1Password.Checked = false;
            this.cgbLevel1Password.CheckEnabled = true;
            this.cgbLevel1Password.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLevel1Password.Text = "Level 1 Password";
            this.cgbLevel1Password.CheckVisible = true;
            this.cgbLevel1Password.Controls.Add(this.lblLevel1Password);
            this.cgbLevel1Password.Controls.Add(this.txtLevel1Password);
            this.cgbLevel1Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLevel1Password.Location = new System.Drawing.Point(4, 4);
            this.cgbLevel1Password.Name = "cgbLevel1Password";
            this.cgbLevel1Password.Size = new System.Drawing.Size(624, 62);
            this.cgbLevel1Password.TabIndex = 0;
            this.cgbLevel1Password.TabStop = false;
            this.cgbLevel1Password.Text = "      Level 1 Password";
            this.cgbLevel1Password.CheckedChanged += new System.EventHandler(this.cgbLevel1Password_CheckedChanged);
            // 
            // lblLevel1Password
            // 
            this.lblLevel1Password.AutoSize = true;
            this.lblLevel1Password.Location = new System.Drawing.Point(6, 26);
            this.lblLevel1Password.Name = "lblLevel1Password";
            this.lblLevel1Password.Size = new System.Drawing.Size(117, 13);
            this.lblLevel1Password.TabIndex = 1;
            this.lblLevel1Password.Text = "Nouveau mot de passe";
            // 
            // txtLevel1Password
            // 
            this.txtLevel1Password.AllowBlank = true;
            this.txtLevel1Password.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLevel1Password.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtLevel1Password.DecimalPlaces = 2;
            this.txtLevel1Password.ErrorIndicator = this.erpIndicator;
            this.txtLevel1Password.Location = new System.Drawing.Point(129, 23);
            this.txtLevel1Password.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLevel1Password.MaxLength = 8;
            this.txtLevel1Password.MaxValue = 1.7976931348623157E+308D;
            this.txtLevel1Password.MinDateTime = new System.DateTime(0);
            this.txtLevel1Password.MinValue = -1.7976931348623157E+308D;
            this.txtLevel1Password.Name = "txtLevel1Password";
            this.txtLevel1Password.ShowHoursIfZero = false;
            this.txtLevel1Password.ShowSeconds = true;
            this.txtLevel1Password.Size = new System.Drawing.Size(137, 20);
            this.txtLevel1Password.TabIndex = 2;
            this.txtLevel1Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLevelXPassword_KeyPress);
            this.txtLevel1Password.Validating += new System.ComponentModel.CancelEventHandler(this.txtLevel1Password_Validating);
            this.txtLevel1Password.Validated += new System.EventHandler(this.txtLevel1Password_Validated);
            // 
            // erpIndicator
            // 
            this.erpIndicator.ContainerControl = this;
            // 
            // pnlLevel2Password
            // 
            this.pnlLevel2Password.AutoSize = true;
            this.pnlLevel2Password.Controls.Add(this.cgbLevel2Password);
            this.pnlLevel2Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLevel2Password.Location = new System.Drawing.Point(4, 74);
            this.pnlLevel2Password.Name = "pnlLevel2Password";
            this.pnlLevel2Password.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLevel2Password.Size = new System.Drawing.Size(632, 70);
            this.pnlLevel2Password.TabIndex = 1;
            // 
            // cgbLevel2Password
            // 
            this.cgbLevel2Password.AutoSize = true;
            this.cgbLevel2Password.Checked = false;
            this.cgbLevel2Password.CheckEnabled = true;
            this.cgbLevel2Password.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLevel2Password.Text = "Level 2 Password";
            this.cgbLevel2Password.CheckVisible = true;
            this.cgbLevel2Password.Controls.Add(this.lblLevel2Password);
            this.cgbLevel2Password.Controls.Add(this.txtLevel2Password);
            this.cgbLevel2Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLevel2Password.Location = new System.Drawing.Point(4, 4);
            this.cgbLevel2Password.Name = "cgbLevel2Password";
            this.cgbLevel2Password.Size = new System.Drawing.Size(624, 62);
            this.cgbLevel2Password.TabIndex = 0;
            this.cgbLevel2Password.TabStop = false;
            this.cgbLevel2Password.Text = "      Level 2 Password";
            this.cgbLevel2Password.CheckedChanged += new System.EventHandler(this.cgbLevel2Password_CheckedChanged);
            // 
            // lblLevel2Password
            // 
            this.lblLevel2Password.AutoSize = true;
            this.lblLevel2Password.Location = new System.Drawing.Point(6, 26);
            this.lblLevel2Password.Name = "lblLevel2Password";
            this.lblLevel2Password.Size = new System.Drawing.Size(78, 13);
            this.lblLevel2Password.TabIndex = 1;
            this.lblLevel2Password.Text = "New Password";
            // 
            // txtLevel2Password
            // 
            this.txtLevel2Password.AllowBlank = true;
            this.txtLevel2Password.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLevel2Password.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtLevel2Password.DecimalPlaces = 2;
            this.txtLevel2Password.ErrorIndicator = this.erpIndicator;
            this.txtLevel2Password.Location = new System.Drawing.Point(129, 23);
            this.txtLevel2Password.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLevel2Password.MaxLength = 8;
            this.txtLevel2Password.MaxValue = 1.7976931348623157E+308D;
            this.txtLevel2Password.MinDateTime = new System.DateTime(0);
            this.txtLevel2Password.MinValue = -1.7976931348623157E+308D;
            this.txtLevel2Password.Name = "txtLevel2Password";
            this.txtLevel2Password.ShowHoursIfZero = false;
            this.txtLevel2Password.ShowSeconds = true;
            this.txtLevel2Password.Size = new System.Drawing.Size(137, 20);
            this.txtLevel2Password.TabIndex = 2;
            this.txtLevel2Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLevelXPassword_KeyPress);
            this.txtLevel2Password.Validating += new System.ComponentModel.CancelEventHandler(this.txtLevel2Password_Validating);
            this.txtLevel2Password.Validated += new System.EventHandler(this.txtLevel2Password_Validated);
            // 
            // pnlLevel3Password
            // 
            this.pnlLevel3Password.AutoSize = true;
            this.pnlLevel3Password.Controls.Add(this.cgbLevel3Password);
            this.pnlLevel3Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLevel3Password.Location = new System.Drawing.Point(4, 144);
            this.pnlLevel3Password.Name = "pnlLevel3Password";
            this.pnlLevel3Password.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLevel3Password.Size = new System.Drawing.Size(632, 70);
            this.pnlLevel3Password.TabIndex = 2;
            // 
            // cgbLevel3Password
            // 
            this.cgbLevel3Password.AutoSize = true;
            this.cgbLevel3Password.Checked = false;
            this.cgbLevel3Password.CheckEnabled = true;
            this.cgbLevel3Password.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLevel3Password.Text = "Level 3 Password";
            this.cgbLevel3Password.CheckVisible = true;
            this.cgbLevel3Password.Controls.Add(this.lblLevel3Password);
            this.cgbLevel3Password.Controls.Add(this.txtLevel3Password);
            this.cgbLevel3Password.Dock = System.Windows.Forms.DockStyle.Top;
            this.cgbLevel3Password.Location = new System.Drawing.Point(4, 4);
            this.cgbLevel3Password.Name = "cgbLevel3Password";
            this.cgbLevel3Password.Size = new System.Drawing.Size(624, 62);
            this.cgbLevel3Password.TabIndex = 0;
            this.cgbLevel3Password.TabStop = false;
            this.cgbLevel3Password.Text = "      Level 3 Password";
            this.cgbLevel3Password.CheckedChanged += new System.EventHandler(this.cgbLevel3Password_CheckedChanged);
            // 
            // lblLevel3Password
            // 
            this.lblLevel3Password.AutoSize = true;
            this.lblLevel3Password.Location = new System.Drawing.Point(6, 26);
            this.lblLevel3Password.Name = "lblLevel3Password";
            this.lblLevel3Password.Size = new System.Drawing.Size(78, 13);
            this.lblLevel3Password.TabIndex = 1;
            this.lblLevel3Password.Text = "New Password";
            // 
            // txtLevel3Password
            // 
            this.txtLevel3Password.AllowBlank = true;
            this.txtLevel3Password.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLevel3Password.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtLevel3Password.DecimalPlaces = 2;
            this.txtLevel3Password.ErrorIndicator = this.erpIndicator;
            this.txtLevel3Password.Location = new System.Drawing.Point(129, 23);
            this.txtLevel3Password.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtLevel3Password.MaxLength = 8;
            this.txtLevel3Password.MaxValue = 1.7976931348623157E+308D;
            this.txtLevel3Password.MinDateTime = new System.DateTime(0);
            this.txtLevel3Password.MinValue = -1.7976931348623157E+308D;
            this.txtLevel3Password.Name = "txtLevel3Password";
            this.txtLevel3Password.ShowHoursIfZero = false;
            this.txtLevel3Password.ShowSeconds = true;
            this.txtLevel3Password.Size = new System.Drawing.Size(137, 20);
            this.txtLevel3Password.TabIndex = 2;
            this.txtLevel3Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLevelXPassword_KeyPress);
            this.txtLevel3Password.Validating += new System.ComponentModel.CancelEventHandler(this.txtLevel3Password_Validating);
            this.txtLevel3Password.Validated += new System.EventHandler(this.txtLevel3Password_Validated);
            // 
            // ECPasswordsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlLevel3Password);
            this.Controls.Add(this.pnlLevel2Password);
            this.Controls.Add(this.pnlLevel1Password);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECPasswordsEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ECPasswordsEditor_Load);
            this.Controls.SetChildIndex(this.pnlLevel1Password, 0);
            this.Controls.SetChildIndex(this.pnlLevel2Password, 0);
            this.Controls.SetChildIndex(this.pnlLevel3Password, 0);
            this.pnlLevel1Password.ResumeLayout(false);
            this.pnlLevel1Password.PerformLayout();
            this.cgbLevel1Password.ResumeLayout(false);
            this.cgbLevel1Password.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpIndicator)).EndInit();
            this.pnlLevel2Password.ResumeLayout(false);
            this.pnlLevel2Password.PerformLayout();
            this.cgbLevel2Password.ResumeLayout(false);
            this.cgbLevel2Password.PerformLayout();
            this.pnlLevel3Password.ResumeLayout(false);
            this.pnlLevel3Password.PerformLayout();
            this.cgbLevel3Password.ResumeLayout(false);
            this.cgbLevel3Password.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

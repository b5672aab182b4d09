/*
 * Shows one meter in a dialog and writes the user's edits back to it. The caller sets Meter, whose
 * setter fills the boxes and lists. OK copies the boxes into the meter through ApplyChanges,
 * rejects a name already in use, and saves. Save As copies the boxes the same way and stores a
 * copy, closing the dialog only when SaveAs returns a meter. MeterSaved and MeterSavedAs tell the
 * caller which path ran. The save buttons need the MaintainMeters right, and the password boxes
 * need the MeterPasswords right.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Edits one meter: its name, serial number, meter type, connection and level passwords. OK
    /// saves the meter under the parent folder (a new meter gets its tree item there); Save As
    /// stores a copy under a new name.
    /// </summary>
    internal class UIMeterEditor : Form, IUMeterEditor
    {
        private readonly IEMeterTreeItem FParent;
        /// <summary>
        /// Null for a meter not yet in the tree, and the Save As button is then hidden.
        /// </summary>
        private readonly IEMeterTreeItem FTreeItem;
        private IEMeter FMeter;
        private bool FMeterSaved;
        private bool FMeterSavedAs;

        private TableLayoutPanel tlpMeter;
        private TextBox txtName;
        private TextBox txtSerialNumber;
        private ComboBox cboMeterType;
        private ComboBox cboConnection;
        private TextBox txtLevel1Password;
        private TextBox txtLevel2Password;
        private TextBox txtLevel3Password;
        private Button btnSaveAs;
        private ECFormFooter ftrMeter;

        /// <summary>
        /// Meter must be set before the dialog is shown, because its setter runs DisplayMeter,
        /// which reads FMeter into the controls built here.
        /// </summary>
        public UIMeterEditor(IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem)
        {
            FParent = pParent;
            FTreeItem = pTreeItem;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tlpMeter = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            tlpMeter.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tlpMeter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtName = AddRow<TextBox>(ELMeterManager.MeterNameLabel);
            txtName.MaxLength = 40;
            txtSerialNumber = AddRow<TextBox>(ELMeterManager.SerialNumberLabel);
            txtSerialNumber.MaxLength = 16;
            cboMeterType = AddRow<ComboBox>(ELMeterManager.MeterTypeLabel);
            cboConnection = AddRow<ComboBox>(ELMeterManager.ConnectionLabel);
            txtLevel1Password = AddRow<TextBox>(ELMeterManager.Level1PasswordLabel);
            txtLevel2Password = AddRow<TextBox>(ELMeterManager.Level2PasswordLabel);
            txtLevel3Password = AddRow<TextBox>(ELMeterManager.Level3PasswordLabel);
            foreach (TextBox lPassword in new[] { txtLevel1Password, txtLevel2Password, txtLevel3Password })
            {
                lPassword.MaxLength = 8;
                lPassword.PasswordChar = '*';
            }
            foreach (ComboBox lCombo in new[] { cboMeterType, cboConnection })
            {
                lCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                lCombo.DisplayMember = "Display";
            }

            ftrMeter = new ECFormFooter();
            ftrMeter.OnOKClick += ftrMeter_OnOKClick;
            btnSaveAs = new Button { Text = ELMeterManager.SaveAsButton, Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(90, 23), Visible = FTreeItem != null };
            btnSaveAs.Click += btnSaveAs_Click;
            ftrMeter.Controls.Add(btnSaveAs);
            btnSaveAs.BringToFront();

            Controls.Add(tlpMeter);
            Controls.Add(ftrMeter);
            Text = ELMeterManager.MeterEditorTitle;
            ClientSize = new System.Drawing.Size(420, 270);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Each call adds a label and then a control to the two-column table, which fills left to
        /// right. The label lands in column 0 with the control beside it, and the order of calls
        /// sets the order of rows.
        /// </summary>
        private ETControl AddRow<ETControl>(string pLabel) where ETControl : Control, new()
        {
            ETControl lControl = new ETControl { Dock = DockStyle.Fill };
            tlpMeter.Controls.Add(new Label { Text = pLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            tlpMeter.Controls.Add(lControl);
            return lControl;
        }

        /// <summary>
        /// The meter types come from the installed meter type plug-in, the connections from the
        /// main database.
        /// </summary>
        private void DisplayMeter()
        {
            txtName.Text = FMeter.Name;
            txtSerialNumber.Text = FMeter.SerialNumber;
            txtLevel1Password.Text = FMeter.Level1Password;
            txtLevel2Password.Text = FMeter.Level2Password;
            txtLevel3Password.Text = FMeter.Level3Password;

            cboMeterType.Items.Clear();
            cboMeterType.Items.AddRange(EGMeterType.Manager.GetMeterTypeSelections().Cast<object>().ToArray());
            // Picks the list entry whose meter type equals the meter's. When none matches,
            // FirstOrDefault gives null and the list shows no selection.
            cboMeterType.SelectedItem = cboMeterType.Items.Cast<IESelection<IEMeterType>>().FirstOrDefault(pItem => pItem.Value.MeterType == FMeter.MeterType);

            cboConnection.Items.Clear();
            cboConnection.Items.AddRange(EGConnection.Manager.GetConnectionSelections(EGDatabase.MainDB).Cast<object>().ToArray());
            // Matches on connection ID, so the selection does not depend on the meter holding the
            // same object the list was built from.
            cboConnection.SelectedItem = cboConnection.Items.Cast<IESelection<IEConnection>>().FirstOrDefault(pItem => pItem.Value.ID == FMeter.Connection.ID);

            // Disabled password boxes still hold the meter's values, so ApplyChanges writes them
            // back unchanged.
            bool lCanAmendPasswords = EGPMUSecurity.CanAmend(ENSecurityItem.MeterPasswords);
            txtLevel1Password.Enabled = lCanAmendPasswords;
            txtLevel2Password.Enabled = lCanAmendPasswords;
            txtLevel3Password.Enabled = lCanAmendPasswords;
            ftrMeter.OKEnabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters);
            btnSaveAs.Enabled = ftrMeter.OKEnabled;
        }

        /// <summary>
        /// A meter must have a name; false leaves the meter unchanged.
        /// </summary>
        private bool ApplyChanges()
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                EGFwk.ShowError(ELMeterManager.MeterNameRequired);
                txtName.Focus();
                return false;
            }
            FMeter.Name = txtName.Text;
            FMeter.SerialNumber = txtSerialNumber.Text;
            // With no selection the meter keeps its current meter type; the connection below works
            // the same way.
            if (cboMeterType.SelectedItem != null)
            {
                FMeter.MeterType = ((IESelection<IEMeterType>)cboMeterType.SelectedItem).Value.MeterType;
            }
            if (cboConnection.SelectedItem != null)
            {
                FMeter.Connection = ((IESelection<IEConnection>)cboConnection.SelectedItem).Value;
            }
            FMeter.Level1Password = txtLevel1Password.Text;
            FMeter.Level2Password = txtLevel2Password.Text;
            FMeter.Level3Password = txtLevel3Password.Text;
            return true;
        }

        private void ftrMeter_OnOKClick(object pSender, ECOKClickEventArgs pArgs)
        {
            try
            {
                // ApplyChanges writes into FMeter before the name check, so a rejected duplicate
                // name leaves the edits on the in-memory meter while the dialog stays open.
                if (!ApplyChanges())
                {
                    pArgs.CancelClose = true;
                }
                else if (EGMeter.Manager.MeterNameExists(EGDatabase.MainDB, FMeter.Name, FTreeItem))
                {
                    EGFwk.ShowError(string.Format(ELMeterManager.DuplicateMeterNameError, FMeter.Name));
                    pArgs.CancelClose = true;
                }
                else
                {
                    // MeterSaved turns true only after Save returns. An exception from Save leaves
                    // it false and keeps the dialog open.
                    FMeter.Save(FParent, FTreeItem);
                    FMeterSaved = true;
                }
            }
            catch (EXValidationException lException)
            {
                EGFwk.ShowError(lException.Message);
                pArgs.CancelClose = true;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
                pArgs.CancelClose = true;
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveAs runs only when ApplyChanges accepted the name. A null from SaveAs leaves
                // the dialog open with no message.
                if (ApplyChanges() && (FMeter.SaveAs(FParent) != null))
                {
                    FMeterSavedAs = true;
                    // This path does not go through the footer's OK handler, so MeterSaved stays
                    // false and callers must check MeterSavedAs.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (EXValidationException lException)
            {
                EGFwk.ShowError(lException.Message);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Setting Meter refills both lists and all the boxes each time, replacing any unsaved
        /// edits in the controls.
        /// </summary>
        public IEMeter Meter
        {
            get { return FMeter; }
            set
            {
                FMeter = value;
                DisplayMeter();
            }
        }

        public bool MeterSaved
        {
            get { return FMeterSaved; }
        }

        public bool MeterSavedAs
        {
            get { return FMeterSavedAs; }
        }
    }
}

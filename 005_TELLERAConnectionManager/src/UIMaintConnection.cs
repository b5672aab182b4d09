/*
 * Edits one connection item in a dialog whose visible panels depend on which connection interfaces
 * the item implements. The maintain-item component mntConnection holds the item and its mode. When
 * the item changes, the form hides every type-specific panel, shows and fills those matching the
 * item's interfaces, and sizes itself to fit. Each editor's Validated or SelectedIndexChanged
 * handler writes its value straight back onto the item, cast to the interface that owns that
 * field. Delete mode locks each editable field, and errors raised by the maintain item move focus
 * to the field they name.
 */
using System;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    internal partial class UIMaintConnection : Form, IUMaintForm<IEConnection>, IUForm
    {

        #region "Construction & Destruction"
        /// <summary>
        /// Display and value members are set before DataSource so the lists bind to them. Assigning
        /// DataSource can raise SelectedIndexChanged while no item is loaded yet, which is why the
        /// parity and baud handlers check Item for null.
        /// </summary>
        public UIMaintConnection()
        {
            InitializeComponent();

            cbParity.DisplayMember = "Display";
            cbParity.ValueMember = "ResultInt";
            cbParity.DataSource = EGConnection.Manager.ParitySelections;


            cbBaud.DisplayMember = "Display";
            cbBaud.ValueMember = "ResultInt";
            cbBaud.DataSource = EGConnection.Manager.BaudSelections;            
        }
        #endregion

        #region "Interface Methods & Properties"
        /// <summary>
        /// Forwards to the maintain item; mode changes come back through
        /// mntConnection_OnModeChanged, which locks or unlocks the fields.
        /// </summary>
        public ENMaintMode Mode
        {
            get { return mntConnection.Mode; }
            set { mntConnection.Mode = value; }
        }

        /// <summary>
        /// The getter uses as, so it returns null when no item is held or the held item is not an
        /// IEConnection.
        /// </summary>
        public IEConnection Item
        {
            get { return mntConnection.Item as IEConnection; }
            set { mntConnection.Item = value as IEBase; }
        }

        #endregion

        /// <summary>
        /// Replaces the designer's fixed label texts with the ones supplied by ELConnection.
        /// </summary>
        private void UIMaintConnection_Load(object sender, EventArgs e)
        {

            mntConnection.ItemDescription = ELConnection.MaintConnectionItemDescription;

            lblType.Text = ELConnection.TypeLabel;
            lblName.Text = ELConnection.NameLabel;
            lblCOMPort.Text = ELConnection.COMPortLabel;
            lblHost.Text = ELConnection.HostLabel;
            lblPort.Text = ELConnection.PortLabel;
            lblBits.Text = ELConnection.BitsLabel;
            lblParity.Text = ELConnection.ParityLabel;
            lblBaud.Text = ELConnection.BaudLabel;
            lblOutstation.Text = ELConnection.OutstationLabel;
            lblTelephone.Text = ELConnection.TelephoneLabel;
            lblInitString.Text = ELConnection.InitStringLabel;
            lblUseDSM.Text = ELConnection.UseDSMLabel;
            ckUseDSM.Text = ELConnection.UseDSMIfAvailableLabel;
        }

        /// <summary>
        /// Validated runs only after focus leaves a control whose validation passed; these handlers
        /// expect Item to be set.
        /// </summary>
        private void txtName_Validated(object sender, EventArgs e)
        {
            Item.Name = txtName.Text;
        }

        /// <summary>
        /// The designer limits this spinner to 1 to 64, so the decimal always converts to an int
        /// without loss.
        /// </summary>
        private void nudCOMPort_Validated(object sender, EventArgs e)
        {
            (Item as IECOMPortConnection).COMPort = Convert.ToInt32(nudCOMPort.Value);
        }

        private void txtHost_Validated(object sender, EventArgs e)
        {
            (Item as IETCPIPConnection).Host = txtHost.Text;
        }

        /// <summary>
        /// The designer types this box as an integer from 0 to 65535.
        /// </summary>
        private void txtPort_Validated(object sender, EventArgs e)
        {
            (Item as IETCPIPConnection).Port = txtPort.ToInteger();
        }

        private void nudBits_Validated(object sender, EventArgs e)
        {
            (Item as IESerialConnection).Bits = Convert.ToInt32(nudBits.Value);
        }

        /// <summary>
        /// Setting SelectedValue in mntConnection_OnItemChanged also lands here. The selected value
        /// is the boxed int from ResultInt, unboxed before the cast to the enum.
        /// </summary>
        private void cbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item != null)
            {
                (Item as IESerialConnection).Parity = (ENParity)(int)cbParity.SelectedValue;
            }
        }

        private void cbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item != null)
            {
                (Item as IESerialConnection).Baud = (ENBaudRate)(int)cbBaud.SelectedValue;
            }
        }

        /// <summary>
        /// The text is written to the item and then read back, so the box shows the outstation in
        /// whatever form the item stored it.
        /// </summary>
        private void txtOutstation_Validated(object sender, EventArgs e)
        {
            
            (Item as IEMultiDropConnection).Outstation = txtOutstation.Text;
            // Refresh the display.  Don't need to check if Outstation is valid,
            // since Validating has already done that.
            txtOutstation.Text = (Item as IEMultiDropConnection).Outstation;


        }

        private void txtTelephone_Validated(object sender, EventArgs e)
        {
            (Item as IEModemConnection).Telephone = txtTelephone.Text;
        }

        private void txtInitString_Validated(object sender, EventArgs e)
        {
            (Item as IEModemConnection).InitString = txtInitString.Text;
        }

        /// <summary>
        /// Only these three reason strings move focus; any other reason leaves focus where it is.
        /// </summary>
        private void mntConnection_OnError(object Sender, EXValidationException pEx)
        {
            if (pEx.Reason == "ConnectionName")
            {
                txtName.Focus();
            }
            else if (pEx.Reason == "ConnectionHost")
            {
                txtHost.Focus();
            }
            else if (pEx.Reason == "ConnectionOutstation")
            {
                txtOutstation.Focus();
            }
        }

        private void mntConnection_OnItemChanged(object Sender, IEBase pItem)
        {

            #region "Hide Panels"
            // Everything is hidden first so panels shown for a previous item do not stay visible.
            pnlCOMPort.Visible = false;
            pnlHost.Visible = false;
            pnlSerial.Visible = false;
            pnlModem.Visible = false;
            pnlOutstation.Visible = false;
            #endregion

            // The form is larger than the panel, so add the heights of the form "chrome"

            int theFormHeight = pnlBasicDetails.Height + ftrMaintConnection.Height + pnlDSM.Height;

            // The checks are separate ifs, not else-ifs, because one item can implement several
            // interfaces and then shows several panels.
            if (pItem is IEConnection)
            {
                txtConnectionType.Text = (pItem as IEConnection).ConnectionTypeDescription;
                txtName.Text = (pItem as IEConnection).Name;
                ckUseDSM.Checked = (pItem as IEConnection).UseDSM;
            }

            if (pItem is IECOMPortConnection)
            {
                pnlCOMPort.Visible = true;

                theFormHeight += pnlCOMPort.Height;

                nudCOMPort.Value = (pItem as IECOMPortConnection).COMPort;                
            }

            if (pItem is IETCPIPConnection)
            {
                pnlHost.Visible = true;
                theFormHeight += pnlHost.Height;

                txtHost.Text = (pItem as IETCPIPConnection).Host;
                txtPort.FromInteger((pItem as IETCPIPConnection).Port);

            }

            if (pItem is IESerialConnection)
            {
                pnlSerial.Visible = true;
                theFormHeight += pnlSerial.Height;

                nudBits.Value = (pItem as IESerialConnection).Bits;
                cbParity.SelectedValue = (int)(pItem as IESerialConnection).Parity;
                cbBaud.SelectedValue = (int)(pItem as IESerialConnection).Baud;
            }
            if (pItem is IEMultiDropConnection)
            {
                pnlOutstation.Visible = true;
                theFormHeight += pnlOutstation.Height;

                txtOutstation.Text = (pItem as IEMultiDropConnection).Outstation;
            }
            if (pItem is IEModemConnection)
            {
                pnlModem.Visible = true;
                theFormHeight += pnlModem.Height;
                txtTelephone.Text = (pItem as IEModemConnection).Telephone;
                txtInitString.Text = (pItem as IEModemConnection).InitString;

            }

            // The 42 covers the window's title bar and borders. For a TCP/IP-only item: 49 + 36 +
            // 26 from the fixed panels, plus 52 for the host panel, gives 163, and the form
            // becomes 205 high.
            this.Height = theFormHeight + 42;
        }

        /// <summary>
        /// In Delete mode text boxes become read-only and the other controls are disabled; every
        /// other mode unlocks them again.
        /// </summary>
        private void mntConnection_OnModeChanged(object Sender, ENMaintMode pMode)
        {
            txtName.ReadOnly = pMode == ENMaintMode.Delete;
            nudCOMPort.Enabled = !(pMode == ENMaintMode.Delete);
            txtHost.ReadOnly = pMode == ENMaintMode.Delete;
            txtPort.ReadOnly = pMode == ENMaintMode.Delete;
            nudBits.Enabled = !(pMode == ENMaintMode.Delete);
            cbParity.Enabled = !(pMode == ENMaintMode.Delete);
            cbBaud.Enabled = !(pMode == ENMaintMode.Delete);
            txtOutstation.ReadOnly = pMode == ENMaintMode.Delete;
            txtTelephone.ReadOnly = pMode == ENMaintMode.Delete;
            txtInitString.ReadOnly = pMode == ENMaintMode.Delete;
            ckUseDSM.Enabled = !(pMode == ENMaintMode.Delete);


        }

        private void ckUseDSM_Validated(object sender, EventArgs e)
        {
            Item.UseDSM = ckUseDSM.Checked;
        }

        /// <summary>
        /// Cancelling keeps focus in the box and stops Validated from running, so rejected text
        /// never reaches the item. The message uses InvalidOutstation as a format string with the
        /// entered text as its argument.
        /// </summary>
        private void txtOutstation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ( !(Item as IEMultiDropConnection).IsValidOutstation(txtOutstation.Text) )
            {
                e.Cancel = true;
                ECLib.ShowError(
                    string.Format(ELConnection.InvalidOutstation,
                            txtOutstation.Text));
            }
        }


        #region "IForm Members"
        /// <summary>
        /// These explicit implementations are reachable only through IUForm, so the calls inside
        /// them go to the Form's own members and do not recurse.
        /// </summary>
        void IUForm.Close()
        {
            this.Close();
        }

        DialogResult IUForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        DialogResult IUForm.ShowDialog(IWin32Window a)
        {
            return this.ShowDialog(a);
        }

        void IUForm.Show()
        {
            this.Show();
        }

        Form IUForm.MdiParent
        {
            get
            {
                return this.MdiParent;
            }
            set
            {
                this.MdiParent = value;
            }
        }

        int IUForm.Left
        {
            get { return this.Left; }
            set { this.Left = value; }

        }

        int IUForm.Top
        {
            get { return this.Top; }
            set { this.Top = value; }
        }

        int IUForm.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int IUForm.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        event EventHandler IUForm.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        #endregion
    }
}

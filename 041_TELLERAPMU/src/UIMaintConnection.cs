/*
 * Edits one connection item in a dialog whose visible panels depend on which connection interfaces
 * that item implements. The constructor binds the choice lists and sets defaults, Load replaces
 * the label texts with strings from ELConnection, and Populate hides every type panel, then shows
 * and fills those matching Item's interfaces and sizes the form to their summed heights. Edits go
 * straight back to Item: text boxes, the check box and the two standard spinners write in
 * Validated handlers, while combo boxes and the framework spinners write on each value or
 * selection change. ModeChanged locks the editable controls in Delete mode, and MapErrorToForm
 * focuses the field a validation failure names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
//-----------------------------------------------------------------------------
    internal partial class UIMaintConnection : UIMaintConnectionBase
    {

//-----------------------------------------------------------------------------
        public UIMaintConnection()
        {
            // Must run first, because every later line touches controls that InitializeComponent
            // creates.
            InitializeComponent();

            // The display and value members are set before DataSource, so that the first bind
            // already shows the Display text and SelectedValue yields the Value field.
            cbParity.DisplayMember = "Display";
            cbParity.ValueMember = "Value";
            cbParity.DataSource = EGConnection.Manager.ParitySelections;

            cbBaud.DisplayMember = "Display";
            cbBaud.ValueMember = "Value";
            cbBaud.DataSource = EGConnection.Manager.BaudSelections;

            // This box gets the same BaudSelections list as cbBaud, so both offer identical
            // choices.
            cbBaudRateDLMS.DisplayMember = "Display";
            cbBaudRateDLMS.ValueMember = "Value";
            cbBaudRateDLMS.DataSource = EGConnection.Manager.BaudSelections;

            // Only the member names are set here; the list depends on the item, so Populate
            // assigns DataSource from the item's BaudRateSelections.
            cbEuridis2Baud.DisplayMember = "Display";
            cbEuridis2Baud.ValueMember = "Value";

            // Restates the 30 to 1800 range from the designer and replaces its start value of 300
            // with 35; Populate overwrites this value for DLMS items.
            nudCOSEMTimeOut.Minimum = 30;
            nudCOSEMTimeOut.Maximum = 1800;
            nudCOSEMTimeOut.Value = 35;

            // This default is 8 characters, which matches the box's MaxLength of 8; Populate
            // replaces it when the item has a client system title.
            txtClientSystemTitle.Text = "ELSSS1.0";
        }

//-----------------------------------------------------------------------------
        protected override void MapErrorToForm(EXValidationException pEx)
        {
            // Reason strings are matched exactly. Any reason not listed here leaves focus where it
            // is.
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

//-----------------------------------------------------------------------------
        protected override void ModeChanged ( ENMaintMode pMode )
        {
            // Delete mode only shows the record, so each editable control is locked. The framework
            // text boxes and spinners take ReadOnly, while the standard spinners, combo boxes and
            // check box are disabled. txtConnectionType is not listed because the designer makes
            // it read-only in every mode.
            txtName              .ReadOnly = ( pMode == ENMaintMode.Delete   );
            nudCOMPort           .Enabled  = !( pMode == ENMaintMode.Delete  );
            txtHost              .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtPort              .ReadOnly = ( pMode == ENMaintMode.Delete   );
            nudBits              .Enabled  = !( pMode == ENMaintMode.Delete  );
            cbParity             .Enabled  = !( pMode == ENMaintMode.Delete  );
            cbBaud               .Enabled  = !( pMode == ENMaintMode.Delete  );
            cbBaudRateDLMS       .Enabled  = !( pMode == ENMaintMode.Delete  );
            nudMaxInformationFieldTransmit
                                 .ReadOnly = ( pMode == ENMaintMode.Delete   );
            nudMaxInformationFieldReceive 
                                 .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtOutstation        .ReadOnly = ( pMode == ENMaintMode.Delete   );
            nudPhysicalDeviceID  .ReadOnly = ( pMode == ENMaintMode.Delete   );
            cbPhysicalDeviceLength.ReadOnly= ( pMode == ENMaintMode.Delete   );
            txtTelephone         .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtInitString        .ReadOnly = ( pMode == ENMaintMode.Delete   );
            ckUseDSM             .Enabled  = !( pMode == ENMaintMode.Delete  );
            nudCOSEMTimeOut      .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtClientSystemTitle .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtServerAddress     .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtServerPort        .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtLocalAddress      .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtLocalPort         .ReadOnly = ( pMode == ENMaintMode.Delete   );
            nudResponseTimeOut   .ReadOnly = ( pMode == ENMaintMode.Delete   );
            txtSecondaryStationAddress.ReadOnly
                                 = (pMode == ENMaintMode.Delete);
            cbEuridis2Baud.ReadOnly = (pMode == ENMaintMode.Delete);

        }


//-----------------------------------------------------------------------------
        protected override void Populate ()
        {
            // Every type panel starts hidden, so a panel left visible for one item cannot carry
            // over when the form is repopulated for another.
            pnlCOMPort.Visible     = false;
            pnlHost.Visible        = false;
            pnlSerial.Visible      = false;
            pnlSerialDLMS.Visible  = false;
            pnlModem.Visible       = false;
            pnlOutstation.Visible  = false;
            pnlPhysicalDeviceID.Visible
                                   = false;
            pnlDSM.Visible         = false;
            pnlCOSEMTimeOut.Visible= false;
            pnlClientSystemTitle.Visible = false;
            pnlTCPIPDLMS.Visible   = false;
            pnlEuridis2.Visible    = false;

            // The height starts from the basic details panel, the base MinimumHeight and the DSM
            // panel. The DSM panel is counted whether or not it is shown. Each matching type block
            // below adds its own panel height.
            int lHeight = pnlBasicDetails.Height + MinimumHeight + pnlDSM.Height;

            // common
            txtConnectionType.Text = this.Item.ConnectionTypeDescription;
            txtName.Text           = this.Item.Name;
            // The DSM row appears only when the item reports DSM as available. The check box is
            // still loaded, so the value is kept either way.
            pnlDSM.Visible         = this.Item.IsDSMAvailable;
            ckUseDSM.Checked       = this.Item.UseDSM;


            // for com port connection types
            if ( this.Item is IECOMPortConnection )
            {
                pnlCOMPort.Visible = true;
                lHeight += pnlCOMPort.Height;
                // NumericUpDown.Value throws if the number is outside Minimum..Maximum, so the
                // item's COM port must lie within 1 to 256.
                nudCOMPort.Value   = ( this.Item as IECOMPortConnection ).COMPort;
            }


            // for modem and TCP/IP connection types
            if ( this.Item is IETCPIPConnection )
            {
                pnlHost.Visible    = true;
                lHeight += pnlHost.Height;
                txtHost.Text       = ( this.Item as IETCPIPConnection ).Host;
                // Set is the framework's typed writer for the Integer-typed box; the matching Get
                // reads the value back in txtPort_Validated.
                txtPort.Set( (this.Item as IETCPIPConnection ).Port );
            }
            if ( this.Item is IETCPIPDLMSConnection )
            {
                pnlTCPIPDLMS       .Visible = true;
                lHeight            += pnlTCPIPDLMS.Height;
                txtServerAddress   .Text    = ( this.Item as IETCPIPDLMSConnection ).ServerAddress;
                txtServerPort      .Set( (this.Item as IETCPIPDLMSConnection ).ServerPort );
                txtLocalAddress    .Text    = (this.Item as IETCPIPDLMSConnection).LocalAddress;
                txtLocalPort       .Set((this.Item as IETCPIPDLMSConnection).LocalPort);
                // The item's response time-out must lie in the spinner's 1 to 30 range, or the
                // Value assignment throws. Setting Value also raises
                // nudResponseTimeOut_ValueChanged, which writes the same number back to the item.
                nudResponseTimeOut .Value   = (this.Item as IETCPIPDLMSConnection).ResponseTimeOut; 
            }

            // for serial connection types
            if ( this.Item is IESerialConnection )
            {
                pnlSerial.Visible  = true;
                lHeight += pnlSerial.Height;

                // Bits must be 7 or 8 to fit the spinner's range. This spinner writes back only on
                // Validated, so this assignment does not touch the item.
                nudBits.Value      = ( this.Item as IESerialConnection ).Bits;
                // Selecting by value raises the SelectedIndexChanged handlers, which write the
                // selected enum value back to the item.
                cbParity.SelectedValue = 
                                     ( this.Item as IESerialConnection ).Parity;
                cbBaud.SelectedValue = 
                                     ( this.Item as IESerialConnection ).Baud;
            }

            // for serial DLMS connection types
            if (this.Item is IESerialDLMSConnection)
            {
                pnlSerialDLMS.Visible = true;
                lHeight += pnlSerialDLMS.Height;

                // This write raises cbBaudRateDLMS_SelectedIndexChanged, as do the two spinner
                // assignments below through their ValueChanged handlers.
                cbBaudRateDLMS.SelectedValue =
                                     (this.Item as IESerialDLMSConnection).Baud;
                nudMaxInformationFieldTransmit
                    .Value = (this.Item as IESerialDLMSConnection).MaxInformationFieldTransmit;
                nudMaxInformationFieldReceive
                    .Value = (this.Item as IESerialDLMSConnection).MaxInformationFieldReceive;
            }
            
            // for multidrop connection types
            if ( this.Item is IEMultiDropConnection )
            {
                pnlOutstation.Visible = true;
                lHeight += pnlOutstation.Height;
                // Writing Text raises no Validating or Validated event, so the outstation check
                // does not run while the form is loading.
                txtOutstation.Text    = ( this.Item as IEMultiDropConnection ).Outstation;
            }

            // for multidrop DLMS connection types
            if (this.Item is IEMultiDropDLMSConnection)
            {
                pnlPhysicalDeviceID.Visible = true;
                lHeight += pnlPhysicalDeviceID.Height;
                // The ValueChanged handler fires here and writes the ID back as a UInt16.
                nudPhysicalDeviceID.Value = (this.Item as IEMultiDropDLMSConnection).PhysicalDeviceID;
                // The list holds only "1" and "2"; cbPhysicalDeviceLength_SelectedIndexChanged
                // turns the selected text back into a byte.
                cbPhysicalDeviceLength.Text=(this.Item as IEMultiDropDLMSConnection).PhysicalDeviceLength.ToString();
            }

            // for modem connection types
            if ( this.Item is IEModemConnection )
            {
                pnlModem.Visible    = true;
                lHeight += pnlModem.Height;

                txtTelephone.Text   = ( this.Item as IEModemConnection ).Telephone;
                txtInitString.Text  = ( this.Item as IEModemConnection ).InitString;
            }

            // for DLMS connection types
            if (this.Item is IEDLMSConnection)
            {
                pnlCOSEMTimeOut.Visible = true;
                lHeight += pnlCOSEMTimeOut.Height;
                // The item's time-out must lie in 30 to 1800 for this assignment to succeed.
                nudCOSEMTimeOut.Value = (this.Item as IEDLMSConnection).COSEMTimeOut;
            }

            // for client system title connections types
            if (this.Item is IEClientSystemTitleConnection)
            {
                pnlClientSystemTitle.Visible = true;
                lHeight += pnlClientSystemTitle.Height;
                txtClientSystemTitle.Text =
                    (this.Item as IEClientSystemTitleConnection).ClientSystemTitle;
            }

            // for Euridis2 connection types
            if (this.Item is IEEuridis2DLMSConnection)
            {
                // The Euridis2 baud box uses SelectionChangeCommitted, which fires only on a
                // user's choice. Binding its list and selecting the stored rate here therefore
                // write nothing back to the item.
                pnlEuridis2.Visible = true;
                lHeight += pnlEuridis2.Height;

                txtSecondaryStationAddress.Text =
                    (this.Item as IEEuridis2DLMSConnection).SecondaryStationAddress;
                cbEuridis2Baud.DataSource =
                    (this.Item as IEEuridis2DLMSConnection).BaudRateSelections;
                cbEuridis2Baud.SelectedValue =
                    (this.Item as IEEuridis2DLMSConnection).BaudRate;
            }


            // Applies the summed height, so the form fits exactly the panels shown.
            Height = lHeight;
        }

        //-----------------------------------------------------------------------------
        private void UIMaintConnection_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor, and replaces the designer's fixed texts.
            // lblPhysicalDeviceLength and lblClientSystemTitle are not set here and keep their
            // designer text.
            ItemDescription = ELConnection.MaintConnectionItemDescription;
            lblType     .Text = ELConnection.TypeLabel;
            lblName     .Text = ELConnection.NameLabel;
            lblCOMPort  .Text = ELConnection.COMPortLabel;
            lblHost     .Text = ELConnection.HostLabel;
            lblPort     .Text = ELConnection.PortLabel;
            lblBits     .Text = ELConnection.BitsLabel;
            lblParity   .Text = ELConnection.ParityLabel;
            lblBaud     .Text = ELConnection.BaudLabel;
            // The three baud labels share one string.
            lblBaudRateDLMS     .Text = ELConnection.BaudLabel;
            lblOutstation.Text= ELConnection.OutstationLabel;
            lblPhysicalDeviceID.Text = ELConnection.PhysicalDeviceIDLabel;
            lblTelephone.Text = ELConnection.TelephoneLabel;
            lblInitString.Text= ELConnection.InitStringLabel;
            lblUseDSM    .Text= ELConnection.UseDSMLabel;
            ckUseDSM     .Text= ELConnection.UseDSMIfAvailableLabel;
            lblCOSEMTimeOut.Text= ELConnection.COSEMTimeOutLabel;
            lblCOSEMTimeOutUnits .Text = ELConnection.COSEMTimeOutUnitsLabel;
            lblServerAddress.Text = ELConnection.ServerAddressLabel;
            lblServerPort.Text = ELConnection.ServerPortLabel;
            lblLocalAddress.Text = ELConnection.LocalAddressLabel;
            lblLocalPort.Text = ELConnection.LocalPortLabel;
            lblResponseTimeOut.Text = ELConnection.ResponseTimeOutLabel;
            lblResponseTimeOutUnits.Text = ELConnection.ResponseTimeOutUnitsLabel;
            lblSecondaryStationAddress.Text = ELConnection.SecondaryStationAddressLabel;
            lblEuridis2Baud.Text = ELConnection.BaudLabel;
        }

        /// <summary>
        /// Validated fires only after Validating passes, so Item.Name receives the text each time
        /// focus leaves the box.
        /// </summary>
        private void txtName_Validated(object sender, EventArgs e)
        {
            Item.Name = txtName.Text;
        }

        /// <summary>
        /// Mono validates every control when the form closes, those of hidden panels too, so the
        /// handlers of type-specific boxes write only to an item of that type.
        /// </summary>
        private void nudCOMPort_Validated(object sender, EventArgs e)
        {
            // A COM port item takes the spinner value converted to an int; for other item types
            // the spinner's value is not written.
            if (this.Item is IECOMPortConnection)
            {
                (this.Item as IECOMPortConnection).COMPort = 
                                          System.Convert.ToInt32( nudCOMPort.Value );
            }
        }

        private void txtHost_Validated(object sender, EventArgs e)
        {
            // Each TCP/IP field is written only when Item implements IETCPIPConnection.
            if (this.Item is IETCPIPConnection)
            {
                (this.Item as IETCPIPConnection).Host = txtHost.Text;
            }
        }

        private void txtPort_Validated(object sender, EventArgs e)
        {
            // Get<ushort> reads the Integer-typed box as a ushort, the port type, within the box's
            // 0 to 65535 range.
            if (this.Item is IETCPIPConnection)
            {
                (this.Item as IETCPIPConnection).Port = txtPort.Get<ushort>();
            }
        }

        private void nudBits_Validated(object sender, EventArgs e)
        {
            // A serial item takes the spinner's 7 or 8 as an int.
            if (this.Item is IESerialConnection)
            {
                (this.Item as IESerialConnection).Bits = 
                                          System.Convert.ToInt32( nudBits.Value );
            }
        }

        private void cbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires on every selection change, including binding and Populate. The null check
            // skips events raised while no item is assigned.
            if ( this.Item != null )
            {
                (this.Item as IESerialConnection).Parity = 
                                      (ENParity) cbParity.SelectedValue;
            }
        }

        private void cbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the bound Value field back to ENBaudRate; cbBaud's list comes from
            // BaudSelections.
            if ( this.Item != null )
            {
                (this.Item as IESerialConnection).Baud = 
                                      (ENBaudRate) cbBaud.SelectedValue;
            }
        }

        private void txtOutstation_Validated ( object sender, EventArgs e )
        {
            // The early return means only multidrop items are written.
            if (!(this.Item is IEMultiDropConnection)) return;
            ( this.Item as IEMultiDropConnection ).Outstation
                 = txtOutstation.Text;
            // Reads the value back so that the box shows the outstation as the item stored it
            // after its setter ran.
            txtOutstation.Text
                 = ( this.Item as IEMultiDropConnection ).Outstation;
        }

        private void txtTelephone_Validated(object sender, EventArgs e)
        {
            if (this.Item is IEModemConnection)
            {
                (this.Item as IEModemConnection).Telephone = txtTelephone.Text;
            }
        }

        private void txtInitString_Validated(object sender, EventArgs e)
        {
            if (this.Item is IEModemConnection)
            {
                (this.Item as IEModemConnection).InitString = txtInitString.Text;
            }
        }

        /// <summary>
        /// No type test is needed, because UseDSM belongs to every item.
        /// </summary>
        private void ckUseDSM_Validated(object sender, EventArgs e)
        {
            this.Item.UseDSM = ckUseDSM.Checked;
        }

        /// <summary>
        /// Validating runs before Validated, so a rejected outstation never reaches the item.
        /// </summary>
        private void txtOutstation_Validating(object sender, CancelEventArgs e)
        {
            if ((this.Item is IEMultiDropConnection) && !(this.Item as IEMultiDropConnection).IsValidOutstation(txtOutstation.Text))
            {
                // Cancelling keeps focus in the box until the text passes IsValidOutstation. The
                // error names the rejected text through the InvalidOutstation format string.
                e.Cancel = true;
                EGFwk.ShowError(String.Format(
                    ELConnection.InvalidOutstation,
                    txtOutstation.Text));
            }
        }

        /// <summary>
        /// Writes the DLMS serial baud whenever the selection changes, including during Populate.
        /// </summary>
        private void cbBaudRateDLMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IESerialDLMSConnection).Baud =
                                      (ENBaudRate)cbBaudRateDLMS.SelectedValue;
            }
        }

        /// <summary>
        /// The spinner's 0 to 65535 range fits the UInt16 cast exactly.
        /// </summary>
        private void nudPhysicalDeviceID_ValueChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IEMultiDropDLMSConnection).PhysicalDeviceID =
                                      (UInt16)nudPhysicalDeviceID.Value;
            }
        }

        /// <summary>
        /// The cast takes the integer spinner value, 30 to 1800, as a UInt32.
        /// </summary>
        private void nudCOSEMTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IEDLMSConnection).COSEMTimeOut =
                    (UInt32)nudCOSEMTimeOut.Value;
            }

        }

        /// <summary>
        /// The four TCP/IP DLMS fields below are written only when Item implements
        /// IETCPIPDLMSConnection.
        /// </summary>
        private void txtServerAddress_Validated(object sender, EventArgs e)
        {
            if (this.Item is IETCPIPDLMSConnection)
            {
                (this.Item as IETCPIPDLMSConnection).ServerAddress = txtServerAddress.Text;
            }
        }

        /// <summary>
        /// Like txtPort, this is read through Get&lt;UInt16&gt; inside the box's 0 to 65535 range.
        /// </summary>
        private void txtServerPort_Validated(object sender, EventArgs e)
        {
            if (this.Item is IETCPIPDLMSConnection)
            {
                (this.Item as IETCPIPDLMSConnection).ServerPort = txtServerPort.Get<UInt16>();
            }
        }

        private void txtLocalAddress_Validated(object sender, EventArgs e)
        {
            if (this.Item is IETCPIPDLMSConnection)
            {
                (this.Item as IETCPIPDLMSConnection).LocalAddress = txtLocalAddress.Text;
            }
        }

        private void txtLocalPort_Validated(object sender, EventArgs e)
        {
            if (this.Item is IETCPIPDLMSConnection)
            {
                (this.Item as IETCPIPDLMSConnection).LocalPort = txtLocalPort.Get<UInt16>();
            }
        }

        /// <summary>
        /// The value is 1 to 30 seconds by the spinner's range, cast to UInt32.
        /// </summary>
        private void nudResponseTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IETCPIPDLMSConnection).ResponseTimeOut =
                    (UInt32)nudResponseTimeOut.Value;
            }
        }

        /// <summary>
        /// Reaches the item only after txtSecondaryStationAddress_Validating has accepted exactly
        /// 12 hex digits.
        /// </summary>
        private void txtSecondaryStationAddress_Validated(object sender, EventArgs e)
        {
            if (this.Item is IEEuridis2DLMSConnection)
            {
                (this.Item as IEEuridis2DLMSConnection).SecondaryStationAddress = txtSecondaryStationAddress.Text;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires on user choices only, so this writes the picked
        /// Euridis2BaudrateType and never reacts to Populate's own selection.
        /// </summary>
        private void cbEuridis2Baud_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IEEuridis2DLMSConnection).BaudRate =
                                      (Euridis2BaudrateType)cbEuridis2Baud.SelectedValue;
            }
        }

        /// <summary>
        /// Accepts exactly 12 characters, each 0-9 or A-F; the box's Upper casing turns typed
        /// letters to capitals. For example, "0123456789AB" passes, while "12345" fails on length.
        /// Pasted text skips the KeyPress filter, so this check still matters.
        /// </summary>
        private void txtSecondaryStationAddress_Validating(object sender, CancelEventArgs e)
        {
            if ((this.Item is IEEuridis2DLMSConnection) && (txtSecondaryStationAddress.Text.Length != 12 ||
                txtSecondaryStationAddress.Text.Any(pChar => !Uri.IsHexDigit(pChar)))
                )
            {
                // On failure the error is shown and the box goes back to the item's stored
                // address. The cancel then keeps focus in the box, so an invalid address is never
                // written.
                EGFwk.ShowError(ELConnection.SecondaryStationAddressInvalid);
                if (this.Item is IEEuridis2DLMSConnection)
                {
                    txtSecondaryStationAddress.Text =
                        (this.Item as IEEuridis2DLMSConnection).SecondaryStationAddress;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Drops any printable key that is not a hex digit. Control characters such as backspace
        /// still pass, so editing keys keep working.
        /// </summary>
        private void txtSecondaryStationAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Uri.IsHexDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The two maximum information field sizes are written as UInt32 on each spinner change,
        /// including during Populate.
        /// </summary>
        private void nudMaxInformationFieldTransmit_ValueChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IESerialDLMSConnection).MaxInformationFieldTransmit =
                    (UInt32)nudMaxInformationFieldTransmit.Value;
            }
        }

        private void nudMaxInformationFieldReceive_ValueChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                (this.Item as IESerialDLMSConnection).MaxInformationFieldReceive =
                    (UInt32)nudMaxInformationFieldReceive.Value;
            }
        }

        /// <summary>
        /// The list text is parsed as a byte, giving 1 or 2.
        /// </summary>
        private void cbPhysicalDeviceLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                // If the text does not parse, for example when nothing is selected and Text is
                // empty, the length is set to 2 instead.
                try
                {
                    (this.Item as IEMultiDropDLMSConnection).PhysicalDeviceLength = byte.Parse(cbPhysicalDeviceLength.Text);
                }
                catch (Exception)
                {
                    (this.Item as IEMultiDropDLMSConnection).PhysicalDeviceLength = 2;
                }
            }
        }

        /// <summary>
        /// A client system title item receives the box text, at most 8 upper-case characters.
        /// </summary>
        private void txtClientSystemTitle_Validated(object sender, EventArgs e)
        {
            if (this.Item is IEClientSystemTitleConnection)
            {
                (this.Item as IEClientSystemTitleConnection).ClientSystemTitle = txtClientSystemTitle.Text;
            }
        }
    }
}

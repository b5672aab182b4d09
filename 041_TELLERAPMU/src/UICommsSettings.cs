/*
 * Lets the user pick a stored connection and, for a DLMS connection, an association, plus a
 * password, keys and a dedicated-key choice. The constructor fills the connection list from the
 * connection manager using the options map of connection type to comms methods. It then selects
 * the first entry, and that selection change runs the handler that rebuilds the association list.
 * OK keeps the form open while no connection is selected. CommsSettings reads the controls each
 * time it is asked and filters the chosen type's methods by the connection's DSM flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Asks which stored connection (of the types the scheme can use) and which passwords and keys
	/// to use for a meter session.
	/// </summary>
	internal class UICommsSettings : UIForm, IUCommsSettings
	{
		private readonly Dictionary<ENConnectionType, IList<ENCommsMethod>> FOptions;
		private readonly IESchemeBase FScheme;
		private System.ComponentModel.IContainer components;
		private Label lblConnection;
		private ComboBox cbConnection;
		private Label lblAssociation;
		private ComboBox cbAssociation;
		private Label lblPassword;
		private TextBox txtPassword;
		private Label lblGlobalKey;
		private TextBox txtGlobalKey;
		private Label lblAuthKey;
		private TextBox txtAuthKey;
		private CheckBox chkUseDedicatedKey;
		private ECFormFooter ftrCommsSettings;

		public UICommsSettings(Dictionary<ENConnectionType, IList<ENCommsMethod>> pOptions, IESchemeBase pScheme)
		{
			FOptions = pOptions;
			FScheme = pScheme;
			InitializeComponent();
			cbConnection.Items.AddRange(EGConnection.Manager.GetConnectionSelections(EGDatabase.MainDB, pOptions).ToArray());
			if (cbConnection.Items.Count > 0)
			{
				cbConnection.SelectedIndex = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblConnection = new Label();
			this.cbConnection = new ComboBox();
			this.lblAssociation = new Label();
			this.cbAssociation = new ComboBox();
			this.lblPassword = new Label();
			this.txtPassword = new TextBox();
			this.lblGlobalKey = new Label();
			this.txtGlobalKey = new TextBox();
			this.lblAuthKey = new Label();
			this.txtAuthKey = new TextBox();
			this.chkUseDedicatedKey = new CheckBox();
			this.ftrCommsSettings = new ECFormFooter(this.components);
			this.SuspendLayout();
			this.lblConnection.AutoSize = true;
			this.lblConnection.Location = new System.Drawing.Point(12, 15);
			this.lblConnection.Text = "Connection";
			this.cbConnection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbConnection.DisplayMember = "Display";
			this.cbConnection.Location = new System.Drawing.Point(120, 12);
			this.cbConnection.Size = new System.Drawing.Size(250, 21);
			this.cbConnection.TabIndex = 0;
			this.cbConnection.SelectedIndexChanged += new EventHandler(this.cbConnection_SelectedIndexChanged);
			this.lblAssociation.AutoSize = true;
			this.lblAssociation.Location = new System.Drawing.Point(12, 42);
			this.lblAssociation.Text = "Association";
			this.cbAssociation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAssociation.DisplayMember = "Display";
			this.cbAssociation.Location = new System.Drawing.Point(120, 39);
			this.cbAssociation.Size = new System.Drawing.Size(250, 21);
			this.cbAssociation.TabIndex = 1;
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(12, 68);
			this.lblPassword.Text = "Password";
			this.txtPassword.Location = new System.Drawing.Point(120, 65);
			this.txtPassword.Size = new System.Drawing.Size(250, 20);
			this.txtPassword.TabIndex = 2;
			this.lblGlobalKey.AutoSize = true;
			this.lblGlobalKey.Location = new System.Drawing.Point(12, 94);
			this.lblGlobalKey.Text = "Global key";
			this.txtGlobalKey.Location = new System.Drawing.Point(120, 91);
			this.txtGlobalKey.Size = new System.Drawing.Size(250, 20);
			this.txtGlobalKey.TabIndex = 3;
			this.lblAuthKey.AutoSize = true;
			this.lblAuthKey.Location = new System.Drawing.Point(12, 120);
			this.lblAuthKey.Text = "Authentication key";
			this.txtAuthKey.Location = new System.Drawing.Point(120, 117);
			this.txtAuthKey.Size = new System.Drawing.Size(250, 20);
			this.txtAuthKey.TabIndex = 4;
			this.chkUseDedicatedKey.AutoSize = true;
			this.chkUseDedicatedKey.Location = new System.Drawing.Point(120, 143);
			this.chkUseDedicatedKey.Text = "Use dedicated key";
			this.chkUseDedicatedKey.TabIndex = 5;
			this.ftrCommsSettings.Dock = DockStyle.Bottom;
			this.ftrCommsSettings.HasOK = true;
			this.ftrCommsSettings.OKText = "&OK";
			this.ftrCommsSettings.CancelText = "&Cancel";
			this.ftrCommsSettings.OnOKClick += new EHOKClick(this.ftrCommsSettings_OnOKClick);
			this.ClientSize = new System.Drawing.Size(384, 206);
			this.Controls.Add(this.chkUseDedicatedKey);
			this.Controls.Add(this.txtAuthKey);
			this.Controls.Add(this.lblAuthKey);
			this.Controls.Add(this.txtGlobalKey);
			this.Controls.Add(this.lblGlobalKey);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.cbAssociation);
			this.Controls.Add(this.lblAssociation);
			this.Controls.Add(this.cbConnection);
			this.Controls.Add(this.lblConnection);
			this.Controls.Add(this.ftrCommsSettings);
			this.Name = "UICommsSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Communications Settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private IEConnection SelectedConnection
		{
			// Null when nothing is selected or when the selected item is not a connection
			// selection.
			get { return (cbConnection.SelectedItem as IESelection<IEConnection>)?.Value; }
		}

		/// <summary>
		/// A DLMS connection offers the associations of its type that reach every item of the
		/// scheme; other connections have none.
		/// </summary>
		private void cbConnection_SelectedIndexChanged(object sender, EventArgs e)
		{
			IEConnection lConnection = SelectedConnection;
			cbAssociation.Items.Clear();
			if (lConnection != null && lConnection.CommsServer == ENCommsServer.DLMSComms && FScheme != null)
			{
				IEDLMSAssociationList lAssociations = EGMeterType.Manager.GetApplicableDLMSAssociations(FScheme.GetDataItems(FScheme.GetMeterTypes()),
					FOptions[lConnection.ConnectionType], lConnection.ConnectionType);
				// A null association list is treated as empty.
				foreach (IEDLMSAssociation lAssociation in lAssociations ?? Enumerable.Empty<IEDLMSAssociation>())
				{
					cbAssociation.Items.Add(EGFwk.Factory.NewSelection(lAssociation.Name, lAssociation));
				}
			}
			if (cbAssociation.Items.Count > 0)
			{
				cbAssociation.SelectedIndex = 0;
			}
			// The association controls are disabled when there is nothing to choose, e.g. for any
			// non-DLMS connection or when the form has no scheme.
			lblAssociation.Enabled = cbAssociation.Enabled = cbAssociation.Items.Count > 0;
		}

		private void ftrCommsSettings_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			// With an empty connection list, OK can never close the form.
			e.CancelClose = SelectedConnection == null;
		}

		public IECommsSettings CommsSettings
		{
			get
			{
				IEConnection lConnection = SelectedConnection;
				return new ESCommsSettings(lConnection, (cbAssociation.SelectedItem as IESelection<IEDLMSAssociation>)?.Value, txtPassword.Text, txtGlobalKey.Text, txtAuthKey.Text,
					(lConnection == null) ? new List<ENCommsMethod>() : FOptions[lConnection.ConnectionType].Where(pMethod => pMethod != ENCommsMethod.DSM || (lConnection.UseDSM && lConnection.IsDSMAvailable)).ToList(), chkUseDedicatedKey.Checked);
			}
		}
	}
}

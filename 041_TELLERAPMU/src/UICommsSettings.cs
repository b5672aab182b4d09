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
		private System.ComponentModel.IContainer components;
		private Label lblConnection;
		private ComboBox cbConnection;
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
			InitializeComponent();
			foreach (IEConnection lConnection in EGConnection.Factory.NewConnectionList(EGDatabase.MainDB).Where(pItem => pOptions.ContainsKey(pItem.ConnectionType)))
			{
				cbConnection.Items.Add(EGFwk.Factory.NewSelection(lConnection.Name, lConnection));
			}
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
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(12, 42);
			this.lblPassword.Text = "Password";
			this.txtPassword.Location = new System.Drawing.Point(120, 39);
			this.txtPassword.Size = new System.Drawing.Size(250, 20);
			this.txtPassword.TabIndex = 1;
			this.lblGlobalKey.AutoSize = true;
			this.lblGlobalKey.Location = new System.Drawing.Point(12, 68);
			this.lblGlobalKey.Text = "Global key";
			this.txtGlobalKey.Location = new System.Drawing.Point(120, 65);
			this.txtGlobalKey.Size = new System.Drawing.Size(250, 20);
			this.txtGlobalKey.TabIndex = 2;
			this.lblAuthKey.AutoSize = true;
			this.lblAuthKey.Location = new System.Drawing.Point(12, 94);
			this.lblAuthKey.Text = "Authentication key";
			this.txtAuthKey.Location = new System.Drawing.Point(120, 91);
			this.txtAuthKey.Size = new System.Drawing.Size(250, 20);
			this.txtAuthKey.TabIndex = 3;
			this.chkUseDedicatedKey.AutoSize = true;
			this.chkUseDedicatedKey.Location = new System.Drawing.Point(120, 117);
			this.chkUseDedicatedKey.Text = "Use dedicated key";
			this.chkUseDedicatedKey.TabIndex = 4;
			this.ftrCommsSettings.Dock = DockStyle.Bottom;
			this.ftrCommsSettings.HasOK = true;
			this.ftrCommsSettings.OKText = "&OK";
			this.ftrCommsSettings.CancelText = "&Cancel";
			this.ftrCommsSettings.OnOKClick += new EHOKClick(this.ftrCommsSettings_OnOKClick);
			this.ClientSize = new System.Drawing.Size(384, 180);
			this.Controls.Add(this.chkUseDedicatedKey);
			this.Controls.Add(this.txtAuthKey);
			this.Controls.Add(this.lblAuthKey);
			this.Controls.Add(this.txtGlobalKey);
			this.Controls.Add(this.lblGlobalKey);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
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
			get { return (cbConnection.SelectedItem as IESelection<IEConnection>)?.Value; }
		}

		private void ftrCommsSettings_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			e.CancelClose = SelectedConnection == null;
		}

		public IECommsSettings CommsSettings
		{
			get
			{
				IEConnection lConnection = SelectedConnection;
				return new ESCommsSettings(lConnection, null, txtPassword.Text, txtGlobalKey.Text, txtAuthKey.Text,
					(lConnection == null) ? new List<ENCommsMethod>() : FOptions[lConnection.ConnectionType], chkUseDedicatedKey.Checked);
			}
		}
	}
}

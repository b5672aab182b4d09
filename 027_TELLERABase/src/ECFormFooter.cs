/*
 * Docked footer for a dialog, with a status label on the left and a button panel on the right
 * showing OK and Cancel, or a single Close button when HasOK is false. Once placed on a form, it
 * finds the enclosing Form, sets the form's Accept and Cancel buttons, and hooks the form's
 * FormClosing event once. OK raises OnOKClick and then closes with DialogResult.OK, unless a
 * handler sets CancelClose. Any other close raises OnCancelClick from the closing hook, and its
 * handlers may veto the close.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace TELLERA.Base
{
	public class ECFormFooter : Panel
	{
		private System.Windows.Forms.Panel pnlStdButtons;
		private Button btnCancel;
		private Button btnOK;
		private Label lblStatus;
		private System.ComponentModel.IContainer components;
		private EHOKClick FOKClick;
		/// <summary>
		/// Subscribing and unsubscribing happen under a lock on the footer. DoOK reads the delegate
		/// without taking that lock.
		/// </summary>
		public event EHOKClick OnOKClick
		{
			add 
			{ 
				lock (this) 
				{ 
					FOKClick += value; 
				} 
			}
			remove 
			{ 
				lock (this) 
				{ 
					FOKClick -= value; 
				} 
			}
		}
		private EHCancelClick FCancelClick;
		public event EHCancelClick OnCancelClick
		{
			add 
			{ 
				lock (this) 
				{ 
					FCancelClick += value; 
				} 
			}
			remove 
			{ 
				lock (this) 
				{ 
					FCancelClick -= value; 
				} 
			}
		}

		/// <summary>
		/// Holds the mode: when true both buttons show, when false btnCancel acts as a Close
		/// button.
		/// </summary>
		private bool FHasOK = true;
		/// <summary>
		/// Stays null until the footer first finds a parent form, and it is used as a flag so
		/// FormClosing is subscribed only once.
		/// </summary>
		private System.Windows.Forms.FormClosingEventHandler FParentFormClosing;
		private string FOKText = "&OK";
		private string FCancelText = "&Cancel";
		private string FCloseText = "&Close";

		public ECFormFooter()
		{
			InitializeComponent();
			Init();
		}

		public ECFormFooter(IContainer container)
		{
			//required for WinForms Designer support
			container.Add(this);

			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Walks up the Parent chain recursively and returns the first Form it meets, or null when
		/// the chain ends without one.
		/// </summary>
		private Form GetParentForm(Control pControl)
		{
			if (pControl.Parent == null) return null;
			if (pControl.Parent is Form) return pControl.Parent as Form;
			return GetParentForm(pControl.Parent);
		}

		/// <summary>
		/// Handlers can set CancelClose to keep the dialog open, for example after a failed
		/// validation. Otherwise DialogResult.OK is set before Close, so ParentFormClosing sees OK
		/// and does not raise the cancel event.
		/// </summary>
		private void DoOK()
		{
			ECOKClickEventArgs args = new ECOKClickEventArgs();
			if (FOKClick != null) FOKClick(this, args);
			
			if (!args.CancelClose)
			{
				GetParentForm(this).DialogResult = DialogResult.OK;
				GetParentForm(this).Close();
			}

			return;
		}
		
		private void Init()
		{
			this.Dock = DockStyle.Bottom;
			Height = 36;
			// Running the HasOK setter here applies the two-button layout, narrowing the
			// designer's 176-wide panel to 172.
			HasOK = true;
			Status = null;
		}

		/// <summary>
		/// The programmatic path runs the same logic as a button press but does not move focus.
		/// </summary>
		public void ClickOK()
		{
			DoOK();
		}

		[Browsable(true), Category("Appearance")]
		public string OKText
		{
			set 
			{
				FOKText = value;
				btnOK.Text = value;
			}
			get {return FOKText;}
		}
		
		[Browsable(true), Category("Appearance")]
		public string CancelText
		{
			// CancelText and CloseText share btnCancel, so each one changes the button caption
			// only while its own mode is active.
			set 
			{ 
				FCancelText = value;
				if (HasOK) btnCancel.Text = value;
			}
			get {return FCancelText;}
		}

		[Browsable(true), Category("Appearance")]
		public string CloseText
		{
			set 
			{ 
				FCloseText = value;
				if (!HasOK) btnCancel.Text = value;
			}
			get {return FCloseText;}
		}

		[Browsable(true), Category("Appearance")]
		public bool HasOK
		{
			set 
			{ 
				FHasOK = value;
				
				btnOK.Visible = value;

				// Without OK, Cancel moves left into OK's slot and the panel shrinks to fit one
				// button. The caption switches to the close text.
				if (value) 
				{
					btnCancel.Left = 92;
					pnlStdButtons.Width = 172;
					btnCancel.Text = FCancelText;
				} 
				else 
				{
					btnCancel.Left = 8;
					pnlStdButtons.Width = 88;
					btnCancel.Text = FCloseText;
				}

				Form form = GetParentForm(this);
				if (form != null) 
				{
					if (value) 
					{
						form.AcceptButton = btnOK;
					} 
					else 
					{
						form.AcceptButton = null;
					}
				}
			}
			get {return FHasOK;}
		}

		[Browsable(true), Category("Appearance")]
		public bool OKEnabled
		{
			// Has no backing field; it reads and writes the button's own Enabled state.
			set {btnOK.Enabled = value;}
			get {return btnOK.Enabled;}
		}
	
		[Localizable(true), Browsable(true), Category("Appearance")]
		public string Status
		{
			set 
			{
				// A null status in the designer shows placeholder text so the label stays visible.
				// At run time null is passed through unchanged.
				if (value == null && this.DesignMode) 
				{
					lblStatus.Text = "Status information is displayed here";
				}
				else 
				{
					lblStatus.Text = value;
				}

				// for design-time
				lblStatus.SendToBack();
			}
			get {return lblStatus.Text;}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Taking focus first makes the control that had focus lose it before the OK handlers
			// run.
			btnOK.Focus();
			DoOK();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			btnCancel.Focus();
			// The Cancel click event is not raised here: Close triggers FormClosing, and
			// ParentFormClosing raises it there.
			GetParentForm(this).DialogResult = DialogResult.Cancel;
			GetParentForm(this).Close();
		}

		private void ECFormFooter_ParentChanged(object sender, System.EventArgs e)
		{
			Form form = GetParentForm(this);
			if (form != null) 
			{
				// ParentChanged can fire several times, and OnCreateControl also calls this
				// method, so the guard keeps a single FormClosing subscription.
				if (FParentFormClosing == null) 
				{
					FParentFormClosing = new FormClosingEventHandler(ParentFormClosing);
					form.FormClosing += FParentFormClosing;
				}
				form.CancelButton = btnCancel;
				
				
				if (HasOK) 
				{
					form.AcceptButton = btnOK;
				} 
				else 
				{
					form.AcceptButton = null;
				}
			}

			// At run time the button captions come from ELGlobal and replace any texts set in the
			// designer.
			if (!DesignMode) 
			{
				OKText = ELGlobal.OKButton;
				CancelText = ELGlobal.CancelButton;
				CloseText = ELGlobal.CloseButton;
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// The form may only be reachable once an enclosing container has been added to it.
			ECFormFooter_ParentChanged(this, EventArgs.Empty);
		}

		private void ParentFormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Any close that is not an OK close, such as Cancel, Escape or the window's close box,
			// goes through the cancel handlers.
			if (GetParentForm(this).DialogResult != DialogResult.OK)
			{
				btnCancel.Focus();
				ECCancelClickEventArgs args = new ECCancelClickEventArgs();
				if (FCancelClick != null) FCancelClick(sender, args);

				// The OR keeps a cancellation already set by another FormClosing handler.
				e.Cancel = e.Cancel || args.CancelClose;
				
				// Resetting the result to None when the close is vetoed stops a stale Cancel
				// result from staying on the open form.
				if (e.Cancel)  GetParentForm(this).DialogResult = DialogResult.None;
			}
		}

		private void ECFormFooter_Resize(object sender, System.EventArgs e)
		{	
			// The label fills the width left of the button panel. For example, a footer 400 wide
			// with a 172-wide panel gives a 228-wide label.
			lblStatus.Width = this.Width - pnlStdButtons.Width;
			lblStatus.Height = this.Height - 4;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlStdButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pnlStdButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlStdButtons
			// 
			this.pnlStdButtons.Controls.Add(this.btnCancel);
			this.pnlStdButtons.Controls.Add(this.btnOK);
			this.pnlStdButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlStdButtons.Location = new System.Drawing.Point(24, 0);
			this.pnlStdButtons.Name = "pnlStdButtons";
			this.pnlStdButtons.Size = new System.Drawing.Size(176, 100);
			this.pnlStdButtons.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(92, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(8, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(4, 2);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(172, 13);
			this.lblStatus.TabIndex = 3;
			this.lblStatus.Text = "Status information is displayed here";
			// 
			// ECFormFooter
			// 
			this.Controls.Add(this.pnlStdButtons);
			this.Controls.Add(this.lblStatus);
			this.Resize += new System.EventHandler(this.ECFormFooter_Resize);
			this.ParentChanged += new System.EventHandler(this.ECFormFooter_ParentChanged);
			this.pnlStdButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}

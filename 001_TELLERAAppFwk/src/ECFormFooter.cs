/*
 * Provides a footer panel docked at the bottom of a form, with a status label and OK and Cancel
 * buttons. The enclosing form is found by walking up the parent chain. OK raises OnOKClick and
 * closes with DialogResult.OK unless a handler sets CancelClose. Any other close passes through
 * the form's FormClosing hook, which raises OnCancelClick and can veto the close. HasOK switches
 * between OK plus Cancel and a single Close button, moving and relabelling that button.
 */
namespace TELLERA.AppFwk {
  using System;
	using System.Windows.Forms;
  using System.ComponentModel;

  using TELLERA.AppFwk;

	public class ECOKClickEventArgs : EventArgs {
		public bool CancelClose {get; set;}
	}

	public class ECCancelClickEventArgs : EventArgs {
		public bool CancelClose { get; set; }
	}

	public partial class ECFormFooter : Panel {

    public event EHOKClick OnOKClick;
    public event EHCancelClick OnCancelClick;
    private FormClosingEventHandler FParentFormClosing;

		public ECFormFooter() {
			InitializeComponent();
			Init();
		}

		public ECFormFooter( IContainer pContainer ) {
			pContainer.Add( this );
			InitializeComponent();
			Init();
		}

    /// <summary>
    /// Returns null when no ancestor is a Form.
    /// </summary>
    private Form GetParentForm( Control pControl ) {
      if (pControl.Parent == null) {
        return null;
      } else if (pControl.Parent is Form) {
        return pControl.Parent as Form;
      } else {
        return GetParentForm(pControl.Parent);
      }
    }

    /// <summary>
    /// Handlers can stop the close by setting CancelClose on the shared args.
    /// </summary>
    private void DoOK() {
			ECOKClickEventArgs lEventArgs = new ECOKClickEventArgs();
      if (OnOKClick != null) {
				OnOKClick( this, lEventArgs );
			}
			if (!lEventArgs.CancelClose) {
				GetParentForm( this ).DialogResult = DialogResult.OK;
				GetParentForm( this ).Close();
			}
    }

    /// <summary>
    /// Setting HasOK runs its setter, which lays out the buttons. Setting Status to null shows the
    /// placeholder only in the designer.
    /// </summary>
    private void Init() {
      Dock = DockStyle.Bottom;
      Height = 36;
      HasOK = true;
      Status = null;
    }

		public void ClickOK() {
			DoOK();
		}

    [Browsable( true )]
    [Category( "Appearance" )]
    public string OKText{
      get { return FOKText; }
			set {
				FOKText = value;
				btnOK.Text = value;
			}
    } string FOKText = "&OK";

    [Browsable( true )]
    [Category( "Appearance" )]
    public string CancelText {
      get { return FCancelText; }
      set {
        FCancelText = value;
        // While HasOK is false the button shows CloseText, so this only stores the value.
        if (HasOK) {
          btnCancel.Text = value;
        }
      }
    } string FCancelText = "&Cancel";

    [Browsable( true )]
    [Category( "Appearance" )]
    public string CloseText {
      get { return FCloseText; }
      set {
        FCloseText = value;
        if (!HasOK) {
          btnCancel.Text = value;
        }
      }
    } string FCloseText = "&Close";

    [Browsable( true )]
    [Category( "Appearance" )]
    public bool HasOK {
      get { return FHasOK; }
      set {
        FHasOK = value;
        btnOK.Visible = value;
        // With OK shown, Cancel sits at x 92 and the panel is 172 wide. Without it, Cancel moves
        // to x 8 and the panel narrows to 88.
        btnCancel.Left = (HasOK ? 92 : 8);
        pnlStdButtons.Width = (HasOK ? 172 : 88);
        btnCancel.Text = (HasOK ? FCancelText : FCloseText);
        Form lForm = GetParentForm( this );
        if (lForm != null) {
          lForm.AcceptButton = (HasOK ? btnOK : null);
        }
      }
    } bool FHasOK = true;

    [Browsable( true )]
    [Category( "Appearance" )]
    public bool OKEnabled{
      get { return btnOK.Enabled; }
      set { btnOK.Enabled = value; }
    }

    [Browsable( true )]
    [Category( "Appearance" )]
    [Localizable( true )]
    public string Status {
      get {
        return lblStatus.Text;
      }
      set {
        lblStatus.Text = (value == null && DesignMode ? "Status information is displayed here" : value);
        // Sending the label back keeps the docked button panel drawn above it.
        lblStatus.SendToBack();
      }
    }

    private void btnOK_Click( object sender, EventArgs e ) {
      btnOK.Focus();
			DoOK();
    }

    private void btnCancel_Click( object sender, EventArgs e ) {
      btnCancel.Focus();
      GetParentForm( this ).DialogResult = DialogResult.Cancel;
      GetParentForm( this ).Close();
    }

    /// <summary>
    /// The closing handler is attached at most once, because FParentFormClosing marks it as
    /// attached. Outside the designer, the button texts are replaced with the localized strings.
    /// </summary>
    private void ECFormFooter_ParentChanged( object sender, System.EventArgs e ) {
      Form lForm = GetParentForm( this );
      if (lForm != null) {
        if (FParentFormClosing == null) {
          FParentFormClosing = new FormClosingEventHandler( ParentFormClosing );
          lForm.FormClosing += FParentFormClosing;
        }
        lForm.CancelButton = btnCancel;
        lForm.AcceptButton = (HasOK ? btnOK : null);
      }
      if (!DesignMode) {
        OKText = ELFwk.OKButton;
        CancelText = ELFwk.CancelButton;
        CloseText = ELFwk.CloseButton;
      }
    } 

    protected override void OnCreateControl() {
      base.OnCreateControl();
      // A footer inside a container that is added to the form afterwards only reaches the form now.
      if (FParentFormClosing == null) {
        ECFormFooter_ParentChanged( this, EventArgs.Empty );
      }
    }

    /// <summary>
    /// Runs for every close except one already marked OK. An earlier veto in e.Cancel is kept, and
    /// a vetoed close resets DialogResult to None.
    /// </summary>
    private void ParentFormClosing( object sender, FormClosingEventArgs e ) {
      if (GetParentForm( this ).DialogResult != DialogResult.OK) {
        btnCancel.Focus();
				ECCancelClickEventArgs lEventArgs = new ECCancelClickEventArgs();
				if (OnCancelClick != null) {
					OnCancelClick( sender, lEventArgs );
				}
				e.Cancel = e.Cancel || lEventArgs.CancelClose;
				if (e.Cancel) {
					GetParentForm( this ).DialogResult = DialogResult.None;
				}
      }
    }

    private void ECFormFooter_Resize( object sender, EventArgs e ) {
			// The label fills the width left of the button panel and stays 4 pixels shorter than
			// the footer.
			lblStatus.Width = Width - pnlStdButtons.Width;
			lblStatus.Height = Height - 4;
    }
  }
}

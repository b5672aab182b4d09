using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace TELLERA.AppFwk
{
  /// <summary>
  /// <para> A read-only version of a DomainUpDown control i.e. has no buttons.</para>
  /// <para> When read-only the control actually shows a textbox, this allows the text to be copied and 
  /// still ctrl+tabbed to etc. The difference and the reason for this control is that the background colour 
  /// for a textbox cannot be controlled separate to the as it can for a standard DomainUpDown</para>
  /// </summary>
  [ToolboxBitmap(typeof(DomainUpDown))]
  [DefaultProperty("Text")]
  public class ECReadOnlyDomainUpDown : DomainUpDown
  {
    private readonly TextBox FTextbox = new TextBox();
    private System.ComponentModel.IContainer components;
    private bool FIsReadOnly;
    private bool FVisible = true;

    #region Constructor

    /// <summary>
    /// <para> A read-only domain up-down control, consists of a textbox and a domainupdown control.</para>
    /// <para> When read-only the control actually shows a textbox, this allows the text to be copied and 
    /// still ctrl+tabbed to etc. The difference and the reason for this control is that the background colour 
    /// for a textbox cannot be controlled separate to the as it can for a standard DomainUpDown</para>
    /// </summary>
    public ECReadOnlyDomainUpDown()
    {
      InitializeComponent();
    }

    /// <summary>
    /// <para> A read-only domain up-down control, consists of a textbox and a domainupdown control.</para>
    /// <para> When read-only the control actually shows a textbox, this allows the text to be copied and 
    /// still ctrl+tabbed to etc. The difference and the reason for this control is that the background colour 
    /// for a textbox cannot be controlled separate to the as it can for a standard DomainUpDown</para>
    /// </summary>
    /// <param name="pContainer"></param>
    public ECReadOnlyDomainUpDown(System.ComponentModel.IContainer pContainer)
    {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      ///
      pContainer.Add(this);

      InitializeComponent();
    }

    #endregion


    #region Property Methods


    /// <summary>
    /// Copies layout, state, text and tab order from this control so the textbox sits exactly over
    /// it and takes its place in tab order.
    /// </summary>
    private void AddTextbox()
    {
      FTextbox.ReadOnly = true;
      FTextbox.Location = this.Location;
      FTextbox.Size = this.Size;
      FTextbox.Dock = this.Dock;
      FTextbox.Anchor = this.Anchor;
      FTextbox.Enabled = this.Enabled;
      // This is the hidden Visible property, so it reads FVisible rather than the base control's
      // visibility.
      FTextbox.Visible = FIsReadOnly && Visible && Enabled;
      FTextbox.RightToLeft = this.RightToLeft;
      FTextbox.Font = this.Font;
      FTextbox.Text = this.Text;
      FTextbox.TabStop = this.TabStop;
      FTextbox.TabIndex = this.TabIndex;
    }
    private void ShowControl()
    {
      if (FIsReadOnly)
      {
        // In read-only mode the textbox shows only while enabled; when disabled the base control
        // shows instead.
        FTextbox.Visible = FVisible && Enabled;
        base.Visible = FVisible && !Enabled;
        FTextbox.Text = Text;
      }
      else
      {
        FTextbox.Visible = false;
        base.Visible = FVisible;
      }
    }
    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);
      if ( Parent != null)
      {
        AddTextbox();
      }
      // Runs for a null parent too, so removing this control also detaches the textbox.
      FTextbox.Parent = Parent;
    }
    protected override void OnChanged(object source, EventArgs e)
    {
      base.OnChanged(source, e);
      // Keeps the textbox text in step with the selected item.
      FTextbox.Text = Text;
    }
    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      ShowControl();
    }
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      // Dock and Anchor are copied only when a parent is set; size and location are followed on
      // every change.
      FTextbox.Size = Size;
    }
    protected override void OnLocationChanged(EventArgs e)
    {
      base.OnLocationChanged(e);
      FTextbox.Location = Location;
    }
    /// <summary>
    /// Goes through the hidden Visible so the paired textbox follows.
    /// </summary>
    public void Show()
    {
      Visible = true;
    }
    public void Hide()
    {
      Visible = false;
    }


    /// <summary>
    /// The base ReadOnly stops typing in the up-down, separate from ReadOnly here, which swaps in
    /// the textbox.
    /// </summary>
    public bool DomainDDReadOnly
    {
      get { return base.ReadOnly; }
      set { base.ReadOnly = value; }
    }
   

    /// <summary>
    /// Hides rather than overrides, so code holding a DomainUpDown reference reaches base.ReadOnly
    /// instead.
    /// </summary>
    public new bool ReadOnly
    {
      get { return FIsReadOnly; }
      set
      {
        if (value != FIsReadOnly)
        {
          FIsReadOnly = value;
          ShowControl();
        }
      }
    }
    /// <summary>
    /// Hidden, not overridden: a base-typed reference sets base.Visible directly, bypassing
    /// FVisible and the textbox.
    /// </summary>
    public new bool Visible
    {
      get { return FVisible; }
      set
      {
        FVisible = value;
        ShowControl();
      }
    }

    #endregion

    #region Methods overridden from DomainUpDown

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }

    #endregion
  }
}

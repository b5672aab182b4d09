/*
 * Makes a NumericUpDown show its value in a read-only TextBox when ReadOnly is set. The TextBox
 * goes on the same parent with the same bounds, font and tab settings, and it replaces the spinner
 * while the control is visible and enabled; when the control is disabled, the grayed spinner shows
 * instead. Visible, Show, Hide and ReadOnly are declared with new, so they take effect only when
 * called through this type. The requested visibility is kept in FVisible, and ShowControl derives
 * both controls' visibility from it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TELLERA.AppFwk
{
	[System.ComponentModel.DefaultProperty("Text"), System.Drawing.ToolboxBitmap(typeof(NumericUpDown))]
	public class ECReadOnlyNumericUpDown : System.Windows.Forms.NumericUpDown
	{
        private bool FIsReadOnly;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Companion TextBox created along with the control; it joins this control's parent and is
        /// kept in step by the overrides below.
        /// </summary>
        private TextBox FTextbox = new TextBox();
        /// <summary>
        /// Requested visibility; base.Visible can be false while this is true, because the TextBox
        /// is showing in its place.
        /// </summary>
        private bool FVisible = true;

        public ECReadOnlyNumericUpDown()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
  		}

        public ECReadOnlyNumericUpDown(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Copies layout, state and text onto the TextBox when a parent is set; later moves,
        /// resizes and value changes are mirrored by the overrides.
        /// </summary>
        private void AddTextbox()
        {
            FTextbox.ReadOnly = true;
            FTextbox.Location = this.Location;
            FTextbox.Size = this.Size;
            FTextbox.Dock = this.Dock;
            FTextbox.Anchor = this.Anchor;
            FTextbox.Enabled = this.Enabled;
            FTextbox.Visible = this.FIsReadOnly && this.Visible && this.Enabled;
            FTextbox.RightToLeft = this.RightToLeft;
            FTextbox.Font = this.Font;
            FTextbox.Text = this.Text;
            FTextbox.TabStop = this.TabStop;
            FTextbox.TabIndex = this.TabIndex;
        }

        /// <summary>
        /// Example: with ReadOnly, Visible and Enabled all true, the TextBox shows and the spinner
        /// hides. With Enabled false, the TextBox hides and the disabled spinner shows. With
        /// ReadOnly false, only the spinner follows FVisible.
        /// </summary>
        private void ShowControl()
        {
            if (this.FIsReadOnly)
            {
                this.FTextbox.Visible = this.FVisible && this.Enabled;
                base.Visible = this.FVisible && !this.Enabled;
                FTextbox.Text = base.Text;
            }
            else
            {
                this.FTextbox.Visible = false;
                base.Visible = FVisible;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
                AddTextbox();
            // Runs even when Parent is null, which detaches the TextBox from the old parent.
            FTextbox.Parent = Parent;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // Keeps the TextBox text in step with the value, whether or not it is showing.
            FTextbox.Text = Value.ToString();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ShowControl();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.FTextbox.Size = Size;
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            FTextbox.Location = Location;
        }


        //----------------------------------------------------------------
        // Hide control with the Show and Hide methods (override these)
        //----------------------------------------------------------------
        public new void Show()
        {
            // Routes through the shadowed Visible so FVisible and the TextBox stay consistent.
            this.Visible = true;
        }

        public new void Hide()
        {
            this.Visible = false;
        }

        public new bool ReadOnly
        {
            get { return this.FIsReadOnly; }
            set
            {
                // Unchanged values are ignored; otherwise base.ReadOnly is kept in sync as well.
                if (value != this.FIsReadOnly)
                {
                    base.ReadOnly = value;
                    this.FIsReadOnly = value;
                    ShowControl();
                }
            }
        }

        public new bool Visible
        {
            get { return FVisible; }
            set
            {
                FVisible = value;
                ShowControl();
            }
        }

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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}

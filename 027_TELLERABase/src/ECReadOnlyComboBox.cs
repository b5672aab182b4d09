/*
 * Wraps a ComboBox so that in read-only mode a read-only TextBox, placed on the same parent at the
 * same position and size, stands in for it and shows the current text. AddTextbox copies layout
 * and state to the TextBox when a parent is set. The Resize and Location overrides keep the
 * TextBox's size and position in step afterwards. Selection, DataSource, SelectedValue and
 * DropDownStyle changes copy the displayed text across. ShowControl decides which of the two
 * controls is visible from ReadOnly, Enabled and the requested visibility.
 */
using System;

namespace TELLERA.AppFwk
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(ComboBox))]
    [DefaultProperty("Text")]
    public class ECReadOnlyComboBox : ComboBox
    {
        private System.ComponentModel.IContainer components;
        private bool FIsReadOnly;
        private TextBox FTextbox = new TextBox();
        /// <summary>
        /// Holds the requested visibility, kept apart from base.Visible, which ShowControl may turn
        /// off while the TextBox stands in.
        /// </summary>
        private bool FVisible = true;

        public ECReadOnlyComboBox()
        {
            InitializeComponent();
        }

        public ECReadOnlyComboBox(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container means it is disposed along with that container.
            container.Add((System.ComponentModel.IComponent)this);
            InitializeComponent();
        }

        private void AddTextbox()
        {
            FTextbox.ReadOnly = true;
            this.FTextbox.Location = this.Location;
            this.FTextbox.Size = this.Size;
            this.FTextbox.Dock = this.Dock;
            this.FTextbox.Anchor = this.Anchor;
            this.FTextbox.Enabled = this.Enabled;
            this.FTextbox.Visible = this.FIsReadOnly && this.Visible && this.Enabled;
            this.FTextbox.RightToLeft = this.RightToLeft;
            this.FTextbox.Font = this.Font;
            this.FTextbox.Text = this.Text;
            this.FTextbox.TabStop = this.TabStop;
            this.FTextbox.TabIndex = this.TabIndex;
        }

        private void ShowControl()
        {
            if (this.FIsReadOnly)
            {
                FTextbox.Visible = FVisible && this.Enabled;
                // When read-only but disabled, the combo itself is shown instead. For example,
                // FVisible true and Enabled false hides the TextBox and shows the combo.
                base.Visible = FVisible && !this.Enabled;
                FTextbox.Text = this.Text;
            }
            else
            {
                FTextbox.Visible = false;
                base.Visible = FVisible;
            }
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
                this.AddTextbox();
            // This runs even when Parent is null, which takes the TextBox off its old parent along
            // with the combo.
            this.FTextbox.Parent = this.Parent;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem == null)
                FTextbox.Clear();
            else 
                FTextbox.Text = SelectedItem.ToString();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.ShowControl();
        }
        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);
            FTextbox.Text = this.Text;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Only size and location are kept in step here; Dock, Anchor, Font and the other
            // properties are copied once, in AddTextbox.
            this.FTextbox.Size = this.Size;
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            this.FTextbox.Location = this.Location;
        }
        /// <summary>
        /// Show and Hide go through the new Visible so that ShowControl runs. Because these members
        /// hide the base ones rather than override them, calls made through a ComboBox or Control
        /// reference bypass this logic.
        /// </summary>
        public new void Show()
        {
            this.Visible = true;
        }

        public new void Hide()
        {
            this.Visible = false;
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                // Binding can change the selected item, so the TextBox takes its text or is
                // cleared when nothing is selected.
                if ( SelectedItem == null )
                    FTextbox.Clear();
                else
                    FTextbox.Text = SelectedItem.ToString();
                  
            } 
        }

        public bool ReadOnly
        {
            get { return this.FIsReadOnly; }
            set
            {
                // ShowControl runs only when the value actually changes.
                if (value != FIsReadOnly)
                {
                    FIsReadOnly = value;
                    ShowControl();
                }
            }
        }

        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                base.SelectedValue = value;      
                if (SelectedItem == null)
                    FTextbox.Clear();
                else
                    FTextbox.Text = SelectedItem.ToString();
                 
            }
        }

        public new bool Visible
        {
            get { return this.FVisible; }
            set
            {
                this.FVisible = value;
                this.ShowControl();
            }
        }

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }


  
}

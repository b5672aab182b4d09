using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{

	[ToolboxBitmap(typeof(GroupBox))]
	[DefaultProperty("Checked")]
	public partial class ECCheckedGroupBox: GroupBox
	{

		private string FText = "";
		/// <summary>
		/// Starts true with the LED style, matching the designer, which hides the checkbox and
		/// image and leaves the LED visible, so no setter has to run at construction.
		/// </summary>
		private bool FCheckboxVisible = true;
		private ENCheckedGroupBoxStyle FCheckStyle = ENCheckedGroupBoxStyle.LED;

        [Category("Appearance")]
        [Browsable(true)]
		public bool Checked
		{
			get
			{
				return ckCheckbox.Checked;
			}
			set
			{
				ckCheckbox.Checked = value;
				// The image switches between the tick and cross resources, and the LED's ColorOn
				// switches between LightGreen and ControlDark.
				if (value)
				{
					pbxIcon.Image = Properties.Resources.squaretick;
					ledIcon.ColorOn = Color.LightGreen;
				}
				else
				{
					pbxIcon.Image = Properties.Resources.squarecross;
					ledIcon.ColorOn = SystemColors.ControlDark;
				}
			}
		}
        [Category("Appearance")]
        [Browsable(true)]
		public bool CheckEnabled
		{
			get
			{
				return ckCheckbox.Enabled;
			}
			set
			{
				ckCheckbox.Enabled = value;
				pbxIcon.Enabled = value;
				ledIcon.Enabled = value;
			}
		}
        [Category("Appearance")]
        [Browsable(true)]
		public bool CheckVisible
		{
			get
			{
				return FCheckboxVisible;
			}
			set
			{
				FCheckboxVisible = value;
				if (value)
				{
					// Exactly one indicator is made visible per style.
					switch (FCheckStyle)
					{
						case ENCheckedGroupBoxStyle.CheckBox:
							ckCheckbox.Visible = true;
							pbxIcon.Visible = false;
							ledIcon.Visible = false;
							break;
						case ENCheckedGroupBoxStyle.Image:
							ckCheckbox.Visible = false;
							pbxIcon.Visible = true;
							ledIcon.Visible = false;
							break;
						case ENCheckedGroupBoxStyle.LED:
							ckCheckbox.Visible = false;
							pbxIcon.Visible = false;
							ledIcon.Visible = true;
							break;
					}
					// Six spaces move the caption text right so it clears the indicator at x=8;
					// CheckText adds the same padding.
					Text = "      " + FText;
				}
				else
				{
					ckCheckbox.Visible = false;
					pbxIcon.Visible = false;
					ledIcon.Visible = false;
					Text = FText;
				}
			}
		}
        [Category("Appearance")]
        [Browsable(true)]
		public ENCheckedGroupBoxStyle CheckStyle
		{
			get
			{
				return FCheckStyle;
			}
			set
			{
				FCheckStyle = value;
				// Only visibility changes here; the caption padding depends on CheckVisible alone,
				// so it is left as it is.
				if (CheckVisible)
				{
					switch (FCheckStyle)
					{
						case ENCheckedGroupBoxStyle.CheckBox:
							ckCheckbox.Visible = true;
							pbxIcon.Visible = false;
							ledIcon.Visible = false;
							break;
						case ENCheckedGroupBoxStyle.Image:
							ckCheckbox.Visible = false;
							pbxIcon.Visible = true;
							ledIcon.Visible = false;
							break;
						case ENCheckedGroupBoxStyle.LED:
							ckCheckbox.Visible = false;
							pbxIcon.Visible = false;
							ledIcon.Visible = true;
							break;
					}
				}
			}
		}
        [Category("Appearance")]
        [Browsable(true)]
		[Localizable(true)]
		public string CheckText
		{
			get
			{
				return FText;
			}
			set
			{
				FText = value;
				// The checkbox is kept without text so only its box shows; the caption is the
				// group box Text.
				ckCheckbox.Text = "";
				if (CheckVisible)
				{
					Text = "      " + value;
				}
				else
				{
					Text = value;
				}
			}
		}

        /// <summary>
        /// Hidden from the property grid so the caption is set through CheckText, which keeps FText
        /// and the padding in step.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

		public event EventHandler CheckedChanged;

		public ECCheckedGroupBox()
		{
			InitializeComponent();
		}

		private void ckCheckbox_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckedChanged != null)
			{
				CheckedChanged(sender, e);
			}
		}
		private void pbxIcon_Click(object sender, EventArgs e)
		{
			// Assigning Checked sets the checkbox, whose own handler raises CheckedChanged with
			// the checkbox as sender; the lines below raise it again with the image as sender.
			Checked = !Checked;
			if (CheckedChanged != null)
			{
				CheckedChanged(sender, e);
			}
		}
		private void ledIcon_Click(object sender, EventArgs e)
		{
			Checked = !Checked;
			if (CheckedChanged != null)
			{
				CheckedChanged(sender, e);
			}
		}

	}
}

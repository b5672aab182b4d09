/*
 * A CheckBox with a read-only mode. ReadOnly and Enabled together decide the base control's
 * Enabled state, so a read-only box cannot be toggled by the user. OnPaint then draws its own tick
 * in ForeColor over a checked read-only box. Both setters invalidate the control so the tick is
 * redrawn whenever either flag changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.Base
{
    [ToolboxBitmap(typeof(System.Windows.Forms.CheckBox))]
    [DefaultProperty("Checked")]
    public class ECReadOnlyCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// True disables the base control and turns on the custom tick in OnPaint.
        /// </summary>
        private bool FIsReadOnly;
        /// <summary>
        /// The caller's requested enabled state, remembered even while ReadOnly holds the base
        /// control off.
        /// </summary>
        private bool FIsEnabled = true;

        public ECReadOnlyCheckBox()
        {
            InitializeComponent();
        }

        public ECReadOnlyCheckBox
           (System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control along with
            // its other components.
            container.Add(this);
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // Only a checked read-only box gets the extra tick, and the base paint runs first so
            // the tick lands on top.
            if (FIsReadOnly && Checked)
            {
                Graphics lG = pevent.Graphics;
                Pen lPen = new Pen(ForeColor);
                // Calculate the position for tick.
                float xPos = 0, yPos = 0;
                // Centre alignments match no case and keep xPos 0, while right alignments put the
                // tick 12 pixels in from the right edge.
                switch (CheckAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        xPos = 2;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        xPos = Width - 12;
                        break;
                }

                // Calculate the vertical position by using the font-height.
                switch (CheckAlign)
                {
                    // This is integer arithmetic: with Height 17 and FontHeight 13, yPos = (17 -
                    // 13 + 2) / 2 = 3. Top and bottom rows keep yPos 0.
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.MiddleRight:
                        yPos = ((Height - FontHeight + 2) / 2);
                        break;
                }

                // Draw a tick three pixels thick.
                for (int i = 0; i < 3; i++)
                {
                    // Each pass draws the V from (x+1, y+3+i) down to (x+3, y+5+i) and up to (x+7,
                    // y+1+i), one pixel lower per pass.
                    lG.DrawLine(lPen, xPos + 1, yPos + 3 + i, xPos + 3, yPos + 5 + i);
                    lG.DrawLine(lPen, xPos + 3, yPos + 5 + i, xPos + 7, yPos + 1 + i);
                }
            }
        }

        public bool Enabled
        {
            get { return FIsEnabled; }
            set
            {
                if (value != FIsEnabled)
                {
                    FIsEnabled = value;
                    // The base control is enabled only when Enabled is true and ReadOnly is false,
                    // but the getter reports the requested value.
                    base.Enabled = FIsEnabled && !FIsReadOnly;
                    Invalidate();
                }
            }
        }

        public bool ReadOnly
        {
            get { return FIsReadOnly; }
            set
            {
                if (value != FIsReadOnly)
                {
                    FIsReadOnly = value;
                    // ReadOnly true with Enabled true still leaves the base control disabled.
                    base.Enabled = FIsEnabled && !FIsReadOnly;
                    Invalidate();
                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			    if(components != null)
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
		}
		#endregion
    }
}

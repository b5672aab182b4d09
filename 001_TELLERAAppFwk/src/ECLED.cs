/*
 * Draws a round indicator whose fill follows the control's Enabled state. It repaints whenever
 * that state or either colour changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A round lamp drawn in ColorOn while enabled and in ColorOff while disabled.
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class ECLED : Control
    {
        private Color FColorOn = Color.LightGreen;
        private Color FColorOff = SystemColors.ControlDark;

        public ECLED()
        {
            // Double buffering avoids flicker. ResizeRedraw repaints the whole lamp when its size
            // changes, instead of only the uncovered strip.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The ellipse is inset by one pixel and shrunk by three, so the one-pixel anti-aliased
            // outline stays inside the client area. A 16 by 16 control draws from 1 to 14.
            Rectangle lBounds = new Rectangle(1, 1, Width - 3, Height - 3);
            using (Brush lBrush = new SolidBrush(Enabled ? FColorOn : FColorOff))
            {
                e.Graphics.FillEllipse(lBrush, lBounds);
            }
            e.Graphics.DrawEllipse(SystemPens.ControlDarkDark, lBounds);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The fill colour depends on Enabled, so the change must trigger a repaint.
            Invalidate();
        }

        [Category("Appearance")]
        public Color ColorOn
        {
            get { return FColorOn; }
            set { FColorOn = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color ColorOff
        {
            get { return FColorOff; }
            set { FColorOff = value; Invalidate(); }
        }
    }
}

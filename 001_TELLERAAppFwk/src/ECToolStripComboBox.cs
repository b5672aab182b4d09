/*
 * A toolstrip combo box that reports its current width as its preferred width, never below 32, and
 * keeps the base height; a width of 20 gives 32.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    [System.Drawing.ToolboxBitmapAttribute(typeof(ToolStripComboBox))]
    public class ECToolStripComboBox : ToolStripComboBox
    {
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size pConstrainingSize)
        {
            System.Drawing.Size lSize = base.GetPreferredSize(pConstrainingSize);
            lSize.Width = Math.Max(this.Width, 32);
            return lSize;
        }
    }
}

/*
 * An about box built on the framework's about form, adding lines from EGPMU.Manager through the
 * ExtraInfo override. Dispose frees the designer container only when one exists, then defers to
 * the base form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class UIPMUAbout : UIAbout
    {
        private System.ComponentModel.IContainer components;

        public UIPMUAbout()
        {
            InitializeComponent();
        }

        protected override string[] ExtraInfo
        {
            get
            {
                // Each read asks the manager again and copies its list item by item into an array
                // of the same length. An empty list gives an empty array.
                List<string> info = EGPMU.Manager.GetAboutInfo();
                string[] list = new string[info.Count];
                for (int c = 0; c < info.Count; c++)
                {
                    list[c] = info[c];
                }
                return list;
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout(); 
            // 
            // UIPMUAbout
            // 
            this.ClientSize = new System.Drawing.Size(614, 480);
            this.Name = "UIPMUAbout"; 
            this.ResumeLayout(false);
        }

        #endregion
    }
} // namespace TELLERA.PMU

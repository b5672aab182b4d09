/*
 * A dialog for picking a connection type. A caller sets Selections, which fills the list box with
 * each entry's Display text in the same order, so a list box index maps straight back to
 * FSelections. SelectedType reads the Value at that index. SetState enables the footer's OK only
 * while an item is selected, and runs on load and on every selection change. A double-click
 * presses OK only when it is enabled.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class UISelectConnectionType : UIForm, IUSelectConnectionType
    {
        public UISelectConnectionType()
        {
            InitializeComponent();
        }

        #region Private
        private List<IESelection<ENConnectionType>> FSelections;

        private void SetState()
        {
            ftrSelectConnType.OKEnabled = lbSelections.SelectedItem != null;
        }
        #endregion

        #region IUSelectConnectionType members

        public ENConnectionType SelectedType
        {
            // With nothing selected, SelectedIndex is -1, so the enum's default is returned
            // instead of indexing the list.
            get { return lbSelections.SelectedIndex >= 0 ? FSelections[lbSelections.SelectedIndex].Value : default(ENConnectionType); }
        }

        public List<IESelection<ENConnectionType>> Selections
        {
            get { return FSelections; }
            set 
            {
                FSelections = value;
                // Clearing first makes a second assignment replace the items rather than append,
                // keeping list box item i paired with FSelections[i].
                lbSelections.Items.Clear();
                foreach (IESelection<ENConnectionType> s in FSelections)
                {
                    lbSelections.Items.Add(s.Display);
                }
            }
        }
        #endregion
        #region Private event handlers

        private void lbSelections_DoubleClick(object sender, EventArgs e)
        {
            if (ftrSelectConnType.OKEnabled)
            {
                ftrSelectConnType.ClickOK();
            }
        }

        private void UISelectConnectionType_Load(object sender, EventArgs e)
        {
            Text = ELConnection.SelectConnectionTypeTitle;
            SetState();
        }

        private void lbSelections_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetState();
        }
        #endregion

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
            components = new System.ComponentModel.Container();
            ftrSelectConnType = new ECFormFooter(components);
            pnlDetails = new System.Windows.Forms.Panel();
            lbSelections = new System.Windows.Forms.ListBox();
            pnlDetails.SuspendLayout();
            SuspendLayout();
            // 
            // ftrSelectConnType
            // 
            ftrSelectConnType.CancelText = "&Cancel";
            ftrSelectConnType.CloseText = "&Close";
            ftrSelectConnType.Dock = System.Windows.Forms.DockStyle.Bottom;
            ftrSelectConnType.HasOK = true;
            ftrSelectConnType.Location = new System.Drawing.Point(0, 237);
            ftrSelectConnType.Name = "ftrSelectConnType";
            ftrSelectConnType.OKEnabled = true;
            ftrSelectConnType.OKText = "&OK";
            ftrSelectConnType.Size = new System.Drawing.Size(292, 36);
            ftrSelectConnType.Status = "";
            ftrSelectConnType.TabIndex = 0;
            // 
            // pnlDetails
            // 
            pnlDetails.Controls.Add(lbSelections);
            pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDetails.Location = new System.Drawing.Point(0, 0);
            pnlDetails.Name = "pnlDetails";
            pnlDetails.Padding = new System.Windows.Forms.Padding(8);
            pnlDetails.Size = new System.Drawing.Size(292, 237);
            pnlDetails.TabIndex = 1;
            // 
            // lbSelections
            // 
            lbSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            lbSelections.FormattingEnabled = true;
            lbSelections.Location = new System.Drawing.Point(8, 8);
            lbSelections.Name = "lbSelections";
            lbSelections.Size = new System.Drawing.Size(276, 221);
            lbSelections.TabIndex = 0;
            lbSelections.SelectedIndexChanged += new System.EventHandler(lbSelections_SelectedIndexChanged);
            lbSelections.DoubleClick += new System.EventHandler(lbSelections_DoubleClick);
            // 
            // UISelectConnectionType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 273);
            Controls.Add(pnlDetails);
            Controls.Add(ftrSelectConnType);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UISelectConnectionType";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Microsoft® Visual Studio® 2005 - Select a Connection Type";
            Load += new System.EventHandler(UISelectConnectionType_Load);
            pnlDetails.ResumeLayout(false);
            ResumeLayout(false);

        }
        private IContainer components;
        private ECFormFooter ftrSelectConnType;
        private Panel pnlDetails;
        private ListBox lbSelections;

        #endregion
    }

} // namespace TELLERA.PMU

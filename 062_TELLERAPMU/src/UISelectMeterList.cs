/*
 * Shows a small fixed-size dialog, built in code, with a drop-down list inside a padded panel and
 * a shared footer control. The caller sets Selections before showing the dialog; this fills the
 * drop-down and picks the first entry. After the dialog closes, the caller reads
 * SelectedMeterList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Lets the user pick one stored meter list from a drop-down.
    /// </summary>
    internal class UISelectMeterList : Form, IUSelectMeterList
    {
        private readonly ComboBox cboMeterLists;
        private List<IEMeterListSelection> FSelections = new List<IEMeterListSelection>();

        public UISelectMeterList()
        {
            // DropDownList stops free typing, so the selection is always one of the added items or
            // nothing. DisplayMember makes each entry show its Name property.
            cboMeterLists = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            Panel lPanel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            lPanel.Controls.Add(cboMeterLists);
            Controls.Add(lPanel);
            Controls.Add(new ECFormFooter());
            Text = ELMeterListManager.SelectMeterListTitle;
            ClientSize = new System.Drawing.Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public IEMeterListSelection SelectedMeterList
        {
            // Returns null when nothing is selected, for example after an empty list was assigned.
            get { return cboMeterLists.SelectedItem as IEMeterListSelection; }
        }

        public List<IEMeterListSelection> Selections
        {
            get { return FSelections; }
            set
            {
                // The items are copied into the combo box when the list is assigned. Changing the
                // list afterwards does not change what the drop-down shows until the list is
                // assigned again.
                FSelections = value;
                cboMeterLists.Items.Clear();
                cboMeterLists.Items.AddRange(FSelections.Cast<object>().ToArray());
                // An empty list leaves no selection, so SelectedMeterList returns null.
                if (cboMeterLists.Items.Count > 0)
                {
                    cboMeterLists.SelectedIndex = 0;
                }
            }
        }
    }
}

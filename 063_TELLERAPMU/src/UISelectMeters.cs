/*
 * Shows a list of meter selections, each with a check box, and reports the ones the user ticks.
 * Setting Selections refills the list with nothing ticked, and SelectedMeters reads the ticked
 * entries in list order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Lets the user tick the meters to take, e.g. from an export file being imported.
    /// </summary>
    internal class UISelectMeters : Form, IUSelectMeters
    {
        private readonly CheckedListBox clbMeters;
        private List<IEMeterSelection> FSelections = new List<IEMeterSelection>();

        public UISelectMeters()
        {
            clbMeters = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, FormattingEnabled = true };
            // Each entry reads as its name followed by its meter type name in brackets, for
            // example Feeder 2 (A1700).
            clbMeters.Format += (pSender, pArgs) => pArgs.Value = ((IEMeterSelection)pArgs.ListItem).Name + " (" + ((IEMeterSelection)pArgs.ListItem).MeterTypeName + ")";
            Controls.Add(clbMeters);
            Controls.Add(new ECFormFooter());
            Text = ELMeterManager.SelectMetersTitle;
            ClientSize = new System.Drawing.Size(400, 360);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public List<IEMeterSelection> Selections
        {
            get { return FSelections; }
            set
            {
                FSelections = value;
                clbMeters.Items.Clear();
                clbMeters.Items.AddRange(FSelections.Cast<object>().ToArray());
            }
        }

        public List<IEMeterSelection> SelectedMeters
        {
            // Built from the ticked items on each read, so it shows the boxes at that moment
            // rather than FSelections.
            get { return clbMeters.CheckedItems.Cast<IEMeterSelection>().ToList(); }
        }
    }
}

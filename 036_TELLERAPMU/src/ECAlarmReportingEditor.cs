/*
 * Shows the alarm masks of an AMI alarm reporting set as a checked list and writes each tick
 * straight back to the mask item it came from. PopulateAlarmReporting fills the list and keeps the
 * set. The group box's own check box sets whether the group is included. ApplyMode locks the list
 * and both buttons when the page is read-only, the box is unchecked or the user may not amend the
 * mask. Both change handlers do nothing while IsPopulating is set, so filling the controls does
 * not write back into the data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Editor of the Alarm Reporting page: a checked list of the alarms the meter reports.
    /// </summary>
    internal class ECAlarmReportingEditor : ECPMUEditor
    {
        /// <summary>
        /// Null when the group's best set is not the AMI alarm reporting set; the group box handler
        /// then does nothing.
        /// </summary>
        private ECSetAlarmReportingAMI FAlarmReporting;

        private Panel pnlAlarmReporting;
        private ECCheckedGroupBox cgbAlarmReporting;
        private ListView lvAlarms;
        private ColumnHeader chAlarm;
        private Button btnSelectAll;
        private Button btnDeselectAll;

        public ECAlarmReportingEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        public override void ApplyMode()
        {
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.AlarmReportingMask);
            SetState(cgbAlarmReporting, IsReadOnly);
            cgbAlarmReporting.CheckEnabled = lCanAmend;
            // True if any of the three holds. For example, an editable page with the box checked
            // and amend rights gives false, and clearing any one of those locks the list and both
            // buttons together.
            bool lLocked = IsReadOnly || !cgbAlarmReporting.Checked || !lCanAmend;
            SetState(lvAlarms, lLocked);
            SetState(btnSelectAll, lLocked);
            SetState(btnDeselectAll, lLocked);
        }

        /// <summary>
        /// The panel shows only for the AMI set, and only to users who may view the mask.
        /// </summary>
        public void PopulateAlarmReporting(ECGroupAlarmReporting pGroup)
        {
            pnlAlarmReporting.Visible = false;
            FAlarmReporting = null;
            // Reset first so a null group or another set type leaves a hidden, empty panel rather
            // than the previous group's masks.
            lvAlarms.Items.Clear();
            if (pGroup != null && pGroup.BestSet is ECSetAlarmReportingAMI)
            {
                FAlarmReporting = (ECSetAlarmReportingAMI)pGroup.BestSet;
                pnlAlarmReporting.Visible = EGPMUSecurity.CanView(ENSecurityItem.AlarmReportingMask);
                cgbAlarmReporting.Checked = pGroup.IsIncluded;
                cgbAlarmReporting.CheckVisible = !pGroup.IsInConfigScheme;
                foreach (KeyValuePair<string, IEPMUItem<bool>> lMask in FAlarmReporting.Masks)
                {
                    ListViewItem lItem = new ListViewItem(lMask.Key);
                    // The mask item rides in Tag so lvAlarms_ItemChecked can write the tick back
                    // without looking it up by caption.
                    lItem.Tag = lMask.Value;
                    lItem.Checked = lMask.Value.Value;
                    lvAlarms.Items.Add(lItem);
                }
            }
        }

        /// <summary>
        /// Each change of Checked raises ItemChecked, so select-all and deselect-all reach the data
        /// through lvAlarms_ItemChecked, not here.
        /// </summary>
        private void SetAll(bool pChecked)
        {
            foreach (ListViewItem lItem in lvAlarms.Items)
            {
                lItem.Checked = pChecked;
            }
        }

        private void cgbAlarmReporting_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating && FAlarmReporting != null)
                    FAlarmReporting.Group.IsIncluded = cgbAlarmReporting.Checked;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvAlarms_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                // The type test also skips any item whose Tag is not a mask item.
                if (!IsPopulating && e.Item.Tag is IEPMUItem<bool>)
                    ((IEPMUItem<bool>)e.Item.Tag).Value = e.Item.Checked;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SetAll(true);
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            SetAll(false);
        }

        private void InitializeComponent()
        {
            pnlAlarmReporting = new Panel();
            cgbAlarmReporting = new ECCheckedGroupBox();
            lvAlarms = new ListView();
            chAlarm = new ColumnHeader();
            btnSelectAll = new Button();
            btnDeselectAll = new Button();
            pnlAlarmReporting.SuspendLayout();
            cgbAlarmReporting.SuspendLayout();
            SuspendLayout();
            pnlAlarmReporting.Controls.Add(cgbAlarmReporting);
            pnlAlarmReporting.Dock = DockStyle.Top;
            pnlAlarmReporting.Name = "pnlAlarmReporting";
            pnlAlarmReporting.Padding = new Padding(4);
            pnlAlarmReporting.Size = new System.Drawing.Size(632, 420);
            cgbAlarmReporting.CheckEnabled = true;
            cgbAlarmReporting.CheckStyle = ENCheckedGroupBoxStyle.CheckBox;
            cgbAlarmReporting.CheckVisible = true;
            cgbAlarmReporting.Controls.Add(lvAlarms);
            cgbAlarmReporting.Controls.Add(btnSelectAll);
            cgbAlarmReporting.Controls.Add(btnDeselectAll);
            cgbAlarmReporting.Dock = DockStyle.Fill;
            cgbAlarmReporting.Name = "cgbAlarmReporting";
            cgbAlarmReporting.Text = ELAlarmReporting.PageName;
            cgbAlarmReporting.CheckedChanged += cgbAlarmReporting_CheckedChanged;
            chAlarm.Text = ELAlarmReporting.ItemHeaderText;
            chAlarm.Width = 400;
            lvAlarms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvAlarms.CheckBoxes = true;
            lvAlarms.Columns.Add(chAlarm);
            lvAlarms.FullRowSelect = true;
            lvAlarms.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvAlarms.Location = new System.Drawing.Point(8, 24);
            lvAlarms.Name = "lvAlarms";
            lvAlarms.Size = new System.Drawing.Size(500, 380);
            lvAlarms.View = View.Details;
            lvAlarms.ItemChecked += lvAlarms_ItemChecked;
            btnSelectAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSelectAll.Location = new System.Drawing.Point(516, 24);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(100, 23);
            btnSelectAll.Text = ELAlarmReporting.SelectAllLabel;
            btnSelectAll.Click += btnSelectAll_Click;
            btnDeselectAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDeselectAll.Location = new System.Drawing.Point(516, 53);
            btnDeselectAll.Name = "btnDeselectAll";
            btnDeselectAll.Size = new System.Drawing.Size(100, 23);
            btnDeselectAll.Text = ELAlarmReporting.DeselectAllLabel;
            btnDeselectAll.Click += btnDeselectAll_Click;
            Controls.Add(pnlAlarmReporting);
            Name = "ECAlarmReportingEditor";
            cgbAlarmReporting.ResumeLayout(false);
            pnlAlarmReporting.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

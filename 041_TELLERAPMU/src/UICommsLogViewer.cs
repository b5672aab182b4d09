/*
 * Shows communications log records in a read-only grid and lets the user reload them from the log
 * file or empty that file. The constructor takes records already read plus the file path; Refresh
 * and Clear Log both reread the file through EGComms.Manager.ReadCommsLog and redraw through
 * DisplayRecords. On Load, the title, column headers and button texts are replaced with ELComms
 * strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal partial class UICommsLogViewer : UIForm
    {
        /// <summary>
        /// Replaced by a fresh read of FLogFileName on every refresh.
        /// </summary>
        private List<IECommsLogRecord> FRecords;
        private readonly String FLogFileName = "";

        public UICommsLogViewer(List<IECommsLogRecord> pLogRecords, String pLogFileName)
        {
            InitializeComponent();
            FLogFileName = pLogFileName;
            FRecords = pLogRecords;
            DisplayRecords();
        }

        private void DisplayRecords()
        {
            // Clearing first keeps a refresh from adding the new rows after the ones already
            // shown.
            dgvLog.Rows.Clear();
            foreach (IECommsLogRecord _record in FRecords)
            {
                Int32 _Row = dgvLog.Rows.Add(_record.Timestamp, _record.SerialNumber, _record.SchemeID, _record.TransmittedPackets, _record.ReceivedPackets, _record.Status);
		if (_record.AchievementCode != "000000") dgvLog.Rows[_Row].DefaultCellStyle.ForeColor = Color.Red;
            }
            // Sorting runs after every row is added, descending on the first (timestamp) column.
            dgvLog.Sort(dgvLog.Columns[0], ListSortDirection.Descending);
        }

        private void RefreshDisplay()
        {
            FRecords = EGComms.Manager.ReadCommsLog(FLogFileName);
            DisplayRecords();
        }

#region UI Events
        private void UICommsLogViewer_Load(object sender, EventArgs e)
        {
            this.Text                       = ELComms.CommsLogViewerTitle;
            this.dgcTimestamp.HeaderText    = ELComms.CommsLogTimestampHeaderText;
            this.dgcSerialNumber.HeaderText = ELComms.CommsLogSerialNumberHeaderText;
            this.dgcSchemeID.HeaderText     = ELComms.CommsLogSchemeIDHeaderText;
            this.dgcTransmitted.HeaderText  = ELComms.CommsLogTransmittedHeaderText;
            this.dgcReceived.HeaderText     = ELComms.CommsLogReceivedHeaderText;
            this.dgcStatus.HeaderText       = ELComms.CommsLogStatusHeaderText;
            this.btnClearLog.Text           = ELComms.CommsLogClearText;
            this.btnRefresh.Text            = ELComms.CommsLogRefreshText;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDisplay();
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // Nothing is deleted or reread unless the user confirms.
            if (EGFwk.Confirmed(ELComms.CommsLogConfirmDeletion))
            {
                // Deleting and then creating the file leaves an empty file under the same name.
                // Closing the stream that Create returns releases the file before ReadCommsLog
                // reads it.
                File.Delete(FLogFileName);
                File.Create(FLogFileName).Close();
                RefreshDisplay();
            }
        }
#endregion
    }
}

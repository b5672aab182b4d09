/*
 * Shows communication log records in a read-only grid and lets the user reload them or empty the
 * log. The constructor fills the grid from a list supplied by the caller; Refresh and Clear Log
 * instead reread the file at FLogFileName. DisplayRecords is the single path that rebuilds the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.Enums;
using System.IO;

namespace TELLERA.PMU {
    internal partial class UICommsLogViewer : Form {
        string FLogFileName = "";

        public UICommsLogViewer(List<ECCommsLogRecord> pLogRecords, string pLogFileName) {
            InitializeComponent();
            FLogFileName = pLogFileName;
            FRecords = pLogRecords;
            DisplayRecords();
        }

        private void DisplayRecords() {
            dgvLog.Rows.Clear();
            foreach (ECCommsLogRecord ARecord in FRecords) {
                int RowNumber = dgvLog.Rows.Add(ARecord.Timestamp, ARecord.SerialNumber, ARecord.SchemeID, ARecord.TransmittedPackets, ARecord.ReceivedPackets, ARecord.Status);
                // Rows whose AchievementCode is anything other than "000000" are drawn in red;
                // RowNumber is the index Rows.Add returned.
                if (ARecord.AchievementCode != "000000") {
                    dgvLog.Rows[RowNumber].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            // Sorts descending on the Date and Time column after every rebuild.
            dgvLog.Sort(dgvLog.Columns[0], System.ComponentModel.ListSortDirection.Descending);
        }

        private void RefreshDisplay() {
            // Replaces the caller's list with a fresh read of the log file.
            FRecords = EGComms.Manager.ReadCommsLog(FLogFileName);
            DisplayRecords();
        }

        private void UICommsLogViewer_Load(object sender, EventArgs e) {
            fmgCommsLogViewer.Title = ELComms.CommsLogViewerTitle;
            dgcTimestamp.HeaderText = ELComms.CommsLogTimestampHeaderText;
            dgcSerialNumber.HeaderText = ELComms.CommsLogSerialNumberHeaderText;
            dgcSchemeID.HeaderText = ELComms.CommsLogSchemeIDHeaderText;
            dgcTransmitted.HeaderText = ELComms.CommsLogTransmittedHeaderText;
            dgcReceived.HeaderText = ELComms.CommsLogReceivedHeaderText;
            dgcStatus.HeaderText = ELComms.CommsLogStatusHeaderText;
            btnClearLog.Text = ELComms.CommsLogClearText;
            btnRefresh.Text = ELComms.CommsLogRefreshText;
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            RefreshDisplay();
        }

        private void btnClearLog_Click(object sender, EventArgs e) {
            if (ECLib.Confirmed(ELComms.CommsLogConfirmDeletion)) {
                // Deleting and then creating the file leaves an empty log at the same path; Close
                // releases the stream that File.Create opens.
                File.Delete(FLogFileName);
                File.Create(FLogFileName).Close();
                RefreshDisplay();
            }
        }
    }
}

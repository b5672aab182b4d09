using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TELLERA.PMU
{
    partial class UICommsLogViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.ftrCommsLogViewer = new TELLERA.AppFwk.ECFormFooter(this.components);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.pnlViewer = new System.Windows.Forms.Panel();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.dgcTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSchemeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTransmitted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ftrCommsLogViewer.SuspendLayout();
            this.pnlViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.SuspendLayout();
            // 
            // ftrCommsLogViewer
            // 
            this.ftrCommsLogViewer.CancelText = "&Cancel";
            this.ftrCommsLogViewer.CloseText = "&Close";
            this.ftrCommsLogViewer.Controls.Add(this.btnRefresh);
            this.ftrCommsLogViewer.Controls.Add(this.btnClearLog);
            this.ftrCommsLogViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrCommsLogViewer.HasOK = false;
            this.ftrCommsLogViewer.Location = new System.Drawing.Point(0, 668);
            this.ftrCommsLogViewer.Name = "ftrCommsLogViewer";
            this.ftrCommsLogViewer.OKEnabled = true;
            this.ftrCommsLogViewer.OKText = "&OK";
            this.ftrCommsLogViewer.Size = new System.Drawing.Size(1016, 36);
            this.ftrCommsLogViewer.Status = "";
            this.ftrCommsLogViewer.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(99, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(8, 8);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 0;
            this.btnClearLog.Text = "Clear &Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // pnlViewer
            // 
            this.pnlViewer.Controls.Add(this.dgvLog);
            this.pnlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlViewer.Location = new System.Drawing.Point(0, 0);
            this.pnlViewer.Name = "pnlViewer";
            this.pnlViewer.Padding = new System.Windows.Forms.Padding(8);
            this.pnlViewer.Size = new System.Drawing.Size(1016, 668);
            this.pnlViewer.TabIndex = 0;
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTimestamp,
            this.dgcSerialNumber,
            this.dgcSchemeID,
            this.dgcTransmitted,
            this.dgcReceived,
            this.dgcStatus});
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.Location = new System.Drawing.Point(8, 8);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(1000, 652);
            this.dgvLog.TabIndex = 0;
            // 
            // dgcTimestamp
            // 
            this.dgcTimestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcTimestamp.HeaderText = "Date and Time";
            this.dgcTimestamp.Name = "dgcTimestamp";
            this.dgcTimestamp.ReadOnly = true;
            this.dgcTimestamp.Width = 102;
            // 
            // dgcSerialNumber
            // 
            this.dgcSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSerialNumber.HeaderText = "SerialNumber";
            this.dgcSerialNumber.Name = "dgcSerialNumber";
            this.dgcSerialNumber.ReadOnly = true;
            this.dgcSerialNumber.Width = 95;
            // 
            // dgcSchemeID
            // 
            this.dgcSchemeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcSchemeID.HeaderText = "Scheme ID";
            this.dgcSchemeID.Name = "dgcSchemeID";
            this.dgcSchemeID.ReadOnly = true;
            this.dgcSchemeID.Width = 85;
            // 
            // dgcTransmitted
            // 
            this.dgcTransmitted.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcTransmitted.HeaderText = "Transmitted";
            this.dgcTransmitted.Name = "dgcTransmitted";
            this.dgcTransmitted.ReadOnly = true;
            this.dgcTransmitted.Width = 87;
            // 
            // dgcReceived
            // 
            this.dgcReceived.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcReceived.HeaderText = "Received";
            this.dgcReceived.Name = "dgcReceived";
            this.dgcReceived.ReadOnly = true;
            this.dgcReceived.Width = 78;
            // 
            // dgcStatus
            // 
            this.dgcStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcStatus.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcStatus.HeaderText = "Status";
            this.dgcStatus.Name = "dgcStatus";
            this.dgcStatus.ReadOnly = true;
            // 
            // UICommsLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 704);
            this.Controls.Add(this.pnlViewer);
            this.Controls.Add(this.ftrCommsLogViewer);
            this.Name = "UICommsLogViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft® Visual Studio® 2005 - Communications Log Viewer";
            this.Load += new System.EventHandler(this.UICommsLogViewer_Load);
            this.ftrCommsLogViewer.ResumeLayout(false);
            this.pnlViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::TELLERA.AppFwk.ECFormFooter ftrCommsLogViewer;
        private global::System.Windows.Forms.Panel pnlViewer;
        private DataGridView dgvLog;
        private DataGridViewTextBoxColumn dgcTimestamp;
        private DataGridViewTextBoxColumn dgcSerialNumber;
        private DataGridViewTextBoxColumn dgcSchemeID;
        private DataGridViewTextBoxColumn dgcTransmitted;
        private DataGridViewTextBoxColumn dgcReceived;
        private DataGridViewTextBoxColumn dgcStatus;
        private Button btnRefresh;
        private Button btnClearLog;

    }
}
